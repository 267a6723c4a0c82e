/*
 * Builds an income report in a Windows Forms window and shows it as HTML in an embedded browser,
 * from which it can be printed or exported. The data comes over OleDb from the Units, Titles,
 * RepertoryStructure and Repertory tables and is turned into lists of header and row strings.
 * Form_Load fills the unit and title filters and restores any saved sort choices and hidden
 * columns. Run then picks one of three builders from the report type. Each builder opens the
 * shared connection, reads, closes it, and replaces ColumnsWidth and Value, which the Excel export
 * reuses afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    /// <summary>
    /// The window keeps the table from the last run in memory beside the HTML it shows, so the
    /// Excel export writes the same rows the browser displays.
    /// </summary>
    public class IncomeReportForm : LocalForm
    {
        /// <summary>
        /// Despite the name, this holds the column header texts of the last report, in display
        /// order. Each Run method rebuilds it, and it sizes every row array in Value.
        /// </summary>
        List<string> ColumnsWidth;
        /// <summary>
        /// Rows of the last report, one string array per row, aligned index by index with
        /// ColumnsWidth.
        /// </summary>
        List<string[]> Value;
        /// <summary>
        /// An ID and name pair used as a combo box item. ToString returns Name so the combo shows
        /// the name, while the builders read ID for the SQL filter.
        /// </summary>
        struct Head
        {
            public int ID;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Units loaded in Form_Load. They are added to cmbHeadDates after its leading "all" entry,
        /// so combo index n holds list item n-1.
        /// </summary>
        List<Head> HeadDates = new List<Head>();
        /// <summary>
        /// Titles loaded in Form_Load. They follow the leading "all" entry in cmbHeadTitles in the
        /// same way.
        /// </summary>
        List<Head> HeadTitles = new List<Head>();

        string[] VahedIDs = new string[] { "3", "5", "6", "7", "8", "12", "13", "16", "17" };
        /// <summary>
        /// Backing fields for Asc1 and Asc2. True means ascending; SortStr adds DESC only when
        /// these are false.
        /// </summary>
        bool asc1 = true;
        bool asc2 = true;

        /// <summary>
        /// Designer container that owns the tooltip; Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components;
        ToolStripButton btnPageSetup;
        ToolStripButton btnPreview;
        ToolStripButton btnPrint;
        ToolStrip toolStrip1;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton btnReport;
        ToolStripComboBox cmbPageSize;
        ToolStripButton btnExcel;
        SplitContainer splitContainer1;
        CheckedListBox chkList;
        WebBrowser webBrowser;
        SaveFileDialog saveFileDialog;
        ToolStrip toolStrip2;
        ToolStripLabel lblUnit;
        ToolStripComboBox cmbHeadDates;
        ToolStripLabel lblFrom;
        ToolStripLabel lblTo;
        ToolStripComboBox cmbReportType;
        ToolStripLabel lblTitle;
        ToolStripComboBox cmbHeadTitles;
        ToolStripLabel lblReportType;
        ToolStripButton btnPdf;
        ToolStripLabel lblDateType;
        ToolStripComboBox cmbDateTypes;
        ValdaLor.ToolStripEasyDateTime sdtpFrom;
        ValdaLor.ToolStripEasyDateTime sdtpTo;
        ToolStripButton btnHidden;
        ToolStripButton btnParams;
        StatusStrip statusStrip1;
        ToolStripButton btnSelectAll;
        ToolStripButton btnDeselectAll;
        ToolStripButton btnSelectDefault;
        Button btnRun;
        GroupBox grpSort;
        TableLayoutPanel tableLayoutPanel1;
        Button btnAsc2;
        ComboBox cmbSortLevel1;
        ComboBox cmbSortLevel2;
        Button btnAsc1;
        Label lblSortField;
        Label lblSortOrder;
        ToolTip toolTip;
        ToolStripButton btnSaveSort;

        /// <summary>
        /// Set this through the property rather than the field, so the arrow image and tooltip on
        /// btnAsc1 always match the sort direction.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                if (value)
                {
                    btnAsc1.Image = Properties.Resources.up_1_16;
                    toolTip.SetToolTip(btnAsc1, "صعودی");
                }
                else
                {
                    btnAsc1.Image = Properties.Resources.down_1_16;
                    toolTip.SetToolTip(btnAsc1, "نزولی");
                }
            }
        }
        /// <summary>
        /// Same as Asc1, for the second sort level and btnAsc2.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                if (value)
                {
                    btnAsc2.Image = Properties.Resources.up_1_16;
                    toolTip.SetToolTip(btnAsc2, "صعودی");
                }
                else
                {
                    btnAsc2.Image = Properties.Resources.down_1_16;
                    toolTip.SetToolTip(btnAsc2, "نزولی");
                }
            }
        }

        /// <summary>
        /// InitializeComponent has to run first, because the font and checklist calls that follow
        /// act on the controls it creates.
        /// </summary>
        public IncomeReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref chkList);
            btnRun.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Setting cmbDateTypes and cmbReportType here fires their change handlers. Index 0 of the
        /// date type leaves the dates alone, and report type 0 enables every filter.
        /// </summary>
        void Form_Load(object sender, EventArgs e)
        {
            cmbDateTypes.SelectedIndex = 0;
            // A PaperSize of 1 selects the second page size entry and 2 selects the first. Any
            // other value leaves the combo unselected.
            if (Utils.DisplayData.PaperSize == 1)
                cmbPageSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cmbPageSize.SelectedIndex = 0;

            cmbReportType.SelectedIndex = 0;
            sdtpFrom.Value = DateTime.Today.AddMonths(-1);
            sdtpTo.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                sdtpFrom.UsePersianFormat = false;
                sdtpTo.UsePersianFormat = false;
            }

            // Every column starts checked. The sort combos get all entries except the first (the
            // row number), so sort combo index k matches checklist index k+1.
            for (int i = 0; i < chkList.Items.Count; i++)
            {
                chkList.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmbSortLevel1.Items.Add(chkList.Items[i]);
                    cmbSortLevel2.Items.Add(chkList.Items[i]);
                }
            }
            cmbHeadDates.Items.Add("کل گزارش");
            cmbHeadTitles.Items.Add("همه عناوین");

            // The unit and title lists, plus the saved sort and hidden columns, are read before
            // the shared connection is closed.
            Utils.OpenConnection();
            OleDbDataReader reader;
            reader = new OleDbCommand("SELECT ID, [Unit] FROM Units ORDER BY ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                Head h = new Head();
                h.ID = (int)reader["ID"];
                h.Name = reader["Unit"].ToString();
                HeadDates.Add(h);
                cmbHeadDates.Items.Add(h);
            }
            reader.Close();
            reader = new OleDbCommand("SELECT ID, Title FROM Titles ORDER BY ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                Head h = new Head();
                h.ID = (int)reader["ID"];
                h.Name = reader["Title"].ToString();
                HeadTitles.Add(h);
                cmbHeadTitles.Items.Add(h);
            }
            reader.Close();

            CustomSort cs = CustomSort.Get(Text);
            List<CustomShow> list = CustomShow.GetList(Text);

            TalveBex.Common.SqlHelper.Connection.Close();

            // The filters are set to their "all" entries only after the lists are filled, so index
            // 0 always means no unit or title filter.
            cmbHeadDates.SelectedIndex = 0;
            cmbHeadTitles.SelectedIndex = 0;

            SetCustomSort(cs, list);
        }

        /// <summary>
        /// Restores sort and column settings. By default it sorts on sort combo indexes 1 and 2,
        /// which are checklist items 2 and 3, both ascending. A saved name that is no longer found
        /// by IndexOf keeps the default index. The locals Asc1 and Asc2 hide the properties, which
        /// is why the last lines write through this. to update the buttons.
        /// </summary>
        void SetCustomSort(CustomSort cs, List<CustomShow> list)
        {
            int Col1 = 1, Col2 = 2;
            bool Asc1 = true, Asc2 = true;
            if (cs != null)
            {
                int x = cmbSortLevel1.Items.IndexOf(cs.Level1Name);
                if (x >= 0)
                    Col1 = x;
                Asc1 = cs.Level1Asc;
                x = cmbSortLevel2.Items.IndexOf(cs.Level2Name);
                if (x >= 0)
                    Col2 = x;
                Asc2 = cs.Level2Asc;

                // Saved hidden columns are applied only when the saved record enables them. Each
                // listed name found in the checklist is unchecked; unknown names are skipped.
                if (cs.UseCustomShow && list.Count != 0)
                    foreach (CustomShow s in list)
                    {
                        x = chkList.Items.IndexOf(s.ColumnNameFa);
                        if (x >= 0)
                            chkList.SetItemChecked(x, false);
                    }
            }

            cmbSortLevel1.SelectedIndex = Col1;
            this.Asc1 = Asc1;
            cmbSortLevel2.SelectedIndex = Col2;
            this.Asc2 = Asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. The texts are cut short ahead of a
        /// " حسب" marker, mapped to SQL by ColName, and dropped if unmapped. For example, level 1
        /// "تاریخ" ascending and level 2 "مبلغ" descending give " ORDER BY CodingDate ,
        /// SUM(Repertory.Amount) DESC". If neither maps, it returns "" and the query keeps no
        /// ordering.
        /// </summary>
        string SortStr()
        {
            string Col1 = cmbSortLevel1.Text;
            string Col2 = cmbSortLevel2.Text;
            int i;
            i = Col1.IndexOf(" حسب");
            if (i > 0) Col1 = Col1.Substring(0, i - 1);
            i = Col2.IndexOf(" حسب");
            if (i > 0) Col2 = Col2.Substring(0, i - 1);
            string col1 = ColName(Col1);
            string col2 = ColName(Col2);
            if (col1 == "" && col2 == "")
                return "";
            string order = " ORDER BY ";
            if (col1 != "")
            {
                order += col1;
                if (!Asc1) order += " DESC";
            }
            if (col1 != "" && col2 != "")
                order += " , ";
            if (col2 != "")
            {
                order += col2;
                if (!Asc2) order += " DESC";
            }
            return order;
        }

        void Print(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        void PreView(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        void PageSetup(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Dispatches on the report type. Index 0 is the detailed report, 1 groups by title, and
        /// any other index groups by unit. cmbReportType_SelectedIndexChanged enables the filters
        /// that match each choice.
        /// </summary>
        void Run(object sender, EventArgs e)
        {
            switch (cmbReportType.SelectedIndex)
            {
                case 0:
                    RunFull();
                    break;
                case 1:
                    RunOld();
                    break;
                default:
                    RunSets();
                    break;
            }
        }

        /// <summary>
        /// The detailed report: one row per grouped receipt line, showing only the checked columns,
        /// plus an optional grand total.
        /// </summary>
        void RunFull()
        {
            int columns = chkList.CheckedItems.Count;
            if (columns == 0)
            {
                MessageBoxFa.Show("حداقل یک گزینه باید انتخاب شود", "خطا",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            ColumnsWidth = new List<string>();
            Value = new List<string[]>();

            DateTime? Date1 = sdtpFrom.Value;
            DateTime? Date2 = sdtpTo.Value;
            bool rtl = true;
            // The flag is false only when the second page size entry is selected.
            if (cmbPageSize.SelectedIndex == 1) rtl = false;

            string head1 = "";
            string head2 = "";
            string HeadDate;
            string[] Total;

            // Index 0 is the "all" entry. For a real unit, the ID goes into the join condition and
            // the name is added to the heading. A failed cast is swallowed and leaves the report
            // unfiltered.
            if (cmbHeadDates.SelectedIndex > 0)
            {
                try
                {
                    Head h = (Head)cmbHeadDates.SelectedItem;
                    head1 = " AND [Units].ID=" + h.ID.ToString() + " ";
                    head2 = " / " + h.Name;
                }
                catch { }
            }

            string HeadTitle = "";
            if (cmbHeadTitles.SelectedIndex > 0)
            {
                try
                {
                    Head h = (Head)cmbHeadTitles.SelectedItem;
                    HeadTitle = " AND [Titles].ID=" + h.ID.ToString() + " ";
                }
                catch { }
            }

            HeadDate = "گزارش نهایی و یکپارچه تراز درآمد" + head2;
            if (Date1 != null)
                HeadDate += " / از تاریخ: " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(Date1.Value));
            if (Date2 != null)
                HeadDate += " / تا تاریخ: " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(Date2.Value));

            Total = new string[] { "مجموع کل", "" };

            // Header texts are the checked item texts, in checklist order, which is the same order
            // used when copying values into va below.
            foreach (object item in chkList.CheckedItems)
            {
                ColumnsWidth.Add(item.ToString());
            }

            Utils.OpenConnection();
            // The unit and title filters are appended to the last ON clause, so they narrow the
            // join itself. The {0} and {1} slots, the date column name and both dates are handed
            // to Utils.GetDateCmd, and SortStr supplies the ORDER BY.
            OleDbDataReader reader = Utils.GetDateCmd(@"SELECT (Repertory.CodingDate ) AS [تاریخ] ,
                                                    (Repertory.FactorCode ) AS [شماره فاکتور] , (Repertory.CodingNumber ) AS [شماره رسید] ,
                                                    (Repertory.DateNumber ) AS [شماره ردیف] , (RepertoryStructure.BeforeDec ) AS [قبل از] ,
                                                    (RepertoryStructure.AfterDec ) AS [بعد از] , ( Repertory.Status ) AS [وضعیت] ,
                                                    (RepertoryStructure.SubjectCode ) AS [کد کالا] , (RepertoryStructure.SubjectTitle ) AS [کالا] , 
                                                    SUM(Repertory.Amount) AS [مبلغ]
                                                    FROM [Units] INNER JOIN
                                                     (RepertoryStructure INNER JOIN Repertory ON RepertoryStructure.ID = Repertory.ReferenceNumber) ON 
                                                          Units.ID = RepertoryStructure.Unit INNER JOIN Titles ON RepertoryStructure.Title = Titles.ID" + HeadTitle + head1 + @"
                                                    GROUP BY Repertory.CodingDate, Repertory.FactorCode, Repertory.CodingNumber, Repertory.DateNumber, 
                                                    RepertoryStructure.BeforeDec, RepertoryStructure.AfterDec, Repertory.Status, RepertoryStructure.SubjectCode, 
                                                    RepertoryStructure.SubjectTitle
                                                    HAVING (((Sum(Repertory.Amount)) Is Not Null) 
                                                    AND ((Repertory.CodingDate) Between [{0}] And [{1}]))" + SortStr(),
                "Repertory.CodingDate", Date1, Date2).ExecuteReader();

            double TotalValue = 0;
            int RowNumber = 0;
            while (reader.Read())
            {
                RowNumber++;
                string Select = "";
                // A status of F shows as Selected and V as Normal; any other value leaves the cell
                // empty.
                if (reader["وضعیت"].ToString() == "F") Select = "Selected";
                else if (reader["وضعیت"].ToString() == "V") Select = "Normal";
                // The array holds one slot per checklist item, indexed like the checklist. The
                // loop below keeps only the checked slots. For example, with items 0, 1 and 10
                // checked, va becomes the row number, the date and the amount.
                string[] v = new string[chkList.Items.Count];
                v[0] = RowNumber.ToString();
                v[1] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(reader["تاریخ"].ToString()));
                v[2] = reader["شماره ردیف"].ToString();
                v[3] = reader["شماره فاکتور"].ToString();
                v[4] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(reader["شماره رسید"].ToString()));
                v[5] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(reader["شماره رسید"].ToString()));
                v[6] = Select;
                v[7] = reader["کد کالا"].ToString();
                v[8] = reader["کالا"].ToString();
                v[9] = reader["قبل از"].ToString();
                v[10] = Utils.ToNumberString(double.Parse(reader["مبلغ"].ToString()), true);

                int i = 0;
                string[] va = new string[ColumnsWidth.Count];
                for (int x = 0; x < chkList.Items.Count; x++)
                {
                    if (chkList.GetItemChecked(x))
                    {
                        va[i] = v[x];
                        i++;
                    }
                }

                Value.Add(va);

                // The sum parses the raw amount again rather than the formatted text in v[10].
                TotalValue += double.Parse(reader["مبلغ"].ToString());
            }

            // A total row is shown only when the last checklist column (the amount) is checked and
            // at least one other column is too, so the "مجموع کل" label has a cell to sit in. If
            // only the amount is checked, columns is 1 and Total becomes null.
            if (chkList.GetItemChecked(chkList.Items.Count - 1) && columns > 1)
                Total[1] = Utils.ToNumberString(TotalValue, true);
            else Total = null;

            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // DocumentText is replaced with the HTML from HtmlPrintBuilder, built from the same
            // lists Export later writes out.
            webBrowser.Refresh();
            webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(HeadDate, ColumnsWidth, Value, Total, rtl, null);
        }

        /// <summary>
        /// Totals per title for the date range, with an optional unit filter. It ignores the
        /// checklist and sort combos and always fills three columns: row number, title and amount
        /// with the currency label.
        /// </summary>
        void RunOld()
        {
            ColumnsWidth = new List<string>();
            Value = new List<string[]>();

            DateTime? Date1 = sdtpFrom.Value;
            DateTime? Date2 = sdtpTo.Value;

            string head1 = "";
            string head2 = "";
            if (cmbHeadDates.SelectedIndex > 0)
            {
                try
                {
                    Head h = (Head)cmbHeadDates.SelectedItem;
                    head1 = " AND [Units].ID=" + h.ID.ToString() + " ";
                    head2 = " / " + h.Name;
                }
                catch { }
            }

            bool rtl = true;
            if (cmbPageSize.SelectedIndex == 1) rtl = false;

            string HeadDate = "گزارش نهایی و یکپارچه تراز درآمد" + head2;
            if (Date1 != null)
                HeadDate += " / از تاریخ: " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(Date1.Value));
            if (Date2 != null)
                HeadDate += " / تا تاریخ: " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(Date2.Value));

            string[] Total = new string[] { "مجموع کل", "" };

            Utils.OpenConnection();
            // Titles with ID 0 or below are left out by the WHERE clause. Rows are ordered by
            // title ID, not by the sort combos.
            OleDbDataReader reader = Utils.GetDateCmd(@"SELECT ([Titles].[Title]) AS [عنوان] , 
                                                        SUM(Repertory.Amount) AS [مبلغ]
                                                        FROM ([Units] INNER JOIN RepertoryStructure ON Units.ID = RepertoryStructure.Unit) 
                                                        INNER JOIN (Repertory INNER JOIN Titles ON RepertoryStructure.Title = Titles.ID) 
                                                        ON RepertoryStructure.ID = Repertory.ReferenceNumber" + head1 + @"
                                                        WHERE (((Repertory.CodingDate) Between [{0}] And [{1}]) AND ((Titles.ID)>0))
                                                        GROUP BY [Titles].[Title] , [Titles].[ID]
                                                        ORDER BY [Titles].[ID]",
                "Repertory.CodingDate", Date1, Date2).ExecuteReader();

            ColumnsWidth.Add("RSelect");
            ColumnsWidth.Add("عنوان");
            ColumnsWidth.Add("مبلغ کل (" + CurrencyLabel.Currency + ")");

            double TotalValue = 0;
            int RowNumber = 0;
            while (reader.Read())
            {
                RowNumber++;

                string[] v = new string[3];
                v[0] = RowNumber.ToString();
                v[1] = reader["عنوان"].ToString();
                v[2] = Utils.ToNumberString(double.Parse(reader["مبلغ"].ToString()), true);

                int i = 0;
                string[] va = new string[ColumnsWidth.Count];
                // The row array has the same three entries as ColumnsWidth, so all of them are
                // copied.
                for (int x = 0; x < 3; x++)
                {
                    va[i] = v[x];
                    i++;
                }

                Value.Add(va);

                TotalValue += double.Parse(reader["مبلغ"].ToString());
            }
            // Unlike RunFull, the total is always filled. With no rows it is the formatted value
            // of 0.
            Total[1] = Utils.ToNumberString(TotalValue, true);
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser.Refresh();
            webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(HeadDate, ColumnsWidth, Value, Total, rtl, null);

        }

        /// <summary>
        /// Totals per unit for the date range, with an optional title filter. The heading carries
        /// no unit name, and rows are ordered by unit ID.
        /// </summary>
        void RunSets()
        {
            ColumnsWidth = new List<string>();
            Value = new List<string[]>();

            DateTime? Date1 = sdtpFrom.Value;
            DateTime? Date2 = sdtpTo.Value;

            string HeadTitle = "";
            if (cmbHeadTitles.SelectedIndex > 0)
            {
                try
                {
                    Head h = (Head)cmbHeadTitles.SelectedItem;
                    HeadTitle = " AND [Titles].ID=" + h.ID.ToString() + " ";
                }
                catch { }
            }

            bool rtl = true;
            if (cmbPageSize.SelectedIndex == 1) rtl = false;

            string HeadDate = "گزارش نهایی و یکپارچه تراز درآمد";
            if (Date1 != null)
                HeadDate += " / از تاریخ: " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(Date1.Value));
            if (Date2 != null)
                HeadDate += " / تا تاریخ: " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(Date2.Value));

            string[] Total = new string[] { "مجموع کل", "" };

            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd(@"SELECT ([Units].[Unit]) AS [واحد] , 
                                                        SUM(Repertory.Amount) AS [مبلغ]
                                                        FROM ([Units] INNER JOIN RepertoryStructure ON Units.ID = RepertoryStructure.Unit) 
                                                        INNER JOIN (Repertory INNER JOIN Titles 
                                                        ON RepertoryStructure.Title = Titles.ID) ON RepertoryStructure.ID = Repertory.ReferenceNumber" + HeadTitle + @"
                                                        WHERE ((Repertory.CodingDate) Between [{0}] And [{1}])
                                                        GROUP BY [Units].[Unit] , [Units].[ID]
                                                        ORDER BY [Units].[ID]",
                "Repertory.CodingDate", Date1, Date2).ExecuteReader();

            ColumnsWidth.Add("RSelect");
            ColumnsWidth.Add("واحد");
            ColumnsWidth.Add("مبلغ کل (" + CurrencyLabel.Currency + ")");

            double TotalValue = 0;
            int RowNumber = 0;
            while (reader.Read())
            {
                RowNumber++;

                string[] v = new string[3];
                v[0] = RowNumber.ToString();
                v[1] = reader["واحد"].ToString();
                // A unit with an empty name is shown as "نامشخص" instead of a blank cell.
                if (v[1] == "")
                    v[1] = "نامشخص";
                v[2] = Utils.ToNumberString(double.Parse(reader["مبلغ"].ToString()), true);

                int i = 0;
                string[] va = new string[ColumnsWidth.Count];
                for (int x = 0; x < 3; x++)
                {
                    va[i] = v[x];
                    i++;
                }

                Value.Add(va);

                TotalValue += double.Parse(reader["مبلغ"].ToString());
            }
            Total[1] = Utils.ToNumberString(TotalValue, true);
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser.Refresh();
            webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(HeadDate, ColumnsWidth, Value, Total, rtl, null);

        }

        /// <summary>
        /// The export needs a displayed report and headers. It writes the in-memory ColumnsWidth
        /// and Value from the last run through Utils.ExportExcel, not the HTML.
        /// </summary>
        void Export(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || ColumnsWidth.Count == 0)
            {
                MessageBoxFa.Show("هیچ گزارشی در حال نمایش نیست", "خطا",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, ColumnsWidth, Value);
            }
        }

        /// <summary>
        /// PDF output works from the browser control itself, so only the presence of HTML is
        /// checked.
        /// </summary>
        void btnSavePDF_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ گزارشی در حال نمایش نیست", "خطا",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// Maps a checklist display name to the SQL expression used in ORDER BY. Two display names
        /// map to CodingNumber, the amount maps to the aggregate SUM, and any other text gives "",
        /// which SortStr leaves out.
        /// </summary>
        string ColName(string SelectedValue)
        {
            switch (SelectedValue)
            {
                case "تاریخ": return "CodingDate";
                case "شماره ردیف": return "DateNumber";
                case "شماره فاکتور": return "[FactorCode]";
                case "شماره رسید": return "CodingNumber";
                case "پیشوند رسید": return "CodingNumber";
                case "وضعیت": return "Status";
                case "کد کالا": return "SubjectCode";
                case "کالا": return "SubjectTitle";
                case "قبل از": return "BeforeDec";
                case "مبلغ": return "SUM(Repertory.Amount)";
                default: return "";
            }
        }

        /// <summary>
        /// Index 0 means the user picks dates by hand. Other indexes fill both dates through
        /// Utils.SetDates, starting from today.
        /// </summary>
        void SetDate(object sender, EventArgs e)
        {
            if (cmbDateTypes.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                Utils.SetDates(cmbDateTypes.SelectedIndex, ref d1, ref d2);

                sdtpFrom.Value = d1;
                sdtpTo.Value = d2;
            }
        }

        /// <summary>
        /// Keeps the enabled filters in step with Run. Type 0 uses both filters and the column
        /// panel, type 1 only the unit, and type 2 only the title.
        /// </summary>
        void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReportType.SelectedIndex == 0)
            {
                cmbHeadDates.Enabled = true;
                cmbHeadTitles.Enabled = true;
                splitContainer1.Panel1.Enabled = true;
            }
            else if (cmbReportType.SelectedIndex == 1)
            {
                cmbHeadDates.Enabled = true;
                cmbHeadTitles.Enabled = false;
                splitContainer1.Panel1.Enabled = false;
            }
            else
            {
                cmbHeadDates.Enabled = false;
                cmbHeadTitles.Enabled = true;
                splitContainer1.Panel1.Enabled = false;
            }
        }

        /// <summary>
        /// Collapses or restores the left panel with the checklist and sort settings, and flips the
        /// arrow image to match.
        /// </summary>
        void btnHidden_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnHidden.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnHidden.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these shortcuts even when a
        /// child control has focus. They match the button tooltips: R runs, P prints, Q previews, X
        /// exports to Excel and T saves a PDF.
        /// </summary>
        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                Run(sender, e);
            else if (e.Control && e.KeyCode == Keys.P)
                webBrowser.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webBrowser.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                Export(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                btnSavePDF_Click(sender, e);
        }

        /// <summary>
        /// Shows or hides the parameter strip, with the arrow image pointing the way it will move.
        /// </summary>
        void btnParams_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnParams.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnParams.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        void chkList_Select(object sender, EventArgs e)
        {
            for (int i = 0; i < chkList.Items.Count; i++)
            {
                chkList.SetItemChecked(i, true);
            }
        }

        void chkList_DeSelect(object sender, EventArgs e)
        {
            for (int i = 0; i < chkList.Items.Count; i++)
            {
                chkList.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Rechecks every column, then unchecks each one listed in the saved hidden columns for
        /// this form. Unlike SetCustomSort, this does not check the saved UseCustomShow flag.
        /// </summary>
        void chkList_SelectDefault(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(Text);
            for (int i = 0; i < chkList.Items.Count; i++)
            {
                chkList.SetItemChecked(i, true);
            }
            foreach (CustomShow s in list)
            {
                int i = chkList.Items.IndexOf(s.ColumnNameFa);
                if (i >= 0)
                    chkList.SetItemChecked(i, false);
            }
        }

        void btnAsc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        void btnAsc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort and hidden columns, keyed by the form Text, so a changed Text
        /// finds no saved record. The sort record is updated when one exists and inserted
        /// otherwise. Every unchecked checklist item is stored as a hidden column, and
        /// UseCustomShow is always saved as true.
        /// </summary>
        void btnSaveSort_Click(object sender, EventArgs e)
        {
            CustomSort cs = CustomSort.Get(Text);
            CustomSort n = new CustomSort(0, Text)
            {
                Level1Name = cmbSortLevel1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbSortLevel2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (cs == null)
                n.ID = CustomSort.Insert(n);
            else
            {
                n.ID = cs.ID;
                CustomSort.Update(n);
            }

            List<CustomShow> list = new List<CustomShow>();
            for (int i = 0; i < chkList.Items.Count; i++)
            {
                if (!chkList.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)chkList.Items[i]
                    };
                    list.Add(show);
                }
            }
            CustomShow.InsertGroup(Text, list);

            MessageBoxFa.Show("ذخیره سازی با موفقیت انجام شد", "انجام شد",
                MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Releases the designer container, and with it the tooltip, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the toolbars, split panel, checklist, sort table and
        /// browser, and wires their events to the handlers above.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.btnParams = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkList = new System.Windows.Forms.CheckedListBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnHidden = new System.Windows.Forms.ToolStripButton();
            this.lblReportType = new System.Windows.Forms.ToolStripLabel();
            this.cmbReportType = new System.Windows.Forms.ToolStripComboBox();
            this.lblUnit = new System.Windows.Forms.ToolStripLabel();
            this.cmbHeadDates = new System.Windows.Forms.ToolStripComboBox();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.cmbHeadTitles = new System.Windows.Forms.ToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.sdtpFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.sdtpTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblDateType = new System.Windows.Forms.ToolStripLabel();
            this.cmbDateTypes = new System.Windows.Forms.ToolStripComboBox();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAsc2 = new System.Windows.Forms.Button();
            this.cmbSortLevel1 = new System.Windows.Forms.ComboBox();
            this.cmbSortLevel2 = new System.Windows.Forms.ComboBox();
            this.btnAsc1 = new System.Windows.Forms.Button();
            this.lblSortField = new System.Windows.Forms.Label();
            this.lblSortOrder = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSaveSort = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیمات صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.PageSetup);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPreview.Text = "پیش نمایش";
            this.btnPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.btnPreview.Click += new System.EventHandler(this.PreView);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.Print);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmbPageSize,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.btnParams});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPageSize
            // 
            this.cmbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPageSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPageSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmbPageSize.Name = "cmbPageSize";
            this.cmbPageSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = TalveBex.Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "گزارش";
            this.btnReport.ToolTipText = "اجرای گزارش (Ctrl+R)";
            this.btnReport.Click += new System.EventHandler(this.Run);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = TalveBex.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "خروجی اکسل";
            this.btnExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.btnExcel.Click += new System.EventHandler(this.Export);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = TalveBex.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "خروجی PDF";
            this.btnPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.btnPdf.Click += new System.EventHandler(this.btnSavePDF_Click);
            // 
            // btnParams
            // 
            this.btnParams.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnParams.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnParams.Image = TalveBex.Properties.Resources.up_1_16;
            this.btnParams.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnParams.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnParams.Name = "btnParams";
            this.btnParams.Size = new System.Drawing.Size(23, 22);
            this.btnParams.Click += new System.EventHandler(this.btnParams_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkList);
            this.splitContainer1.Panel1.Controls.Add(this.grpSort);
            this.splitContainer1.Panel1.Controls.Add(this.btnRun);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1064, 334);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 10;
            // 
            // chkList
            // 
            this.chkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkList.FormattingEnabled = true;
            this.chkList.Items.AddRange(new object[] {
            "سطر",
            "تاریخ",
            "شماره ردیف",
            "شماره فاکتور",
            "شماره رسید",
            "پیشوند رسید",
            "وضعیت",
            "کد کالا",
            "کالا",
            "قبل از",
            "مبلغ"});
            this.chkList.Location = new System.Drawing.Point(0, 171);
            this.chkList.Name = "chkList";
            this.chkList.Size = new System.Drawing.Size(200, 141);
            this.chkList.TabIndex = 10;
            // 
            // btnRun
            // 
            this.btnRun.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRun.Image = TalveBex.Properties.Resources.Report_48;
            this.btnRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRun.Location = new System.Drawing.Point(0, 0);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(200, 60);
            this.btnRun.TabIndex = 24;
            this.btnRun.Text = "اجرای گزارش";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.Run);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnSelectDefault,
            this.btnSaveSort});
            this.statusStrip1.Location = new System.Drawing.Point(0, 312);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = TalveBex.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.chkList_Select);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeselectAll.ToolTipText = "لغو انتخاب همه";
            this.btnDeselectAll.Click += new System.EventHandler(this.chkList_DeSelect);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = TalveBex.Properties.Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = "انتخاب پیش فرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.chkList_SelectDefault);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(860, 334);
            this.webBrowser.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "Report";
            this.saveFileDialog.Filter = "Excel Files|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHidden,
            this.lblReportType,
            this.cmbReportType,
            this.lblUnit,
            this.cmbHeadDates,
            this.lblTitle,
            this.cmbHeadTitles,
            this.lblFrom,
            this.sdtpFrom,
            this.lblTo,
            this.sdtpTo,
            this.lblDateType,
            this.cmbDateTypes});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnHidden
            // 
            this.btnHidden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHidden.Image = TalveBex.Properties.Resources.Right_1_16;
            this.btnHidden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHidden.Name = "btnHidden";
            this.btnHidden.Size = new System.Drawing.Size(23, 22);
            this.btnHidden.Click += new System.EventHandler(this.btnHidden_Click);
            // 
            // lblReportType
            // 
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(63, 22);
            this.lblReportType.Text = "نوع گزارش:";
            // 
            // cmbReportType
            // 
            this.cmbReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbReportType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReportType.Items.AddRange(new object[] {
            "گزارش کامل",
            "بر اساس عنوان",
            "بر اساس واحد"});
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Size = new System.Drawing.Size(130, 25);
            this.cmbReportType.SelectedIndexChanged += new System.EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(56, 22);
            this.lblUnit.Text = "واحد:";
            // 
            // cmbHeadDates
            // 
            this.cmbHeadDates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbHeadDates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbHeadDates.DropDownWidth = 150;
            this.cmbHeadDates.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHeadDates.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHeadDates.Name = "cmbHeadDates";
            this.cmbHeadDates.Size = new System.Drawing.Size(130, 25);
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(64, 22);
            this.lblTitle.Text = "عنوان:";
            // 
            // cmbHeadTitles
            // 
            this.cmbHeadTitles.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbHeadTitles.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbHeadTitles.DropDownWidth = 150;
            this.cmbHeadTitles.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHeadTitles.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHeadTitles.Name = "cmbHeadTitles";
            this.cmbHeadTitles.Size = new System.Drawing.Size(130, 25);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(44, 22);
            this.lblFrom.Text = "از تاریخ:";
            // 
            // sdtpFrom
            // 
            this.sdtpFrom.BackColor = System.Drawing.SystemColors.Window;
            this.sdtpFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdtpFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sdtpFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sdtpFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sdtpFrom.Name = "sdtpFrom";
            this.sdtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sdtpFrom.Size = new System.Drawing.Size(100, 22);
            this.sdtpFrom.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(44, 22);
            this.lblTo.Text = "تا تاریخ:";
            // 
            // sdtpTo
            // 
            this.sdtpTo.BackColor = System.Drawing.SystemColors.Window;
            this.sdtpTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdtpTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sdtpTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sdtpTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sdtpTo.Name = "sdtpTo";
            this.sdtpTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sdtpTo.Size = new System.Drawing.Size(100, 22);
            this.sdtpTo.UsePersianFormat = true;
            // 
            // lblDateType
            // 
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(61, 22);
            this.lblDateType.Text = "بازه زمانی:";
            // 
            // cmbDateTypes
            // 
            this.cmbDateTypes.AutoSize = false;
            this.cmbDateTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateTypes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDateTypes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbDateTypes.Items.AddRange(new object[] {
            "انتخاب",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری",
            "سال گذشته"});
            this.cmbDateTypes.Name = "cmbDateTypes";
            this.cmbDateTypes.Size = new System.Drawing.Size(80, 22);
            this.cmbDateTypes.SelectedIndexChanged += new System.EventHandler(this.SetDate);
            // 
            // grpSort
            // 
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.tableLayoutPanel1);
            this.grpSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSort.Location = new System.Drawing.Point(0, 60);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new System.Drawing.Size(200, 111);
            this.grpSort.TabIndex = 33;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnAsc2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbSortLevel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbSortLevel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAsc1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSortField, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSortOrder, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnAsc2
            // 
            this.btnAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAsc2.Image = TalveBex.Properties.Resources.up_1_16;
            this.btnAsc2.Location = new System.Drawing.Point(1, 59);
            this.btnAsc2.Margin = new System.Windows.Forms.Padding(1);
            this.btnAsc2.Name = "btnAsc2";
            this.btnAsc2.Size = new System.Drawing.Size(48, 28);
            this.btnAsc2.TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new System.EventHandler(this.btnAsc2_Click);
            // 
            // cmbSortLevel1
            // 
            this.cmbSortLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSortLevel1.DropDownHeight = 300;
            this.cmbSortLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortLevel1.DropDownWidth = 142;
            this.cmbSortLevel1.FormattingEnabled = true;
            this.cmbSortLevel1.IntegralHeight = false;
            this.cmbSortLevel1.Location = new System.Drawing.Point(51, 29);
            this.cmbSortLevel1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSortLevel1.Name = "cmbSortLevel1";
            this.cmbSortLevel1.Size = new System.Drawing.Size(142, 22);
            this.cmbSortLevel1.TabIndex = 30;
            // 
            // cmbSortLevel2
            // 
            this.cmbSortLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSortLevel2.DropDownHeight = 300;
            this.cmbSortLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortLevel2.FormattingEnabled = true;
            this.cmbSortLevel2.IntegralHeight = false;
            this.cmbSortLevel2.Location = new System.Drawing.Point(51, 59);
            this.cmbSortLevel2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSortLevel2.Name = "cmbSortLevel2";
            this.cmbSortLevel2.Size = new System.Drawing.Size(142, 22);
            this.cmbSortLevel2.TabIndex = 29;
            // 
            // btnAsc1
            // 
            this.btnAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAsc1.Image = TalveBex.Properties.Resources.up_1_16;
            this.btnAsc1.Location = new System.Drawing.Point(1, 29);
            this.btnAsc1.Margin = new System.Windows.Forms.Padding(1);
            this.btnAsc1.Name = "btnAsc1";
            this.btnAsc1.Size = new System.Drawing.Size(48, 28);
            this.btnAsc1.TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new System.EventHandler(this.btnAsc1_Click);
            // 
            // lblSortField
            // 
            this.lblSortField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSortField.Location = new System.Drawing.Point(53, 3);
            this.lblSortField.Name = "lblSortField";
            this.lblSortField.Size = new System.Drawing.Size(138, 25);
            this.lblSortField.TabIndex = 34;
            this.lblSortField.Text = "ستون";
            this.lblSortField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSortOrder
            // 
            this.lblSortOrder.AutoSize = true;
            this.lblSortOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSortOrder.Location = new System.Drawing.Point(1, 4);
            this.lblSortOrder.Margin = new System.Windows.Forms.Padding(1);
            this.lblSortOrder.Name = "lblSortOrder";
            this.lblSortOrder.Size = new System.Drawing.Size(48, 23);
            this.lblSortOrder.TabIndex = 35;
            this.lblSortOrder.Text = "ترتیب";
            this.lblSortOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveSort
            // 
            this.btnSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSort.Image = TalveBex.Properties.Resources.Save_16;
            this.btnSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSort.Name = "btnSaveSort";
            this.btnSaveSort.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSort.ToolTipText = "ذخیره تنظیمات";
            this.btnSaveSort.Click += new System.EventHandler(this.btnSaveSort_Click);
            // 
            // IncomeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 384);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "IncomeReportForm";
            this.Text = "گزارش درآمد";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
