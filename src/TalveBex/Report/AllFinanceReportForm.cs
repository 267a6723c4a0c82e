/*
 * Builds a report of one kind of financial document: receipts, payments, harvests and fund, or
 * wages. It can be filtered by a date range and by one person, sorted on up to two columns, shown
 * as HTML in the browser pane, and printed or exported. The constructor picks the table and the
 * column names for the chosen type. Load fills the date choice, the sort combos and the person
 * list, then applies any saved sort and hidden columns, so it must run before MakeReport.
 * MakeReport turns those fields into one query, reads the rows into ListTitle and ListBody, and
 * renders them; the Excel export reuses those two lists.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace TalveBex.Report
{
    public partial class AllFinanceReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Titles of the checked columns, rebuilt by each MakeReport and read again by the Excel
        /// export.
        /// </summary>
        List<string> ListTitle;
        /// <summary>
        /// One array per report row, holding only the checked columns in the order of chk_Columns.
        /// </summary>
        List<string[]> ListBody;
        // Only the amount column is totalled in the footer.
        readonly int[] AmountColumns = { 4 };

        /// <summary>
        /// Replaced in the constructor by the type passed in.
        /// </summary>
        DocTypes docType = DocTypes.Received;

        // The table and columns the chosen document type is read from; set in the constructor.
        string tableQuery, dateField, noField, personNameField, priceField, descField, personIdField, personListQuery;

        /// <summary>
        /// Sort directions; true means ascending. Change them through Asc1 and Asc2 so the buttons
        /// stay in step.
        /// </summary>
        bool _asc1 = true, _asc2 = true;

        /// <summary>
        /// The setter swaps the up or down image and the tooltip of the button; SortString reads
        /// the getter to decide whether to append DESC.
        /// </summary>
        protected bool Asc1
        {
            get { return _asc1; }
            set
            {
                _asc1 = value;
                btn_Asc1.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                ToolTip1.SetToolTip(btn_Asc1, value ? "صعودی" : "نزولی");
            }
        }
        protected bool Asc2
        {
            get { return _asc2; }
            set
            {
                _asc2 = value;
                btn_Asc2.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                ToolTip1.SetToolTip(btn_Asc2, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// The switch sets every field name that GetOrder, SortString and MakeReport use. Harvest
        /// and Fund share one query and differ only in the title. Any other DocTypes value falls to
        /// the default branch and reports wages.
        /// </summary>
        public AllFinanceReportForm(DocTypes fm)
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);

            Utils.EditCheckedListCurrency(ref chk_Columns);
            btn_report.Font = ControlTools.GetSoftwareFont();
            tblMain.Font = Utils.DisplayData.SoftwareFont;

            docType = fm;

            // Each type has its own table; the report reads the same six values from each.
            switch (docType)
            {
                case DocTypes.Received:
                    this.Text = "گزارش دریافت ها";
                    // "WHERE 1=1" lets MakeReport append " AND ..." and the date clause without
                    // checking whether a WHERE already exists.
                    tableQuery = "SELECT * FROM receive WHERE 1=1";
                    dateField = "r_date"; noField = "r_no"; personNameField = "r_personName"; priceField = "r_price"; descField = "r_desc"; personIdField = "r_person";
                    personListQuery = "SELECT p_id AS ID, p_name AS Title FROM person ORDER BY p_name";
                    break;
                case DocTypes.Pay:
                    this.Text = "گزارش پرداخت ها";
                    tableQuery = "SELECT * FROM payment WHERE 1=1";
                    dateField = "dPayDate"; noField = "nid"; personNameField = "sPersonName"; priceField = "fPrice"; descField = "sDesc"; personIdField = "nPersonID";
                    personListQuery = "SELECT p_id AS ID, p_name AS Title FROM person ORDER BY p_name";
                    break;
                case DocTypes.Harvest:
                case DocTypes.Fund:
                    this.Text = docType == DocTypes.Harvest ? "گزارش برداشت ها" : "گزارش صندوق";
                    tableQuery = "SELECT Harvest.*, Subscriptions.FullName FROM Harvest LEFT JOIN Subscriptions ON Harvest.SubID = Subscriptions.ID WHERE 1=1";
                    // These names are table-qualified, some with brackets, so they can go into
                    // ORDER BY and the date clause; ReaderName strips them back to the reader's
                    // column name, e.g. "Harvest.[Date]" becomes "Date".
                    dateField = "Harvest.[Date]"; noField = "Harvest.[No]"; personNameField = "Subscriptions.FullName"; priceField = "Harvest.Price"; descField = "Harvest.Description"; personIdField = "Harvest.SubID";
                    personListQuery = "SELECT ID, FullName AS Title FROM Subscriptions ORDER BY FullName";
                    break;
                default:
                    this.Text = "گزارش دستمزد و حق الزحمه";
                    tableQuery = "SELECT Wage.*, Person.FullName FROM Wage LEFT JOIN Person ON Wage.PersonID = Person.ID WHERE 1=1";
                    dateField = "Wage.PayDate"; noField = "Wage.ID"; personNameField = "Person.FullName"; priceField = "Wage.Price"; descField = "Wage.Description"; personIdField = "Wage.PersonID";
                    personListQuery = "SELECT ID, FullName AS Title FROM Person ORDER BY FullName";
                    break;
            }
            // Runs after the switch so the Excel file name defaults to the title of the chosen
            // type.
            dialogExcel.FileName = this.Text;
        }

        private void AllFinanceReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the custom range, so the change handler leaves the dates alone and the
            // defaults set below stay in place.
            cmb_Date.SelectedIndex = 0;

            // Paper size 1 selects report style 1 and paper size 2 selects style 0.
            if (Utils.DisplayData.PaperSize == 1)
                cmb_Report.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cmb_Report.SelectedIndex = 0;

            // The default range runs from one month ago up to today.
            txt_From.Value = DateTime.Today.AddMonths(-1);
            txt_To.Value = DateTime.Today;
            // A DateLanguage of 1 takes the pickers off the Persian format; other values keep the
            // designer's Persian setting.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                txt_From.UsePersianFormat = false;
                txt_To.UsePersianFormat = false;
            }

            // Every column starts checked. Item 0, the row counter, is left out of the sort
            // combos, so combo index i stands for chk_Columns index i+1.
            for (int i = 0; i < chk_Columns.Items.Count; i++)
            {
                chk_Columns.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmb_Asc1.Items.Add(chk_Columns.Items[i]);
                    cmb_Asc2.Items.Add(chk_Columns.Items[i]);
                }
            }

            // Index 0 of the filter list is the "all" entry.
            cmb_Filter.Items.Add("(همه)");
            // The person list is read once here and the connection is closed straight away. The
            // cast requires the ID column to come back as a 32-bit integer.
            Utils.OpenConnection();
            OleDbDataReader rdr = new OleDbCommand(personListQuery, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
                cmb_Filter.Items.Add(new ComboItem() { ID = (int)rdr["ID"], Title = rdr["Title"].ToString() });
            rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cmb_Filter.SelectedIndex = 0;

            //مرتب سازی پیش فرض
            var xx = CustomSort.Get(this.Text);
            var yy = CustomShow.GetList(this.Text);

            SetSortAndCustomShow(xx, yy);
        }

        /// <summary>
        /// Applies the saved sort and hidden columns of this form. Without a saved record the
        /// first two sortable columns are used, ascending; saved names missing from the lists are
        /// ignored.
        /// </summary>
        void SetSortAndCustomShow(CustomSort xx, List<CustomShow> yy)
        {
            // The defaults are the first and second sortable columns. A combo with a single item
            // would use index 0 for both.
            int cmb_Asc1_SelectedIndex = 0;
            int cmb_Asc2_SelectedIndex = cmb_Asc2.Items.Count > 1 ? 1 : 0;
            bool asc1 = true;
            bool asc2 = true;

            int ss;
            if (xx != null)
            {
                // A saved name missing from the combo gives -1 and keeps the default index, but
                // the saved direction is still applied.
                ss = cmb_Asc1.Items.IndexOf(xx.Level1Name);
                if (ss >= 0)
                    cmb_Asc1_SelectedIndex = ss;

                asc1 = xx.Level1Asc;

                ss = cmb_Asc2.Items.IndexOf(xx.Level2Name);
                if (ss >= 0)
                    cmb_Asc2_SelectedIndex = ss;

                asc2 = xx.Level2Asc;

                // Only the saved columns are unchecked; all others stay checked as Load left them.
                if (xx.UseCustomShow)//Load CustomShow
                {
                    foreach (var item in yy)
                    {
                        ss = chk_Columns.Items.IndexOf(item.ColumnNameFa);
                        if (ss >= 0)
                            chk_Columns.SetItemChecked(ss, false);
                    }
                }
            }
            // The indexes are set through the combos and the directions through Asc1 and Asc2, so
            // the button images match what was loaded.
            cmb_Asc1.SelectedIndex = cmb_Asc1_SelectedIndex;
            Asc1 = asc1;
            cmb_Asc2.SelectedIndex = cmb_Asc2_SelectedIndex;
            Asc2 = asc2;
        }

        /// <summary>
        /// The column of the report that a sort combo item names; an empty string when the item
        /// cannot be sorted on.
        /// </summary>
        string GetOrder(string title)
        {
            // The row counter and the description have no case here, so they return "" and cannot
            // be sorted on.
            switch (title)
            {
                case "تاریخ":
                    return dateField;
                case "شماره":
                    return noField;
                case "نام شخص":
                    return personNameField;
                case "مبلغ":
                    return priceField;
            }
            return "";
        }

        /// <summary>
        /// Builds the ORDER BY text from the two sort combos, or the default order when neither
        /// names a sortable column.
        /// </summary>
        private string SortString()
        {
            // The combo Text is matched against the column titles. For example, date ascending
            // with amount descending on the receive table gives " ORDER BY r_date, r_price DESC".
            string or1 = GetOrder(cmb_Asc1.Text);
            string or2 = GetOrder(cmb_Asc2.Text);

            // When neither combo names a sortable column, the report falls back to the date
            // column, ascending.
            if (or1 == "" && or2 == "")
                return " ORDER BY " + dateField + "";

            string result = " ORDER BY ";
            if (or1 != "")
            {
                result += or1;
                if (!Asc1)
                    result += " DESC";
            }

            if (or1 != "" && or2 != "")
                result += ", ";

            if (or2 != "")
            {
                result += or2;
                if (!Asc2)
                    result += " DESC";
            }

            return result;
        }

        private void tsm_Print_Click(object sender, EventArgs e)
        {
            webLists.ShowPrintDialog();
        }

        private void tsm_PrintPreview_Click(object sender, EventArgs e)
        {
            webLists.ShowPrintPreviewDialog();
        }

        private void tsm_PageSetup_Click(object sender, EventArgs e)
        {
            webLists.ShowPageSetupDialog();
        }

        private void btn_Report_Click(object sender, EventArgs e)
        {
            MakeReport();
        }

        void MakeReport()
        {
            // An empty selection would leave the report with no columns, so it is refused before
            // any query runs.
            int checkedCount = chk_Columns.CheckedItems.Count;
            if (checkedCount == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون برای نمایش انتخاب کنید", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            DateTime? date1 = txt_From.Value;
            DateTime? date2 = txt_To.Value;

            ListTitle = new List<string>();
            ListBody = new List<string[]>();
            string pageTitle = this.Text;

            // True unless the second report style (A5) is selected, including when no style is
            // selected. It is passed straight on to BuildTableReport.
            bool printRow = cmb_Report.SelectedIndex != 1;

            string condition = "";
            List<object> conditionValues = new List<object>();
            // Index 0 is the "all" entry, so it adds no filter.
            if (cmb_Filter.SelectedIndex > 0)
            {
                ComboItem f = (ComboItem)cmb_Filter.SelectedItem;
                // The filter adds one ? placeholder, and its value is collected in conditionValues
                // so it can be placed among the parameters later. The person's name is appended to
                // the page title.
                condition = " AND " + personIdField + "=?";
                conditionValues.Add(f.ID);
                pageTitle += " - " + f.Title;
            }
            // A date that is set adds Persian date text to the title, whatever the pickers' format
            // is.
            if (date1 != null)
                pageTitle += " از تاریخ " + Utilities.DateTools.ToPersianDateText((DateTime)date1);
            if (date2 != null)
                pageTitle += " تا تاریخ " + Utilities.DateTools.ToPersianDateText((DateTime)date2);

            foreach (var chk in chk_Columns.CheckedItems)
            {
                ListTitle.Add(chk.ToString());
            }

            // One running total per column; only the amount columns add to theirs.
            double[] total = new double[chk_Columns.Items.Count];

            Utils.OpenConnection();
            // The date range goes to GetDateCmd, which fills $W with the range on the date column;
            // the filter condition and the sort are joined to the query text.
            OleDbCommand cmd = Utils.GetDateCmd(tableQuery + condition + " $W" + SortString(), dateField, date1, date2);
            // The filter's ? placeholders stand before the date range in the text, so their
            // values go in front of the date parameters that GetDateCmd added.
            for (int i = 0; i < conditionValues.Count; i++)
                cmd.Parameters.Insert(i, new OleDbParameter("@Condition" + i.ToString(), conditionValues[i]));
            // Each row becomes a full-width array first; columns are dropped only afterwards.
            OleDbDataReader dr = cmd.ExecuteReader();
            int Counter = 0;
            while (dr.Read())
            {
                // Counter gives the 1-based number shown in the first column.
                Counter++;

                int columnIndex = 0;
                // Positions in this array follow the item order of chk_Columns exactly.
                string[] item = new string[chk_Columns.Items.Count];
                item[columnIndex++] = Counter.ToString();
                // The date is parsed from the reader's text and then written as Persian date text.
                item[columnIndex++] = Utilities.DateTools.ToPersianDateText(DateTime.Parse(dr[ReaderName(dateField)].ToString()));
                item[columnIndex++] = dr[ReaderName(noField)].ToString();
                item[columnIndex++] = dr[ReaderName(personNameField)].ToString();
                // A null price counts as 0. Index 4 is the amount column, the same index
                // AmountColumns lists for the footer.
                double price = dr[ReaderName(priceField)] == DBNull.Value ? 0 : double.Parse(dr[ReaderName(priceField)].ToString());
                item[columnIndex++] = Utils.ToNumberString(price, true);
                total[4] += price;
                item[columnIndex++] = dr[ReaderName(descField)].ToString();

                // Only the checked entries of item are kept, in list order.
                int ww = 0;
                // The length equals the number of checked columns. With only items 0, 2 and 4
                // checked, the row becomes [row number, number, amount].
                string[] item2 = new string[ListTitle.Count];
                for (int i = 0; i < chk_Columns.Items.Count; i++)
                {
                    if (chk_Columns.GetItemChecked(i))
                    {
                        item2[ww] = item[i];
                        ww++;
                    }
                }

                ListBody.Add(item2);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The footer carries the totals of the checked amount columns; it is dropped when no
            // amount column is shown.
            string[] footer = new string[ListTitle.Count];
            bool hasTotal = false;
            int k = 0;
            for (int i = 0; i < chk_Columns.Items.Count; i++)
            {
                if (!chk_Columns.GetItemChecked(i))
                    continue;
                if (Array.IndexOf(AmountColumns, i) >= 0)
                {
                    footer[k] = Utils.ToNumberString(total[i], true);
                    hasTotal = true;
                }
                else
                    footer[k] = "";
                k++;
            }
            if (hasTotal)
                footer[0] = "جمع کل";
            else
                footer = null;

            // The footer is null when no amount column is shown.
            webLists.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(pageTitle, ListTitle, ListBody, footer, printRow, null);
        }

        private void btn_Excel_Click(object sender, EventArgs e)
        {
            // A report has to be made first, because the export writes ListTitle and ListBody, not
            // the HTML.
            if (webLists.DocumentText == "" || ListTitle.Count == 0)
            {
                MessageBoxFa.Show("گزارشی جهت ایجاد فایل Excel وجود ندارد", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (dialogExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(dialogExcel.FileName, ListTitle, ListBody);
            }
        }

        private void btn_Pdf_Click(object sender, EventArgs e)
        {
            if (webLists.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی جهت ایجاد فایل Pdf وجود ندارد", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // The PDF is made from the browser control, so it follows the rendered report.
            Utils.ExportPdf(webLists);
        }

        private void cmb_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the custom range and keeps whatever dates the user entered; the other
            // indexes are passed to SetDates, which fills both dates.
            if (cmb_Date.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                Utils.SetDates(cmb_Date.SelectedIndex, ref d1, ref d2);
                txt_From.Value = d1;
                txt_To.Value = d2;
            }
        }

        private void tsb_ShowPanel_Click(object sender, EventArgs e)
        {
            // Folds or unfolds the columns and sort panel, and flips the arrow image to match.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                tsb_ShowPanel.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                tsb_ShowPanel.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        private void btn_Asc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btn_Asc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Ctrl+R makes the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X saves to Excel and
        /// Ctrl+T saves to PDF.
        /// </summary>
        private void AllFinanceReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these shortcuts reach the form even while a child
            // control has focus.
            if (e.Control && e.KeyCode == Keys.R)
                MakeReport();
            else if (e.Control && e.KeyCode == Keys.P)
                webLists.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webLists.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                btn_Excel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                btn_Pdf_Click(sender, e);
        }

        /// <summary>
        /// An entry of the filter list. ToString supplies the text the list shows; ID is what the
        /// filter uses.
        /// </summary>
        private struct ComboItem
        {
            /// <summary>
            /// Taken from the ID column of the person query; MakeReport binds it to the person
            /// filter.
            /// </summary>
            public int ID;
            public string Title;
            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// The reader's name of a column written as Table.[Column] in the query: the column name
        /// alone.
        /// </summary>
        static string ReaderName(string field)
        {
            // Splits at the first dot, so "Subscriptions.FullName" gives "FullName" and a plain
            // name such as "r_date" passes through unchanged.
            int dot = field.IndexOf('.');
            return (dot >= 0 ? field.Substring(dot + 1) : field).Replace("[", "").Replace("]", "");
        }
    }
}
