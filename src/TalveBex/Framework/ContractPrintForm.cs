/*
 * Lets the user edit a contract template, fill it from one database row and from values held in
 * DisplayData, then print or export the result. The template lives in contractTextBox.
 * Double-clicking a field in either list view inserts a token at the caret, and the save button
 * writes the template back to DisplayData and the database. ShowReport reads the contract row for
 * contractId, replaces tokens with column values, formatted dates or DisplayData values, and loads
 * the built HTML into webBrowser. Print, preview, page setup and PDF export act on whatever
 * webBrowser currently shows, so ShowReport has to run before they have anything to work with.
 */
namespace TalveBex.Framework
{
    using TalveBex.Properties;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using Protection;
    using Reporting;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using static ValdaLor.Code.Utils;

    public class ContractPrintForm : LocalForm
    {
        /// <summary>
        /// Key of the contract. It is assigned once in the constructor and read only by
        /// ShowReport's query.
        /// </summary>
        private int contractId;
        private IContainer components;
        private ToolStrip toolStrip;
        private ToolStripButton printButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton pageSetupButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripComboBox paperSizeComboBox;
        private SaveFileDialog saveFileDialog;
        private ToolStripButton exportPdfButton;
        private SplitContainer splitContainer;
        private Button showReportButton;
        private StatusStrip statusStrip;
        private ToolStripButton saveTextButton;
        /// <summary>
        /// Holds the rendered contract. The print, preview, page setup and PDF commands all work on
        /// its current document.
        /// </summary>
        private WebBrowser webBrowser;
        private GroupBox textGroupBox;
        /// <summary>
        /// Editable template: plain text with field tokens inserted from the two list views.
        /// </summary>
        private TextBox contractTextBox;
        private Panel fieldsPanel;
        private ListView generalFieldsListView;
        private ColumnHeader generalFieldsColumn;
        private ListView contractFieldsListView;
        private ColumnHeader contractFieldsColumn;
        private ToolStripButton reportButton;
        private ToolStripButton defaultTextButton;
        private ToolStripButton clearTextButton;

        public ContractPrintForm(int id)
        {
            InitializeComponent();
            showReportButton.Font = ControlTools.GetSoftwareFont();
            // contractId and the template text are set before the paper size is chosen below,
            // because choosing it already renders the report.
            contractId = id;
            contractTextBox.Text = DisplayData.ContractText;
            if (contractTextBox.Text.Trim() == "")
            {
                // An empty or whitespace-only stored template is replaced by the default. The
                // handler ignores its sender, so 0 is passed.
                defaultTextButton_Click(0, EventArgs.Empty);
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which calls ShowReport, so the
            // preview is built during construction. PaperSize 1 selects index 1 and 2 selects
            // index 0. Any other value leaves no selection, and no preview appears until the user
            // asks for one.
            if (DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
        }

        private void ContractPrintForm_Load(object sender, EventArgs e)
        {
            // PreviewKeyDown lets the shortcuts below work while the browser control has focus.
            webBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser_PreviewKeyDown);
        }

        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Esc closes the form, Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports PDF,
            // mirroring the toolbar commands.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                webBrowser.ShowPrintDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.Q))
            {
                webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                // The key event args are passed on as plain EventArgs. exportPdfButton_Click
                // ignores both arguments.
                exportPdfButton_Click(sender, e);
            }
        }

