/*
 * Builds and shows a filtered, sorted table report of rows read through the shared OLE DB
 * connection in Utils/SqlHelper, rendered as HTML in an embedded browser that can be printed or
 * exported to Excel or PDF. On load the form fills the customer lists and sort choices, then
 * applies the column and sort settings saved under the form's Text. ShowReport turns the filter
 * controls into SQL fragments and appends the ORDER BY from GetOrderBy and GetSortField. It then
 * projects each row onto the checked columns and keeps columnTitles and reportRows for the Excel
 * export. saveSettingsButton_Click writes the same settings that the load step and
 * selectDefaultButton_Click read back.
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
using ValdaLor.Forms;
namespace TalveBex.Report
{
    public class SellCheckReportForm : LocalForm
    {
        /// <summary>
        /// Holds a customer key and name for a combo box entry; ToString returns Name so the combo
        /// boxes display the name while ShowReport reads Id back after casting SelectedItem.
        /// </summary>
        private struct CustomerItem {
            public int Id;
            public string Name;
            public override string ToString() {
                return Name;
            }
        }
        /// <summary>
        /// Titles of the checked columns in list order, rebuilt by each ShowReport call and passed
        /// to both the HTML builder and the Excel export.
        /// </summary>
        private List<string> columnTitles;
        /// <summary>
        /// Appended to by customerComboBox_SelectedIndexChanged alongside the receiver combo box
        /// items.
        /// </summary>
        private List<CustomerItem> receivers = new List<CustomerItem>();
        private List<CustomerItem> cashCustomers = new List<CustomerItem>();
        /// <summary>
        /// One string array per result row, each holding only the checked columns and aligned with
        /// columnTitles.
        /// </summary>
        private List<string[]> reportRows;
        /// <summary>
        /// Backing fields for Asc1/Asc2; true means ascending, and GetOrderBy adds DESC only when
        /// the field is false.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        /// <summary>
        /// Owns the tooltip component so that Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        private ToolStripButton pageSetupButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton reportButton;
        private ToolStripComboBox paperComboBox;
        private SplitContainer splitContainer;
        private WebBrowser reportBrowser;
        private ToolStripButton excelButton;
        private SaveFileDialog excelSaveDialog;
        private ToolStrip filterToolStrip;
        private ToolStripLabel receiverLabel;
        private ToolStripLabel billTypeLabel;
        private ToolStripComboBox billTypeComboBox;
        private EasyCompletionToolStripComboBox receiverComboBox;
        private ToolStripLabel statusLabel;
        private ToolStripComboBox statusComboBox;
        private ToolStripButton pdfButton;
        private ToolStripLabel cashCustomerLabel;
        private EasyCompletionToolStripComboBox cashCustomerComboBox;
        private ToolStrip dateToolStrip;
        private ToolStripComboBox dateFieldComboBox;
        private ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ToolStripButton togglePanelButton;
        private ToolStripLabel customerLabel;
        private EasyCompletionToolStripComboBox customerComboBox;
        private ToolStripButton toggleFiltersButton;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private CheckedListBox columnsListBox;
        private Button showReportButton;
        private ToolTip toolTip;
        private ToolStripButton saveSettingsButton;
        private GroupBox sortGroupBox;
        private TableLayoutPanel sortTableLayout;
        private Button sort2DirectionButton;
        private ComboBox sort1ComboBox;
        private ComboBox sort2ComboBox;
        private Button sort1DirectionButton;
        private Label sortFieldLabel;
        private Label sortDirectionLabel;

        /// <summary>
        /// Sort direction of the first level; setting it also swaps the direction button's arrow
        /// image and tooltip, so assign through the property rather than the field to keep the
        /// button in sync.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return this.asc1;
            }
            set
            {
                this.asc1 = value;
                this.sort1DirectionButton.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                this.toolTip.SetToolTip(this.sort1DirectionButton, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Same as Asc1, for the second sort level and its button.
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return this.asc2;
            }
            set
            {
                this.asc2 = value;
                this.sort2DirectionButton.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                this.toolTip.SetToolTip(this.sort2DirectionButton, value ? "صعودی" : "نزولی");
            }
        }

        public SellCheckReportForm()
        {
            // Designer setup must run first, because the font and list helpers below work on
            // controls it creates.
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref this.columnsListBox);
            this.showReportButton.Font = ControlTools.GetSoftwareFont();
            this.sortTableLayout.Font = Utils.DisplayData.SoftwareFont;
        }

        private void SellCheckReportForm_Load(object sender, EventArgs e)
        {

            // Index 0 leaves the date pickers untouched, since periodComboBox_SelectedIndexChanged
            // only acts on indices above 0.
            this.periodComboBox.SelectedIndex = 0;
            // PaperSize 1 selects paper index 1, which ShowReport treats as landscape; PaperSize 2
            // selects index 0 (portrait); any other value leaves the combo unselected, and
            // ShowReport then treats it as portrait.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.paperComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.paperComboBox.SelectedIndex = 0;
            }
            this.billTypeComboBox.SelectedIndex = 0;
            this.dateFieldComboBox.SelectedIndex = 0;
            this.statusComboBox.SelectedIndex = 0;
            // The default range runs from one month before today to six months after it.
            this.fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            this.toDatePicker.Value = DateTime.Today.AddMonths(6);
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDatePicker.UsePersianFormat = false;
                this.toDatePicker.UsePersianFormat = false;
            }
            // Every column starts checked. Column 0 is left out of both sort lists, so sort combo
            // index k names columnsListBox item k+1.
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    this.sort1ComboBox.Items.Add(this.columnsListBox.Items[i]);
                    this.sort2ComboBox.Items.Add(this.columnsListBox.Items[i]);
                }
            }
            this.customerComboBox.Items.Add("همه");
            this.cashCustomerComboBox.Items.Add("همه");
            Utils.OpenConnection();
            // Customers with a positive cus1 fill the paying-customer combo. The unboxing cast on
            // the next lines requires cus1 to be returned as an int, otherwise it throws.
            OleDbDataReader reader = new OleDbCommand("select * from 365_Customers where cus1>0", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CustomerItem item;
                item = new CustomerItem();
                item.Id = (int)reader["cus1"];
                item.Name = reader["name"].ToString();
                this.customerComboBox.Items.Add(item);
            }
            reader.Close();
            // Customers with a negative cus1 go to both cashCustomers and the cash-customer combo;
            // customers with cus1 equal to 0 are in neither list.
            reader = new OleDbCommand("select * from 365_Customers where cus1<0", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CustomerItem item;
                item = new CustomerItem();
                item.Id = (int)reader["cus1"];
                item.Name = reader["name"].ToString();
                this.cashCustomers.Add(item);
                cashCustomerComboBox.Items.Add(item);
            }
            reader.Close();

            // Saved sort and column settings are keyed by the form's Text, the same key
            // saveSettingsButton_Click writes under.
            CustomSort customSort = CustomSort.Get(this.Text);
            List<CustomShow> customShows = CustomShow.GetList(this.Text);
            (TalveBex.Common.SqlHelper.Connection).Close();
            // Selecting the first entry raises customerComboBox_SelectedIndexChanged, which fills
            // receiverComboBox with every customer; that handler opens and closes the connection
            // itself, and it runs only after the readers above are closed.
            this.customerComboBox.SelectedIndex = 0;
            this.cashCustomerComboBox.SelectedIndex = 0;
            // Runs last so that the sort combo boxes and the column list are already filled when
            // saved names are looked up in them.
            this.ApplySettings(customSort, customShows);
        }

        /// <summary>
        /// Applies saved settings, or defaults when there are none: sort combo indices 1 and 2
        /// (columns 2 and 3 of the list), both ascending. A saved sort name that is no longer in
        /// the list keeps its default index, while the saved direction is applied anyway.
        /// </summary>
        private void ApplySettings(CustomSort customSort, List<CustomShow> customShows)
        {
            int sort1Index = 1;
            int sort2Index = 2;
            bool sort1Asc = true;
            bool sort2Asc = true;
            if (customSort != null)
            {
                int index = this.sort1ComboBox.Items.IndexOf(customSort.Level1Name);
                if (index >= 0)
                {
                    sort1Index = index;
                }
                sort1Asc = customSort.Level1Asc;
                index = this.sort2ComboBox.Items.IndexOf(customSort.Level2Name);
                if (index >= 0)
                {
                    sort2Index = index;
                }
                sort2Asc = customSort.Level2Asc;
                // The saved CustomShow entries list hidden columns, so matching columns are
                // unchecked and all others stay checked from the load loop.
                if (customSort.UseCustomShow)
                {
                    foreach (CustomShow customShow in customShows)
                    {
                        index = this.columnsListBox.Items.IndexOf(customShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            this.columnsListBox.SetItemChecked(index, false);
                        }
                    }
                }
            }
            this.sort1ComboBox.SelectedIndex = sort1Index;
            this.Asc1 = sort1Asc;
            this.sort2ComboBox.SelectedIndex = sort2Index;
            this.Asc2 = sort2Asc;
        }

        /// <summary>
        /// Builds the ORDER BY clause from both sort levels, skipping a level whose column has no
        /// SQL mapping. Example: level 1 maps to a.billno with Asc1 false and level 2 maps to
        /// u.nameu ascending, giving "ORDER BY a.billno DESC,u.nameu". With no mappable level it
        /// returns "".
        /// </summary>
        private string GetOrderBy() {
            string text = this.sort1ComboBox.Text;
            string text2 = this.sort2ComboBox.Text;
            // Cuts a trailing "(Persian:" annotation and the character before it; for "X
            // (Persian:...)" the index is 2 and Substring(0, 1) leaves "X". A label that starts
            // with the marker has index 0 and is kept whole.
            int index = text.IndexOf("(Persian:");
            if (index > 0) {
                text = text.Substring(0, index - 1);
            }
            index = text2.IndexOf("(Persian:");
            if (index > 0) {
                text2 = text2.Substring(0, index - 1);
            }
            string field1 = this.GetSortField(text);
            string field2 = this.GetSortField(text2);
            if (field1 == "" && field2 == "") {
                return "";
            }
            string orderBy = "ORDER BY ";
            if (field1 != "") {
                orderBy += field1;
                if (!this.Asc1) {
                    orderBy += " DESC";
                }
            }
            // The comma goes in only when both levels produced a field, so a single level never
            // leaves a dangling separator.
            if (field1 != "" && field2 != "") {
                orderBy += ",";
            }
            if (field2 != "") {
                orderBy += field2;
                if (!this.Asc2) {
                    orderBy += " DESC";
                }
            }
            return orderBy;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPageSetupDialog();
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        private void ShowReport()
        {
            // Reading the checked count first lets the method stop with a message before any query
            // runs when no column is checked.
            int checkedCount = this.columnsListBox.CheckedItems.Count;
            if (checkedCount == 0)
            {
                MessageBoxFa.Show("هیچ ستونی برای نمایش انتخاب نشده است", "جستجو", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                DateTime? fromDate = this.fromDatePicker.Value;
                DateTime? toDate = this.toDatePicker.Value;
                this.columnTitles = new List<string>();
                this.reportRows = new List<string[]>();
                string customerFilter = "";
                string customerTitle = "";
                // Index 0 is the first entry added on load and means no filter; a failed cast to
                // CustomerItem is swallowed and leaves this filter and title empty.
                if (this.customerComboBox.SelectedIndex > 0)
                {

                    try
                    {
                        CustomerItem customerItem = (CustomerItem)this.customerComboBox.SelectedItem;
                        customerFilter = " and c.cus1=" + customerItem.Id.ToString() + " and cus1>0";
                        customerTitle = " | PaymentCustomer: " + customerItem.Name;
                    }
                    catch
                    {
                    }
                }
                string receiverFilter = "";
                string receiverTitle = "";
                if (this.receiverComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        CustomerItem receiverItem = (CustomerItem)this.receiverComboBox.SelectedItem;
                        receiverFilter = " and (f.cus1=" + receiverItem.Id.ToString() + ") and cus1<0";
                        receiverTitle = " | دریافت کننده : " + receiverItem.Name;
                    }
                    catch
                    {
                    }
                }
                string cashCustomerFilter = "";
                string cashCustomerTitle = "";
                if (this.cashCustomerComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        CustomerItem cashCustomerItem = (CustomerItem)this.cashCustomerComboBox.SelectedItem;
                        cashCustomerFilter = " and f.cus1=" + cashCustomerItem.Id.ToString() + " and cus1<0";
                        cashCustomerTitle = "| CashCustomer: " + cashCustomerItem.Name;
                    }
                    catch
                    {
                    }
                }
                // The title collects whichever filter titles are set, then the dates when present.
                string title = " | " + customerTitle + receiverTitle + cashCustomerTitle;
                if (fromDate.HasValue)
                {
                    title = title + "  ,از تاريخ " + fromDate.Value.Gregorian().ToReportText();
                }
                if (toDate.HasValue)
                {
                    title = title + "  تاريخ " + toDate.Value.Gregorian().ToReportText();
                }
                // Two total cells for the HTML builder; the second is replaced by the sum below,
                // or the whole array is dropped when no total is shown.
                string[] totals = new string[] { "جمع کل", "جمع جزء" };
                bool portrait = true;
                if (this.paperComboBox.SelectedIndex == 1)
                {
                    portrait = false;
                }
                foreach (object item in this.columnsListBox.CheckedItems)
                {
                    this.columnTitles.Add(item.ToString());
                }
                string billTypeFilter = "";
                // Index 1 sets its filter here and then falls through the following chain
                // untouched, because that chain begins with a separate if and tests only indices 2
                // to 4.
                if (this.billTypeComboBox.SelectedIndex == 1)
                {
                    billTypeFilter = " and cus1=0";
                }
                if (this.billTypeComboBox.SelectedIndex == 2)
                {
                    billTypeFilter = " and a.IsPOS=1";
                }
                else if (this.billTypeComboBox.SelectedIndex == 3)
                {
                    billTypeFilter = " and a.IsPOS=0";
                }
                else if (this.billTypeComboBox.SelectedIndex == 4)
                {
                    billTypeFilter = " and ExtBillID<1";
                }
                string statusFilter = "";
                if (this.statusComboBox.SelectedIndex == 1)
                {
                    statusFilter = " and a.DoEvent<1";
                }
                if (this.statusComboBox.SelectedIndex == 2)
                {
                    statusFilter = " and a.DoEvent>0";
                }
                string dateField = "";
                if (this.dateFieldComboBox.SelectedIndex == 1)
                {
                    dateField = "";
                }
                Utils.OpenConnection();
                // Every filter fragment starts with " and ", so they can be chained in any
                // combination and empty ones add nothing; the ORDER BY clause is appended last.
                OleDbDataReader reader = Utils.GetDateCmd("" + billTypeFilter + statusFilter + customerFilter + receiverFilter + cashCustomerFilter + "" + this.GetOrderBy(), dateField, fromDate, toDate).ExecuteReader();
                double total = 0.0;
                int rowNumber = 0;
                while (reader.Read())
                {
                    rowNumber++;
                    string status = "";
                    if (reader[""].ToString() == "")
                    {
                        status = "";
                    }
                    else if (reader[""].ToString() == "")
                    {
                        status = "";
                    }
                    else if (reader[""].ToString() == "")
                    {
                        status = "";
                    }
                    int index = 0;
                    // Sized to the column list. The assignments below fill it in list order, and
                    // each position must match columnsListBox item i, because the copy loop
                    // indexes fields by list position.
                    string[] fields = new string[this.columnsListBox.Items.Count];
                    fields[index++] = rowNumber.ToString();
                    fields[index++] = DateTime.Parse(reader["regdate"].ToString()).ToDateTimeText();
                    fields[index++] = reader["billno"].ToString();
                    fields[index++] = reader["qbill"].ToString();
                    fields[index++] = reader["fname"].ToString();
                    fields[index++] = reader["bank_name"].ToString();
                    fields[index++] = reader["name_kh"].ToString();
                    fields[index++] = reader["num_hesab"].ToString();
                    fields[index++] = reader["num_tel"].ToString();
                    fields[index++] = DateTime.Parse(reader["bill_date1"].ToString()).Gregorian();
                    fields[index++] = DateTime.Parse(reader["bill_date2"].ToString()).ToShamsiString();
                    fields[index++] = reader["person"].ToString();
                    fields[index++] = reader["explain9"].ToString();
                    fields[index++] = reader["CityName"].ToString();
                    fields[index++] = reader["explain1"].ToString();
                    fields[index++] = reader["uName"].ToString();
                    // An empty ReturnDate becomes an empty cell, because DateTime.Parse would
                    // throw on an empty string.
                    if (reader["ReturnDate"].ToString() != "")
                    {
                        fields[index++] = DateTime.Parse(reader["ReturnDate"].ToString()).Gregorian();
                    }
                    else
                    {
                        fields[index++] = "";
                    }
                    fields[index++] = reader["DoerInfo"].ToString();
                    fields[index++] = status;
                    // The amount is the last field, so it lines up with the last list item that
                    // the total check below looks at.
                    fields[index++] = Utils.ToNumberString(double.Parse(reader["price5"].ToString()), true);
                    // Copies only the checked columns, keeping their order; if items 0, 2 and the
                    // last one are checked, the row holds the row number, the bill number and the
                    // formatted amount.
                    int checkedIndex = 0;
                    string[] row = new string[this.columnTitles.Count];
                    for (int i = 0; i < this.columnsListBox.Items.Count; i++)
                    {
                        if (this.columnsListBox.GetItemChecked(i))
                        {
                            row[checkedIndex] = fields[i];
                            checkedIndex++;
                        }
                    }
                    this.reportRows.Add(row);
                    // The sum is taken over every read row, whether or not the amount column is
                    // shown.
                    total += double.Parse(reader["price5"].ToString());
                }
                // A total appears only when the amount column is checked and at least one other
                // column is checked too; a report with only the amount column gets no totals row.
                if (this.columnsListBox.GetItemChecked(this.columnsListBox.Items.Count - 1) && checkedCount > 1)
                {
                    totals[1] = Utils.ToNumberString(total, true);
                }
                else
                {
                    totals = null;
                }
                reader.Close();
                (TalveBex.Common.SqlHelper.Connection).Close();
                // Setting DocumentText replaces whatever report was shown before.
                this.reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, this.columnTitles, this.reportRows, totals, portrait, null);
            }
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // An empty document or an empty title list means there is nothing to export.
            if (this.reportBrowser.DocumentText == "" || this.columnTitles.Count == 0)
            {
                MessageBoxFa.Show("اطلاعاتی برای ارسال وجود ندارد", "انتخاب کنید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (this.excelSaveDialog.ShowDialog() == DialogResult.OK)
            {
                // Exports the stored titles and rows rather than the rendered HTML, so only the
                // table body is written and the totals row is left out.
                Utils.ExportExcel(this.excelSaveDialog.FileName, this.columnTitles, this.reportRows);
            }
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (this.reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ اطلاعاتی وجود ندارد", "انتخاب کنید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                // Unlike the Excel export, this works from the browser's content.
                Utils.ExportPdf(this.reportBrowser);
            }
        }

        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers as they are; any other index has Utils.SetDates fill both
            // dates, starting from today's date.
            if (this.periodComboBox.SelectedIndex > 0)
            {
                DateTime? dateTime = new DateTime?(DateTime.Today);
                DateTime? dateTime2 = new DateTime?(DateTime.Today);
                Utils.SetDates(this.periodComboBox.SelectedIndex, ref dateTime, ref dateTime2);
                this.fromDatePicker.Value = dateTime;
                this.toDatePicker.Value = dateTime2;
            }
        }

        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            // Collapsing alone leaves the panel's state out of step, so the panel is also shown or
            // hidden explicitly and the arrow image is flipped to point the other way.
            if (this.splitContainer.Panel1Collapsed)
            {
                this.splitContainer.Panel1Collapsed = false;
                this.splitContainer.Panel1.Show();
                this.togglePanelButton.Image = Properties.Resources.Right_1_16;
                return;
            }
            this.splitContainer.Panel1Collapsed = true;
            this.splitContainer.Panel1.Hide();
            this.togglePanelButton.Image = Properties.Resources.Left_1_16;
        }

        /// <summary>
        /// Rebuilds the receiver list each time the paying customer changes. With "همه" selected
        /// there is no WHERE clause, so every customer is listed, ordered by name; with a paying
        /// customer selected, the receivers (negative cus1) are listed.
        /// </summary>
        private void customerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = "";
            if (this.customerComboBox.SelectedIndex > 0)
            {
                try
                {
                    CustomerItem customerItem = (CustomerItem)this.customerComboBox.SelectedItem;
                    text = "where cus1<0";
                }
                catch
                {
                }
            }
            this.receiverComboBox.Items.Clear();
            this.receiverComboBox.Items.Add("همه");
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("select cus1,name,mobile from 365_customers " + text + " order by name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CustomerItem receiver = new CustomerItem();
                receiver.Id = (int)reader["cus1"];
                receiver.Name = reader["name"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && reader["mobile"].ToString() != "")
                {
                    receiver.Name = receiver.Name + " " + reader["mobile"].ToString();
                }
                this.receivers.Add(receiver);
                this.receiverComboBox.Items.Add(receiver);
            }
            reader.Close();
            (TalveBex.Common.SqlHelper.Connection).Close();
            this.receiverComboBox.SelectedIndex = 0;
        }

        private void SellCheckReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control: Ctrl+R report,
            // Ctrl+P print, Ctrl+Q preview, Ctrl+X Excel, Ctrl+T PDF; each case returns so only
            // one action runs.
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.reportButton_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.reportBrowser.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.reportBrowser.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                this.excelButton_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.pdfButton_Click(sender, e);
            }
        }

        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            // The filter strip and the date strip are always hidden or shown together, and the
            // arrow icon records which way the next click will go.
            if (this.filterToolStrip.Visible)
            {
                this.filterToolStrip.Visible = (this.dateToolStrip.Visible = false);
                this.toggleFiltersButton.Image = Properties.Resources.down_1_16;
                return;
            }
            this.filterToolStrip.Visible = (this.dateToolStrip.Visible = true);
            this.toggleFiltersButton.Image = Properties.Resources.up_1_16;
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved column choice: checks every column, then unchecks the ones stored as
        /// hidden for this form. Unlike ApplySettings, it does not check the UseCustomShow flag.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(this.Text);
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, true);
            }
            foreach (CustomShow customShow in list)
            {
                int num = this.columnsListBox.Items.IndexOf(customShow.ColumnNameFa);
                if (num >= 0)
                {
                    this.columnsListBox.SetItemChecked(num, false);
                }
            }
        }

        private void sort1DirectionButton_Click(object sender, EventArgs e)
        {
            this.Asc1 = !this.Asc1;
        }

        private void sort2DirectionButton_Click(object sender, EventArgs e)
        {
            this.Asc2 = !this.Asc2;
        }

        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            // The existing record is read only to reuse its ID, so one settings row per form Text
            // is updated instead of a new one being inserted each time.
            CustomSort customSort = CustomSort.Get(this.Text);
            // Stores the sort combo texts as shown, including any annotation, so that
            // ApplySettings can match them with IndexOf on reload.
            CustomSort customSort2 = new CustomSort(0, this.Text)
            {
                Level1Name = this.sort1ComboBox.Text,
                Level1Asc = this.Asc1,
                Level2Name = this.sort2ComboBox.Text,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };
            if (customSort == null)
            {
                customSort2.ID = CustomSort.Insert(customSort2);
            }
            else
            {
                customSort2.ID = customSort.ID;
                CustomSort.Update(customSort2);
            }
            // Only unchecked columns are stored, matching the way ApplySettings and
            // selectDefaultButton_Click treat the stored list as the hidden columns.
            List<CustomShow> list = new List<CustomShow>();
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                if (!this.columnsListBox.GetItemChecked(i))
                {
                    CustomShow item = new CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.columnsListBox.Items[i]
                    };
                    list.Add(item);
                }
            }
            CustomShow.InsertGroup(this.Text, list);
            MessageBoxFa.Show("ذخیره تنظیمات ستونها و مرتب سازی با موفقیت انجام شد", "تنظیمات ذخیره شد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort column label to the SQL expression used in ORDER BY; a label with no case
        /// here returns "", and GetOrderBy then leaves that sort level out.
        /// </summary>
        private string GetSortField(string columnName)
        {
            string result = "";
            switch (columnName)
            {
                case "شماره فاکتور خرید":
                    result = "a.ExtBillID";
                    break;
                case "مبلغ کل":
                    result = "sall+(case when(sall+b.sall)=0 then 1 end)";
                    break;
                case "شماره فاکتور پوز":
                    result = "dt.bid";
                    break;
                case "مرجوعی":
                    result = "dr.sall-ifnull(dp.sall,0)";
                    break;
                case "کلید فاکتور فروش":
                    result = "a.sid";
                    break;
                case "کلید فاکتور پوز":
                    result = "a.pos1";
                    break;
                case "نام فروشنده":
                    result = "u.nameu";
                    break;
                case "شماره فاکتور فروش":
                    result = "a.billno";
                    break;
                case "زمان بازگشت":
                    result = "a.ExpDate";
                    break;
                case "زمان ثبت":
                    result = "CONCAT(DoDate,' ',DoTime)";
                    break;
                case "نام کالا":
                    result = "standard.name_kala";
                    break;
                case "مبلغ پرداختی":
                    result = "f.bill_price";
                    break;
                case "تاريخ تسویه":
                    result = "f.bill_date2";
                    break;
                case "مبلغ خرید":
                    result = "sall+(case when(sall+b.sall)<0 then 1 end) ";
                    break;
                case "کلید فاکتور خرید":
                    result = "dt.bid";
                    break;
                case "تاریخ فاکتور خرید":
                    result = "f.bill_date1";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Releases the components container, which owns the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events; the toolbar report button and
        /// the large side button share reportButton_Click. The column list items set here must stay
        /// in the order ShowReport fills its fields array.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SellCheckReportForm));
            this.pageSetupButton = new ToolStripButton();
            this.printPreviewButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.toolStripSeparator = new ToolStripSeparator();
            this.paperComboBox = new ToolStripComboBox();
            this.reportButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.pdfButton = new ToolStripButton();
            this.toggleFiltersButton = new ToolStripButton();
            this.splitContainer = new SplitContainer();
            this.columnsListBox = new CheckedListBox();
            this.sortGroupBox = new GroupBox();
            this.sortTableLayout = new TableLayoutPanel();
            this.sort2DirectionButton = new Button();
            this.sort1ComboBox = new ComboBox();
            this.sort2ComboBox = new ComboBox();
            this.sort1DirectionButton = new Button();
            this.sortFieldLabel = new Label();
            this.sortDirectionLabel = new Label();
            this.showReportButton = new Button();
            this.columnsStatusStrip = new StatusStrip();
            this.selectAllButton = new ToolStripButton();
            this.deselectAllButton = new ToolStripButton();
            this.selectDefaultButton = new ToolStripButton();
            this.saveSettingsButton = new ToolStripButton();
            this.reportBrowser = new WebBrowser();
            this.excelSaveDialog = new SaveFileDialog();
            this.filterToolStrip = new ToolStrip();
            this.customerLabel = new ToolStripLabel();
            this.customerComboBox = new EasyCompletionToolStripComboBox();
            this.receiverLabel = new ToolStripLabel();
            this.receiverComboBox = new EasyCompletionToolStripComboBox();
            this.cashCustomerLabel = new ToolStripLabel();
            this.cashCustomerComboBox = new EasyCompletionToolStripComboBox();
            this.statusLabel = new ToolStripLabel();
            this.statusComboBox = new ToolStripComboBox();
            this.billTypeLabel = new ToolStripLabel();
            this.billTypeComboBox = new ToolStripComboBox();
            this.dateToolStrip = new ToolStrip();
            this.togglePanelButton = new ToolStripButton();
            this.dateFieldComboBox = new ToolStripComboBox();
            this.fromDateLabel = new ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.toolTip = new ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayout.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.dateToolStrip.SuspendLayout();
            this.SuspendLayout();
            // pageSetupButton
            this.pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupButton.Name = "";
            this.pageSetupButton.Size = new Size(101, 22);
            this.pageSetupButton.Text = "";
            this.pageSetupButton.Click += new EventHandler(this.pageSetupButton_Click);
            // printPreviewButton
            this.printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = Color.Magenta;
            this.printPreviewButton.Name = "";
            this.printPreviewButton.Size = new Size(87, 22);
            this.printPreviewButton.Text = "";
            this.printPreviewButton.ToolTipText = "";
            this.printPreviewButton.Click += new EventHandler(this.printPreviewButton_Click);
            // printButton
            this.printButton.Image = Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = "";
            this.printButton.Size = new Size(49, 22);
            this.printButton.Text = "";
            this.printButton.ToolTipText = "";
            this.printButton.Click += new EventHandler(this.printButton_Click);
            // mainToolStrip
            this.mainToolStrip.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.printButton, this.printPreviewButton, this.pageSetupButton, this.toolStripSeparator, this.paperComboBox, this.reportButton, this.excelButton, this.pdfButton, this.toggleFiltersButton });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "";
            this.mainToolStrip.Size = new Size(984, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "";
            // toolStripSeparator
            this.toolStripSeparator.Name = "";
            this.toolStripSeparator.Size = new Size(6, 25);
            // paperComboBox
            this.paperComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperComboBox.FlatStyle = FlatStyle.Standard;
            this.paperComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paperComboBox.Items.AddRange(new object[] { "", "" });
            this.paperComboBox.Name = "";
            this.paperComboBox.Size = new Size(75, 25);
            // reportButton
            this.reportButton.Image = Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = Color.Magenta;
            this.reportButton.Name = "";
            this.reportButton.Size = new Size(60, 22);
            this.reportButton.Text = "";
            this.reportButton.ToolTipText = "";
            this.reportButton.Click += new EventHandler(this.reportButton_Click);
            // excelButton
            this.excelButton.Image = Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = Color.Magenta;
            this.excelButton.Name = "";
            this.excelButton.Size = new Size(102, 22);
            this.excelButton.Text = "";
            this.excelButton.ToolTipText = "";
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            // pdfButton
            this.pdfButton.Image = Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = Color.Magenta;
            this.pdfButton.Name = "";
            this.pdfButton.Size = new Size(92, 22);
            this.pdfButton.Text = "";
            this.pdfButton.ToolTipText = "";
            this.pdfButton.Click += new EventHandler(this.pdfButton_Click);
            // toggleFiltersButton
            this.toggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = Color.Magenta;
            this.toggleFiltersButton.Name = "";
            this.toggleFiltersButton.Size = new Size(23, 22);
            this.toggleFiltersButton.Click += new EventHandler(this.toggleFiltersButton_Click);
            // splitContainer
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.Location = new Point(0, 75);
            this.splitContainer.Name = "";
            this.splitContainer.Panel1.Controls.Add(this.columnsListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.showReportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(984, 342);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 9;
            // columnsListBox
            this.columnsListBox.Dock = DockStyle.Fill;
            this.columnsListBox.FormattingEnabled = true;
            this.columnsListBox.Items.AddRange(new object[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            this.columnsListBox.Location = new Point(0, 171);
            this.columnsListBox.Name = "";
            this.columnsListBox.Size = new Size(200, 149);
            this.columnsListBox.TabIndex = 10;
            // sortGroupBox
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayout);
            this.sortGroupBox.Dock = DockStyle.Top;
            this.sortGroupBox.Location = new Point(0, 60);
            this.sortGroupBox.Name = "";
            this.sortGroupBox.Size = new Size(200, 111);
            this.sortGroupBox.TabIndex = 34;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "";
            // sortTableLayout
            this.sortTableLayout.AutoSize = true;
            this.sortTableLayout.ColumnCount = 2;
            this.sortTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.sortTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.sortTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.sortTableLayout.Controls.Add(this.sort2DirectionButton, 1, 2);
            this.sortTableLayout.Controls.Add(this.sort1ComboBox, 0, 1);
            this.sortTableLayout.Controls.Add(this.sort2ComboBox, 0, 2);
            this.sortTableLayout.Controls.Add(this.sort1DirectionButton, 1, 1);
            this.sortTableLayout.Controls.Add(this.sortFieldLabel, 0, 0);
            this.sortTableLayout.Controls.Add(this.sortDirectionLabel, 1, 0);
            this.sortTableLayout.Dock = DockStyle.Fill;
            this.sortTableLayout.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.sortTableLayout.Location = new Point(3, 17);
            this.sortTableLayout.Margin = new Padding(1);
            this.sortTableLayout.Name = "";
            this.sortTableLayout.Padding = new Padding(0, 3, 0, 3);
            this.sortTableLayout.RowCount = 3;
            this.sortTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.sortTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.sortTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.sortTableLayout.Size = new Size(194, 91);
            this.sortTableLayout.TabIndex = 23;
            // sort2DirectionButton
            this.sort2DirectionButton.Dock = DockStyle.Fill;
            this.sort2DirectionButton.Image = Properties.Resources.up_1_16;
            this.sort2DirectionButton.Location = new Point(1, 59);
            this.sort2DirectionButton.Margin = new Padding(1);
            this.sort2DirectionButton.Name = "";
            this.sort2DirectionButton.Size = new Size(48, 28);
            this.sort2DirectionButton.TabIndex = 32;
            this.sort2DirectionButton.UseVisualStyleBackColor = true;
            this.sort2DirectionButton.Click += new EventHandler(this.sort2DirectionButton_Click);
            // sort1ComboBox
            this.sort1ComboBox.Dock = DockStyle.Fill;
            this.sort1ComboBox.DropDownHeight = 300;
            this.sort1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sort1ComboBox.DropDownWidth = 142;
            this.sort1ComboBox.FormattingEnabled = true;
            this.sort1ComboBox.IntegralHeight = false;
            this.sort1ComboBox.Location = new Point(51, 29);
            this.sort1ComboBox.Margin = new Padding(1);
            this.sort1ComboBox.Name = "";
            this.sort1ComboBox.Size = new Size(142, 22);
            this.sort1ComboBox.TabIndex = 30;
            // sort2ComboBox
            this.sort2ComboBox.Dock = DockStyle.Fill;
            this.sort2ComboBox.DropDownHeight = 300;
            this.sort2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sort2ComboBox.FormattingEnabled = true;
            this.sort2ComboBox.IntegralHeight = false;
            this.sort2ComboBox.Location = new Point(51, 59);
            this.sort2ComboBox.Margin = new Padding(1);
            this.sort2ComboBox.Name = "";
            this.sort2ComboBox.Size = new Size(142, 22);
            this.sort2ComboBox.TabIndex = 29;
            // sort1DirectionButton
            this.sort1DirectionButton.Dock = DockStyle.Fill;
            this.sort1DirectionButton.Image = Properties.Resources.up_1_16;
            this.sort1DirectionButton.Location = new Point(1, 29);
            this.sort1DirectionButton.Margin = new Padding(1);
            this.sort1DirectionButton.Name = "";
            this.sort1DirectionButton.Size = new Size(48, 28);
            this.sort1DirectionButton.TabIndex = 31;
            this.sort1DirectionButton.UseVisualStyleBackColor = true;
            this.sort1DirectionButton.Click += new EventHandler(this.sort1DirectionButton_Click);
            // sortFieldLabel
            this.sortFieldLabel.Dock = DockStyle.Fill;
            this.sortFieldLabel.Location = new Point(53, 3);
            this.sortFieldLabel.Name = "";
            this.sortFieldLabel.Size = new Size(138, 25);
            this.sortFieldLabel.TabIndex = 34;
            this.sortFieldLabel.Text = "";
            this.sortFieldLabel.TextAlign = ContentAlignment.MiddleCenter;
            // sortDirectionLabel
            this.sortDirectionLabel.AutoSize = true;
            this.sortDirectionLabel.Dock = DockStyle.Fill;
            this.sortDirectionLabel.Location = new Point(1, 4);
            this.sortDirectionLabel.Margin = new Padding(1);
            this.sortDirectionLabel.Name = "";
            this.sortDirectionLabel.Size = new Size(48, 23);
            this.sortDirectionLabel.TabIndex = 35;
            this.sortDirectionLabel.Text = "";
            this.sortDirectionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // showReportButton
            this.showReportButton.Dock = DockStyle.Top;
            this.showReportButton.Image = Properties.Resources.Report_48;
            this.showReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.showReportButton.Location = new Point(0, 0);
            this.showReportButton.Name = "";
            this.showReportButton.Size = new Size(200, 60);
            this.showReportButton.TabIndex = 21;
            this.showReportButton.Text = "";
            this.showReportButton.UseVisualStyleBackColor = true;
            this.showReportButton.Click += new EventHandler(this.reportButton_Click);
            // columnsStatusStrip
            this.columnsStatusStrip.Items.AddRange(new ToolStripItem[] { this.selectAllButton, this.deselectAllButton, this.selectDefaultButton, this.saveSettingsButton });
            this.columnsStatusStrip.Location = new Point(0, 320);
            this.columnsStatusStrip.Name = "";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new Size(200, 22);
            this.columnsStatusStrip.TabIndex = 19;
            this.columnsStatusStrip.Text = "";
            // selectAllButton
            this.selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = Color.Magenta;
            this.selectAllButton.Name = "";
            this.selectAllButton.Size = new Size(23, 20);
            this.selectAllButton.ToolTipText = "";
            this.selectAllButton.Click += new EventHandler(this.selectAllButton_Click);
            // deselectAllButton
            this.deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = Color.Magenta;
            this.deselectAllButton.Name = "";
            this.deselectAllButton.Size = new Size(23, 20);
            this.deselectAllButton.ToolTipText = "";
            this.deselectAllButton.Click += new EventHandler(this.deselectAllButton_Click);
            // selectDefaultButton
            this.selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = Color.Magenta;
            this.selectDefaultButton.Name = "";
            this.selectDefaultButton.Size = new Size(23, 20);
            this.selectDefaultButton.ToolTipText = "";
            this.selectDefaultButton.Click += new EventHandler(this.selectDefaultButton_Click);
            // saveSettingsButton
            this.saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = Color.Magenta;
            this.saveSettingsButton.Name = "";
            this.saveSettingsButton.Size = new Size(23, 20);
            this.saveSettingsButton.ToolTipText = "";
            this.saveSettingsButton.Click += new EventHandler(this.saveSettingsButton_Click);
            // reportBrowser
            this.reportBrowser.Dock = DockStyle.Fill;
            this.reportBrowser.Location = new Point(0, 0);
            this.reportBrowser.MinimumSize = new Size(20, 20);
            this.reportBrowser.Name = "";
            this.reportBrowser.Size = new Size(780, 342);
            this.reportBrowser.TabIndex = 9;
            // excelSaveDialog
            this.excelSaveDialog.FileName = "";
            this.excelSaveDialog.Filter = "";
            // filterToolStrip
            this.filterToolStrip.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] { this.customerLabel, this.customerComboBox, this.receiverLabel, this.receiverComboBox, this.cashCustomerLabel, this.cashCustomerComboBox, this.statusLabel, this.statusComboBox, this.billTypeLabel, this.billTypeComboBox });
            this.filterToolStrip.Location = new Point(0, 25);
            this.filterToolStrip.Name = "";
            this.filterToolStrip.Size = new Size(984, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "";
            // customerLabel
            this.customerLabel.Name = "";
            this.customerLabel.Size = new Size(78, 22);
            this.customerLabel.Text = "";
            // customerComboBox
            this.customerComboBox.DropDownHeight = 300;
            this.customerComboBox.DropDownWidth = 180;
            this.customerComboBox.FlatStyle = FlatStyle.Standard;
            this.customerComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.customerComboBox.HighlightMatches = false;
            this.customerComboBox.IntegralHeight = false;
            this.customerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.customerComboBox.Name = "";
            this.customerComboBox.Size = new Size(121, 25);
            this.customerComboBox.SelectedIndexChanged += new EventHandler(this.customerComboBox_SelectedIndexChanged);
            // receiverLabel
            this.receiverLabel.Name = "";
            this.receiverLabel.Size = new Size(45, 22);
            this.receiverLabel.Text = "";
            // receiverComboBox
            this.receiverComboBox.DropDownHeight = 300;
            this.receiverComboBox.DropDownWidth = 170;
            this.receiverComboBox.FlatStyle = FlatStyle.Standard;
            this.receiverComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.receiverComboBox.HighlightMatches = false;
            this.receiverComboBox.IntegralHeight = false;
            this.receiverComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.receiverComboBox.Name = "";
            this.receiverComboBox.Size = new Size(121, 25);
            // cashCustomerLabel
            this.cashCustomerLabel.Name = "";
            this.cashCustomerLabel.Size = new Size(46, 22);
            this.cashCustomerLabel.Text = "";
            // cashCustomerComboBox
            this.cashCustomerComboBox.DropDownHeight = 300;
            this.cashCustomerComboBox.FlatStyle = FlatStyle.Standard;
            this.cashCustomerComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cashCustomerComboBox.HighlightMatches = false;
            this.cashCustomerComboBox.IntegralHeight = false;
            this.cashCustomerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cashCustomerComboBox.Name = "";
            this.cashCustomerComboBox.Size = new Size(121, 25);
            // statusLabel
            this.statusLabel.Name = "";
            this.statusLabel.Size = new Size(50, 22);
            this.statusLabel.Text = "";
            // statusComboBox
            this.statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.statusComboBox.FlatStyle = FlatStyle.Standard;
            this.statusComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusComboBox.Items.AddRange(new object[] { "", "", "" });
            this.statusComboBox.Name = "";
            this.statusComboBox.Size = new Size(85, 25);
            // billTypeLabel
            this.billTypeLabel.Name = "";
            this.billTypeLabel.Size = new Size(46, 22);
            this.billTypeLabel.Text = "";
            // billTypeComboBox
            this.billTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.billTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.billTypeComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.billTypeComboBox.Items.AddRange(new object[] { "", "", "", "", "" });
            this.billTypeComboBox.Name = "";
            this.billTypeComboBox.Size = new Size(85, 25);
            // dateToolStrip
            this.dateToolStrip.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateToolStrip.Items.AddRange(new ToolStripItem[] { this.togglePanelButton, this.dateFieldComboBox, this.fromDateLabel, this.fromDatePicker, this.toDateLabel, this.toDatePicker, this.periodLabel, this.periodComboBox });
            this.dateToolStrip.Location = new Point(0, 50);
            this.dateToolStrip.Name = "";
            this.dateToolStrip.Size = new Size(984, 25);
            this.dateToolStrip.TabIndex = 11;
            this.dateToolStrip.Text = "";
            // togglePanelButton
            this.togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = Color.Magenta;
            this.togglePanelButton.Name = "";
            this.togglePanelButton.Size = new Size(23, 22);
            this.togglePanelButton.Click += new EventHandler(this.togglePanelButton_Click);
            // dateFieldComboBox
            this.dateFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dateFieldComboBox.FlatStyle = FlatStyle.Standard;
            this.dateFieldComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateFieldComboBox.Items.AddRange(new object[] { "", "" });
            this.dateFieldComboBox.Name = "";
            this.dateFieldComboBox.Size = new Size(85, 25);
            // fromDateLabel
            this.fromDateLabel.Name = "";
            this.fromDateLabel.Size = new Size(44, 22);
            this.fromDateLabel.Text = "";
            // fromDatePicker
            this.fromDatePicker.BackColor = SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fromDatePicker.ForeColor = SystemColors.WindowText;
            this.fromDatePicker.Name = "";
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // toDateLabel
            this.toDateLabel.Name = "";
            this.toDateLabel.Size = new Size(44, 22);
            this.toDateLabel.Text = "";
            // toDatePicker
            this.toDatePicker.BackColor = SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toDatePicker.ForeColor = SystemColors.WindowText;
            this.toDatePicker.Name = "";
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // periodLabel
            this.periodLabel.Name = "";
            this.periodLabel.Size = new Size(61, 22);
            this.periodLabel.Text = "";
            // periodComboBox
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new Font("", 9f);
            this.periodComboBox.Items.AddRange(new object[] { "", "", "", "", "", "", "", "" });
            this.periodComboBox.Name = "";
            this.periodComboBox.Size = new Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);
            // SellCheckReportForm
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 417);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.dateToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = (Icon)resources.GetObject("");
            this.KeyPreview = true;
            this.Name = "";
            this.Text = "";
            this.Load += new EventHandler(this.SellCheckReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.SellCheckReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayout.ResumeLayout(false);
            this.sortTableLayout.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.dateToolStrip.ResumeLayout(false);
            this.dateToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
