/*
 * Builds a loan payment detail report: filter controls choose company, loan title, activity,
 * payment status and a date range; GetReport queries LoanDetail and its joined tables over OLE DB
 * and renders the rows as an HTML table in the WebBrowser. On load the filter lists are filled
 * from the database and any saved sort and column choices for this form's title are applied.
 * GetReport refills ColumnNames and ReportData, which the Excel export reuses; print, preview and
 * PDF work from the rendered page. The checklist's item order is the cell order of every report
 * row, and the two sort combos are built from that same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using TalveBex.Properties;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public class LoanDetailReportForm : LocalForm
    {
        /// <summary>
        /// Headers of the checked columns from the last GetReport run, in checklist order; the
        /// Excel export reads this with ReportData.
        /// </summary>
        private List<string> ColumnNames;
        /// <summary>
        /// One string array per result row, each holding only the checked columns, so every array
        /// has ColumnNames.Count cells.
        /// </summary>
        private List<string[]> ReportData;

        /// <summary>
        /// Backing fields start ascending; assign through Asc1/Asc2 so the button image and tooltip
        /// stay in step.
        /// </summary>
        private bool _Asc1 = true;
        private bool _Asc2 = true;

        /// <summary>
        /// The setter stores the direction and swaps button1's arrow image and tooltip;
        /// CreateSortString appends " DESC" to the first sort level when this is false.
        /// </summary>
        protected bool Asc1 { get => this._Asc1; set { _Asc1 = value; button1.Image = value ? Resources.up_1_16 : Resources.down_1_16; toolTip1.SetToolTip(button1, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی"); } }
        /// <summary>
        /// Same as Asc1, for button2 and the second sort level.
        /// </summary>
        protected bool Asc2 { get => this._Asc2; set { _Asc2 = value; button2.Image = value ? Resources.up_1_16 : Resources.down_1_16; toolTip1.SetToolTip(button2, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی"); } }

        public LoanDetailReportForm()
        {
            // Fonts are applied after InitializeComponent because the controls must already exist.
            InitializeComponent();
            //تنظیم اندازه و نوع فونت برای کنترل ها
            ControlTools.SetFormFont(this);
            btnReport.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = DisplayData.SoftwareFont;

            ValdaLor.Code.Utils.EditCheckedListCurrency(ref checkedListBox1);
        }

        /// <summary>
        /// Fills the filter lists and defaults, then restores saved settings; ShowReportSetting
        /// runs last because it selects items in combos this method fills.
        /// </summary>
        private void LoanDetailReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the "choose" entry, which cbDateNows_SelectedIndexChanged ignores, so the
            // date pickers are set explicitly just below.
            tsc3.SelectedIndex = 0;
            // PaperSize 1 selects A5 (index 1) and 2 selects A4 (index 0); any other value leaves
            // the combo unselected, which GetReport treats as not A5.
            if (DisplayData.PaperSize == 1)
            {
                toolStripComboBox1.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == 2)
            {
                toolStripComboBox1.SelectedIndex = 0;
            }

            comboBox1.SelectedIndex = 0;
            tsdp1.Value = DateTime.Today.AddMonths(-1);
            tsdp2.Value = DateTime.Today;
            if (DisplayData.DateLanguage == 1)
            {
                tsdp1.UsePersianFormat = false;
                tsdp2.UsePersianFormat = false;
            }
            // Every column starts checked; saved hidden columns are unchecked later in
            // ShowReportSetting.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
                // اضافه کردن ردیف به لیست مرتب سازی
                switch (i)
                {
                    // Indices 0 (row number) and 8 (status) are never offered as sort keys, so the
                    // sort combos hold the other twelve labels, each of which has a case in
                    // CreateLevelSort.
                    case 0:
                        break;
                    case 8:
                        break;

                    default:
                        comboBox2.Items.Add(checkedListBox1.Items[i]);
                        comboBox3.Items.Add(checkedListBox1.Items[i]);
                        break;

                }
            }

            // With PersonSeparation 2, companies in the Deleted state are left out; rows with a
            // NULL State still appear.
            string state = "";
            if (DisplayData.PersonSeparation == 2)
            {
                state = "AND(State IS NULL OR State <> " + ((int)PersonStatus.Deleted).ToString() + ")";
            }
            Utils.OpenConnection();
            // Index 0 is a plain string meaning all companies, not a ComboItem, which is why later
            // code only casts when SelectedIndex > 0.
            tscb8.Items.Add("تمام شرکت ها");
            OleDbDataReader rdr = new OleDbCommand("SELECT co.ID, co.CompanyName FROM Company AS co WHERE 1=1 " + state + " ORDER BY co.CompanyName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                ComboItem cbi = new ComboItem();
                cbi.ID = (int)rdr["ID"];
                cbi.Name = rdr["CompanyName"].ToString();
                tscb8.Items.Add(cbi);
            }
            rdr.Close();
            // The first activity entry has ID 0 and stands for all activities; GetReport skips the
            // filter for index 0.
            ActivityItem rNameID = new ActivityItem();
            
            rNameID.Title = Resources.Title_Activity_17648;
            rNameID.ID = 0;
            tscb2.Items.Add(rNameID);

            rdr = new OleDbCommand("SELECT * FROM BaseActivity ORDER BY Title", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                rNameID = new ActivityItem();
                rNameID.Title = rdr["Title"].ToString();
                rNameID.ID = (int)rdr["ID"];
                tscb2.Items.Add(rNameID);
            }
            rdr.Close();

            CustomSort rCustomSort = CustomSort.Get(this.Text);
            List<CustomShow> rCustomShowList = CustomShow.GetList(this.Text);
            // The shared connection is closed before the selections below, because
            // tscb8_SelectedIndexChanged opens and closes the connection itself.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Selecting index 0 raises tscb8_SelectedIndexChanged, which fills tscb1 with the loan
            // titles for all companies.
            tscb8.SelectedIndex = 0;
            tscb2.SelectedIndex = 0;

            ShowReportSetting(rCustomSort, rCustomShowList);
        }

        /// <summary>
        /// Applies a saved sort and column layout. With no saved sort, level 1 uses combo index 1
        /// and level 2 uses index 2, both ascending; for example, with the twelve sort labels that
        /// is "عنوان الحاقی" then "شماره استخدامی".
        /// </summary>
        private void ShowReportSetting(CustomSort CS, List<CustomShow> rCustomShowList)
        {
            int ComboIndex1 = 1;
            int ComboIndex2 = 2;
            bool AscBool1 = true;
            bool AscBool2 = true;
            if (CS != null)
            {
                // Saved names are matched by exact text; a name no longer in the combo leaves the
                // default index in place.
                int itemIndex = comboBox2.Items.IndexOf(CS.Level1Name);
                if (itemIndex >= 0)
                {
                    ComboIndex1 = itemIndex;
                }
                AscBool1 = CS.Level1Asc;
                itemIndex = comboBox3.Items.IndexOf(CS.Level2Name);
                if (itemIndex >= 0)
                {
                    ComboIndex2 = itemIndex;
                }
                AscBool2 = CS.Level2Asc;

                // Each saved CustomShow names a column to hide. Load has already checked every
                // column, so unchecking these restores the saved layout.
                if (CS.UseCustomShow)
                {
                    foreach (CustomShow CShow in rCustomShowList)
                    {
                        itemIndex = checkedListBox1.Items.IndexOf(CShow.ColumnNameFa);
                        if (itemIndex >= 0)
                        {
                            checkedListBox1.SetItemChecked(itemIndex, false);
                        }
                    }
                }
            }
            comboBox2.SelectedIndex = ComboIndex1;
            Asc1 = AscBool1;
            comboBox3.SelectedIndex = ComboIndex2;
            Asc2 = AscBool2;
        }

        /// <summary>
        /// Turns the two sort combo selections into an ORDER BY clause appended to the report SQL.
        /// For example, level 1 "عنوان الحاقی" ascending and level 2 "شماره استخدامی" descending
        /// give "ORDER BY la.Title, bs.ID DESC".
        /// </summary>
        private string CreateSortString()
        {
            string sort1 = comboBox2.Text;
            string sort2 = comboBox3.Text;

            // A label containing "(" is cut to the text before it, dropping the character just
            // before the bracket as well; for "X (Y)" that leaves "X". With no bracket, or one at
            // index 0, the text is used as is.
            int n = sort1.IndexOf("(");
            if (n > 0)
            {
                sort1 = sort1.Substring(0, n - 1);
            }
            n = sort2.IndexOf("(");
            if (n > 0)
            {
                sort2 = sort2.Substring(0, n - 1);
            }
            string level1 = CreateLevelSort(sort1);
            string level2 = CreateLevelSort(sort2);
            // When neither label maps to a SQL expression, no ORDER BY is added at all; if only
            // one maps, it is emitted without a comma.
            if (level1 == "" && level2 == "")
            {
                return "";
            }
            string result = "ORDER BY ";
            if (level1 != "")
            {
                result += level1;
                if (!Asc1)
                {
                    result += " DESC";
                }
            }
            if (level1 != "" && level2 != "")
            {
                result += ", ";
            }
            if (level2 != "")
            {
                result += level2;
                if (!Asc2)
                {
                    result += " DESC";
                }
            }
            return result;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void tsbPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void tsbPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void tsbReport_Click(object sender, EventArgs e)
        {
            GetReport();
        }

        /// <summary>
        /// Runs the report: it builds the WHERE fragments and a footer text from the filters, reads
        /// the joined rows, turns each into cells in checklist order, keeps the checked cells, and
        /// hands everything to HtmlPrintBuilder.
        /// </summary>
        private void GetReport()
        {
            int checkItemCount = checkedListBox1.CheckedItems.Count;
            // With nothing checked, the method returns before touching ColumnNames and ReportData,
            // so the previous report's data stays in place for export.
            if (checkItemCount == 0)
            {
                MessageBoxFa.Show("هیچ موردی انتخاب نشده است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            ColumnNames = new List<string>();
            ReportData = new List<string[]>();
            DateTime? tsdp1Value = tsdp1.Value;
            DateTime? tsdp2Value = tsdp2.Value;

            string sqlCompany = "";
            string sqlCompanyText = "";

            // Each filter is added only when a real entry (index > 0) is selected. A failed cast
            // in the try leaves that filter and its footer line empty.
            if (tscb8.SelectedIndex > 0)
            {
                try
                {
                    ComboItem Com = (ComboItem)tscb8.SelectedItem;
                    sqlCompany = "AND (ad.CompanyID = " + Com.ID.ToString() + ")";
                    sqlCompanyText = "\nشرکت : " + Com.Name;
                }
                catch { }
            }

            string sqlActivity = "";
            string sqlActivityText = "";
            if (tscb2.SelectedIndex > 0)
            {
                try
                {
                    ActivityItem Act = (ActivityItem)tscb2.SelectedItem;
                    sqlActivity = "And(ld.IDSor =" + Act.ID.ToString() + ")";
                    sqlActivityText = "\nعنوان فعالیت : " + Act.Title;
                }
                catch { }

            }

            string sqlLoan = "";
            string sqlLoanText = "";
            if (tscb1.SelectedIndex > 0)
            {
                try
                {
                    ComboItem L = (ComboItem)tscb1.SelectedItem;
                    sqlLoan = "AND(la.ID_add = " + L.ID.ToString() + ")";
                    sqlLoanText = "\nعنوان الحاقی : " + L.Name;
                }
                catch { }
            }

            string sqlAmount = "";
            try
            {
                // Index 1 (paid) keeps rows with a Span1Amount and index 2 (unpaid) keeps rows
                // without one; index 0 adds no condition.
                if (comboBox1.SelectedIndex == 1)
                {
                    sqlAmount = "AND(ld.Span1Amount IS NOT NULL) ";
                }
                else if (comboBox1.SelectedIndex == 2)
                {
                    sqlAmount = "AND(ld.Span1Amount IS NULL) ";
                }
            }
            catch { }

            // The footer lists the active filters, each on its own line, followed by the date
            // bounds converted to the solar calendar.
            string foot = sqlCompanyText + sqlLoanText + sqlActivityText;
            if (tsdp1Value != null)
            {
                foot += "\nاز تاریخ : " + DateConvertor.MiladiToSolar0(DateConvertor.MiladiToSolar(tsdp1.Value.Value));
            }
            if (tsdp2Value != null)
            {
                foot += "\nتا تاریخ : " + DateConvertor.MiladiToSolar0(DateConvertor.MiladiToSolar(tsdp2.Value.Value));
            }

            // Label and value for the total line; the value is filled after the rows are read, or
            // the whole array is set to null.
            string[] fasl = { "جدول فاصله پرداخت", "" };
            bool h = true;
            // h stays true unless A5 is selected; it is passed to BuildTableReport.
            if (toolStripComboBox1.SelectedIndex == 1)
            {
                h = false;
            }

            foreach (object cb in checkedListBox1.CheckedItems)
            {
                ColumnNames.Add(cb.ToString());
            }
            // The date column and both bounds, which may be null, go to Utils.GetDateCmd along
            // with the query text, and that call builds the command.
            Utils.OpenConnection();
            OleDbDataReader rdr = Utils.GetDateCmd(
                "SELECT b.AppUserID, sh.Title, la.Title, b.Activity, bs.ID As IDPerson, bs.ID_STR, bs.PERSON, " +
                "ld.CompanyID, ld.BaseLoanID, ld.Amount, ld.SaveDate, ad.Span1Amount AS TITLESAVE, " +
                "ad.Span1Date AS ID_BANK, ad.CHEQUENUMBER, ad.Span2Amount, ld.NUM, ld.IDSor, ld.Closing_arrears_date, " +
                "sbs.TITLE_STATUS As TITLE_STATUS, ss.SumSalary, ld.Comment, b.KindShare FROM(((((((("
                + "LoanDetail AS ld LEFT JOIN BaseLoan AS la ON ld.BaseLoanID =la.ID)"
                + " LEFT JOIN AccountingDoc AS ad ON ld.ID = ad.LoanDetailID) "
                + "LEFT JOIN AccountingDocSpan AS ads ON ld.ID = ads.LoanDetailID) "
                + "LEFT JOIN BasePerson As bs ON ld.PersonID = bs.ID)"
                + " LEFT JOIN BaseActivity AS b ON bs.ActivityCode = b.ID)"
                + "LEFT JOIN SumSalaryView As ss ON ld.PersonID = ss.PersonID) "
                + "LEFT JOIN Status As sbs ON bs.ActivitState = sbs.ID)"
                + " LEFT JOIN Share As sh ON b.KindShare=sh.ID) WHERE 1=1 " + sqlLoan + sqlActivity + sqlAmount + sqlCompany
                + CreateSortString(), "ld.SaveDate", tsdp1Value, tsdp2Value).ExecuteReader();

            double TotalCost = 0;
            int counter = 0;
            while (rdr.Read())
            {
                counter++;
                int i = 0;
                // One cell per checklist item, 14 in all. Both branches below write 9 shared cells
                // and then 5 more, so the cell positions must stay in the same order as the
                // checklist labels.
                string[] line = new string[checkedListBox1.Items.Count];
                line[i++] = counter.ToString();
                line[i++] = rdr[Resources.Title].ToString();
                line[i++] = rdr[Resources.Title14400].ToString();
                line[i++] = rdr[Resources.ID_STR].ToString();
                line[i++] = rdr[Resources.PERSON].ToString();
                line[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr[Resources.NUM].ToString()), true);
                line[i++] = DateConvertor.MiladiToSolar(DateTime.Parse(rdr[Resources.ID_SOR].ToString()));
                line[i++] = DateConvertor.MiladiToSolar1(DateTime.Parse(rdr[Resources.Closing_arrears_date].ToString()));
                line[i++] = rdr[Resources.TITLE_STATUS].ToString();
                // A non-empty value here marks a row that has an accounting document. Only such
                // rows get the payment kind, detail cells and amount, and only they add to
                // TotalCost; other rows get the non-payment label and four blank cells.
                if (rdr[Resources.ID_BANK].ToString() != "")
                {
                    // The flag chooses between the cheque label and the instalment label.
                    if ((bool)rdr[Resources.CHEQUENUMBER])
                    {
                        line[i++] = Resources.Cheque;
                    }
                    else
                    {
                        line[i++] = Resources.NobatPardakht;
                    }

                    line[i++] = rdr[Resources.Span2Amount].ToString();
                    line[i++] = DateConvertor.MiladiToSolar(DateTime.Parse(rdr[Resources.SaveDate].ToString()));
                    line[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr[Resources.Amount].ToString()), true);
                    line[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr[Resources.TITLESAVE].ToString()), true);
                    TotalCost += double.Parse(rdr[Resources.TITLESAVE].ToString());
                }
                else
                {
                    line[i++] = Resources.NonPayment;
                    line[i++] = "";
                    line[i++] = "";
                    line[i++] = "";
                    line[i++] = "";
                }
                // Copies only checked cells, keeping their order. For example, with items 0, 4 and
                // 13 checked, the row becomes {counter, person, amount}, matching ColumnNames.
                int j = 0;
                string[] ColumnName = new string[ColumnNames.Count];
                for (int k = 0; k < checkedListBox1.Items.Count; k++)
                {
                    if (checkedListBox1.GetItemChecked(k))
                    {
                        ColumnName[j] = line[k];
                        j++;
                    }
                }
                ReportData.Add(ColumnName);
            }
            // A total is shown only when the last column, the paid amount, is checked and at least
            // one other column is checked as well; otherwise null is passed and no total is given.
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 1) && checkItemCount > 1)
            {
                fasl[1] = ValdaLor.Code.Utils.ToNumberString(TotalCost, true);
            }
            else
            {
                fasl = null;
            }
            rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser1.Refresh();
            webBrowser1.DocumentText =TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(foot, ColumnNames, ReportData, fasl, h, null);
        }

        private void tsbSaveExcel_Click(object sender, EventArgs e)
        {
            // The export needs a rendered report and at least one column; it writes the stored
            // ColumnNames and ReportData, not the page.
            if (webBrowser1.DocumentText == "" || ColumnNames.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش مورد نظر را درخواست کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, ColumnNames, ReportData);
            }
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش مورد نظر را درخواست کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Index 0 does nothing. Any other preset index goes to Utils.SetDates, which sets both
        /// dates by reference (both start as today) before they are copied to the pickers.
        /// </summary>
        private void cbDateNows_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsc3.SelectedIndex > 0)
            {
                DateTime? date = DateTime.Today;
                DateTime? date2 = DateTime.Today;
                Utils.SetDates(tsc3.SelectedIndex, ref date, ref date2);
                tsdp1.Value = date;
                tsdp2.Value = date2;
            }
        }

        /// <summary>
        /// Shows or hides the left panel with the column list and sort settings, and flips the
        /// arrow image to match.
        /// </summary>
        private void t10_btnKind_Click(object sender, EventArgs e)
        {
            if (panel7.Panel1Collapsed)
            {
                panel7.Panel1Collapsed = false;
                panel7.Panel1.Show();
                tscb9.Image = Resources.Right_1_16;
            }
            else
            {
                panel7.Panel1Collapsed = true;
                panel7.Panel1.Hide();
                tscb9.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Reloads the loan title list (tscb1) whenever the company changes, filtering by CompanyID
        /// when a real company is selected. Index 0 is the all entry, so GetReport adds no loan
        /// filter until a title is picked.
        /// </summary>
        private void tscb8_SelectedIndexChanged(object sender, EventArgs e)
        {
            string state = "";
            if (DisplayData.PersonSeparation == 2)
            {
                state = "AND(State IS NULL OR State <> " + ((int)PersonStatus.Deleted).ToString() + ")";
            }
            string sqlCompany = "";
            if (tscb8.SelectedIndex > 0)
            {
                try
                {
                    ComboItem Com = (ComboItem)tscb8.SelectedItem;
                    sqlCompany = "AND CompanyID = " + Com.ID.ToString();
                }
                catch { }

            }

            tscb1.Items.Clear();
            tscb1.Items.Add("همه");
            Utils.OpenConnection();
            OleDbDataReader rdr;

            rdr = new OleDbCommand("SELECT bl.ID, bl.Title FROM BaseLoan AS bl WHERE 1=1 " + sqlCompany + " " + state + " ORDER BY bl.ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                ComboItem NameID = new ComboItem();
                NameID.ID = (int)rdr["ID"];
                NameID.Name = rdr["Title"].ToString();
                if (DisplayData.ShowMobile == 2 && rdr["Mobile"].ToString() != "")
                {
                    NameID.Name = NameID.Name + " - " + rdr["Mobile"].ToString();
                }

                tscb1.Items.Add(NameID);

            }
            rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            tscb1.SelectedIndex = 0;

        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form even when a child control has
        /// focus; they match the toolbar tooltips.
        /// </summary>
        private void GetReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                GetReport();
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                tsbSaveExcel_Click(sender, e);
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                tsbExport_Click(sender, e);
            }
        }

        /// <summary>
        /// Hides or shows the filter toolbar and swaps the arrow image.
        /// </summary>
        private void tsb_MenuItems_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                tsb_MenuItems.Image = Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                tsb_MenuItems.Image = Resources.up_1_16;
            }
        }

        private void t10_btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        private void t10_btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the columns in the saved hidden list for this form;
        /// the sort settings are left as they are.
        /// </summary>
        private void t10_btnSelectDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> rCustomShowList = CustomShow.GetList(this.Text);

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
            foreach (CustomShow CShow in rCustomShowList)
            {
                int itemIndex = checkedListBox1.Items.IndexOf(CShow.ColumnNameFa);
                if (itemIndex >= 0)
                {
                    checkedListBox1.SetItemChecked(itemIndex, false);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the sort settings under the form title, inserting a record when none exists and
        /// otherwise updating it with the existing ID. UseCustomShow is set to true so that the
        /// next load applies the hidden columns saved just after it.
        /// </summary>
        private void t10_btnSave_Click(object sender, EventArgs e)
        {
            CustomSort CS = CustomSort.Get(this.Text);
            CustomSort RewriteCustomSort = new CustomSort(0, this.Text);
            // The combo text is stored as shown, including any bracketed part; CreateSortString
            // strips that part when it builds the query.
            RewriteCustomSort.Level1Name = comboBox2.Text;
            RewriteCustomSort.Level1Asc = Asc1;
            RewriteCustomSort.Level2Name = comboBox3.Text;
            RewriteCustomSort.Level2Asc = Asc2;
            RewriteCustomSort.UseCustomShow = true;
            if (CS == null)
            {
                RewriteCustomSort.ID = CustomSort.Insert(RewriteCustomSort);
            }
            else
            {
                RewriteCustomSort.ID = CS.ID;
                CustomSort.Update(RewriteCustomSort);
            }

            // Only unchecked columns are stored, so an empty list means every column is shown on
            // the next load.
            List<CustomShow> CustomShowList = new List<CustomShow>();
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (!checkedListBox1.GetItemChecked(i))
                {
                    CustomShow CShow = new CustomShow();
                    CShow.FormName = this.Text;
                    CShow.ColumnNameFa = (string)checkedListBox1.Items[i];

                    CustomShowList.Add(CShow);
                }
            }
            CustomShow.InsertGroup(this.Text, CustomShowList);

            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره گردید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a Persian sort label to the SQL expression used in ORDER BY. An unknown label
        /// returns "", and CreateSortString then drops that level.
        /// </summary>
        string CreateLevelSort(string sort)
        {
            string currSort = "";
            switch (sort)
            {
                case "عنوان الحاقی":
                    currSort = "la.Title";
                    break;

                case "عنوان فعالیت":
                    currSort = "b.Title";
                    break;

                case "نام شخص":
                    // Sorting by person orders on the name and family joined with a space.
                    currSort = "bs.Name + ' ' + bs.Family";
                    break;

                case "شماره استخدامی":
                    currSort = "bs.ID";
                    break;

                case "تاریخ پرداخت":
                    currSort = "ld.SaveDate";
                    break;

                case "تاریخ حساب":
                    currSort = "ss.Closing_arrears_date";
                    break;

                case "حقوق ثابت ماه":
                    currSort = "ss.Closing_arrears_date";
                    break;

                case "سازمان سهام":
                    currSort = "sh.Title";
                    break;

                case "شماره چک":
                    currSort = "ad.CHEQUENUMBER";
                    break;

                case "شماره حساب":
                    currSort = "ss.ID_BANK";
                    break;

                case "شماره نوع الحاقی":
                    currSort = "ld.BaseLoanID";
                    break;

                case "کاربر ثبت کننده":
                    currSort = "ss.SaveUserID";
                    break;

                case "مبلغ واریزی":
                    currSort = "ss.Amount";
                    break;

                case "نوع حساب":
                    currSort = "bs.Title";
                    break;

                case "نوع واریز":
                    currSort = "ss.SaveKindPayID";
                    break;
            }
            return currSort;
        }

        /// <summary>
        /// Releases the components container (which owns the tooltip) before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private ToolStripButton tsbPageSetup;
        private ToolStripButton tsbPrintPreview;
        private ToolStripButton tsbPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbReport;
        private ToolStripComboBox toolStripComboBox1;
        private SplitContainer panel7;
        private CheckedListBox checkedListBox1;
        private WebBrowser webBrowser1;
        private ToolStripButton tsbSaveExcel;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel6;
        private EasyCompletionToolStripComboBox tscb1;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox comboBox1;
        private ToolStripButton tsbExport;
        private ToolStripLabel toolStripLabel7;
        private ToolStripComboBox tsc3;
        private ToolStripEasyDateTime tsdp1;
        private ToolStripEasyDateTime tsdp2;
        private ToolStripLabel toolStripLabel3;
        private EasyCompletionToolStripComboBox tscb2;
        private ToolStripLabel toolStripLabel1;
        private EasyCompletionToolStripComboBox tscb8;
        private ToolStripButton tscb9;
        private Button btnReport;
        private StatusStrip statusStrip1;
        private ToolStripButton t10_btnSelectAll;
        private ToolStripButton t10_btnDeselectAll;
        private ToolStripButton t10_btnSelectDefault;
        private ToolStripButton tsb_MenuItems;
        private ToolTip toolTip1;
        private ToolStripButton t10_btnSave;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button button2;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private Button button1;
        private Label label1;
        private Label label2;

        /// <summary>
        /// Designer layout. The checklist's fourteen labels set both the row cell order in
        /// GetReport and the sort combo contents, so reordering them changes what each report
        /// column holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoanDetailReportForm));
            this.tsbPageSetup = new ToolStripButton();
            this.tsbPrintPreview = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.tsbReport = new ToolStripButton();
            this.tsbSaveExcel = new ToolStripButton();
            this.tsbExport = new ToolStripButton();
            this.tsb_MenuItems = new ToolStripButton();
            this.panel7 = new SplitContainer();
            this.checkedListBox1 = new CheckedListBox();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.button2 = new Button();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.button1 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.t10_btnSelectAll = new ToolStripButton();
            this.t10_btnDeselectAll = new ToolStripButton();
            this.t10_btnSelectDefault = new ToolStripButton();
            this.t10_btnSave = new ToolStripButton();
            this.btnReport = new Button();
            this.webBrowser1 = new WebBrowser();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStrip2 = new ToolStrip();
            this.tscb9 = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.tscb8 = new EasyCompletionToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.tscb1 = new EasyCompletionToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.tscb2 = new EasyCompletionToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.comboBox1 = new ToolStripComboBox();
            this.toolStripLabel5 = new ToolStripLabel();
            this.tsdp1 = new ToolStripEasyDateTime();
            this.toolStripLabel6 = new ToolStripLabel();
            this.tsdp2 = new ToolStripEasyDateTime();
            this.toolStripLabel7 = new ToolStripLabel();
            this.tsc3 = new ToolStripComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel7.Panel1.SuspendLayout();
            this.panel7.Panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbPageSetup
            // 
            this.tsbPageSetup.Image = Resources.PrintSetup_16;
            this.tsbPageSetup.ImageTransparentColor = Color.Magenta;
            this.tsbPageSetup.Name = "tsbPageSetup";
            this.tsbPageSetup.Size = new Size(101, 22);
            this.tsbPageSetup.Text = "تنظیم صفحه";
            this.tsbPageSetup.Click += new EventHandler(this.tsbPageSetup_Click);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.Image = Resources.PrintPreview_16;
            this.tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new Size(87, 22);
            this.tsbPrintPreview.Text = "پیش نمایش";
            this.tsbPrintPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.tsbPrintPreview.Click += new EventHandler(this.tsbPrintPreview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = Resources.Print_16;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(49, 22);
            this.tsbPrint.Text = "چاپ";
            this.tsbPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbPrint,
                this.tsbPrintPreview,
                this.tsbPageSetup,
                this.toolStripSeparator1,
                this.toolStripComboBox1,
                this.tsbReport,
                this.tsbSaveExcel,
                this.tsbExport,
                this.tsb_MenuItems});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1198, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.FlatStyle = FlatStyle.Standard;
            this.toolStripComboBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStripComboBox1.Items.AddRange(new object[] {
                "A4",
                "A5"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new Size(75, 25);
            // 
            // tsbReport
            // 
            this.tsbReport.Image = Resources.Report_16;
            this.tsbReport.ImageTransparentColor = Color.Magenta;
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Size = new Size(60, 22);
            this.tsbReport.Text = "گزارش";
            this.tsbReport.ToolTipText = "گزارش (Ctrl+R)";
            this.tsbReport.Click += new EventHandler(this.tsbReport_Click);
            // 
            // tsbSaveExcel
            // 
            this.tsbSaveExcel.Image = Resources.Excel_16;
            this.tsbSaveExcel.ImageTransparentColor = Color.Magenta;
            this.tsbSaveExcel.Name = "tsbSaveExcel";
            this.tsbSaveExcel.Size = new Size(102, 22);
            this.tsbSaveExcel.Text = "ذخیره اکسل";
            this.tsbSaveExcel.ToolTipText = "ذخیره اکسل (Ctrl+X)";
            this.tsbSaveExcel.Click += new EventHandler(this.tsbSaveExcel_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = Resources.Pdf_16;
            this.tsbExport.ImageTransparentColor = Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new Size(92, 22);
            this.tsbExport.Text = "خروجی PDF";
            this.tsbExport.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.tsbExport.Click += new EventHandler(this.tsbExport_Click);
            // 
            // tsb_MenuItems
            // 
            this.tsb_MenuItems.Alignment = ToolStripItemAlignment.Right;
            this.tsb_MenuItems.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsb_MenuItems.Image = Resources.up_1_16;
            this.tsb_MenuItems.ImageScaling = ToolStripItemImageScaling.None;
            this.tsb_MenuItems.ImageTransparentColor = Color.Magenta;
            this.tsb_MenuItems.Name = "tsb_MenuItems";
            this.tsb_MenuItems.Size = new Size(23, 22);
            this.tsb_MenuItems.Click += new EventHandler(this.tsb_MenuItems_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.FixedPanel = FixedPanel.Panel1;
            this.panel7.Location = new Point(0, 51);
            this.panel7.Name = "panel7";
            // 
            // panel7.Panel1
            // 
            this.panel7.Panel1.Controls.Add(this.checkedListBox1);
            this.panel7.Panel1.Controls.Add(this.groupBox1);
            this.panel7.Panel1.Controls.Add(this.statusStrip1);
            this.panel7.Panel1.Controls.Add(this.btnReport);
            this.panel7.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // panel7.Panel2
            // 
            this.panel7.Panel2.Controls.Add(this.webBrowser1);
            this.panel7.Panel2.RightToLeft = RightToLeft.Yes;
            this.panel7.Size = new Size(1198, 345);
            this.panel7.SplitterDistance = 200;
            this.panel7.TabIndex = 11;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
                "ردیف",
                "عنوان فعالیت",
                "عنوان الحاقی",
                "شماره استخدامی",
                "نام شخص",
                "شماره نوع الحاقی",
                "تاریخ حساب",
                "سازمان سهام",
                "وضعیت",
                "نوع واریز",
                "شماره چک",
                "تاریخ پرداخت",
                "نوع حساب",
                "مبلغ واریزی"});
            this.checkedListBox1.Location = new Point(0, 171);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(200, 152);
            this.checkedListBox1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 111);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.button2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBox3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.button1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.tableLayoutPanel1.Location = new Point(3, 17);
            this.tableLayoutPanel1.Margin = new Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // button2
            // 
            this.button2.Dock = DockStyle.Fill;
            this.button2.Image = Resources.up_1_16;
            this.button2.Location = new Point(1, 59);
            this.button2.Margin = new Padding(1);
            this.button2.Name = "button2";
            this.button2.Size = new Size(48, 28);
            this.button2.TabIndex = 32;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Dock = DockStyle.Fill;
            this.comboBox2.DropDownHeight = 300;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.DropDownWidth = 142;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new Point(51, 29);
            this.comboBox2.Margin = new Padding(1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(142, 22);
            this.comboBox2.TabIndex = 30;
            // 
            // comboBox3
            // 
            this.comboBox3.Dock = DockStyle.Fill;
            this.comboBox3.DropDownHeight = 300;
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.IntegralHeight = false;
            this.comboBox3.Location = new Point(51, 59);
            this.comboBox3.Margin = new Padding(1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(142, 22);
            this.comboBox3.TabIndex = 29;
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Fill;
            this.button1.Image = Resources.up_1_16;
            this.button1.Location = new Point(1, 29);
            this.button1.Margin = new Padding(1);
            this.button1.Name = "button1";
            this.button1.Size = new Size(48, 28);
            this.button1.TabIndex = 31;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "عنوان ستون";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(1, 4);
            this.label2.Margin = new Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "ترتیب";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.t10_btnSelectAll,
                this.t10_btnDeselectAll,
                this.t10_btnSelectDefault,
                this.t10_btnSave});
            this.statusStrip1.Location = new Point(0, 323);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(200, 22);
            this.statusStrip1.TabIndex = 27;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // t10_btnSelectAll
            // 
            this.t10_btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.t10_btnSelectAll.Image = Resources.SelectAll_16;
            this.t10_btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.t10_btnSelectAll.Name = "t10_btnSelectAll";
            this.t10_btnSelectAll.Size = new Size(23, 20);
            this.t10_btnSelectAll.ToolTipText = "انتخاب همه";
            this.t10_btnSelectAll.Click += new EventHandler(this.t10_btnSelectAll_Click);
            // 
            // t10_btnDeselectAll
            // 
            this.t10_btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.t10_btnDeselectAll.Image = Resources.DeselectAll_16;
            this.t10_btnDeselectAll.ImageTransparentColor = Color.Magenta;
            this.t10_btnDeselectAll.Name = "t10_btnDeselectAll";
            this.t10_btnDeselectAll.Size = new Size(23, 20);
            this.t10_btnDeselectAll.ToolTipText = "حذف انتخاب همه";
            this.t10_btnDeselectAll.Click += new EventHandler(this.t10_btnDeselectAll_Click);
            // 
            // t10_btnSelectDefault
            // 
            this.t10_btnSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.t10_btnSelectDefault.Image = Resources.SelectDefault_16;
            this.t10_btnSelectDefault.ImageTransparentColor = Color.Magenta;
            this.t10_btnSelectDefault.Name = "t10_btnSelectDefault";
            this.t10_btnSelectDefault.Size = new Size(23, 20);
            this.t10_btnSelectDefault.ToolTipText = "انتخاب پیش فرض";
            this.t10_btnSelectDefault.Click += new EventHandler(this.t10_btnSelectDefault_Click);
            // 
            // t10_btnSave
            // 
            this.t10_btnSave.Alignment = ToolStripItemAlignment.Right;
            this.t10_btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.t10_btnSave.Image = Resources.Save_16;
            this.t10_btnSave.ImageTransparentColor = Color.Magenta;
            this.t10_btnSave.Name = "t10_btnSave";
            this.t10_btnSave.Size = new Size(23, 20);
            this.t10_btnSave.ToolTipText = "ذخیره تنظیمات";
            this.t10_btnSave.Click += new EventHandler(this.t10_btnSave_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = DockStyle.Top;
            this.btnReport.Image = Resources.Report_48;
            this.btnReport.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReport.Location = new Point(0, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(200, 60);
            this.btnReport.TabIndex = 25;
            this.btnReport.Text = "گزارش";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new EventHandler(this.tsbReport_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(994, 345);
            this.webBrowser1.TabIndex = 9;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Report";
            this.saveFileDialog1.Filter = "Excel Files|*.xlsx";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.tscb9,
                this.toolStripLabel1,
                this.tscb8,
                this.toolStripLabel2,
                this.tscb1,
                this.toolStripLabel3,
                this.tscb2,
                this.toolStripLabel4,
                this.comboBox1,
                this.toolStripLabel5,
                this.tsdp1,
                this.toolStripLabel6,
                this.tsdp2,
                this.toolStripLabel7,
                this.tsc3});
            this.toolStrip2.Location = new Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1198, 26);
            this.toolStrip2.TabIndex = 12;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tscb9
            // 
            this.tscb9.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tscb9.Image = Resources.Right_1_16;
            this.tscb9.ImageTransparentColor = Color.Magenta;
            this.tscb9.Name = "tscb9";
            this.tscb9.Size = new Size(23, 23);
            this.tscb9.Click += new EventHandler(this.t10_btnKind_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(78, 23);
            this.toolStripLabel1.Text = "شرکت :";
            // 
            // tscb8
            // 
            this.tscb8.FlatStyle = FlatStyle.Standard;
            this.tscb8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tscb8.HighlightMatches = false;
            this.tscb8.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.tscb8.Name = "tscb8";
            this.tscb8.Size = new Size(121, 26);
            this.tscb8.SelectedIndexChanged += new EventHandler(this.tscb8_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(45, 23);
            this.toolStripLabel2.Text = "شخص :";
            // 
            // tscb1
            // 
            this.tscb1.DropDownWidth = 200;
            this.tscb1.FlatStyle = FlatStyle.Standard;
            this.tscb1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tscb1.HighlightMatches = false;
            this.tscb1.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.tscb1.Name = "tscb1";
            this.tscb1.Size = new Size(200, 26);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(26, 23);
            this.toolStripLabel3.Text = "فعالیت :";
            // 
            // tscb2
            // 
            this.tscb2.FlatStyle = FlatStyle.Standard;
            this.tscb2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tscb2.HighlightMatches = false;
            this.tscb2.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.tscb2.Name = "tscb2";
            this.tscb2.Size = new Size(121, 26);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(46, 23);
            this.toolStripLabel4.Text = "پرداخت :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Standard;
            this.comboBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboBox1.Items.AddRange(new object[] {
                "همه",
                "پرداخت شده",
                "پرداخت نشده"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(100, 26);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(44, 23);
            this.toolStripLabel5.Text = "از تاریخ :";
            // 
            // tsdp1
            // 
            this.tsdp1.BackColor = SystemColors.Window;
            this.tsdp1.CalendarRightToLeft = RightToLeft.Yes;
            this.tsdp1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.tsdp1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tsdp1.ForeColor = SystemColors.WindowText;
            this.tsdp1.Name = "tsdp1";
            this.tsdp1.RightToLeft = RightToLeft.No;
            this.tsdp1.Size = new Size(100, 23);
            this.tsdp1.UsePersianFormat = true;
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(44, 23);
            this.toolStripLabel6.Text = "تا تاریخ :";
            // 
            // tsdp2
            // 
            this.tsdp2.BackColor = SystemColors.Window;
            this.tsdp2.CalendarRightToLeft = RightToLeft.Yes;
            this.tsdp2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.tsdp2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tsdp2.ForeColor = SystemColors.WindowText;
            this.tsdp2.Name = "tsdp2";
            this.tsdp2.RightToLeft = RightToLeft.No;
            this.tsdp2.Size = new Size(100, 23);
            this.tsdp2.UsePersianFormat = true;
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new Size(61, 23);
            this.toolStripLabel7.Text = "بازه زمانی :";
            // 
            // tsc3
            // 
            this.tsc3.AutoSize = false;
            this.tsc3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsc3.FlatStyle = FlatStyle.Standard;
            this.tsc3.Font = new Font("Tahoma", 9F);
            this.tsc3.Items.AddRange(new object[] {
                "انتخاب کنید",
                "امروز",
                "دیروز",
                "هفته جاری",
                "هفته گذشته",
                "ماه جاری",
                "ماه گذشته",
                "سال جاری"});
            this.tsc3.Name = "tsc3";
            this.tsc3.Size = new Size(80, 22);
            this.tsc3.SelectedIndexChanged += new EventHandler(this.cbDateNows_SelectedIndexChanged);
            // 
            // LoanDetailReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1198, 396);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "LoanDetailReportForm";
            this.Text = "گزارش جزئیات پرداخت وام";
            this.Load += new EventHandler(this.LoanDetailReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.GetReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel7.Panel1.ResumeLayout(false);
            this.panel7.Panel1.PerformLayout();
            this.panel7.Panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Entry in the activity combo; ToString returns Title so that the combo displays it, and
        /// ID feeds the ld.IDSor filter.
        /// </summary>
        private class ActivityItem
        {
            public int ID;
            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// Entry in the company and loan combos. Because it is a struct, casting a string entry to
        /// it throws, and the callers' catch blocks then leave that filter empty.
        /// </summary>
        private struct ComboItem
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