        private void ShowReport()
        {
            string str = contractTextBox.Text;
            bool visible = true;
            // Index 1 passes false as the last argument of BuildTitlesHtml. Any other index,
            // including no selection, passes true.
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                visible = false;
            }
            Utils.OpenConnection();
            // The contract key is appended to a query text taken from StringTable. Only the first
            // row the reader returns is used.
            OleDbDataReader reader = new OleDbCommand(StringTable.Get(unchecked(-(2065779766)) ^ -2067373520) + contractId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            reader.Read();
            // One column picks one of three cases: two specific values each replace a token with a
            // fixed text, and anything else removes a token.
            if (reader[StringTable.Get(-877601422 ^ -877414238)].ToString() == StringTable.Get(-1491505953 ^ -1491465927))
            {
                str = str.Replace(StringTable.Get(187141105 ^ 619649569 ^ 801801478), StringTable.Get(-102519951 ^ -102707553));
            }
            else if (reader[StringTable.Get(312821437 ^ 312877933)].ToString() == StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050805690))
            {
                str = str.Replace(StringTable.Get(1345605820 >> 5 ^ 42186323), StringTable.Get(1968068309 ^ 1967993041));
            }
            else
            {
                str = str.Replace(StringTable.Get(980341013 ^ 980207043), "");
            }
            // Each Replace below swaps every occurrence of a token for a column of the same row,
            // converted with ToString. A DBNull column gives an empty string, so its token simply
            // disappears.
            str = str.Replace(StringTable.Get(~1076683889 ^ -1077163788), reader[StringTable.Get(-954350404 ^ -954215784)].ToString());
            str = str.Replace(StringTable.Get(75937559 ^ 77489305), reader[StringTable.Get(-1877390468 ^ -1877369426)].ToString());
            str = str.Replace(StringTable.Get(unchecked(-(-2057710072)) ^ 2059336294), reader[StringTable.Get(158504609 ^ -149079393 ^ -26838166)].ToString());
            str = str.Replace(StringTable.Get(unchecked(856544959 - -899942162) ^ 1756612899), reader[StringTable.Get(-253919207 ^ -253782759)].ToString());
            str = str.Replace(StringTable.Get(-1884560593 ^ -1884686793), reader[StringTable.Get(1290231178 ^ 1290094770)].ToString());
            str = str.Replace(StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1871125860), reader[StringTable.Get(-954350404 ^ -954983246)].ToString());
            str = str.Replace(StringTable.Get(-253919207 ^ -255503401), reader[StringTable.Get(994147409 ^ 994618173)].ToString());
            str = str.Replace(StringTable.Get(-1800961704 >> 3 ^ -225696817), reader[StringTable.Get(980341013 ^ 979831755)].ToString());
            str = str.Replace(StringTable.Get(-1217072273 ^ -1217650531), reader[StringTable.Get(948062718 ^ 948671756)].ToString());
            str = str.Replace(StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1592588504), reader[StringTable.Get(-321626550 ^ -321025630)].ToString());
            str = str.Replace(StringTable.Get(464622313 ^ 464078591), reader[StringTable.Get(1088587136 ^ 1089166716)].ToString());
            str = str.Replace(StringTable.Get(1345605820 >> 5 ^ 43611823), reader[StringTable.Get(-415259143 ^ -415859491)].ToString());
            str = str.Replace(StringTable.Get(~634727282 ^ -634257213), reader[StringTable.Get(-1967434004 ^ -1968009470)].ToString());
            str = str.Replace(StringTable.Get(-846120889 >> 5 ^ -25928280), reader[StringTable.Get(~-200805825 ^ 200398796)].ToString());
            str = str.Replace(StringTable.Get(~-1046345579 ^ 1044718566), reader[StringTable.Get(-758537276 ^ -759139264)].ToString());
            str = str.Replace(StringTable.Get(1330167568 >> 3 ^ 166839166), reader[StringTable.Get(993018747 >> 4 ^ 61935757)].ToString());
            str = str.Replace(StringTable.Get(unchecked(-(-1898077380)) ^ 1899661436), reader[StringTable.Get(520529216 >> 2 ^ 130580170)].ToString());
            str = unchecked(str.Replace(StringTable.Get(1926140698 + -1047873306 ^ 876714182), reader[StringTable.Get(-1239677399 + -1004297193 ^ 2050391536)].ToString()));
            str = str.Replace(StringTable.Get(-872298405 ^ -870769533), reader[StringTable.Get(-1548764280 ^ -1549376582)].ToString());
            str = str.Replace(StringTable.Get(~-967980411 ^ 967500180), reader[StringTable.Get(270083595 ^ 269549205)].ToString());
            str = str.Replace(StringTable.Get(667024832 ^ 854086197 ^ 355564275), reader[StringTable.Get(1375875704 ^ 1376512558)].ToString());
            str = str.Replace(StringTable.Get(275406766 ^ 275942028), reader[StringTable.Get(187141105 ^ 619649569 ^ 801196458)].ToString());
            // Three columns are combined by GetShenasnamehSerial, and that single result replaces
            // one token.
            string shenasnamehSerial = StringTools.GetShenasnamehSerial(reader[StringTable.Get(-527679507 ^ -528095535)].ToString(), reader[StringTable.Get(-1450206819 ^ -1449381985)].ToString(), reader[StringTable.Get(-1681968941 ^ -1683192075)].ToString());
            str = str.Replace(StringTable.Get(-877601422 ^ -878180276), shenasnamehSerial);
            str = str.Replace(StringTable.Get(-102519951 ^ -100958701), reader[StringTable.Get(-1320466367 ^ -1321037531)].ToString());
            str = str.Replace(StringTable.Get(-102519951 ^ -100958715), reader[StringTable.Get(-1895174612 >> 5 ^ -59664881)].ToString());
            str = str.Replace(StringTable.Get(~-1544833299 ^ 1544330392), reader[StringTable.Get(~1494061677 ^ -1493453820)].ToString());
            str = str.Replace(StringTable.Get(-1722123590 ^ -1723683038), reader[StringTable.Get(158504609 ^ -149079393 ^ -26839528)].ToString());
            str = str.Replace(StringTable.Get(170044174 ^ 171605684), reader[StringTable.Get(346546972 ^ 346962298)].ToString());
            str = str.Replace(StringTable.Get(464622313 ^ 464078641), reader[StringTable.Get(1079162343 ^ 1079734191)].ToString());
            str = str.Replace(StringTable.Get(-1800961704 >> 3 ^ -225696215), reader[StringTable.Get(428726138 >> 2 ^ 107655004)].ToString());
            str = str.Replace(StringTable.Get(unchecked(1275744235 - 1203576093) ^ 72738006), reader[StringTable.Get(-1320466367 ^ -1321037177)].ToString());
            str = str.Replace(StringTable.Get(1079162343 ^ 1078617053), reader[StringTable.Get(unchecked(-(-1852959844)) ^ 1853372048)].ToString());
            str = str.Replace(StringTable.Get(-1800961704 >> 3 ^ -225696129), reader[StringTable.Get(-1933739638 >> 3 ^ -241273823)].ToString());
            str = str.Replace(StringTable.Get(1375875704 ^ 1377494036), reader[StringTable.Get(75937559 ^ 76508193)].ToString());
            str = str.Replace(StringTable.Get(-1915102089 ^ -1916728601), reader[StringTable.Get(-964567666 ^ -964164088)].ToString());
            str = str.Replace(StringTable.Get(unchecked(-(1596581626)) ^ -1597059160), reader[StringTable.Get(-551650198 << 6 ^ -946421282)].ToString());
            str = str.Replace(StringTable.Get(-1722123590 ^ -1723683722), reader[StringTable.Get(1168003964 ^ 1167558870)].ToString());
            str = str.Replace(StringTable.Get(875061464 ^ 875607606), reader[StringTable.Get(811457094 >> 6 ^ 13151395)].ToString());
            str = unchecked(str.Replace(StringTable.Get(1926140698 + -1047873306 ^ 876714766), reader[StringTable.Get(856544959 - -899942162 ^ 1756890479)].ToString()));
            str = str.Replace(StringTable.Get(unchecked(1185986605 + -1007712080) ^ 179869685), reader[StringTable.Get(~1076683889 ^ -1076182186)].ToString());
            str = str.Replace(StringTable.Get(~1436077993 ^ -1434458340), reader[StringTable.Get(1994744645 ^ 1995225267)].ToString());
            str = str.Replace(StringTable.Get(144235526 ^ 142609252), reader[StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219540608)].ToString());
            str = str.Replace(StringTable.Get(980341013 ^ 980813419), reader[StringTable.Get(-1933739638 >> 3 ^ -241274105)].ToString());
            str = str.Replace(StringTable.Get(1330167568 >> 3 ^ 166838388), reader[StringTable.Get(-758537276 ^ -759136368)].ToString());
            str = str.Replace(StringTable.Get(270083595 ^ 268562877), reader[StringTable.Get(491565248 ^ 491087626)].ToString());
            str = str.Replace(StringTable.Get(-1933739638 >> 3 ^ -241845523), reader[StringTable.Get(unchecked(856544959 - -899942162) ^ 1756890119)].ToString());
            str = str.Replace(StringTable.Get(464622313 ^ 464078127), reader[StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346804132)].ToString());
            // Cutoff built from year 0x76c (1900), month 1, day 2. Each of the three date columns
            // below is printed only when it is later than this cutoff; otherwise its token is
            // removed, so dates at or before the cutoff print as blank.
            DateTime d = new DateTime(0x76c, 1, 2);
            if (((DateTime) reader[StringTable.Get(1994744645 ^ 1995225571)]) > d)
            {
                str = str.Replace(StringTable.Get(-1719753468 ^ -1721339176), Utilities.DateTools.ToPersianDateString((DateTime) reader[StringTable.Get(247937210 ^ 248439324)]));
            }
            else
            {
                str = str.Replace(StringTable.Get(1290231178 ^ 1291815510), "");
            }
            if (((DateTime) reader[StringTable.Get(1994744645 ^ 1995226941)]) > d)
            {
                str = str.Replace(StringTable.Get(-102519951 ^ -100959095), Utilities.DateTools.ToPersianDateString((DateTime) reader[StringTable.Get(~104558742 ^ -103984367)]));
            }
            else
            {
                str = str.Replace(StringTable.Get(unchecked(2108210135 - 993256913) ^ 1114374654), "");
            }
            if (((DateTime) reader[StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346804876)]) > d)
            {
                str = str.Replace(StringTable.Get(-1367278326 ^ -1365760746), Utilities.DateTools.ToPersianDateString((DateTime) reader[StringTable.Get(1168003964 ^ 1167560678)]));
            }
            else
            {
                str = str.Replace(StringTable.Get(-758537276 ^ -758023208), "");
            }
            // The reader and the shared connection are closed here because every remaining value
            // comes from today's date or DisplayData, not from the row.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Today's date is formatted with the same ToPersianDateString used for the date
            // columns above.
            str = str.Replace(StringTable.Get(-1884560593 ^ -1884687063), Utilities.DateTools.ToPersianDateString(DateTime.Today));
            // These tokens take their values from DisplayData, the same in-memory store the
            // template is loaded from and saved to.
            str = str.Replace(StringTable.Get(980341013 ^ 980814167), DisplayData.NameText);
            str = str.Replace(StringTable.Get(-1367278326 ^ -1365760688), DisplayData.TelText);
            str = str.Replace(StringTable.Get(~-1070040343 ^ 1071603052), DisplayData.AddressText);
            str = str.Replace(StringTable.Get(-1217072273 ^ -1217647627), DisplayData.CompanyType);
            str = str.Replace(StringTable.Get(667024832 ^ 854086197 ^ 355563331), DisplayData.SellerText);
            str = str.Replace(StringTable.Get(1804126683 ^ 1804603663), DisplayData.PostalCodeText);
            str = str.Replace(StringTable.Get(1590776606 ^ 1590266852), DisplayData.NationalCodeText);
            str = str.Replace(StringTable.Get(unchecked(-(-1517244830)) ^ 1517783226), DisplayData.ShShText);
            str = str.Replace(StringTable.Get(994147409 ^ 995730719), DisplayData.EconomicalCodeText);
            // Assigning DocumentText reloads the browser and replaces any earlier preview.
            // Printing and export read this document.
            webBrowser.DocumentText = PrintDocuments.ListPrint.BuildTitlesHtml(StringTable.Get(unchecked(-(-1899181560)) ^ 1898703992), str, visible);
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the toolbar report button and the large showReportButton.
        /// </summary>
        private void reportButton_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void exportPdfButton_Click(object sender, EventArgs e)
        {
            // An empty DocumentText means nothing has been rendered yet, so an error message is
            // shown instead of exporting.
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.Get(~-1070040343 ^ 1070289916), StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2123821231), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(webBrowser);
            }
        }

        /// <summary>
        /// Changing the paper size re-renders, because the selection decides the flag passed to
        /// BuildTitlesHtml.
        /// </summary>
        private void paperSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void contractFieldsListView_DoubleClick(object sender, EventArgs e)
        {
            // The selected field name is wrapped between two StringTable fragments to form a
            // token. MultiSelect is off, so SelectedItems[0] is the single item that was
            // double-clicked.
            string str = StringTable.Get(170044174 ^ 170053966) + contractFieldsListView.SelectedItems[0].Text + StringTable.Get(~1076683889 ^ -1076665912);
            // The token is spliced in at the caret. For example, with 10 characters of text, the
            // caret at 4 and a 6-character token, characters 0-3 are kept, the token follows, then
            // the other 6 characters, and the caret moves to 10, just after the token. Any
            // selected text is kept rather than replaced.
            int selectionStart = contractTextBox.SelectionStart;
            string str2 = contractTextBox.Text.Substring(0, selectionStart);
            str2 = str2 + str;
            str2 = str2 + contractTextBox.Text.Substring(selectionStart);
            contractTextBox.Text = str2;
            contractTextBox.SelectionStart = selectionStart + str.Length;
            contractTextBox.Focus();
        }

        private void generalFieldsListView_DoubleClick(object sender, EventArgs e)
        {
            // Same insertion as contractFieldsListView_DoubleClick, using the general fields list
            // and its own pair of fragments.
            string str = StringTable.Get(-948475466 ^ -948497418) + generalFieldsListView.SelectedItems[0].Text + StringTable.Get(1448029553 ^ 1448040247);
            int selectionStart = contractTextBox.SelectionStart;
            string str2 = contractTextBox.Text.Substring(0, selectionStart);
            str2 = str2 + str;
            str2 = str2 + contractTextBox.Text.Substring(selectionStart);
            contractTextBox.Text = str2;
            contractTextBox.SelectionStart = selectionStart + str.Length;
            contractTextBox.Focus();
        }

        private void saveTextButton_Click(object sender, EventArgs e)
        {
            // The in-memory copy keeps the text as typed, while the stored copy is trimmed, so the
            // two can differ in leading or trailing whitespace.
            DisplayData.ContractText = contractTextBox.Text;
            Utils.OpenConnection();
            // Single quotes are doubled so the text fits inside a quoted SQL literal placed
            // between the two fragments.
            TalveBex.Common.SqlHelper.ExecuteNonQuery(StringTable.Get(994147409 ^ 994140001) + contractTextBox.Text.Trim().Replace("'", "''") + StringTable.Get(1994744645 ^ 1996339935));
            TalveBex.Common.SqlHelper.Connection.Close();
            MessageBoxFa.Show(StringTable.Get(-777899477 ^ -777907741), StringTable.Get(unchecked(-(807976326)) ^ -807975576), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void clearTextButton_Click(object sender, EventArgs e)
        {
            contractTextBox.Text = "";
        }

        private void defaultTextButton_Click(object sender, EventArgs e)
        {
            // Loads the default template. The constructor also runs this when no template is
            // stored.
            contractTextBox.Text = StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1592587542);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set and resumed at the end. Items 1 to 10 fill
        /// generalFieldsListView and items 11 to 61 (51 fields) fill contractFieldsListView.
        /// showReportButton reuses reportButton_Click. Panel1 of the split container is fixed at
        /// 400 pixels, so only the browser side grows when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewItem item = new ListViewItem(StringTable.Get(-181260811 ^ -181251905));
            ListViewItem item2 = new ListViewItem(StringTable.Get(unchecked(-(-1517244830)) ^ 1517794218));
            ListViewItem item3 = new ListViewItem(StringTable.Get(1994744645 ^ 1996325141));
            ListViewItem item4 = new ListViewItem(StringTable.Get(-1548764280 ^ -1548264988));
            ListViewItem item5 = new ListViewItem(StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593250230));
            ListViewItem item6 = new ListViewItem(StringTable.Get(1057651064 ^ 1058184188));
            ListViewItem item7 = new ListViewItem(StringTable.Get(~1437605499 ^ -1437138142));
            ListViewItem item8 = new ListViewItem(StringTable.Get(-253919207 ^ -255499563));
            ListViewItem item9 = new ListViewItem(StringTable.Get(632507157 ^ 632007143));
            ListViewItem item10 = new ListViewItem(StringTable.Get(-1217072273 ^ -1216427389));
            ListViewItem item11 = new ListViewItem(StringTable.Get(~1436077993 ^ -1435056722));
            ListViewItem item12 = new ListViewItem(StringTable.Get(1804126683 ^ 1804329337));
            ListViewItem item13 = new ListViewItem(StringTable.Get(811457094 >> 6 ^ 12730455));
            ListViewItem item14 = new ListViewItem(StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872553864));
            ListViewItem item15 = new ListViewItem(StringTable.Get(312821437 ^ 312816107));
            ListViewItem item16 = new ListViewItem(StringTable.Get(-2065875670 ^ -2065820624));
            ListViewItem item17 = new ListViewItem(StringTable.Get(-2065875670 ^ -2065825458));
            ListViewItem item18 = new ListViewItem(StringTable.Get(247937210 ^ 247943062));
            ListViewItem item19 = new ListViewItem(StringTable.Get(1823214336 ^ 1823423568));
            ListViewItem item20 = new ListViewItem(StringTable.Get(-1548764280 ^ -1548972846));
            ListViewItem item21 = new ListViewItem(StringTable.Get(unchecked(-(-1852959844)) ^ 1852938942));
            ListViewItem item22 = new ListViewItem(StringTable.Get(-1416365556 ^ -1416248766));
            ListViewItem item23 = new ListViewItem(StringTable.Get(-925280436 ^ -925212636));
            ListViewItem item24 = new ListViewItem(StringTable.Get(994147409 ^ 994200357));
            ListViewItem item25 = new ListViewItem(StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2017911562));
            ListViewItem item26 = new ListViewItem(StringTable.Get(158504609 ^ -149079393 ^ -26436680));
            ListViewItem item27 = new ListViewItem(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -220137462));
            ListViewItem item28 = new ListViewItem(StringTable.Get(1968068309 ^ 1968069405));
            ListViewItem item29 = new ListViewItem(StringTable.Get(408332891 >> 2 ^ 102145312));
            ListViewItem item30 = new ListViewItem(StringTable.Get(632507157 ^ 632518407));
            ListViewItem item31 = new ListViewItem(StringTable.Get(187141105 ^ 619649569 ^ 801875484));
            ListViewItem item32 = new ListViewItem(StringTable.Get(2141036344 ^ 2141104356));
            ListViewItem item33 = new ListViewItem(StringTable.Get(2077970548 ^ -1550610043 ^ -666110451));
            ListViewItem item34 = new ListViewItem(StringTable.Get(unchecked(1185986605 + -1007712080) ^ 178485441));
            ListViewItem item35 = new ListViewItem(StringTable.Get(unchecked(-(-2057710072)) ^ 2057638354));
            ListViewItem item36 = new ListViewItem(StringTable.Get(1178129529 ^ 719633607 ^ 1826574466));
            ListViewItem item37 = new ListViewItem(StringTable.Get(-1722123590 ^ -1722006944));
            ListViewItem item38 = new ListViewItem(StringTable.Get(-964567666 ^ -964500024));
            ListViewItem item39 = new ListViewItem(StringTable.Get(unchecked(-(1312398776)) ^ -1312792738));
            ListViewItem item40 = new ListViewItem(StringTable.Get(-1635851588 ^ -1636245614));
            ListViewItem item41 = new ListViewItem(StringTable.Get(994147409 ^ 994198537));
            ListViewItem item42 = new ListViewItem(StringTable.Get(464622313 ^ 464693919));
            ListViewItem item43 = new ListViewItem(StringTable.Get(1804126683 ^ 1804333383));
            ListViewItem item44 = new ListViewItem(StringTable.Get(2012715298 ^ 2012736012));
            ListViewItem item45 = new ListViewItem(StringTable.Get(-415259143 ^ -415457969));
            ListViewItem item46 = new ListViewItem(StringTable.Get(-1915102089 ^ -1915034439));
            ListViewItem item47 = new ListViewItem(StringTable.Get(~-1070040343 ^ 1069858298));
            ListViewItem item48 = new ListViewItem(StringTable.Get(-1722123590 ^ -1722203720));
            ListViewItem item49 = new ListViewItem(StringTable.Get(-253919207 ^ -253839121));
            ListViewItem item50 = new ListViewItem(StringTable.Get(-1967434004 ^ -1967624224));
            ListViewItem item51 = new ListViewItem(StringTable.Get(1968068309 ^ 1968009205));
            ListViewItem item52 = new ListViewItem(StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2133826658));
            ListViewItem item53 = new ListViewItem(StringTable.Get(unchecked(-(-1899181560)) ^ 1898974392));
            ListViewItem item54 = new ListViewItem(StringTable.Get(1994744645 ^ 1994807857));
            ListViewItem item55 = new ListViewItem(StringTable.Get(unchecked(2108210135 - 993256913) ^ 1115156372));
            ListViewItem item56 = new ListViewItem(StringTable.Get(1927249465 ^ 1927038871));
            ListViewItem item57 = new ListViewItem(StringTable.Get(~-1544833299 ^ 1545040080));
            ListViewItem item58 = new ListViewItem(StringTable.Get(-2058712238 ^ -2058767736));
            ListViewItem item59 = new ListViewItem(StringTable.Get(-877601422 ^ -877402980));
            ListViewItem item60 = new ListViewItem(StringTable.Get(1933921780 << 4 ^ 878175562));
            ListViewItem item61 = new ListViewItem(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -220138050));
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ContractPrintForm));
            toolStrip = new ToolStrip();
            printButton = new ToolStripButton();
            printPreviewButton = new ToolStripButton();
            pageSetupButton = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            paperSizeComboBox = new ToolStripComboBox();
            reportButton = new ToolStripButton();
            exportPdfButton = new ToolStripButton();
            saveFileDialog = new SaveFileDialog();
            splitContainer = new SplitContainer();
            textGroupBox = new GroupBox();
            contractTextBox = new TextBox();
            statusStrip = new StatusStrip();
            defaultTextButton = new ToolStripButton();
            clearTextButton = new ToolStripButton();
            saveTextButton = new ToolStripButton();
            fieldsPanel = new Panel();
            generalFieldsListView = new ListView();
            generalFieldsColumn = new ColumnHeader();
            contractFieldsListView = new ListView();
            contractFieldsColumn = new ColumnHeader();
            showReportButton = new Button();
            webBrowser = new WebBrowser();
            toolStrip.SuspendLayout();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            textGroupBox.SuspendLayout();
            statusStrip.SuspendLayout();
            fieldsPanel.SuspendLayout();
            base.SuspendLayout();
            toolStrip.Font = new Font(StringTable.Get(-1884560593 ^ -1884561239), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, pageSetupButton, toolStripSeparator, paperSizeComboBox, reportButton, exportPdfButton });
            toolStrip.Location = new Point(0, 0);
            toolStrip.Name = StringTable.Get(-2065875670 ^ -2065855224);
            toolStrip.Size = new Size(0x437, 0x19);
            toolStrip.TabIndex = 1;
            toolStrip.Text = StringTable.Get(-793172157 ^ -793143455);
            printButton.Image = Resources.Print_16;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = StringTable.Get(-1915102089 ^ -1915417821);
            printButton.Size = new Size(0x31, 0x16);
            printButton.Text = StringTable.Get(~-1384077923 ^ 1383329350);
            printButton.ToolTipText = StringTable.Get(1933921780 << 4 ^ 878209902);
            printButton.Click += new EventHandler(printButton_Click);
            printPreviewButton.Image = Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = Color.Magenta;
            printPreviewButton.Name = StringTable.Get(1290231178 ^ 1290543950);
            printPreviewButton.Size = new Size(0x57, 0x16);
            printPreviewButton.Text = StringTable.Get(-964567666 ^ -963835378);
            printPreviewButton.ToolTipText = StringTable.Get(812739800 ^ -1284414056 ^ -2096308522);
            printPreviewButton.Click += new EventHandler(printPreviewButton_Click);
            pageSetupButton.Image = Resources.PrintSetup_16;
            pageSetupButton.ImageTransparentColor = Color.Magenta;
            pageSetupButton.Name = StringTable.Get(667024832 ^ 854086197 ^ 354603349);
            pageSetupButton.Size = new Size(0x65, 0x16);
            pageSetupButton.Text = StringTable.Get(1178129529 ^ 719633607 ^ 1825619712);
            pageSetupButton.Click += new EventHandler(pageSetupButton_Click);
            toolStripSeparator.Name = StringTable.Get(144235526 ^ 143981898);
            toolStripSeparator.Size = new Size(6, 0x19);
            paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            paperSizeComboBox.Font = new Font(StringTable.Get(-1800961704 >> 3 ^ -225119315), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            paperSizeComboBox.Items.AddRange(new object[] { StringTable.Get(-1450206819 ^ -1450197543), StringTable.Get(~-1544833299 ^ 1544842782) });
            paperSizeComboBox.Name = StringTable.Get(2012715298 ^ 2012958456);
            paperSizeComboBox.Size = new Size(0x5a, 0x19);
            paperSizeComboBox.SelectedIndexChanged += new EventHandler(paperSizeComboBox_SelectedIndexChanged);
            reportButton.Image = Resources.Report_16;
            reportButton.ImageTransparentColor = Color.Magenta;
            reportButton.Name = StringTable.Get(994147409 ^ 994705965);
            reportButton.Size = new Size(60, 0x16);
            reportButton.Text = StringTable.Get(-1150421054 ^ -1151217728);
            reportButton.ToolTipText = StringTable.Get(2141036344 ^ 2140291220);
            reportButton.Click += new EventHandler(reportButton_Click);
            exportPdfButton.Image = Resources.Pdf_16;
            exportPdfButton.ImageTransparentColor = Color.Magenta;
            exportPdfButton.Name = StringTable.Get(428726138 >> 2 ^ 107541756);
            exportPdfButton.Size = new Size(0x5c, 0x16);
            exportPdfButton.Text = StringTable.Get(176979950 >> 5 ^ 5815293);
            exportPdfButton.ToolTipText = StringTable.Get(1198137904 ^ 1197931054);
            exportPdfButton.Click += new EventHandler(exportPdfButton_Click);
            saveFileDialog.Filter = StringTable.Get(1968068309 ^ 1967292919);
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.Location = new Point(0, 0x19);
            splitContainer.Name = StringTable.Get(-1635851588 ^ -1635858762);
            splitContainer.Panel1.Controls.Add(textGroupBox);
            splitContainer.Panel1.Controls.Add(statusStrip);
            splitContainer.Panel1.Controls.Add(fieldsPanel);
            splitContainer.Panel1.Controls.Add(showReportButton);
            splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer.Panel2.Controls.Add(webBrowser);
            splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer.Size = new Size(0x437, 0x197);
            splitContainer.SplitterDistance = 400;
            splitContainer.TabIndex = 5;
            textGroupBox.AutoSize = true;
            textGroupBox.Controls.Add(contractTextBox);
            textGroupBox.Dock = DockStyle.Fill;
            textGroupBox.Location = new Point(0, 0xcc);
            textGroupBox.Name = StringTable.Get(-877601422 ^ -876675030);
            textGroupBox.Size = new Size(400, 0xb5);
            textGroupBox.TabIndex = 0x1f;
            textGroupBox.TabStop = false;
            textGroupBox.Text = StringTable.Get(1994744645 ^ 1996324965);
            contractTextBox.Dock = DockStyle.Fill;
            contractTextBox.Location = new Point(3, 0x11);
            contractTextBox.Multiline = true;
            contractTextBox.Name = StringTable.Get(-1303784569 ^ -1303794273);
            contractTextBox.ScrollBars = ScrollBars.Vertical;
            contractTextBox.Size = new Size(0x18a, 0xa1);
            contractTextBox.TabIndex = 0;
            statusStrip.Items.AddRange(new ToolStripItem[] { defaultTextButton, clearTextButton, saveTextButton });
            statusStrip.Location = new Point(0, 0x181);
            statusStrip.Name = StringTable.Get(667024832 ^ 854086197 ^ 355060777);
            statusStrip.ShowItemToolTips = true;
            statusStrip.Size = new Size(400, 0x16);
            statusStrip.TabIndex = 0x13;
            statusStrip.Text = StringTable.Get(-415259143 ^ -415250907);
            defaultTextButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            defaultTextButton.Image = Resources.SelectDefault_16;
            defaultTextButton.ImageTransparentColor = Color.Magenta;
            defaultTextButton.Name = StringTable.Get(unchecked(-(-1898077380)) ^ 1898808052);
            defaultTextButton.Size = new Size(0x17, 20);
            defaultTextButton.ToolTipText = StringTable.Get(unchecked(1275744235 - 1203576093) ^ 72733172);
            defaultTextButton.Click += new EventHandler(defaultTextButton_Click);
            clearTextButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            clearTextButton.Image = Resources.DeselectAll_16;
            clearTextButton.ImageTransparentColor = Color.Magenta;
            clearTextButton.Name = StringTable.Get(unchecked(-(-1898077380)) ^ 1898068096);
            clearTextButton.Size = new Size(0x17, 20);
            clearTextButton.ToolTipText = StringTable.Get(1345605820 >> 5 ^ 43598289);
            clearTextButton.Click += new EventHandler(clearTextButton_Click);
            saveTextButton.Alignment = ToolStripItemAlignment.Right;
            saveTextButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveTextButton.Image = Resources.Save_16;
            saveTextButton.ImageTransparentColor = Color.Magenta;
            saveTextButton.Name = StringTable.Get(-321626550 ^ -321159130);
            saveTextButton.Size = new Size(0x17, 20);
            saveTextButton.ToolTipText = StringTable.Get(-1719753468 ^ -1721350548);
            saveTextButton.Click += new EventHandler(saveTextButton_Click);
            fieldsPanel.Controls.Add(generalFieldsListView);
            fieldsPanel.Controls.Add(contractFieldsListView);
            fieldsPanel.Dock = DockStyle.Top;
            fieldsPanel.Location = new Point(0, 60);
            fieldsPanel.Name = StringTable.Get(unchecked(-(-1899181560)) ^ 1899226794);
            fieldsPanel.Size = new Size(400, 0x90);
            fieldsPanel.TabIndex = 0x21;
            generalFieldsListView.Columns.AddRange(new ColumnHeader[] { generalFieldsColumn });
            generalFieldsListView.Dock = DockStyle.Fill;
            generalFieldsListView.FullRowSelect = true;
            generalFieldsListView.GridLines = true;
            generalFieldsListView.HideSelection = false;
            generalFieldsListView.Items.AddRange(new ListViewItem[] { item, item2, item3, item4, item5, item6, item7, item8, item9, item10 });
            generalFieldsListView.Location = new Point(0, 0);
            generalFieldsListView.MultiSelect = false;
            generalFieldsListView.Name = StringTable.Get(1804126683 ^ 1804610123);
            generalFieldsListView.RightToLeftLayout = true;
            generalFieldsListView.Size = new Size(200, 0x90);
            generalFieldsListView.TabIndex = 0x21;
            generalFieldsListView.UseCompatibleStateImageBehavior = false;
            generalFieldsListView.View = View.Details;
            generalFieldsListView.DoubleClick += new EventHandler(generalFieldsListView_DoubleClick);
            generalFieldsColumn.Text = StringTable.Get(~-1046345579 ^ 1044714710);
            generalFieldsColumn.Width = 130;
            contractFieldsListView.Columns.AddRange(new ColumnHeader[] { contractFieldsColumn });
            contractFieldsListView.Dock = DockStyle.Right;
            contractFieldsListView.FullRowSelect = true;
            contractFieldsListView.GridLines = true;
            contractFieldsListView.HideSelection = false;
            contractFieldsListView.Items.AddRange(new ListViewItem[] 
            {
                item11, item12, item13, item14, item15, item16, item17, item18, item19, item20,
                item21, item22, item23, item24, item25, item26, item27, item28, item29, item30,
                item31, item32, item33, item34, item35, item36, item37, item38, item39, item40,
                item41, item42, item43, item44, item45, item46, item47, item48, item49, item50,
                item51, item52, item53, item54, item55, item56, item57, item58, item59, item60,
                item61
             });
            contractFieldsListView.Location = new Point(200, 0);
            contractFieldsListView.MultiSelect = false;
            contractFieldsListView.Name = StringTable.Get(-1435525781 ^ -1435515513);
            contractFieldsListView.RightToLeftLayout = true;
            contractFieldsListView.Size = new Size(200, 0x90);
            contractFieldsListView.TabIndex = 0x20;
            contractFieldsListView.UseCompatibleStateImageBehavior = false;
            contractFieldsListView.View = View.Details;
            contractFieldsListView.DoubleClick += new EventHandler(contractFieldsListView_DoubleClick);
            contractFieldsColumn.Text = StringTable.Get(-1812476915 ^ -1813041177);
            contractFieldsColumn.Width = 130;
            showReportButton.Dock = DockStyle.Top;
            showReportButton.Image = Resources.Report_48;
            showReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            showReportButton.Location = new Point(0, 0);
            showReportButton.Name = StringTable.Get(unchecked(-(-1898077380)) ^ 1898808006);
            showReportButton.Size = new Size(400, 60);
            showReportButton.TabIndex = 0x17;
            showReportButton.Text = StringTable.Get(~104558742 ^ -104115855);
            showReportButton.UseVisualStyleBackColor = true;
            showReportButton.Click += new EventHandler(reportButton_Click);
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 0);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = StringTable.Get(312821437 ^ 312828007);
            webBrowser.Size = new Size(675, 407);
            webBrowser.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1079, 432);
            Controls.Add(splitContainer);
            Controls.Add(toolStrip);
            Icon = (Icon) resources.GetObject(StringTable.Get(-954350404 ^ -954374622));
            Name = StringTable.Get(1345605820 >> 5 ^ 43599507);
            Text = StringTable.Get(948062718 ^ 949661122);
            Load += new EventHandler(ContractPrintForm_Load);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            textGroupBox.ResumeLayout(false);
            textGroupBox.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            fieldsPanel.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
