/*
 * Shows a bank report as HTML in an embedded WebBrowser and lets the user choose which of nine
 * columns to show and how to sort by two levels. Form_Load checks every column and fills the two
 * sort combos from every column but the first. It then applies the saved sort and hidden-column
 * settings, keyed by the form's Text, and calls ReadReport. ReadReport builds an OLE DB query from
 * edition-dependent pieces plus the ordering from GetQueryString, reads each row into a fixed
 * nine-slot array, keeps only the checked slots and renders the HTML. columnTitles and reportRows
 * stay in memory for the Excel export, while printing, preview and PDF work on the rendered
 * browser document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using StringProtection;

namespace TalveBex.Report
{
    public class BankReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Titles of the columns checked at the last ReadReport, in checklist order; btnExcel_Click
        /// passes them to ExportExcel.
        /// </summary>
        private List<string> columnTitles;
        /// <summary>
        /// One array per result row, holding only the checked columns' values, with the same length
        /// and order as columnTitles.
        /// </summary>
        private List<string[]> reportRows;
        private IContainer components;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStrip toolStrip1;
        private ToolStripButton btnShow_Hide;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox cmbSize;
        private ToolStripButton btnReport;
        private SaveFileDialog saveFileDialog1;
        private SplitContainer splitContainer1;
        private CheckedListBox clbAll;
        private WebBrowser wbReport;
        private ToolStripButton btnPdf;
        private ToolStripSeparator toolStripSeparator4;
        private ValdaLor.Controls.ToolStripCheckBox chkShowChart;
        private ToolStripButton btnExcel;
        private StatusStrip statusStrip;
        private ToolStripButton btnSS1;
        private ToolStripButton btnDS1;
        private ToolStripButton btnDefaultSort;
        private ToolStripButton btnSaveSort;
        private GroupBox gbSort;
        private Button btnLevel2;
        private ComboBox cmbLevel1;
        private ComboBox cmbLevel2;
        private Button btnLevel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label3;
        private ToolTip toolTip1;
        private Button btnSelectAll;
        /// <summary>
        /// The setter also swaps btnLevel1's arrow image and tooltip, so assign through the
        /// property rather than asc1 to keep the button in step; GetQueryString reads the getter.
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
                btnLevel1.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
                toolTip1.SetToolTip((Control)btnLevel1, value ? EncodedStrings.Get(-527679507 ^ -527633833) : EncodedStrings.Get(unchecked(856544959 - -899942162) ^ 1756434457));
            }
        }
        /// <summary>
        /// Works like Asc1, but for the second sort level and btnLevel2.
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
                btnLevel2.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
                toolTip1.SetToolTip((Control)btnLevel2, value ? EncodedStrings.Get(-1812476915 ^ -1812528713) : EncodedStrings.Get(~1436077993 ^ -1436025442));
            }
        }
        /// <summary>
        /// Both directions start ascending; SetSort overwrites them through the properties on load.
        /// </summary>
        bool asc1 = true;
        bool asc2 = true;
        public BankReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref clbAll);
            btnSelectAll.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            // The chart checkbox and its separator are shown only for the three editions that
            // ReadReport can render with a chart.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                chkShowChart.Visible = toolStripSeparator4.Visible = true;
            }
            else
            {
                chkShowChart.Visible = toolStripSeparator4.Visible = false;
            }
        }
        void Form_Load(object sender, EventArgs e)
        {
            // PaperSize 1 selects the second size entry and 2 selects the first; any other value
            // leaves no selection, which ReadReport treats like index 0 (onlyDate stays true).
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cmbSize.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cmbSize.SelectedIndex = 0;
            }
            // Every column is checked first, and SetSort may then uncheck saved ones. Item 0 is
            // left out of the sort combos, so combo index n is checklist item n + 1.
            for (int i = 0; i < clbAll.Items.Count; i++)
            {
                clbAll.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmbLevel1.Items.Add(clbAll.Items[i]);
                    cmbLevel2.Items.Add(clbAll.Items[i]);
                }
            }
            // The form's Text is the key for saved settings, so changing the title separates the
            // form from its saved sort and column choices.
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> show = CustomShow.GetList(this.Text);
            SetSort(sort, show);
            ReadReport();
        }
        void SetSort(CustomSort a_Sort, List<CustomShow> a_Show)
        {
            // The defaults pick combo entries 1 and 2, which are checklist items 2 and 3, both
            // ascending; a saved name not found in a combo leaves its default.
            int index1 = 1;
            int index2 = 2;
            bool sortLevel1Asc = true;
            bool sortLevel2Asc = true;
            if (a_Sort != null)
            {
                int temp = cmbLevel1.Items.IndexOf(a_Sort.Level1Name);
                if (temp >= 0) index1 = temp;
                sortLevel1Asc = a_Sort.Level1Asc;
                temp = cmbLevel2.Items.IndexOf(a_Sort.Level2Name);
                if (temp >= 0) index2 = temp;
                sortLevel2Asc = a_Sort.Level2Asc;

                // Saved hidden columns apply only when the saved sort record says so;
                // btnSaveSort_Click always sets that flag.
                if (a_Sort.UseCustomShow)
                {
                    foreach (CustomShow model in a_Show)
                    {
                        temp = clbAll.Items.IndexOf(model.ColumnNameFa);
                        if (temp >= 0)
                        {
                            clbAll.SetItemChecked(temp, false);
                        }
                    }
                }
            }
            // Setting these indices assumes each combo has at least three entries, which the
            // nine-item checklist provides.
            cmbLevel1.SelectedIndex = index1;
            Asc1 = sortLevel1Asc;
            cmbLevel2.SelectedIndex = index2;
            Asc2 = sortLevel2Asc;
        }
        string GetQueryString()
        {
            // The display text of each chosen entry is used, not its index, so the text must match
            // what GetSortColumn compares against.
            string firstSortBy = cmbLevel1.Text;
            string secondSortBy = cmbLevel2.Text;
            int temp = firstSortBy.IndexOf(EncodedStrings.Get(-1450206819 ^ -1450221993));
            // When the marker is found after position 0, the text is cut before the character that
            // precedes it: a marker at index 6 keeps characters 0 to 4. A marker at position 0, or
            // no marker, leaves the text whole.
            if (temp > 0) firstSortBy = firstSortBy.Substring(0, temp - 1);
            temp = secondSortBy.IndexOf(EncodedStrings.Get(270083595 ^ 270131649));
            if (temp > 0) secondSortBy = secondSortBy.Substring(0, temp - 1);
            string firstSort = GetSortColumn(firstSortBy);
            string secondSort = GetSortColumn(secondSortBy);
            // If neither level maps to a column, an empty string is returned and the query gets no
            // ordering.
            if (firstSort == "" && secondSort == "") return "";
            string strOrder = EncodedStrings.Get(144235526 ^ 144423478);
            // The clause is built as prefix, first column, its suffix when Asc1 is false, a
            // separator only when both levels map, then the second column and its suffix when Asc2
            // is false. For example, if only the second level maps, the result is the prefix plus
            // the second column.
            if (firstSort != "")
            {
                strOrder += firstSort;
                if (!this.Asc1)
                {
                    strOrder += EncodedStrings.Get(-877601422 ^ -877413574);
                }
            }
            if (firstSort != "" && secondSort != "")
            {
                strOrder += EncodedStrings.Get(unchecked(1283519245 - -1186934943) ^ -1824307762);
            }
            if (secondSort != "")
            {
                strOrder += secondSort;
                if (!this.Asc2)
                {
                    strOrder += EncodedStrings.Get(464622313 ^ 464712865);
                }
            }
            return strOrder;
        }
        void ReadReport()
        {
            // When nothing is checked, a message is shown and the previous report, titles and rows
            // are left untouched.
            int showCount = clbAll.CheckedItems.Count;
            if (showCount == 0)
            {
                MessageBoxFa.Show(EncodedStrings.Get(-(-1898077380) ^ 1898723072), EncodedStrings.Get(1926140698 + -1047873306 ^ 878298420), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            columnTitles = new List<string>();
            reportRows = new List<string[]>();
            string header = EncodedStrings.Get(-1150421054 ^ -1150363316);
            // total holds a label slot and an amount slot; after the loop the amount is filled in
            // or the whole array is set to null.
            string[] total = new string[2] { EncodedStrings.Get(~-1613724798 ^ 1612780387), EncodedStrings.Get(~-200805825 ^ 200804922) };
            bool onlyDate = true;
            // Only size index 1 turns onlyDate off; index 0 or no selection keeps it on.
            if (cmbSize.SelectedIndex == 1) onlyDate = false;
            // The command below runs on SqlHelper.Connection, and that connection is closed at the
            // end of this method.
            ValdaLor.Code.Utils.OpenConnection();
            string strQuery = EncodedStrings.Get(176979950 >> 5 ^ 4470299);
            // Query pieces are appended per edition: one for every edition but Finance and Loan,
            // one for every edition but Check, one for Loan and AS, and one more for AS only. The
            // final piece and the ordering from GetQueryString come last.
            if (TalveBex.AppConstants.Software != Constants.Softwares.Finance && TalveBex.AppConstants.Software != Constants.Softwares.Loan)
            {
                strQuery += EncodedStrings.Get(158504609 ^ -149079393 ^ -25168136);
            }
            if (TalveBex.AppConstants.Software != Constants.Softwares.Check)
            {
                strQuery += EncodedStrings.Get(-(1099524981) ^ -1100559819);
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                strQuery += EncodedStrings.Get(unchecked(1279388893 + 1142834247) ^ -1871686590);
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                strQuery += EncodedStrings.Get(-925280436 ^ -926334992);
            }
            strQuery += EncodedStrings.Get(-1435525781 ^ -1434454193) + GetQueryString();
            OleDbCommand myCommand = new OleDbCommand(strQuery, TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader dsReader = myCommand.ExecuteReader();
            // Titles are taken from CheckedItems in list order, which matches the order in which
            // cItem is filled below.
            foreach (object item in clbAll.CheckedItems)
            {
                columnTitles.Add(item.ToString());
            }

            List<ChartData> models = new List<ChartData>();
            double sum = 0;
            int rowNo = 0;
            while (dsReader.Read())
            {
                rowNo++;
                // Debit and credit are parsed from text with double.Parse, so the result follows
                // the current culture's number format.
                double debit = double.Parse(dsReader[EncodedStrings.Get(-846120889 >> 5 ^ -25370084)].ToString());
                double credit = double.Parse(dsReader[EncodedStrings.Get(-1450206819 ^ -1450292041)].ToString());

                // Slot i holds the value for checklist item i, so the order of the nine items in
                // InitializeComponent must stay aligned with these assignments.
                string[] rowData = new string[clbAll.Items.Count];
                rowData[0] = rowNo.ToString();
                rowData[1] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dsReader[EncodedStrings.Get(-758537276 ^ -757479370)].ToString()));
                rowData[2] = dsReader[EncodedStrings.Get(~104558742 ^ -104339645)].ToString();
                rowData[3] = ValdaLor.Code.Utils.ToNumberString(debit, true);
                rowData[4] = dsReader[EncodedStrings.Get(-1491505953 ^ -1492582189)].ToString();
                rowData[5] = dsReader[EncodedStrings.Get(948062718 ^ 949102050)].ToString();
                rowData[6] = dsReader[EncodedStrings.Get(-1681968941 ^ -1683006237)].ToString();
                rowData[7] = dsReader[EncodedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2122716637)].ToString();
                rowData[8] = ValdaLor.Code.Utils.ToNumberString(credit, true);
                // The row is compacted to the checked slots: with items 0, 2 and 3 checked, cItem
                // is {rowData[0], rowData[2], rowData[3]}.
                int index = 0;
                string[] cItem = new string[columnTitles.Count];
                for (int i = 0; i < clbAll.Items.Count; i++)
                {
                    if (clbAll.GetItemChecked(i))
                    {
                        cItem[index] = rowData[i];
                        index++;
                    }
                }
                reportRows.Add(cItem);
                // The sum covers every row's credit, whether or not that column is shown.
                sum += credit;
                // Chart slices are gathered only for rows with positive credit, and only when the
                // chart box is checked.
                if (chkShowChart.Checked && credit > 0)
                {
                    ChartData model = new ChartData();
                    model.text = dsReader[EncodedStrings.Get(-1877390468 ^ -1877335210)].ToString();
                    model.amount = credit;
                    models.Add(model);
                }
            }
            // The total row is shown only when the last column is checked together with at least
            // one other column; otherwise null is passed and no total is rendered.
            if (clbAll.GetItemChecked(clbAll.Items.Count - 1) && showCount > 1)
            {
                total[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);
            }
            else total = null;
            dsReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The three chart-enabled editions use StatementPrinter with a pie chart when the box
            // is checked; every other case uses HtmlPrintBuilder with no chart data.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                if (chkShowChart.Checked)
                {
                    wbReport.Refresh();
                    wbReport.DocumentText = ReportPrinting.StatementPrinter.BuildTableReport(header, columnTitles, reportRows, total, onlyDate, models, ValdaLor.Classes.Chart.ChartModel.Pie, 5);
                }
                else
                {
                    wbReport.Refresh();
                    wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(header, columnTitles, reportRows, total, onlyDate, null);
                }
            }
            else
            {
                wbReport.Refresh();
                wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(header, columnTitles, reportRows, total, onlyDate, null);
            }
        }
        void btnPrint_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }
        void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }
        void btnPageSetup_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }
        /// <summary>
        /// Regenerates the report from the current checks, sort settings and paper size;
        /// btnSelectAll is wired to this handler as well.
        /// </summary>
        void btnReport_Click(object sender, EventArgs e)
        {
            ReadReport();
        }
        void btnExcel_Click(object sender, EventArgs e)
        {
            // Export needs a rendered document and at least one column; it writes the stored
            // titles and rows, not the HTML.
            if (wbReport.DocumentText == "" || columnTitles.Count == 0)
            {
                MessageBoxFa.Show(EncodedStrings.Get(1375875704 ^ 1376538290), EncodedStrings.Get(~1494061677 ^ -1494031194), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(this.saveFileDialog1.FileName, columnTitles, reportRows);
            }
        }
        void btnPdf_Click(object sender, EventArgs e)
        {
            // PDF export works from the browser control itself, so only a rendered document is
            // required.
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show(EncodedStrings.Get(-102519951 ^ -101745253), EncodedStrings.Get(1462897363 ^ 1462928359), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(wbReport);
        }
        void btnShow_Hide_Click(object sender, EventArgs e)
        {
            // Toggles the settings panel; the arrow image shows which way the next click moves it.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnShow_Hide.Image = global::TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnShow_Hide.Image = global::TalveBex.Properties.Resources.Left_1_16;
            }
        }
        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form even when a child control has
        /// focus: Ctrl+R regenerates, P prints, Q previews, X exports to Excel and T exports to
        /// PDF.
        /// </summary>
        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ReadReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnPdf_Click(sender, e);
            }
        }
        /// <summary>
        /// Checks every column; the report does not change until it is run again.
        /// </summary>
        void btnSS1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAll.Items.Count; i++)
            {
                clbAll.SetItemChecked(i, true);
            }
        }
        void btnDS1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAll.Items.Count; i++)
            {
                clbAll.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Restores the saved column choice: every column is checked, then each saved hidden column
        /// is unchecked. The sort combos and directions are not touched.
        /// </summary>
        void btnDefaultSort_Click(object sender, EventArgs e)
        {
            List<CustomShow> models = CustomShow.GetList(this.Text);
            for (int i = 0; i < clbAll.Items.Count; i++)
            {
                clbAll.SetItemChecked(i, true);
            }
            foreach (CustomShow model in models)
            {
                int temp = clbAll.Items.IndexOf(model.ColumnNameFa);
                if (temp >= 0)
                {
                    clbAll.SetItemChecked(temp, false);
                }
            }
        }
        /// <summary>
        /// Saves the sort and column choices under the form's Text, updating the existing record by
        /// its ID if there is one, otherwise inserting a new record and taking its ID.
        /// </summary>
        void btnSaveSort_Click(object sender, EventArgs e)
        {
            CustomSort model = CustomSort.Get(this.Text);
            CustomSort sort = new CustomSort(0, this.Text);
            sort.Level1Name = cmbLevel1.Text;
            sort.Level1Asc = Asc1;
            sort.Level2Name = cmbLevel2.Text;
            sort.Level2Asc = Asc2;
            // Always true, so SetSort applies the saved hidden columns on the next load.
            sort.UseCustomShow = true;
            if (model == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = model.ID;
                CustomSort.Update(sort);
            }
            // Only unchecked columns are stored; InsertGroup receives the form key and this list,
            // which is empty when every column is checked.
            List<CustomShow> show = new List<CustomShow>();
            for (int i = 0; i < clbAll.Items.Count; i++)
            {
                if (!clbAll.GetItemChecked(i))
                {
                    CustomShow temp = new CustomShow();
                    temp.FormName = this.Text;
                    temp.ColumnNameFa = (string)clbAll.Items[i];
                    show.Add(temp);
                }
            }
            CustomShow.InsertGroup(this.Text, show);
            MessageBoxFa.Show(EncodedStrings.Get(-785065101 ^ -784661663), EncodedStrings.Get(~1437605499 ^ -1437636432), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Maps a sort-combo display text to a query column string by exact comparison; unmatched
        /// text returns "", which GetQueryString treats as no sort for that level.
        /// </summary>
        string GetSortColumn(string a_Column)
        {
            string ret = "";
            if (a_Column == EncodedStrings.Get(-351655097 ^ -351601631))
            {
                ret = EncodedStrings.Get(-1933739638 >> 3 ^ -242760509);
            }
            else if (a_Column == EncodedStrings.Get(-793172157 ^ -793114219))
            {
                ret = EncodedStrings.Get(2077970548 ^ -1550610043 ^ -666129957);
            }
            else if (a_Column == EncodedStrings.Get(unchecked(1988955134 + -1281636557) ^ 707682103))
            {
                ret = EncodedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2134690146);
            }
            else if (a_Column == EncodedStrings.Get(~104558742 ^ -104351505))
            {
                ret = EncodedStrings.Get(-(1312398776) ^ -1311371708);
            }
            else if (a_Column == EncodedStrings.Get(unchecked(-1894780959 + 349886058) ^ -1544949291))
            {
                ret = EncodedStrings.Get(unchecked(856544959 - -899942162) ^ 1755427277);
            }
            else if (a_Column == EncodedStrings.Get(-1444247061 << 5 ^ 1028786902))
            {
                ret = EncodedStrings.Get(unchecked(2108210135 - 993256913) ^ 1113897526);
            }
            else if (a_Column == EncodedStrings.Get(1448029553 ^ 1447826743))
            {
                ret = EncodedStrings.Get(unchecked(-1903696146 + -114195696) ^ -2018966088);
            }
            else if (a_Column == EncodedStrings.Get(-964567666 ^ -963886362))
            {
                ret = EncodedStrings.Get(1061529284 ^ 1062587002);
            }
            return ret;
        }
        /// <summary>
        /// Flips the direction; the new order takes effect on the next ReadReport.
        /// </summary>
        void btnLevel1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }
        void btnLevel2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the toolbar, the left panel (run button, sort group, column checklist and a
        /// status strip of check buttons) and the browser panel; the nine checklist items here set
        /// the slot order that ReadReport relies on.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnShow_Hide = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.chkShowChart = new ValdaLor.Controls.ToolStripCheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.clbAll = new System.Windows.Forms.CheckedListBox();
            this.gbSort = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLevel2 = new System.Windows.Forms.Button();
            this.cmbLevel1 = new System.Windows.Forms.ComboBox();
            this.cmbLevel2 = new System.Windows.Forms.ComboBox();
            this.btnLevel1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.btnSS1 = new System.Windows.Forms.ToolStripButton();
            this.btnDS1 = new System.Windows.Forms.ToolStripButton();
            this.btnDefaultSort = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSort = new System.Windows.Forms.ToolStripButton();
            this.wbReport = new System.Windows.Forms.WebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbSort.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = EncodedStrings.Get(1345605820 >> 5 ^ 42654757);
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = EncodedStrings.Get(270083595 ^ 269873589);
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = EncodedStrings.Get(~-1544833299 ^ 1545549782);
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = EncodedStrings.Get(980341013 ^ 979502741);
            this.btnPrintPreview.ToolTipText = EncodedStrings.Get(~-1046345579 ^ 1045504252);
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = EncodedStrings.Get(~1076683889 ^ -1075852070);
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = EncodedStrings.Get(-2065875670 ^ -2066642674);
            this.btnPrint.ToolTipText = EncodedStrings.Get(-(-1899181560) ^ 1899987414);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(EncodedStrings.Get(428726138 >> 2 ^ 107181656), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShow_Hide,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator2,
            this.cmbSize,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.toolStripSeparator4,
            this.chkShowChart});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = EncodedStrings.Get(520529216 >> 2 ^ 130095474);
            this.toolStrip1.Size = new System.Drawing.Size(758, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = EncodedStrings.Get(unchecked(1546810757 + 1155095977) ^ -1593089268);
            // 
            // btnShow_Hide
            // 
            this.btnShow_Hide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShow_Hide.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.btnShow_Hide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShow_Hide.Name = EncodedStrings.Get(-321626550 ^ -321273550);
            this.btnShow_Hide.Size = new System.Drawing.Size(23, 22);
            this.btnShow_Hide.Click += new System.EventHandler(this.btnShow_Hide_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = EncodedStrings.Get(1168003964 ^ 1167225392);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSize.Font = new System.Drawing.Font(EncodedStrings.Get(unchecked(1988955134 + -1281636557) ^ 707317943), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSize.Items.AddRange(new object[] {
            EncodedStrings.Get(-1561875805 + 929472971 ^ -632395734),
            EncodedStrings.Get(-(1312398776) ^ -1312406204)});
            this.cmbSize.Name = EncodedStrings.Get(-964567666 ^ -963835308);
            this.cmbSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = EncodedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2124220391);
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = EncodedStrings.Get(-2098359381 ^ -2099139671);
            this.btnReport.ToolTipText = EncodedStrings.Get(158504609 ^ -149079393 ^ -27233390);
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = EncodedStrings.Get(-1884560593 ^ -1885299257);
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = EncodedStrings.Get(275406766 ^ 275087458);
            this.btnExcel.ToolTipText = EncodedStrings.Get(-226477188 << 6 ^ -1610546966);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = EncodedStrings.Get(~-1046345579 ^ 1045853768);
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = EncodedStrings.Get(312821437 ^ 313106111);
            this.btnPdf.ToolTipText = EncodedStrings.Get(-(1596581626) ^ -1596276456);
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = EncodedStrings.Get(-(-1898077380) ^ 1898857230);
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // chkShowChart
            // 
            this.chkShowChart.BackColor = System.Drawing.Color.Transparent;
            this.chkShowChart.Checked = false;
            this.chkShowChart.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowChart.Font = new System.Drawing.Font(EncodedStrings.Get(1804126683 ^ 1804126813), 9F);
            this.chkShowChart.Name = EncodedStrings.Get(-527679507 ^ -526626187);
            this.chkShowChart.Size = new System.Drawing.Size(91, 22);
            this.chkShowChart.Text = EncodedStrings.Get(464622313 ^ 463601477);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = EncodedStrings.Get(275406766 ^ 275088648);
            this.saveFileDialog1.Filter = EncodedStrings.Get(-1491505953 ^ -1491471015);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = EncodedStrings.Get(1198137904 ^ 1198130746);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.clbAll);
            this.splitContainer1.Panel1.Controls.Add(this.gbSort);
            this.splitContainer1.Panel1.Controls.Add(this.btnSelectAll);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.wbReport);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(758, 357);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 11;
            // 
            // clbAll
            // 
            this.clbAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbAll.FormattingEnabled = true;
            this.clbAll.Items.AddRange(new object[] {
            EncodedStrings.Get(-1915102089 ^ -1915100131),
            EncodedStrings.Get(-1450206819 ^ -1450225925),
            EncodedStrings.Get(1994744645 ^ 1994804627),
            EncodedStrings.Get(~-1613724798 ^ 1614746037),
            EncodedStrings.Get(483668412 ^ 483853882),
            EncodedStrings.Get(1927249465 ^ 1927039399),
            EncodedStrings.Get(1926140698 + -1047873306 ^ 878345142),
            EncodedStrings.Get(-1915102089 ^ -1915034575),
            EncodedStrings.Get(unchecked(-1704178505 - 1243417761) ^ 1347186350)});
            this.clbAll.Location = new System.Drawing.Point(0, 171);
            this.clbAll.Name = EncodedStrings.Get(158504609 ^ -149079393 ^ -26254768);
            this.clbAll.Size = new System.Drawing.Size(200, 164);
            this.clbAll.TabIndex = 21;
            // 
            // gbSort
            // 
            this.gbSort.AutoSize = true;
            this.gbSort.Controls.Add(this.tableLayoutPanel1);
            this.gbSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSort.Location = new System.Drawing.Point(0, 60);
            this.gbSort.Name = EncodedStrings.Get(275406766 ^ 275088118);
            this.gbSort.Size = new System.Drawing.Size(200, 111);
            this.gbSort.TabIndex = 31;
            this.gbSort.TabStop = false;
            this.gbSort.Text = EncodedStrings.Get(unchecked(1161954368 + -1381905580) ^ -219409426);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnLevel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font(EncodedStrings.Get(2012715298 ^ 2012715684), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = EncodedStrings.Get(948062718 ^ 948802702);
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnLevel2
            // 
            this.btnLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnLevel2.Location = new System.Drawing.Point(1, 59);
            this.btnLevel2.Margin = new System.Windows.Forms.Padding(1);
            this.btnLevel2.Name = EncodedStrings.Get(-793172157 ^ -793314613);
            this.btnLevel2.Size = new System.Drawing.Size(48, 28);
            this.btnLevel2.TabIndex = 32;
            this.btnLevel2.UseVisualStyleBackColor = true;
            this.btnLevel2.Click += new System.EventHandler(this.btnLevel2_Click);
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel1.DropDownHeight = 300;
            this.cmbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel1.DropDownWidth = 142;
            this.cmbLevel1.FormattingEnabled = true;
            this.cmbLevel1.IntegralHeight = false;
            this.cmbLevel1.Location = new System.Drawing.Point(51, 29);
            this.cmbLevel1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbLevel1.Name = EncodedStrings.Get(-948475466 ^ -948390872);
            this.cmbLevel1.Size = new System.Drawing.Size(142, 22);
            this.cmbLevel1.TabIndex = 30;
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel2.DropDownHeight = 300;
            this.cmbLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel2.FormattingEnabled = true;
            this.cmbLevel2.IntegralHeight = false;
            this.cmbLevel2.Location = new System.Drawing.Point(51, 59);
            this.cmbLevel2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbLevel2.Name = EncodedStrings.Get(unchecked(-1561875805 + 929472971) ^ -633237028);
            this.cmbLevel2.Size = new System.Drawing.Size(142, 22);
            this.cmbLevel2.TabIndex = 29;
            // 
            // btnLevel1
            // 
            this.btnLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnLevel1.Location = new System.Drawing.Point(1, 29);
            this.btnLevel1.Margin = new System.Windows.Forms.Padding(1);
            this.btnLevel1.Name = EncodedStrings.Get(-2058712238 ^ -2059053420);
            this.btnLevel1.Size = new System.Drawing.Size(48, 28);
            this.btnLevel1.TabIndex = 31;
            this.btnLevel1.UseVisualStyleBackColor = true;
            this.btnLevel1.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = EncodedStrings.Get(1088587136 ^ 1089296476);
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = EncodedStrings.Get(~-1046345579 ^ 1045572178);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(1, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = EncodedStrings.Get(-(345825113) ^ -345178807);
            this.label3.Size = new System.Drawing.Size(48, 23);
            this.label3.TabIndex = 35;
            this.label3.Text = EncodedStrings.Get(-(-2057710072) ^ 2057958578);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSelectAll.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAll.Location = new System.Drawing.Point(0, 0);
            this.btnSelectAll.Name = EncodedStrings.Get(-1635851588 ^ -1636746050);
            this.btnSelectAll.Size = new System.Drawing.Size(200, 60);
            this.btnSelectAll.TabIndex = 22;
            this.btnSelectAll.Text = EncodedStrings.Get(667024832 ^ 854086197 ^ 354841069);
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSS1, this.btnDS1, this.btnDefaultSort, this.btnSaveSort });
            this.statusStrip.Location = new System.Drawing.Point(0, 335);
            this.statusStrip.Name = EncodedStrings.Get(994147409 ^ 994123661);
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(200, 22);
            this.statusStrip.TabIndex = 19;
            this.statusStrip.Text = EncodedStrings.Get(170044174 ^ 170051794);
            // 
            // btnSS1
            // 
            this.btnSS1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSS1.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.btnSS1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSS1.Name = EncodedStrings.Get(-1933739638 >> 3 ^ -241709879);
            this.btnSS1.Size = new System.Drawing.Size(23, 20);
            this.btnSS1.ToolTipText = EncodedStrings.Get(-785065101 ^ -785072289);
            this.btnSS1.Click += new System.EventHandler(this.btnSS1_Click);
            // 
            // btnDS1
            // 
            this.btnDS1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDS1.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.btnDS1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDS1.Name = EncodedStrings.Get(922751694 ^ 922777226);
            this.btnDS1.Size = new System.Drawing.Size(23, 20);
            this.btnDS1.ToolTipText = EncodedStrings.Get(247937210 ^ 247946438);
            this.btnDS1.Click += new System.EventHandler(this.btnDS1_Click);
            // 
            // btnDefaultSort
            // 
            this.btnDefaultSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDefaultSort.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.btnDefaultSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDefaultSort.Name = EncodedStrings.Get(1178129529 ^ 719633607 ^ 1825814158);
            this.btnDefaultSort.Size = new System.Drawing.Size(23, 20);
            this.btnDefaultSort.ToolTipText = EncodedStrings.Get(-1435525781 ^ -1435545015);
            this.btnDefaultSort.Click += new System.EventHandler(this.btnDefaultSort_Click);
            // 
            // btnSaveSort
            // 
            this.btnSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSort.Image = global::TalveBex.Properties.Resources.Save_16;
            this.btnSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSort.Name = EncodedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2123999223);
            this.btnSaveSort.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSort.ToolTipText = EncodedStrings.Get(1079162343 ^ 1079864177);
            this.btnSaveSort.Click += new System.EventHandler(this.btnSaveSort_Click);
            // 
            // wbReport
            // 
            this.wbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReport.Location = new System.Drawing.Point(0, 0);
            this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReport.Name = EncodedStrings.Get(960989332 ^ 960998990);
            this.wbReport.Size = new System.Drawing.Size(554, 357);
            this.wbReport.TabIndex = 9;
            // 
            // BankReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 382);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.Get(~-1384077923 ^ 1384118524))));
            this.KeyPreview = true;
            this.Name = EncodedStrings.Get(960989332 ^ 960826718);
            this.Text = EncodedStrings.Get(-(-2057710072) ^ 2057635702);
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbSort.ResumeLayout(false);
            this.gbSort.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
