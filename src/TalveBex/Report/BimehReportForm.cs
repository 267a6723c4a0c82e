/*
 * Builds a report over TblTrueHistory and shows it as HTML in reportBrowser, for printing or
 * export. The report is either one row per record (ShowDetailReport) or one row of column sums
 * (ShowTotalReport), picked by reportKindComboBox in ReportButton_Click. On load, the form fills
 * the filter lists with a no-filter entry, checks every column of both column lists, and copies
 * the sortable columns into the sort combo boxes. It also restores the saved sort choices through
 * CustomSort. Both reports rebuild the shared lists BEDRPDYxWgL and HAARPLKEFuH, and the Excel
 * export writes what the most recent report left in them.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using EasyAS;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public partial class BimehReportForm : LocalForm
    {
        /// <summary>
        /// Titles of the checked columns of the last report, in checked-list order. They are passed
        /// as the table header to BuildTableReport and to ExportExcel.
        /// </summary>
        List<string> BEDRPDYxWgL = new List<string>();
        /// <summary>
        /// One string array per report row, each as long as BEDRPDYxWgL, holding the already
        /// formatted cell texts.
        /// </summary>
        List<string[]> HAARPLKEFuH = new List<string[]>();

        /// <summary>
        /// Backing fields for the four sort-direction properties. Writing them directly would leave
        /// the sort buttons' icons and tooltips stale, so the Load handler assigns through the
        /// properties.
        /// </summary>
        bool asc1 = true;
        bool asc2 = true;
        bool asc1Detail = true;
        bool asc2Detail = true;

        public BimehReportForm()
        {
            // Must run first, because the font calls below use the controls it creates.
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            showReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            parentCompanyTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
            companyTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Setting a sort direction also swaps its button's icon and tooltip, so the flag and what
        /// the user sees stay in step.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                parentCompanyNextButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(parentCompanyNextButton, value ? "تصاعدی" : "نزولی");
            }
        }
        /// <summary>
        /// Direction of the second level-one sort field (parentCompanySerieComboBox in SortSuffix),
        /// shown on parentCompanyPreviousButton.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                parentCompanyPreviousButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(parentCompanyPreviousButton, value ? "تصاعدی" : "نزولی");
            }
        }
        /// <summary>
        /// Direction of the second level's first sort field, restored from the saved sort named
        /// "گزارش سطح دوم" and shown on companyPreviousButton.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return asc1Detail; }
            set
            {
                asc1Detail = value;
                companyPreviousButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(companyPreviousButton, value ? "تصاعدی" : "نزولی");
            }
        }
        /// <summary>
        /// Direction of the second level's second sort field, shown on companyNextButton.
        /// </summary>
        protected bool Asc2Detail
        {
            get { return asc2Detail; }
            set
            {
                asc2Detail = value;
                companyNextButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(companyNextButton, value ? "تصاعدی" : "نزولی");
            }
        }

        /// <summary>
        /// A person or insurer entry of the filter lists; the list shows name, the filter uses id.
        /// </summary>
        private class ComboItem
        {
            /// <summary>
            /// Written into the WHERE clause as an integer literal when this item is the selected
            /// filter.
            /// </summary>
            public int id;
            public string name;
            /// <summary>
            /// The combo box displays an item through ToString, so the list shows the name while
            /// the id stays hidden.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
        }

        private void BimehReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 of every filter list means no filter.
            yearComboBox.Items.Insert(0, "(همه)");
            endComboBox.Items.Insert(0, "(همه)");
            // These two lists use Add rather than Insert, so "(همه)" sits at index 0 only while
            // they start empty. The reports test SelectedIndex > 0 for them, so any entry at index
            // 0 counts as no filter.
            storageComboBox.Items.Add("(همه)");
            storageListComboBox.Items.Add("(همه)");
            yearComboBox.SelectedIndex = 0;
            endComboBox.SelectedIndex = 0;
            storageComboBox.SelectedIndex = 0;
            storageListComboBox.SelectedIndex = 0;
            // Index 0 keeps HasCompletion true in both reports; index 1 makes them pass false to
            // BuildTableReport.
            stateComboBox.SelectedIndex = 0;

            // Column 0 is the row number and is not offered for sorting.
            for (int x = 0; x < columnsCheckedListBox.Items.Count; x++)
            {
                // Every column starts checked, so a first report shows all fields.
                columnsCheckedListBox.SetItemChecked(x, true);
                if (x != 0)
                {
                    // Because column 0 is skipped, each sort combo's indices sit one below the
                    // checked list's indices.
                    parentCompanyComboBox.Items.Add(columnsCheckedListBox.Items[x]);
                    parentCompanySerieComboBox.Items.Add(columnsCheckedListBox.Items[x]);
                }
            }
            for (int x = 0; x < soldCheckedListBox.Items.Count; x++)
            {
                soldCheckedListBox.SetItemChecked(x, true);
                if (x != 0)
                {
                    companyComboBox.Items.Add(soldCheckedListBox.Items[x]);
                    companySerieComboBox.Items.Add(soldCheckedListBox.Items[x]);
                }
            }

            // The saved sort of each level is stored as ToSave_Level_1 and ToSave_Level_2 write it.
            CustomSort rSort = CustomSort.Get(Text);
            // The second level's sort is saved under a fixed title rather than under the form's
            // Text.
            CustomSort rSortDetail = CustomSort.Get("گزارش سطح دوم");
            // Each sort combo takes the saved field when its list holds it. Otherwise the first
            // field falls back to index 0 and the second to index 1, or to -1 (no selection) when
            // the list is too short. Example: with three sortable columns and no saved sort, the
            // first field selects item 0 and the second selects item 1.
            parentCompanyComboBox.SelectedIndex = rSort != null && parentCompanyComboBox.Items.IndexOf(rSort.Level1Name) >= 0 ? parentCompanyComboBox.Items.IndexOf(rSort.Level1Name) : (parentCompanyComboBox.Items.Count > 0 ? 0 : -1);
            parentCompanySerieComboBox.SelectedIndex = rSort != null && parentCompanySerieComboBox.Items.IndexOf(rSort.Level2Name) >= 0 ? parentCompanySerieComboBox.Items.IndexOf(rSort.Level2Name) : (parentCompanySerieComboBox.Items.Count > 1 ? 1 : -1);
            companyComboBox.SelectedIndex = rSortDetail != null && companyComboBox.Items.IndexOf(rSortDetail.Level1Name) >= 0 ? companyComboBox.Items.IndexOf(rSortDetail.Level1Name) : (companyComboBox.Items.Count > 0 ? 0 : -1);
            companySerieComboBox.SelectedIndex = rSortDetail != null && companySerieComboBox.Items.IndexOf(rSortDetail.Level2Name) >= 0 ? companySerieComboBox.Items.IndexOf(rSortDetail.Level2Name) : (companySerieComboBox.Items.Count > 1 ? 1 : -1);
            // A missing saved sort means ascending. Assigning through the properties also sets
            // each button's icon and tooltip.
            Asc1 = rSort == null || rSort.Level1Asc;
            Asc2 = rSort == null || rSort.Level2Asc;
            Asc1Detail = rSortDetail == null || rSortDetail.Level1Asc;
            Asc2Detail = rSortDetail == null || rSortDetail.Level2Asc;

            // Selecting level one shows its list and sort group; then the saved hidden columns of
            // both levels are unchecked.
            reportKindComboBox.SelectedIndex = 0;
            SelectDefaultButton_Click(sender, e);
            reportKindComboBox.SelectedIndex = 1;
            SelectDefaultButton_Click(sender, e);
            // Ending on index 0 makes the per-record report the kind that ReportButton_Click runs
            // first.
            reportKindComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The first level's two sort fields, appended after the query's own "order by id DESC".
        /// </summary>
        private string SortSuffix()
        {
            // Each field is prefixed with " , " so the text can follow "order by id DESC"
            // directly. An empty combo text adds nothing, so with neither field set the result is
            // "". Example: fields A and B with Asc1 true and Asc2 false give ` , "A" , "B" DESC`.
            string order = "";
            if (parentCompanyComboBox.Text != "")
                order += " , \"" + parentCompanyComboBox.Text + "\"" + (Asc1 ? "" : " DESC");
            if (parentCompanySerieComboBox.Text != "")
                order += " , \"" + parentCompanySerieComboBox.Text + "\"" + (Asc2 ? "" : " DESC");
            return order;
        }

        /// <summary>
        /// The totals query returns a single row of sums, so nothing follows its WHERE clause.
        /// </summary>
        private string TotalsQuerySuffix()
        {
            return "";
        }

        /// <summary>
        /// TblTrueHistory names its columns with the titles the lists show, as the totals query
        /// does, so a title is its column name.
        /// </summary>
        private string ColumnNamePerReport(string title)
        {
            return title;
        }

        /// <summary>
        /// The totals query aliases each SUM with the column's own title, so the same identity
        /// mapping finds its values.
        /// </summary>
        private string ColumnNamePerTotalReport(string title)
        {
            return title;
        }

        #region Functions

        /// <summary>
        /// Queries TblTrueHistory row by row with the chosen filters and the level-one sort. It
        /// formats each checked column by its title and sums fifteen numeric columns for the
        /// footer, then renders the table into reportBrowser.
        /// </summary>
        private void ShowDetailReport()
        {
            int SelectObjectCount = this.columnsCheckedListBox.CheckedItems.Count;
            // Returns before the shared lists are reset, so an export after this message still
            // writes the previous report.
            if (SelectObjectCount == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی انتخاب نشده است .", "اخطار",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            BEDRPDYxWgL = new List<string>();
            HAARPLKEFuH = new List<string[]>();
            bool HasCompletion = true;
            if (stateComboBox.SelectedIndex == 1)
                HasCompletion = false;
            bool HasConditions = false;
            // Each filter appends its condition followed by " and". The trailing four characters
            // are cut once, after all filters are added.
            string Conditions = "";
            string Test1 = "";
            if (this.yearComboBox.SelectedIndex != 0)
            {
                // The selected text is spliced into the SQL as a number. double.Parse on the same
                // text for the header throws if it is not numeric.
                Conditions += " تاریخ > " + this.yearComboBox.Text + " and";
                Test1 = " و تاریخ :" + Utils.ToNumberString(double.Parse(this.yearComboBox.Text), false);
                HasConditions = true;
            }
            string Con2 = "";
            if (this.endComboBox.SelectedIndex != 0)
            {
                // OleDb binds parameters by position, so this "?" is filled by the single
                // AddWithValue made after the command is built. The filter must stay the only
                // placeholder.
                Conditions += " تراز like ? and";
                Con2 = " و تراز:" + this.endComboBox.Text;
                HasConditions = true;
            }
            string NewPerson = "";
            if (this.storageComboBox.SelectedIndex > 0)
            {
                // The cast is the first statement, so a selection that is not a ComboItem throws
                // before anything is appended. The empty catch then leaves the query without a
                // person filter.
                try
                {
                    ComboItem temp = (ComboItem)this.storageComboBox.SelectedItem;
                    Conditions = Conditions + " شماره = " + temp.id + " and";
                    NewPerson = " و پرسنل : " + temp.name;
                    HasConditions = true;
                }
                catch
                {

                }
            }
            if (HasConditions)
            {
                // Drops the last " and" (four characters including the leading space). For
                // example, " X = 1 and Y = 2 and" becomes " X = 1 and Y = 2".
                Conditions = Conditions.Substring(0, Conditions.Length - 4);
                Conditions = " WHERE " + Conditions;
            }
            string strheader = "لیست تراکنشهای بیمه " + NewPerson + Test1 + Con2;
            // Sixteen cells: the label in cell 0, then slots 1 to 15 for the fifteen sums gathered
            // below.
            string[] footer = { "جمع کل", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // Opens the shared SqlHelper connection that the command uses; it is closed again
            // after the reader is done.
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM TblTrueHistory " + Conditions + " order by id DESC " + SortSuffix(), TalveBex.Common.SqlHelper.Connection);
            // Wildcards on both sides make the balance filter match any value that contains the
            // chosen text.
            if (this.endComboBox.SelectedIndex != 0)
                cmd.Parameters.AddWithValue("?", "%" + this.endComboBox.Text + "%");
            OleDbDataReader dr = cmd.ExecuteReader();
            foreach (object item in this.columnsCheckedListBox.CheckedItems)
            {
                this.BEDRPDYxWgL.Add(item.ToString());
            }

            double[] Number = new double[16];

            for (int i = 0; i < 16; i++)
            {
                Number[i] = 0;
            }
            // Running row count, printed in place of the stored value in the "شماره قبض" column,
            // so that column reads 1, 2, 3 in query order.
            int a = 0;
            while (dr.Read())
            {
                a += 1;
                int i1 = 0;
                string[] Line = new string[this.columnsCheckedListBox.CheckedItems.Count];
                foreach (object item in this.columnsCheckedListBox.CheckedItems)
                {
                    if (item.ToString() == "شماره قبض")
                    {
                        Line[i1++] = a.ToString();
                    }
                    else if (item.ToString() == "تاریخ ثبت")
                    {
                        // The stored value is parsed with DateTime.Parse under the current culture
                        // before it is formatted as a Persian date.
                        Line[i1++] = PersianDate.ToDateTimeString(DateTime.Parse(dr["تاریخ ثبت"].ToString()));
                    }
                    else if (item.ToString() == "زمان ثبت")
                    {
                        Line[i1++] = PersianDate.ToTimeString(dr["زمان ثبت"].ToString());
                    }
                    else if (item.ToString() == "شماره")
                    {
                        // Padded to ten digits, so a stored 42 is shown as 0000000042.
                        Line[i1++] = int.Parse(dr["شماره"].ToString()).ToString("0000000000");
                    }
                    else if (item.ToString() == "واریزی")
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(dr["واریزی"].ToString()), false);
                    }
                    else if (item.ToString() == "پرداختی")
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(dr["پرداختی"].ToString()), false);
                    }
                    else if (item.ToString().Contains("کارمزد"))
                    {
                        // Fee columns are formatted with the second argument true; the other
                        // amounts above use false.
                        Line[i1++] = Utils.ToNumberString(double.Parse(dr[ColumnNamePerReport(item.ToString())].ToString()), true);
                    }
                    else
                    {
                        Line[i1++] = dr[ColumnNamePerReport(item.ToString())].ToString();
                    }
                }
                int j = 0;
                // BEDRPDYxWgL holds exactly one title per checked item, so this copy has the same
                // length as Line and keeps its order.
                string[] newLine = new string[this.BEDRPDYxWgL.Count];
                for (int i = 0; i < this.columnsCheckedListBox.CheckedItems.Count; i++)
                {
                    newLine[j] = Line[i];
                    j += 1;
                }
                HAARPLKEFuH.Add(newLine);
                // The sums run on every row whatever columns are checked. A null field reads as an
                // empty string, and double.Parse then throws.
                Number[0] += double.Parse(dr["واریزی"].ToString());
                Number[1] += double.Parse(dr["پرداختی"].ToString());
                Number[2] += double.Parse(dr["کارمزد دستگاه"].ToString());
                Number[3] += double.Parse(dr["کارمزد انتقال از دست"].ToString());
                Number[4] += double.Parse(dr["کارمزد واریز به بانک"].ToString());
                Number[5] += double.Parse(dr["کارمزد بانک مرکزی"].ToString());
                Number[6] += double.Parse(dr["کارمزد پارسیان"].ToString());
                Number[7] += double.Parse(dr["کارمزد بانک انتقال"].ToString());
                Number[8] += double.Parse(dr["کارمزد بانک واریز"].ToString());
                Number[9] += double.Parse(dr["کارمزد خدمات"].ToString());
                Number[10] += double.Parse(dr["مقدار مانده"].ToString());
                Number[11] += double.Parse(dr["مبلغ فاکتور"].ToString());
                Number[12] += double.Parse(dr["مبلغ تخفیف"].ToString());
                Number[13] += double.Parse(dr["مجموع مبالغ روزنامه"].ToString());
                Number[14] += double.Parse(dr["تراز"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // i2 runs from 15 down to 1, testing the last fifteen list items in order while k runs
            // 1 to 15, and footer[k] takes Number[k - 1]. With 20 items, i2 = 15 tests item 5 and
            // fills footer[1] with Number[0]. So the list's last fifteen items must follow the
            // order of the sums above.
            bool checkfooter2 = true;
            int k = 1;
            for (int i2 = 15; i2 > 0; i2--)
            {
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - i2))
                {
                    if (SelectObjectCount > 1)
                    {
                        footer[k] = Utils.ToNumberString(Number[k - 1], true);
                        checkfooter2 = false;
                    }
                }
                k += 1;
            }
            // A footer is kept only if at least one of those fifteen items is checked and more
            // than one column is selected; otherwise no total row is drawn.
            if (checkfooter2)
            {
                footer = null;
            }
            this.reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(strheader, BEDRPDYxWgL, HAARPLKEFuH, footer, HasCompletion, null);
        }

        /// <summary>
        /// Same filters and formatting as ShowDetailReport, but the query returns column sums
        /// rather than records. The table therefore has a single row, numbered 1 in the "شماره قبض"
        /// column.
        /// </summary>
        private void ShowTotalReport()
        {
            int SelectObjectCount = this.soldCheckedListBox.CheckedItems.Count;
            if (SelectObjectCount == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی انتخاب نشده است .", "اخطار",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            BEDRPDYxWgL = new List<string>();
            HAARPLKEFuH = new List<string[]>();
            bool HasCompletion = true;
            if (stateComboBox.SelectedIndex == 1)
                HasCompletion = false;
            bool HasConditions = false;
            string Conditions = "";
            string Test1 = "";
            if (this.yearComboBox.SelectedIndex != 0)
            {
                Conditions += " تاریخ > " + this.yearComboBox.Text + " and";
                Test1 = " و تاریخ :" + Utils.ToNumberString(double.Parse(this.yearComboBox.Text), false);
                HasConditions = true;
            }
            string Con2 = "";
            if (this.endComboBox.SelectedIndex != 0)
            {
                Conditions += " تراز like ? and";
                Con2 = " و تراز:" + this.endComboBox.Text;
                HasConditions = true;
            }
            string NewPerson = "";
            if (this.storageComboBox.SelectedIndex > 0)
            {
                try
                {
                    ComboItem temp = (ComboItem)this.storageComboBox.SelectedItem;
                    Conditions = Conditions + " شماره = " + temp.id + " and";
                    NewPerson = " و پرسنل : " + temp.name;
                    HasConditions = true;
                }
                catch
                {

                }
            }
            // The second list adds its own condition on the شماره column, joined by " and" to any
            // person filter.
            string NewPerson2 = "";
            if (this.storageListComboBox.SelectedIndex > 0)
            {
                try
                {
                    ComboItem temp = (ComboItem)this.storageListComboBox.SelectedItem;
                    Conditions = Conditions + " شماره = " + temp.id + " and";
                    NewPerson2 = " و بیمه : " + temp.name;
                    HasConditions = true;
                }
                catch
                {

                }
            }
            if (HasConditions)
            {
                Conditions = Conditions.Substring(0, Conditions.Length - 4);
                Conditions = " WHERE " + Conditions;
            }
            string strheader = "لیست تراکنشهای بیمه تجمیعی " + NewPerson + NewPerson2 + Test1 + Con2;
            // Twelve cells: the label, then slots 1 to 11 for the eleven sums gathered below.
            string[] footer = { "جمع کل", "", "", "", "", "", "", "", "", "", "", "" };

            Utils.OpenConnection();
            // Each SUM is aliased with its column's own title, so the row loop reads values by the
            // same titles as the detail report. An aggregate with no GROUP BY yields a single row.
            string QueryCommand = @"SELECT SUM(واریزی) as واریزی, SUM(پرداختی) as پرداختی, SUM(""کارمزد دستگاه"") as "
                                  + @"""کارمزد دستگاه"", SUM(""کارمزد انتقال از دست"") as ""کارمزد انتقال از دست"", SUM(""کارمزد واریز به بانک"")"
                                  + @" as ""کارمزد واریز به بانک"", SUM(""کارمزد بانک مرکزی"") as ""کارمزد بانک مرکزی"", SUM(""کارمزد پارسیان"")"
                                  + @" as ""کارمزد پارسیان"", SUM(""کارمزد بانک انتقال"") as ""کارمزد بانک انتقال"", SUM(""کارمزد بانک واریز"")"
                                  + @" as ""کارمزد بانک واریز"", SUM(""کارمزد خدمات"") as ""کارمزد خدمات"", SUM(""مقدار مانده"") as ""مقدار مانده"", SUM(تراز)"
                                  + @" as تراز FROM TblTrueHistory " + Conditions + TotalsQuerySuffix();

            OleDbCommand cmd = new OleDbCommand(QueryCommand, TalveBex.Common.SqlHelper.Connection);
            if (this.endComboBox.SelectedIndex != 0)
                cmd.Parameters.AddWithValue("?", "%" + this.endComboBox.Text + "%");
            OleDbDataReader OleDbDataDr_fa = cmd.ExecuteReader();

            foreach (object item in this.soldCheckedListBox.CheckedItems)
            {
                this.BEDRPDYxWgL.Add(item.ToString());
            }

            double[] Number = new double[11];

            for (int i = 0; i < 11; i++)
            {
                Number[i] = 0;
            }

            // Dates on or before this value are printed as empty cells instead of a Persian date.
            DateTime MinDate = new DateTime(1900, 1, 2);
            int a = 0;
            while (OleDbDataDr_fa.Read())
            {
                a += 1;
                int i1 = 0;
                string[] Line = new string[this.soldCheckedListBox.CheckedItems.Count];
                foreach (object item in this.soldCheckedListBox.CheckedItems)
                {
                    if (item.ToString() == "شماره قبض")
                    {
                        Line[i1++] = a.ToString();
                    }
                    else if (item.ToString() == "زمان ثبت")
                    {
                        Line[i1++] = PersianDate.ToTimeString(OleDbDataDr_fa["زمان ثبت"].ToString());
                    }
                    else if (item.ToString() == "واریزی")
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(OleDbDataDr_fa["واریزی"].ToString()), false);
                    }
                    else if (item.ToString() == "DateColumn1")
                    {
                        if ((DateTime)OleDbDataDr_fa["DateColumn1"] > MinDate)
                            Line[i1++] = PersianDate.ToDateString((DateTime)OleDbDataDr_fa["DateColumn1"]);
                        else
                            Line[i1++] = "";
                    }
                    else if (item.ToString() == "DateColumn2")
                    {
                        if ((DateTime)OleDbDataDr_fa["DateColumn2"] > MinDate)
                            Line[i1++] = PersianDate.ToDateString((DateTime)OleDbDataDr_fa["DateColumn2"]);
                        else
                            Line[i1++] = "";
                    }
                    else if (item.ToString().Contains("کارمزد"))
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(OleDbDataDr_fa[ColumnNamePerTotalReport(item.ToString())].ToString()), true);
                    }
                    else
                    {
                        Line[i1++] = OleDbDataDr_fa[ColumnNamePerTotalReport(item.ToString())].ToString();
                    }
                }
                int j = 0;
                string[] newLine = new string[this.BEDRPDYxWgL.Count];
                for (int i = 0; i < this.soldCheckedListBox.CheckedItems.Count; i++)
                {
                    newLine[j] = Line[i];
                    j += 1;
                }
                HAARPLKEFuH.Add(newLine);
                // Only the first eleven sums are kept; the summed تراز column shows in its cell
                // but is not carried into the footer.
                Number[0] += double.Parse(OleDbDataDr_fa["واریزی"].ToString());
                Number[1] += double.Parse(OleDbDataDr_fa["پرداختی"].ToString());
                Number[2] += double.Parse(OleDbDataDr_fa["کارمزد دستگاه"].ToString());
                Number[3] += double.Parse(OleDbDataDr_fa["کارمزد انتقال از دست"].ToString());
                Number[4] += double.Parse(OleDbDataDr_fa["کارمزد واریز به بانک"].ToString());
                Number[5] += double.Parse(OleDbDataDr_fa["کارمزد بانک مرکزی"].ToString());
                Number[6] += double.Parse(OleDbDataDr_fa["کارمزد پارسیان"].ToString());
                Number[7] += double.Parse(OleDbDataDr_fa["کارمزد بانک انتقال"].ToString());
                Number[8] += double.Parse(OleDbDataDr_fa["کارمزد بانک واریز"].ToString());
                Number[9] += double.Parse(OleDbDataDr_fa["کارمزد خدمات"].ToString());
                Number[10] += double.Parse(OleDbDataDr_fa["مقدار مانده"].ToString());
            }

            OleDbDataDr_fa.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool checkfooter2 = true;
            int k = 1;
            // The last eleven items of soldCheckedListBox map to footer cells 1 to 11 and
            // Number[0] to Number[10], in the same way as the detail footer.
            for (int i2 = 11; i2 > 0; i2--)
            {
                if (soldCheckedListBox.GetItemChecked(soldCheckedListBox.Items.Count - i2))
                {
                    if (SelectObjectCount > 1)
                    {
                        footer[k] = Utils.ToNumberString(Number[k - 1], true);
                        checkfooter2 = false;
                    }
                }
                k += 1;
            }
            if (checkfooter2)
            {
                footer = null;
            }
            this.reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(strheader, BEDRPDYxWgL, HAARPLKEFuH, footer, HasCompletion, null);
        }

        /// <summary>
        /// The print, preview and page-setup buttons use the WebBrowser's own dialogs, so they act
        /// on the HTML last rendered into reportBrowser.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintDialog();
        }

        private void PrintPreviewButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintPreviewDialog();
        }

        private void PrintSetupButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPageSetupDialog();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            // Index 0 is the per-record report; any other index runs the totals report.
            if (reportKindComboBox.SelectedIndex == 0)
                ShowDetailReport();
            else
                ShowTotalReport();
        }

        private void ExcelButton_Click(object sender, EventArgs e)
        {
            // Both tests are needed: the export reads the shared lists, not the browser, so it
            // also needs a header list.
            if (this.reportBrowser.DocumentText == "" || this.BEDRPDYxWgL.Count == 0)
            {
                MessageBoxFa.Show("گزارشی وجود ندارد . مجددا جستجو کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the already formatted cell strings, so the spreadsheet cells are text as
                // shown in the report.
                Utils.ExportExcel(this.saveFileDialog.FileName, this.BEDRPDYxWgL, this.HAARPLKEFuH);
            }
        }

        private void PdfButton_Click(object sender, EventArgs e)
        {
            if (this.reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی وجود ندارد . مجددا جستجو کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Only the rendered document is needed here, so unlike the Excel export the shared
            // lists are not checked.
            Utils.ExportPdf(this.reportBrowser);
        }
        #endregion
    }

}
