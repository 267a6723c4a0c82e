/*
 * Builds a ticket sales report from a chosen set of columns, filters, date range and two-level
 * sort, and shows it as HTML in the embedded browser. ReportForm_Load fills the filter combos from
 * the route, person type and user tables, then SetSort applies the saved sort and hidden-column
 * settings. ShowForm assembles the SQL WHERE and ORDER BY clauses from the controls, reads every
 * ticket row into a full 18-value array, keeps only the checked columns, and stores the results in
 * header and body. Printing and PDF work on the rendered page, while Excel export reuses header
 * and body. btnText_Save_Click writes the current sort and hidden columns back for the next load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using System.Data.OleDb;
using TalveBex.Report;

namespace TalveBex.Report
{
    public partial class BuyCheckReportForm : LocalForm
    {
        /// <summary>
        /// Pairs a database code with display text. Combo boxes show ToString, so only text is
        /// visible and id is read back after a cast from SelectedItem.
        /// </summary>
        struct SmsComboItem
        {
            public int id;
            public string text;
            public override string ToString()
            {
                return text;
            }
        }
        /// <summary>
        /// Column titles of the last report, one per checked column, in checklist order. It stays
        /// null until ShowForm first runs past its empty-selection check.
        /// </summary>
        private List<string> header;
        /// <summary>
        /// Rows of the last report. Each array has exactly header.Count cells, and Excel export
        /// reuses these rows.
        /// </summary>
        private List<string[]> body;
        /// <summary>
        /// Routes whose RECORD_STATUS is 0, in the same order as cbSmsRentType after its fixed
        /// first entry.
        /// </summary>
        private List<SmsComboItem> SmsList = new List<SmsComboItem>();
        /// <summary>
        /// Holds the fixed "all" item at index 0, then the person types in load order. It mirrors
        /// cbSmsPeople index for index, so ShowForm can look up the selection by SelectedIndex.
        /// </summary>
        private List<SmsComboItem> PeopleList = new List<SmsComboItem>();
        private List<SmsComboItem> UserList = new List<SmsComboItem>();
        private bool asc1 = true;
        private bool asc2 = true;

        /// <summary>
        /// The setter keeps the arrow image and tooltip of btnMasc1 in step with the flag. Assign
        /// through the property, not the field, or the button will show the wrong direction.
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
                btnMasc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnMasc1, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Same as Asc1, for the second sort level and btnMasc2.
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
                btnMasc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnMasc2, value ? "صعودی" : "نزولی");
            }
        }

        public BuyCheckReportForm()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // Called after InitializeComponent so that it works on the designer-filled column
            // list.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref CheckedList);
            BtnShowSelect.Font = ControlTools.GetSoftwareFont();
            panel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes TightendComboxClick do nothing, so it does not overwrite the default
            // dates set below.
            cBoxPeriod.SelectedIndex = 0;
            // A PaperSize of 1 selects the second entry and 2 selects the first. Any other value
            // leaves no selection, and ShowForm then keeps prices rounded.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cBoxPaperSize.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cBoxPaperSize.SelectedIndex = 0;
            }
            cBoxLevel1Desc.SelectedIndex = 0;
            cBoxLevel2Desc.SelectedIndex = 0;
            cBoxOperator.SelectedIndex = 0;
            // The default range runs from one month back to six months ahead. For example, opened
            // on the 10th of a month, it covers the 10th of the previous month to the 10th of the
            // sixth month ahead.
            EasyCmbStartDate.Value = DateTime.Today.AddMonths(-1);
            EasyCmbEndDate.Value = DateTime.Today.AddMonths(6);
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                EasyCmbStartDate.UsePersianFormat = false;
                EasyCmbEndDate.UsePersianFormat = false;
            }

            // Checks every column. The row-number column at index 0 is left out of the sort
            // combos, so sort combo index k matches checklist index k+1.
            for (int j = 0; j < CheckedList.Items.Count; j++)
            {
                CheckedList.SetItemChecked(j, true);
                if (j != 0)
                {
                    cBoxLevel1Name.Items.Add(CheckedList.Items[j]);
                    cBoxLevel2Name.Items.Add(CheckedList.Items[j]);
                }
            }
            // Index 0 of both route combos is a plain string, not a SmsComboItem. This is why
            // readers test SelectedIndex > 0 before casting SelectedItem.
            cboxRentType.Items.Add("تمام چهار چرخ های فعال");
            cbSmsRentType.Items.Add("تمام چهار چرخ های فعال");

            // The "all passengers" entry takes index 0 in both PeopleList and cbSmsPeople, keeping
            // their indexes aligned.
            SmsComboItem item = new SmsComboItem();
            item.id = 0;
            item.text = "همه مسافران";
            PeopleList.Add(item);
            cbSmsPeople.Items.Add(item);

            ValdaLor.Code.Utils.OpenConnection();
            // Active routes (RECORD_STATUS 1) fill cboxRentType only.
            OleDbDataReader read = new OleDbCommand("select ROUTE_CODE , NAME_FA from ROUTE_BASE_INFORMATION where RECORD_STATUS = 1", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (read.Read())
            {
                item = new SmsComboItem();
                item.id = (int)read["ROUTE_CODE"];
                item.text = read["NAME_FA"].ToString();
                cboxRentType.Items.Add(item);
            }
            read.Close();
            // Routes with RECORD_STATUS 0 fill cbSmsRentType and SmsList in the same order.
            read = new OleDbCommand("select ROUTE_CODE , NAME_FA from ROUTE_BASE_INFORMATION where RECORD_STATUS = 0", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (read.Read())
            {
                item = new SmsComboItem();
                item.id = (int)read["ROUTE_CODE"];
                item.text = read["NAME_FA"].ToString();
                SmsList.Add(item);
                cbSmsRentType.Items.Add(item);
            }
            read.Close();
            read = new OleDbCommand("select PERSON_TYPE_CODE , NAME_FA from PERSON_TYPE_INFORMATION where RECORD_STATUS = 1", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (read.Read())
            {
                item = new SmsComboItem();
                item.id = (int)read["PERSON_TYPE_CODE"];
                item.text = read["NAME_FA"].ToString();
                PeopleList.Add(item);
                cbSmsPeople.Items.Add(item);
            }
            read.Close();

            // The saved settings are keyed by the form's Text, so changing the window title
            // disconnects the form from its stored settings.
            CustomSort csort = CustomSort.Get(this.Text);
            List<CustomShow> csList = CustomShow.GetList(this.Text);

            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting this index raises cboxRentType_SelectedIndexChanged, which opens its own
            // connection and fills the operator combo. It runs after the Close above.
            cboxRentType.SelectedIndex = 0;
            cbSmsRentType.SelectedIndex = 0;
            cbSmsPeople.SelectedIndex = 0;

            // Runs last so that saved hidden columns are unchecked after the loop above has
            // checked all of them.
            SetSort(csort, csList);
        }
        void SetSort(CustomSort csort , List<CustomShow> csList)
        {
            // The defaults are sort-combo entries 1 and 2, both ascending. These are the third and
            // fourth checklist columns.
            int l1pos = 1, l2pos = 2;
            bool l1asc = true, l2asc = true;
            if (csort != null)
            {
                // A saved name that is no longer in the combo gives -1, and the default position
                // is kept.
                int p = cBoxLevel1Name.Items.IndexOf(csort.Level1Name);
                if (p >= 0)
                {
                    l1pos = p;
                }

                l1asc = csort.Level1Asc;

                p = cBoxLevel2Name.Items.IndexOf(csort.Level2Name);
                if (p >= 0)
                {
                    l2pos = p;
                }

                l2asc = csort.Level2Asc;

                // csList holds the columns the user unchecked when saving, so each match is
                // cleared here. Names not in the checklist are ignored.
                if (csort.UseCustomShow == true)
                {
                    foreach (var item in csList)
                    {
                        p = CheckedList.Items.IndexOf(item.ColumnNameFa);
                        if (p >= 0)
                        {
                            CheckedList.SetItemChecked(p, false);
                        }
                    }
                }
            }

            // These are assigned through the properties so the arrow buttons update too.
            cBoxLevel1Name.SelectedIndex = l1pos;
            Asc1 = l1asc;
            cBoxLevel2Name.SelectedIndex = l2pos;
            Asc2 = l2asc;
        }
        /// <summary>
        /// Returns an ORDER BY clause, or "" when neither level maps to a column. For example,
        /// level 1 set to the travel date ascending and level 2 set to the price descending gives "
        /// order by TICKET_DATE , PRICE desc".
        /// </summary>
        string GetSortString()
        {
            string s1 = cBoxLevel1Name.Text;
            string s2 = cBoxLevel2Name.Text;

            // Text that GetColumnNameDb does not recognise whole is cut at the first space before
            // lookup, so only names recognised whole or after the cut give a sort term. A level
            // that maps to "" is skipped, and the comma is added only when both levels are present.
            int p = s1.IndexOf(" ");
            if (p > 0 && GetColumnNameDb(s1) == "")
            {
                s1 = s1.Substring(0, p);
            }

            p = s2.IndexOf(" ");
            if (p > 0 && GetColumnNameDb(s2) == "")
            {
                s2 = s2.Substring(0, p);
            }

            string s1_sql = GetColumnNameDb(s1);
            string s2_sql = GetColumnNameDb(s2);

            if (s1_sql == "" && s2_sql == "")
            {
                return "";
            }

            string ss = " order by ";

            if (s1_sql != "")
            {
                ss += s1_sql;

                if (Asc1 == false)
                {
                    ss += " desc";
                }
            }

            if (s1_sql != "" && s2_sql != "")
            {
                ss += " , ";
            }

            if (s2_sql != "")
            {
                ss += s2_sql;

                if (Asc2 == false)
                {
                    ss += " desc";
                }
            }

            return ss;
        }

        private void PrintClick(object sender, EventArgs e)
        {
            // The print, preview and page setup handlers act on whatever page the browser
            // currently holds, including an empty one.
            Report.ShowPrintDialog();
        }

        private void PrintPreviewClick(object sender, EventArgs e)
        {
            Report.ShowPrintPreviewDialog();
        }

        private void PageSetupClick(object sender, EventArgs e)
        {
            Report.ShowPageSetupDialog();
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            ShowForm();
        }

        private void ShowForm()
        {
            // With no checked column the method warns and returns before touching header, body or
            // the page, so the previous report stays on screen.
            int nItems = CheckedList.CheckedItems.Count;
            if (nItems == 0)
            {
                MessageBoxFa.Show(StringsResource.PleaseSelectFields, StringsResource.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            DateTime? dt1 = EasyCmbStartDate.Value;
            DateTime? dt2 = EasyCmbEndDate.Value;

            header = new List<string>();
            body = new List<string[]>();

            //مرحله اول  - هر رشته اطلاعاتی که برای جستجو در سی کوئل و سی شارپ نیاز هست وارد میکنیم

            string line_phone_number = "";
            string line_phone_number_where = "";
            // Each optional filter yields a condition ending in " and ", and the fixed TICKET_DATE
            // condition in the query closes the chain. If the cast fails, the catch leaves both
            // strings empty, and the filter is skipped without a message.
            if (cboxRentType.SelectedIndex > 0)
            {
                try
                {
                    SmsComboItem item = (SmsComboItem)cboxRentType.SelectedItem;
                    line_phone_number = " T1.ROUTE_CODE = " + item.id + " and ";
                    line_phone_number_where += "  نوع خط :  " + item.text;
                }
                catch
                {

                }
            }

            string user_code = "";
            string user_code_where = "";
            // Index 0 of the operator combo is the plain "all operators" string that
            // cboxRentType_SelectedIndexChanged adds.
            if (cBoxUserFullName.SelectedIndex > 0)
            {
                try
                {
                    SmsComboItem item = (SmsComboItem)cBoxUserFullName.SelectedItem;
                    user_code = " T1.SMSUSER_CODE = " + item.id + " and ";
                    user_code_where += "  کاربر :  " + item.text;
                }
                catch
                {

                }
            }

            //عملیات
            string line_type_code = "";
            string line_type_code_where = "";
            if (cbSmsRentType.SelectedIndex > 0)
            {
                try
                {
                    SmsComboItem item = (SmsComboItem)cbSmsRentType.SelectedItem;
                    line_type_code = " T1.LINE_TYPE_CODE = " + item.id + " and ";
                    line_type_code_where += "  عملیات : " + item.text;
                }
                catch
                {

                }
            }


            // This is the heading line of the printed report: the filter descriptions followed by
            // the two dates, when set.
            string temp = "عنوان بلیط : " + line_phone_number_where + user_code_where + line_type_code_where;

            if (dt1 != null)
            {
                temp += " از تاریخ : " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToDisplayDateTime(dt1.Value));
            }
            if (dt2 != null)
            {
                temp += "  تا تاریخ : " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToDisplayDateTime(dt2.Value));
            }

            // The label and value of the totals row. The value is filled in after the loop or the
            // whole row is dropped.
            string[] additionalPrint = new string[] { "جمع کل", "" };
            bool roundPrice = true;
            // Index 1 is the second paper size, and only that one turns off price rounding.
            if (cBoxPaperSize.SelectedIndex == 1)
            {
                roundPrice = false;
            }


            //ستون هایی که می خواهیم نمایش بدهیم
            foreach (var item in CheckedList.CheckedItems)
            {
                header.Add(item.ToString());
            }

            string ticket_type = "";
            // Index 0 adds no filter. Index 1 excludes tickets with any of the three flags set,
            // and indexes 2 to 4 each require one flag. Index 1 matches none of the later
            // branches, so its value survives.
            if (cBoxLevel1Desc.SelectedIndex == 1)
            {
                ticket_type = " T1.RACE_STATUS <> 1 and T1.TECHNICAL_STATUS <> 1 and T1.INTERNET_STATUS <> 1 and ";
            }
            if (cBoxLevel1Desc.SelectedIndex == 2)
            {
                ticket_type = " T1.RACE_STATUS = 1 and ";
            }
            else if (cBoxLevel1Desc.SelectedIndex == 3)
            {
                ticket_type = " T1.TECHNICAL_STATUS = 1 and ";
            }
            else if (cBoxLevel1Desc.SelectedIndex == 4)
            {
                ticket_type = " T1.INTERNET_STATUS = 1 and ";
            }

            string black_list = "";
            // Index 0 leaves the black-list column unfiltered.
            if (cBoxOperator.SelectedIndex == 1)
            {
                black_list = " T1.BLACK_LIST_PASSENGER = 1 and ";
            }
            if (cBoxOperator.SelectedIndex == 2)
            {
                black_list = " T1.BLACK_LIST_PASSENGER = 0 and ";
            }

            // The second option picks the sale timestamp instead of the ticket date. The choice is
            // passed to GetDateCmd together with both dates.
            string date_field = "T1.TICKET_DATE";
            if (cBoxLevel2Desc.SelectedIndex == 1)
            {
                date_field = "T1.SALE_DATETIME";
            }

            string person_type_code = "";
            if (cbSmsPeople.SelectedIndex > 0)
            {
                string person_type_field = " T1.PERSON_TYPE_CODE = ";
                // The combo index is used directly on PeopleList, which relies on both being
                // filled in the same order in ReportForm_Load.
                SmsComboItem item = PeopleList[cbSmsPeople.SelectedIndex];
                person_type_code = person_type_field + item.id + " and ";
            }

            ValdaLor.Code.Utils.OpenConnection();
            // The bus stop table is joined twice, as TS for the start and TP for the end. The
            // person type uses a LEFT JOIN, so tickets without a matching type still appear, with
            // an empty PTypeName.
            OleDbDataReader read = ValdaLor.Code.Utils.GetDateCmd(
                @"SELECT TS.NAME , TP.NAME , T1.* , PT.NAME AS PTypeName
FROM (( TICKET_INFORMATION AS T1
INNER JOIN BUSHALTE_INFORMATION AS TS on TS.BUSHALTE_CODE = T1.START_BUSHALTE_CODE )
INNER JOIN BUSHALTE_INFORMATION AS TP on TP.BUSHALTE_CODE = T1.END_BUSHALTE_CODE )
LEFT JOIN PERSON_TYPE_INFORMATION AS PT on PT.PERSON_TYPE_CODE = T1.PERSON_TYPE_CODE
WHERE " + ticket_type + black_list + line_phone_number + user_code + line_type_code + person_type_code + @"
T1.TICKET_DATE >= @start and T1.TICKET_DATE <= @stop
 " + GetSortString(), date_field, dt1, dt2).ExecuteReader();
            double sum = 0;
            // A 1-based running row number shown in the first column, counted in the order rows
            // come back from the sort.
            int idx = 0;
            while (read.Read())
            {
                idx++;
                // When several flags are set, the race flag wins over the technical flag, which
                // wins over the internet flag.
                string m = "عادی";
                if (read["RACE_STATUS"].ToString() == "1")
                {
                    m = "مسابقه";
                }
                else if (read["TECHNICAL_STATUS"].ToString() == "1")
                {
                    m = "فنی";
                }
                else if (read["INTERNET_STATUS"].ToString() == "1")
                {
                    m = "اینترنتی";
                }

                int ii = 0;
                // Holds one value per checklist item, in the checklist's order, 18 in total.
                // Adding or reordering a column needs the same change here, in the designer list
                // and in GetColumnNameDb.
                string[] t = new string[CheckedList.Items.Count];
                t[ii++] = idx.ToString();
                t[ii++] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(read["TICKET_DATE"].ToString()));
                t[ii++] = read["TS.NAME"].ToString();
                t[ii++] = read["TP.NAME"].ToString();
                t[ii++] = read["LINE_DESCR"].ToString();
                t[ii++] = read["ROUTE_DESCR"].ToString();
                t[ii++] = read["RECORD_CODE"].ToString();
                t[ii++] = read["BLACK_LIST_PASSENGER"].ToString();
                t[ii++] = read["SALE_DATETIME"].ToString();
                t[ii++] = Utilities.DateTools.ToDisplayDateTime(DateTime.Parse(read["LINE_UPDATE_DATETIME"].ToString()));
                t[ii++] = Utilities.DateTools.ToPersianDateText(DateTime.Parse(read["SALE_UPDATE_DATETIME"].ToString()));
                t[ii++] = read["DELETE_UPDATE_DATETIME"].ToString();
                t[ii++] = read["MOBILE"].ToString();
                // An empty print timestamp gives an empty cell instead of going to DateTime.Parse.
                if (read["PRINT_UPDATE_DATETIME"].ToString() != "")
                {
                    t[ii++] = Utilities.DateTools.ToDisplayDateTime(DateTime.Parse(read["PRINT_UPDATE_DATETIME"].ToString()));
                }
                else
                {
                    t[ii++] = "";
                }

                t[ii++] = read["BLACK_LIST_ANNOUNCEMENT"].ToString();
                t[ii++] = m;
                t[ii++] = read["PTypeName"].ToString();
                t[ii++] = ValdaLor.Code.Utils.ToNumberString(Double.Parse(read["PRICE"].ToString()), true);

                // Keeps only the checked positions. For example, with columns 0, 5 and 17 checked,
                // tt is {t[0], t[5], t[17]}, which matches the three header titles.
                int iii = 0;
                string[] tt = new string[header.Count ];
                for (int cnt = 0; cnt < CheckedList.Items.Count; cnt++)
                {
                    if (CheckedList.GetItemChecked(cnt))
                    {
                        tt[iii] = t[cnt];
                        iii++;
                    }
                }
                body.Add(tt);
                // The total includes every returned row, whether or not the price column is shown.
                sum += double.Parse(read["PRICE"].ToString());
            }

            // The totals row is printed only when the last column (price) is checked along with at
            // least one other column. If price is the only checked column, nItems is 1,
            // additionalPrint becomes null, and no total is shown.
            if (CheckedList.GetItemChecked(CheckedList.Items.Count - 1) && nItems > 1)
            {
                additionalPrint[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);
            }
            else
            {
                additionalPrint = null;
            }
            read.Close();
            TalveBex.Common.SqlHelper.Connection.Close();


            // The page is rebuilt from header and body, so the screen, print and PDF output always
            // match the arrays used by Excel export.
            Report.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(temp, header,
                body, additionalPrint, roundPrice, null);
        }

        private void ExportExcelClick(object sender, EventArgs e)
        {
            // The DocumentText test is evaluated first. header is only read once a report has been
            // rendered, and by then ShowForm has assigned it.
            if (Report.DocumentText == "" || header.Count == 0)
            {
                MessageBoxFa.Show(StringsResource.PleaseGetReport, StringsResource.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, header, body);
            }
        }

        private void ExportPdfClick(object sender, EventArgs e)
        {
            if (Report.DocumentText == "")
            {
                MessageBoxFa.Show(StringsResource.PleaseGetReport, StringsResource.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // PDF export takes the browser itself, so it exports the page as displayed rather than
            // header and body.
            ValdaLor.Code.Utils.ExportPdf(Report);
        }

        private void TightendComboxClick(object sender, EventArgs e)
        {
            // Only preset periods (index above 0) overwrite the date pickers. SetDates fills both
            // dates for the given index, and the custom option leaves the user's dates alone.
            if (cBoxPeriod.SelectedIndex > 0)
            {
                DateTime? dt1 = DateTime.Today;
                DateTime? dt2 = DateTime.Today;

                ValdaLor.Code.Utils.SetDates(cBoxPeriod.SelectedIndex, ref dt1, ref dt2);

                EasyCmbStartDate.Value = dt1;
                EasyCmbEndDate.Value = dt2;
            }
        }

        private void btnCollapseLeftPanel_Click(object sender, EventArgs e)
        {
            // The icon points the way the next click will move the panel.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnCollapseLeftPanel.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnCollapseLeftPanel.Image = Properties.Resources.Left_1_16;
            }
        }

        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form gets these keys before the focused control because KeyPreview is on. Each
            // shortcut calls the same handler as its toolbar button, so it passes through the same
            // checks.
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowForm();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                Report.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                Report.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExportExcelClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                ExportPdfClick(sender, e);
            }
        }

        private void btnClapPanelLeft_Click(object sender, EventArgs e)
        {
            // Both filter strips are shown or hidden together, but only panel2 is read to decide
            // which way to toggle.
            if (panel2.Visible)
            {
                panel2.Visible = panelSimpleShow.Visible = false;
                btnSendSmsName.Image = Properties.Resources.down_1_16;
            }
            else
            {
                panel2.Visible = panelSimpleShow.Visible = true;
                btnSendSmsName.Image = Properties.Resources.up_1_16;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < CheckedList.Items.Count; j++)
            {
                CheckedList.SetItemChecked(j, true);
            }
        }

        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < CheckedList.Items.Count; j++)
            {
                CheckedList.SetItemChecked(j, false);
            }
        }

        private void btnSelectDef_Click(object sender, EventArgs e)
        {
            // Checks all columns, then clears the ones in the saved hidden list. Unlike SetSort,
            // it does not look at the CustomSort UseCustomShow flag.
            List<CustomShow> csList = CustomShow.GetList(this.Text);
            for (int j = 0; j < CheckedList.Items.Count; j++)
            {
                CheckedList.SetItemChecked(j, true);
            }
            foreach (var item in csList)
            {
                int p = CheckedList.Items.IndexOf(item.ColumnNameFa);
                if (p >= 0)
                {
                    CheckedList.SetItemChecked(p, false);
                }
            }
        }

        private void btnMasc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnMasc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void btnText_Save_Click(object sender, EventArgs e)
        {
            CustomSort csort = CustomSort.Get(this.Text);
            // UseCustomShow is always saved as true, so on the next load SetSort applies the
            // hidden column list stored below.
            CustomSort csNew = new CustomSort(0, this.Text) { Level1Name = cBoxLevel1Name.Text, Level1Asc = Asc1, Level2Name = cBoxLevel2Name.Text, Level2Asc = Asc2, UseCustomShow = true };

            // There is one sort record per form title. It is inserted the first time, and after
            // that it is updated under the existing ID.
            if (csort == null)
            {
                csNew.ID = CustomSort.Insert(csNew);
            }
            else
            {
                csNew.ID = csort.ID;
                CustomSort.Update(csNew);
            }

            List<CustomShow> csList = new List<CustomShow>();
            // Only unchecked columns are stored, matching how SetSort and btnSelectDef clear each
            // listed name.
            for (int j = 0; j < CheckedList.Items.Count; j++)
            {
                if (CheckedList.GetItemChecked(j) == false)
                {
                    CustomShow cs = new CustomShow() { FormName = this.Text, ColumnNameFa = (string)CheckedList.Items[j] };
                    csList.Add(cs);
                }
            }
            CustomShow.InsertGroup(this.Text, csList);
            MessageBoxFa.Show("تنظیمات شما با موفقیت ثبت شد در در اجرای بعدی تغییرات اعمال خواهد شد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a checklist label to the SQL column or alias used in ORDER BY. Any other text,
        /// including the row-number label, gives "", and GetSortString treats that as "no sort for
        /// this level".
        /// </summary>
        private string GetColumnNameDb(string s1)
        {
            switch (s1)
            {
                case "تاریخ سفر": return "TICKET_DATE";
                case "نام مبدا": return "TS.NAME";
                case "نام مقصد": return "TP.NAME";
                case "عنوان خط": return "LINE_DESCR";
                case "موضوع فروش": return "ROUTE_DESCR";
                case "شماره فروش": return "RECORD_CODE";
                case "لیست سیاه": return "BLACK_LIST_PASSENGER";
                case "تاریخ فروش": return "SALE_DATETIME";
                case "تاریخ به روز رسانی خط": return "LINE_UPDATE_DATETIME";
                case "تاریخ به روز رسانی فروش": return "SALE_UPDATE_DATETIME";
                case "تاریخ به روز رسانی حذف": return "DELETE_UPDATE_DATETIME";
                case "شماره بلیط": return "MOBILE";
                case "تاریخ به روز رسانی چاپ": return "PRINT_UPDATE_DATETIME";
                case "لیست سیاه چاپ اطلاعیه": return "BLACK_LIST_ANNOUNCEMENT";
                case "نوع/مسابقه": return "MTYPE";
                case "نوع مسافر": return "PT.NAME";
                case "قیمت": return "PRICE";
            }
            return "";
        }

        private void cboxRentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string route_code = "";
            // Index 0, or a failed cast, adds no route condition, so the combo lists every
            // matching operator.
            if (cboxRentType.SelectedIndex > 0)
            {
                try
                {
                    SmsComboItem selected = (SmsComboItem)cboxRentType.SelectedItem;
                    route_code = " and ROUTE_CODE = " + selected.id + " ";
                }
                catch
                {

                }
            }
            // The combo is rebuilt from scratch on every route change, with the plain "all
            // operators" string at index 0.
            cBoxUserFullName.Items.Clear();
            cBoxUserFullName.Items.Add("همه اپراتورها");
            
            ValdaLor.Code.Utils.OpenConnection();
            SmsComboItem item;
            OleDbDataReader read = new OleDbCommand("select USER_CODE, NAME_FA,LOGIN_ID from USER_INFORMATION where RECORD_STATUS = 1 and STATION_CHECK = 2 and USER_GROUP_CODE != 1" + route_code + " order by NAME_FA", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (read.Read())
            {
                item = new SmsComboItem();
                item.id = (int)read["USER_CODE"];
                // The login ID is appended only when ShowMobile is 2 and the ID is not empty.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && read["LOGIN_ID"].ToString() != "")
                {
                    item.text = read["NAME_FA"].ToString() + " - " + read["LOGIN_ID"].ToString();
                }
                else
                {
                    item.text = read["NAME_FA"].ToString();
                }
                UserList.Add(item);
                cBoxUserFullName.Items.Add(item);
            }
            read.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
      
            // Resets to "all operators" so a user chosen for the previous route does not carry
            // over.
            cBoxUserFullName.SelectedIndex = 0;
        }
    }
}
