/*
 * Shows a printable warehouse document in an embedded web browser and lets the user print it,
 * preview it, set up the page or export it to PDF. The constructor fixes the print layout (1 =
 * page, 2 = roll) and picks a table prefix and titles from the document type. On load, selecting a
 * paper size fires the combo box's change handler, which runs LoadReport. LoadReport rebuilds the
 * header and label lists, reads the item lines and the document header through OleDb, and renders
 * HTML into the browser. Printing, preview and PDF export all work on whatever HTML the browser
 * currently holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using TalveBex.Properties;
using ValdaLor.Forms;

namespace TalveBex.Storehouse
{
public class WarehousePrintForm:LocalForm
{

    /// <summary>
    /// Six column titles chosen by InitializeLists. LoadReport sizes each row array from this count
    /// and fills indexes 0 to 5.
    /// </summary>
    List<string> columnHeaders;

    /// <summary>
    /// One string array per item line, in the same order as columnHeaders. It is refilled on every
    /// LoadReport.
    /// </summary>
    private List<string[]> rows;

    /// <summary>
    /// Labels for the summary block. They pair by position with infoValues, five of each.
    /// </summary>
    private List<string> infoLabels;

    /// <summary>
    /// Values for the summary block, added by LoadReport in the order that InitializeLists adds the
    /// labels.
    /// </summary>
    private List<string> infoValues;

    /// <summary>
    /// Document key appended to both queries in LoadReport.
    /// </summary>
    private int documentId;

    /// <summary>
    /// Layout selector: 1 renders page HTML with a paper-size choice, 2 renders roll HTML. Other
    /// values produce no labels and no HTML.
    /// </summary>
    private int printType;

    /// <summary>
    /// Document kind. It sets the table prefix and titles, and picks the third summary label.
    /// </summary>
    private DocTypes docType = DocTypes.Enter;

    /// <summary>
    /// Prefix concatenated into the table and column names of both queries. The constructor
    /// replaces it for each of the four handled DocTypes values.
    /// </summary>
    private string tablePrefix = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070004190);

    /// <summary>
    /// Heading passed to the HTML builders. It stays empty if docType matches none of the switch
    /// cases.
    /// </summary>
    private string reportTitle = "";

    /// <summary>
    /// Stores the arguments that LoadReport and InitializeLists read later; nothing is queried
    /// here.
    /// </summary>
    public WarehousePrintForm(int id, int type, DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            documentId = id;
            printType = type;
            docType = fm;
            if (type == 2)
            {
                // The roll layout narrows the window to 36/75 of its width (a 750-pixel form
                // becomes 360) and hides the paper-size choice. Roll HTML takes no paper size.
                Size = new Size(Size.Width * 36 / 75, Size.Height);
                paperSizeComboBox.Visible = false;
                pdfButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050146698);
            }
            // Each case sets the caption, the table prefix and the report title together. An
            // unlisted DocTypes value keeps the field defaults.
            switch (docType)
            {
                case DocTypes.Enter:
                    Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27177570);
                    tablePrefix = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354999613);
                    reportTitle = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707073981);
                    break;
                case DocTypes.Exit:
                    Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1612888273);
                    tablePrefix = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241771505);
                    reportTitle = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275203980);
                    break;
                case DocTypes.InBack:
                    Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318269709);
                    tablePrefix = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375945162);
                    reportTitle = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -776997107);
                    break;
                case DocTypes.OutBack:
                    Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666565463);
                    tablePrefix = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037468273);
                    reportTitle = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923653996);
                    break;
            }
        }
        private void WarehousePrintForm_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which is what first runs
            // LoadReport. Setting 1 selects index 1 (not A5); setting 2 selects index 0 (A5). Any
            // other setting leaves the selection empty, so nothing loads until the user picks a
            // size. This also runs in roll mode, even though the combo box is hidden.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
            // Hooked here so the shortcuts work while the browser has focus.
            webBrowser.PreviewKeyDown += WebBrowser_PreviewKeyDown;
        }
        /// <summary>
        /// Escape closes the form. Ctrl+P, Ctrl+Q and Ctrl+T open the print dialog, open print
        /// preview and export to PDF.
        /// </summary>
        private void WebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                PdfButton_Click(sender, e);
            }
        }
        /// <summary>
        /// Runs on every paper-size change. The lists are recreated first, so reloading replaces
        /// the rows and labels rather than appending to them.
        /// </summary>
        private void LoadReport()
        {
            bool isA5 = true;
            // Index 0 means A5 and index 1 means the other size. A missing selection also counts
            // as A5.
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                isA5 = false;
            }
            InitializeLists();
            List<ReportItem> items = new List<ReportItem>();
            ValdaLor.Code.Utils.OpenConnection();
            // First query: the document's item lines. The table prefix is spliced into several
            // identifiers and the document id goes into the filter.
            OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948207604) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793451881) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1075916020) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549495062) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758879772) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463527059) + documentId.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826557582) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27180190), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ReportItem item = default(ReportItem);
                item.Code = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345801615)].ToString();
                item.Quantity = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666802041)].ToString();
                item.Details = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219208550)].ToString();
                item.Unit = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448046651)].ToString();
                string namePart1 = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528116025)].ToString();
                string namePart2 = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666329865)].ToString();
                string namePart3 = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070061616)].ToString();
                string namePart4 = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416273308)].ToString().Trim();
                string namePart5 = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180648791)].ToString().Trim();
                // The displayed name is composed from five columns; the last two are trimmed
                // first.
                item.Name = TalveBex.Storehouse.ProductTools.MnDCaocjVS(namePart1, namePart2, namePart3, namePart4, namePart5);
                items.Add(item);
            }
            reader.Close();
            // Second query: the document header row, filtered by documentId. Only the first row is
            // read.
            reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960609950) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872127788) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1517244830) ^ 1516411690) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096520538) + tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 706838385) + documentId, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            reader.Read();
            string partyName = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136528525)].ToString();
            // When this second column is non-empty, it is put in front of the party name with a
            // separator string between them.
            if (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200939816)].ToString() != "")
            {
                partyName = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141162448)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375869448) + partyName;
            }
            string partyTitle = "";
            // The party block is formatted for A5 in page mode and for thermal in roll mode,
            // whatever the chosen paper size.
            if (printType == 1)
            {
                partyTitle = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildPersonInfo(partyName, reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613147129)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017755836)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491087626)].ToString(), PrintTypes.A5);
            }
            else if (printType == 2)
            {
                partyTitle = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildPersonInfo(partyName, reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383501286)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801801578)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720225074)].ToString(), PrintTypes.Thermal);
            }
            // These four values, and the total added after the loop, match the five labels from
            // InitializeLists in order. The second value is parsed with DateTime.Parse and then
            // converted by DateTools.ToPersianDateString.
            infoValues.Add(reader[tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029504366)].ToString());
            infoValues.Add(Utilities.DateTools.ToPersianDateString(DateTime.Parse(reader[tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541365725)].ToString())));
            infoValues.Add(partyTitle);
            infoValues.Add(reader[tablePrefix + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636621662)].ToString());
            // The total is the sum of all quantities, but it is zeroed when units differ. For
            // example, 2 kg + 3 kg gives 5, while 2 kg + 3 pcs gives 0. No items gives 0.
            double total = 0.0;
            bool sameUnit = true;
            bool first = true;
            string firstUnit = "";
            for (int i = 0; i < items.Count; i++)
            {
                // The cell order is row number, code, name, details, unit, quantity. This needs
                // the six headers added by InitializeLists. Quantity goes through double.Parse, so
                // non-numeric text throws.
                string[] cells = new string[columnHeaders.Count];
                cells[0] = (i + 1).ToString();
                cells[1] = items[i].Code.ToString();
                cells[2] = items[i].Name.ToString();
                cells[3] = items[i].Details.ToString();
                cells[4] = items[i].Unit.ToString();
                cells[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(items[i].Quantity), false);
                total += double.Parse(items[i].Quantity);
                // The first item's unit is the reference that every other item's unit is compared
                // with.
                if (first)
                {
                    firstUnit = items[i].Unit.ToString();
                    first = false;
                }
                if (firstUnit != items[i].Unit.ToString())
                {
                    sameUnit = false;
                }
                int index = 0;
                string[] row = new string[columnHeaders.Count];
                // Copies the cells into a new array one-to-one, in header order.
                for (int j = 0; j < columnHeaders.Count; j++)
                {
                    row[index] = cells[j];
                    index++;
                }
                rows.Add(row);
            }
            if (!sameUnit)
            {
                total = 0.0;
            }
            infoValues.Add(ValdaLor.Code.Utils.ToNumberString(total, false));
            reader.Close();
            // The shared connection opened above is closed once both readers are done.
            TalveBex.Common.SqlHelper.Connection.Close();
            if (printType == 1)
            {
                // Page HTML gets the A5 flag; roll HTML below does not.
                webBrowser.DocumentText = TalveBex.Printing.WarehousePrintHtml.BuildPageHtml(reportTitle, columnHeaders, rows, isA5, infoLabels, infoValues);
            }
            else if (printType == 2)
            {
                webBrowser.DocumentText = TalveBex.Printing.WarehousePrintHtml.BuildRollHtml(reportTitle, columnHeaders, rows, infoLabels, infoValues);
            }
        }
        /// <summary>
        /// Resets all four lists, then fills the headers and labels for the current printType. Only
        /// types 1 and 2 add anything.
        /// </summary>
        private void InitializeLists()
        {
            columnHeaders = new List<string>();
            infoLabels = new List<string>();
            infoValues = new List<string>();
            rows = new List<string[]>();
            if (printType == 1)
            {
                columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181267041));
                columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925274310));
                columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435523807));
                columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058347208));
                columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785062939));
                columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141038512));
                infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312008750));
                infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140178276));
                // The third label depends on the document kind: Enter and OutBack share one
                // wording, and the other kinds share another.
                if (docType == DocTypes.Enter || docType == DocTypes.OutBack)
                {
                    infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596206092));
                }
                else
                {
                    infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968830222));
                }
                infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967969936));
                infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899170822));
                return;
            }
            // Any printType other than 1 or 2 leaves every list empty.
            if (printType != 2)
            {
                return;
            }
            columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079154381));
            columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26241340));
            columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312400874));
            columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037968523));
            columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200815958));
            columnHeaders.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826377782));
            infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26241680));
            infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72158126));
            if (docType == DocTypes.Enter || docType == DocTypes.OutBack)
            {
                infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549662578));
            }
            else
            {
                infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5862133));
            }
            infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681978437));
            infoLabels.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104548713));
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }
        private void PrintPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }
        private void PageSetupButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }
        /// <summary>
        /// Every change of paper size re-runs both queries and re-renders.
        /// </summary>
        private void PaperSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadReport();
        }
        /// <summary>
        /// Before a report has loaded, DocumentText is empty and an error box is shown instead of
        /// exporting.
        /// </summary>
        private void PdfButton_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71427108), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967398952), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(webBrowser);
            }
        }
        /// <summary>
        /// Disposes the designer component container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    IContainer components;
    ToolStripButton printPreviewButton;
    ToolStripButton printButton;
    ToolStripButton pageSetupButton;
    ToolStrip toolStrip;
    ToolStripSeparator toolStripSeparator;
    ToolStripComboBox paperSizeComboBox;
    WebBrowser webBrowser;
    ToolStripButton pdfButton;
    /// <summary>
    /// Builds the toolbar (print, preview, page setup, a separator, the paper-size list and PDF)
    /// above a browser that fills the form. The paper-size list has two items, and LoadReport reads
    /// index 0 as A5. Its change event is what triggers report loading.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(WarehousePrintForm));
        printPreviewButton = new ToolStripButton();
        printButton = new ToolStripButton();
        pageSetupButton = new ToolStripButton();
        toolStrip = new ToolStrip();
        toolStripSeparator = new ToolStripSeparator();
        paperSizeComboBox = new ToolStripComboBox();
        pdfButton = new ToolStripButton();
        webBrowser = new WebBrowser();
        toolStrip.SuspendLayout();
        SuspendLayout();
        printPreviewButton.Image = Resources.PrintPreview_16;
        printPreviewButton.ImageTransparentColor = Color.Magenta;
        printPreviewButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241380875);
        printPreviewButton.Size = new Size(87, 22);
        printPreviewButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216862993);
        printPreviewButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102333696);
        printPreviewButton.Click += PrintPreviewButton_Click;
        printButton.Image = Resources.Print_16;
        printButton.ImageTransparentColor = Color.Magenta;
        printButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130907652);
        printButton.Size = new Size(49, 22);
        printButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758835232);
        printButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861693874);
        printButton.Click += PrintButton_Click;
        pageSetupButton.Image = Resources.PrintSetup_16;
        pageSetupButton.ImageTransparentColor = Color.Magenta;
        pageSetupButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493626062);
        pageSetupButton.Size = new Size(101, 22);
        pageSetupButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27238788);
        pageSetupButton.Click += PageSetupButton_Click;
        toolStrip.Font = new Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355052659), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        toolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, pageSetupButton, toolStripSeparator, paperSizeComboBox, pdfButton });
        toolStrip.Location = new Point(0, 0);
        toolStrip.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065824792);
        toolStrip.Size = new Size(734, 25);
        toolStrip.TabIndex = 5;
        toolStrip.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861957054);
        toolStripSeparator.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1415587008);
        toolStripSeparator.Size = new Size(6, 25);
        paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        paperSizeComboBox.FlatStyle = FlatStyle.Standard;
        paperSizeComboBox.Font = new Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968067923), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        paperSizeComboBox.Items.AddRange(new object[] { Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046336302), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719762424) });
        paperSizeComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066586608);
        paperSizeComboBox.Size = new Size(100, 25);
        paperSizeComboBox.SelectedIndexChanged += PaperSizeComboBox_SelectedIndexChanged;
        pdfButton.Image = Resources.Pdf_16;
        pdfButton.ImageTransparentColor = Color.Magenta;
        pdfButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926561563);
        pdfButton.Size = new Size(92, 22);
        pdfButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099281271);
        pdfButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070292232);
        pdfButton.Click += PdfButton_Click;
        webBrowser.Dock = DockStyle.Fill;
        webBrowser.Location = new Point(0, 25);
        webBrowser.MinimumSize = new Size(20, 20);
        webBrowser.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046335920);
        webBrowser.Size = new Size(734, 387);
        webBrowser.TabIndex = 10;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(734, 412);
        Controls.Add(webBrowser);
        Controls.Add(toolStrip);
        Icon = (Icon)resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719793766));
        Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345052583);
        Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1451074111);
        Load += WarehousePrintForm_Load;
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// One item line as read from the first query. Every field holds the column's ToString text;
    /// Quantity is parsed to a number only when the rows are built.
    /// </summary>
    private struct ReportItem
    {

        public string Code;

        public string Name;

        public string Quantity;

        public string Details;

        public string Unit;

    }

}
}
