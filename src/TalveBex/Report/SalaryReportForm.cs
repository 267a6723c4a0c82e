/*
 * Builds a salary amounts report in one of two layouts, chosen by the report-type combo, and shows
 * it in an embedded browser. Load fills the filter combos from the Person, [Add] and Person_Add
 * tables and checks every column. It then applies the saved sort and hidden-column settings for
 * each layout. On request, ShowReport or ShowReport2 builds a WHERE clause from the filters and an
 * ORDER BY from the two sort combos, reads the rows over the shared OleDb connection, and keeps
 * headers and cells in items and subitems before rendering them as HTML. Print, PDF and Excel
 * export work from the browser document or from those two lists, and the save button writes the
 * current sort and hidden columns back for the next load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class SalaryReportForm : ValdaLor.Forms.LocalForm
    {
        #region Variables

        /// <summary>
        /// Column captions of the last shown report, in checked order. Each ShowReport or
        /// ShowReport2 run replaces it, and the Excel export reads it; it stays unset until the
        /// first report run.
        /// </summary>
        List<string> items;
        /// <summary>
        /// One string array per result row, each the same length as items and in the same column
        /// order.
        /// </summary>
        List<string[]> subitems;
        /// <summary>
        /// Sort direction for the first key of the first report type. The setter also swaps
        /// btnUp1's arrow image and tooltip, so assign through the property rather than _Asc1 to
        /// keep the button in step.
        /// </summary>
        protected bool Asc1
        {
            get { return _Asc1; }
            set
            {
                _Asc1 = value;
                btnUp1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnUp1, value ? "حالت صعودی" : "حالت نزولی");
            }
        }
        /// <summary>
        /// Starts true, matching the up-arrow image the designer gives btnUp1.
        /// </summary>
        bool _Asc1 = true;

        /// <summary>
        /// Second sort key of the first report type, kept in step with btnUp2 the same way.
        /// </summary>
        protected bool Asc2
        {
            get { return _Asc2; }
            set
            {
                _Asc2 = value;
                btnUp2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnUp2, value ? "حالت صعودی" : "حالت نزولی");
            }
        }
        bool _Asc2 = true;

        /// <summary>
        /// Going by the code, Asc1Detail and Asc2Detail belong to printLevel1cb and printLevel2cb,
        /// the sort combos of the second report type, and drive btnUp3 and btnUp4 the same way.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return _Asc1Detail; }
            set
            {
                _Asc1Detail = value;
                btnUp3.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnUp3, value ? "حالت صعودی" : "حالت نزولی");
            }
        }
        bool _Asc1Detail = true;

        protected bool Asc2Detail
        {
            get { return _Asc2Detail; }
            set
            {
                _Asc2Detail = value;
                btnUp4.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnUp4, value ? "حالت صعودی" : "حالت نزولی");
            }
        }
        bool _Asc2Detail = true;
        #endregion

        /// <summary>
        /// Fonts are applied after InitializeComponent so they override the designer values. Both
        /// column lists pass through the currency helper before Load reads their items.
        /// </summary>
        public SalaryReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            btnSubmit.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            tableLayoutPanel2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref clList);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref clList2);
        }

        /// <summary>
        /// Runs in a fixed order. First it fills the filter combos and reads the stored settings
        /// while the connection is open, then closes it. Next it checks every column and fills the
        /// sort combos from the lists. Only then does it apply the settings, because ReadSetting
        /// looks captions up in those combos.
        /// </summary>
        private void SalaryReportForm_Load(object sender, EventArgs e)
        {
            #region Load Initial Data
            // PaperSize 1 selects the second pager entry and 2 the first. Any other value leaves
            // the pager unselected, which ShowReport treats as landscape because only index 1
            // clears that flag.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                tcboPager.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                tcboPager.SelectedIndex = 0;
            // Moving from no selection to index 0 raises tcboReportType_SelectedIndexChanged,
            // which sets the initial panel visibility and which filters are enabled.
            tcboReportType.SelectedIndex = 0;
            tcboYears.Items.Add("-همه سال ها-");
            // Year in the Persian calendar. The loop adds startYear-20 up to startYear+10, so 31
            // years follow the all-years entry at index 0; for a current year Y the list ends at
            // Y+10.
            int startYear = new PersianCalendar().GetYear(DateTime.Today);
            for (int i = startYear - 20; i < startYear + 11; i++)
                tcboYears.Items.Add(i.ToString());

            // Index 0 is the all-persons entry. Every later item is a ComboItem carrying the
            // Person ID, which the report filters and tcboPerson_SelectedIndexChanged cast back to
            // read.
            tcboPerson.Items.Add("-همه پرسنل-");
            ValdaLor.Code.Utils.OpenConnection();
            // Only rows with Cancel=False are listed, ordered by family name, name and Other. The
            // display text is built in the query by joining those three with spaces.
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand("SELECT ID, Family & ' ' & Name & ' ' & Other AS FullName FROM Person WHERE Cancel=False ORDER BY Family,Name,Other", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                ComboItem newP = default(ComboItem);
                newP.ID = (int)dr["ID"];
                newP.Text = dr["FullName"].ToString();
                tcboPerson.Items.Add(newP);
            }
            dr.Close();

            // Fills tEditName with the amount-type descriptions, cut at the first '&'. For example
            // "X & Y" becomes "X", while a description starting with '&' gives Doseem 0 and is
            // kept whole. A description that repeats after cutting is added only once.
            dr = new System.Data.OleDb.OleDbCommand("SELECT Description FROM [Add]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                string addDesc = dr["Description"].ToString();
                if (addDesc.Contains("&"))
                {
                    int Doseem = addDesc.IndexOf("&");
                    if (Doseem > 0)
                        addDesc = addDesc.Substring(0, Doseem).Trim();
                }
                if (!tEditName.Items.Contains(addDesc))
                    tEditName.Items.Add(addDesc);
            }
            dr.Close();

            #region Read Setting

            // Settings for the first report type are keyed by the form caption and those for the
            // second by a fixed caption string. Both are read here and applied at the end of Load,
            // after the combos are filled.
            ValdaLor.Classes.CustomSort cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            List<ValdaLor.Classes.CustomShow> listCS = ValdaLor.Classes.CustomShow.GetList(this.Text);
            ValdaLor.Classes.CustomSort cs2 = ValdaLor.Classes.CustomSort.Get("خلاصه گزارش در حال چاپ");
            List<ValdaLor.Classes.CustomShow> listCS2 = ValdaLor.Classes.CustomShow.GetList("خلاصه گزارش در حال چاپ");
            #endregion

            // Closed before the rest of Load. ShowReport, ShowReport2 and the person handler each
            // call OpenConnection again before they query.
            TalveBex.Common.SqlHelper.Connection.Close();

            #endregion

            // Month index 0 means no month filter. The year defaults to the current Persian year,
            // which the loop above always added.
            tcboMonths.SelectedIndex = 0;
            tcboYears.SelectedItem = startYear.ToString();

            // Every column starts checked. Index 0, the row-number caption, is left out of the
            // sort combos, so combo index i matches list index i+1.
            for (int i = 0; i < clList.Items.Count; i++)
            {
                clList.SetItemChecked(i, true);
                if (i != 0)
                {
                    tcboLevel1.Items.Add(clList.Items[i]);
                    tcboLevel2.Items.Add(clList.Items[i]);
                }
            }

            // Same for the second report type's column list and its two sort combos.
            for (int i = 0; i < clList2.Items.Count; i++)
            {
                clList2.SetItemChecked(i, true);
                if (i != 0)
                {
                    printLevel1cb.Items.Add(clList2.Items[i]);
                    printLevel2cb.Items.Add(clList2.Items[i]);
                }
            }

            // State index 0 adds no filter in ShowReport2.
            tcboState.SelectedIndex = 0;
            // Moving from no selection to index 0 raises tcboPerson_SelectedIndexChanged, which
            // fills tcboLeavesUsed with every person's used-leave entries.
            tcboPerson.SelectedIndex = 0;
            // Must follow the loops above. With no stored setting the combos are set to indexes 1
            // and 2, which exist only once the combos are filled.
            ReadSetting(cs, listCS);
            ReadSetting2(cs2, listCS2);
        }

        /// <summary>
        /// Applies a stored CustomSort to the first report type's controls. A level name not found
        /// in its combo keeps the default index, but the stored direction is used either way.
        /// Columns named in listCS are unchecked only when UseCustomShow is set, on top of the
        /// all-checked state Load left.
        /// </summary>
        void ReadSetting(ValdaLor.Classes.CustomSort cs, List<ValdaLor.Classes.CustomShow> listCS)
        {
            // Defaults when nothing is stored: the second and third combo entries, both ascending.
            int cboLevel1Index = 1;
            int cboLevel2Index = 2;
            bool btn1Asc = true;
            bool btn2Asc = true;
            if (cs != null)
            {
                int newLevel1Index = tcboLevel1.Items.IndexOf(cs.Level1Name);
                if (newLevel1Index >= 0)
                    cboLevel1Index = newLevel1Index;
                btn1Asc = cs.Level1Asc;

                newLevel1Index = tcboLevel2.Items.IndexOf(cs.Level2Name);
                if (newLevel1Index >= 0)
                    cboLevel2Index = newLevel1Index;
                btn2Asc = cs.Level2Asc;

                if (cs.UseCustomShow)
                {
                    foreach (ValdaLor.Classes.CustomShow cShow in listCS)
                    {
                        newLevel1Index = clList.Items.IndexOf(cShow.ColumnNameFa);
                        if (newLevel1Index >= 0)
                            clList.SetItemChecked(newLevel1Index, false);
                    }
                }
            }

            // Setting the index before the direction is harmless. The Asc setters run here, so the
            // arrow buttons show the chosen direction.
            tcboLevel1.SelectedIndex = cboLevel1Index;
            Asc1 = btn1Asc;
            tcboLevel2.SelectedIndex = cboLevel2Index;
            Asc2 = btn2Asc;
        }

        /// <summary>
        /// Same steps as ReadSetting, for the second report type: printLevel1cb, printLevel2cb,
        /// clList2 and the Detail direction properties.
        /// </summary>
        void ReadSetting2(ValdaLor.Classes.CustomSort cs, List<ValdaLor.Classes.CustomShow> listCS)
        {
            int cboLevel1Index = 1;
            int cboLevel2Index = 2;
            bool btn1Asc = true;
            bool btn2Asc = true;
            if (cs != null)
            {
                int newLevel1Index = printLevel1cb.Items.IndexOf(cs.Level1Name);
                if (newLevel1Index >= 0)
                    cboLevel1Index = newLevel1Index;
                btn1Asc = cs.Level1Asc;

                newLevel1Index = printLevel2cb.Items.IndexOf(cs.Level2Name);
                if (newLevel1Index >= 0)
                    cboLevel2Index = newLevel1Index;
                btn2Asc = cs.Level2Asc;

                if (cs.UseCustomShow)
                {
                    foreach (ValdaLor.Classes.CustomShow cShow in listCS)
                    {
                        newLevel1Index = clList2.Items.IndexOf(cShow.ColumnNameFa);
                        if (newLevel1Index >= 0)
                            clList2.SetItemChecked(newLevel1Index, false);
                    }
                }
            }

            printLevel1cb.SelectedIndex = cboLevel1Index;
            Asc1Detail = btn1Asc;
            printLevel2cb.SelectedIndex = cboLevel2Index;
            Asc2Detail = btn2Asc;
        }

        private string ReportSqlString()
        {
            // This builds two sort keys. For example, with descending Level1 it gives " ORDER BY
            // A.Number DESC,p.Name".
            string cmdStr = " ORDER BY ";
            cmdStr += SortColumn(tcboLevel1.Text);
            if (!Asc1)
                cmdStr += " DESC";
            cmdStr += ",";
            cmdStr += SortColumn(tcboLevel2.Text);
            if (!Asc2)
                cmdStr += " DESC";
            return cmdStr;
        }

        /// <summary>
        /// ORDER BY for the second report type, built the same way from printLevel1cb and
        /// printLevel2cb through SortColumn2. A descending first key on the personnel-number
        /// caption gives " ORDER BY A.Number DESC," followed by the second key.
        /// </summary>
        private string ReportSqlString2()
        {
            string cmdStr = " ORDER BY ";
            cmdStr += SortColumn2(printLevel1cb.Text);
            if (!Asc1Detail)
                cmdStr += " DESC";
            cmdStr += ",";
            cmdStr += SortColumn2(printLevel2cb.Text);
            if (!Asc2Detail)
                cmdStr += " DESC";
            return cmdStr;
        }

        /// <summary>
        /// First report type. It stops when no column is checked. Otherwise it builds the query
        /// from the filters, reads every row into items and subitems with one cell per checked
        /// column, totals the three balance fields, and hands the result to HtmlPrintBuilder for
        /// the browser.
        /// </summary>
        void ShowReport()
        {
            int checkedCount = clList.CheckedItems.Count;
            if (checkedCount == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("لطفا حداقل یکی از ستون ها را امتخاب نمایید", this.Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // Replaced before the query runs, so a run that fails while reading leaves empty lists
            // rather than the previous report's rows.
            items = new List<string>();
            subitems = new List<string[]>();

            #region Create Query
            // Only pager index 1 clears landscape; index 0 and no selection both keep it.
            bool landscape = true;
            if (tcboPager.SelectedIndex == 1)
                landscape = false;

            bool anyCondition = false;

            string sqlCondition = "";
            string title = "";
            // Each filter appends its clause followed by " AND " and sets anyCondition, and the
            // trailing AND is removed once at the end. Index 0 of the year and month combos is the
            // all entry and adds nothing.
            if (tcboYears.SelectedIndex != 0)
            {
                sqlCondition = sqlCondition + "A.Year=" + tcboYears.Text + " AND ";
                title = "<br />" + "سال " + ValdaLor.Code.Utils.ToNumberString(double.Parse(tcboYears.Text), false);
                anyCondition = true;
            }

            string title2 = "";
            if (tcboMonths.SelectedIndex != 0)
            {
                // Month position from the caption, written with two digits; month 3 gives
                // A.Month=03.
                sqlCondition = sqlCondition + "A.Month=" + Utilities.DateTools.GetMonthNumber(tcboMonths.Text).ToString("00") + " AND ";
                title2 = " - " + tcboMonths.Text;
                anyCondition = true;
            }

            string title3 = "";
            if (tcboPerson.SelectedIndex > 0)
            {
                // If the selected item is not a ComboItem, the cast throws and the catch drops the
                // person filter and its title part without stopping the report.
                try
                {
                    ComboItem p = (ComboItem)tcboPerson.SelectedItem;
                    sqlCondition = sqlCondition + "A.Number=" + p.ID.ToString() + " AND ";
                    title3 = "<br />" + "فرد: " + p.Text;
                    anyCondition = true;
                }
                catch
                {

                }
            }

            string title4 = "";
            // Filters on one used-leave row by its Person_Add ID, read from the ComboItem that
            // tcboPerson_SelectedIndexChanged placed in tcboLeavesUsed.
            if (tcboLeavesUsed.SelectedIndex > 0)
            {
                try
                {
                    ComboItem leave = (ComboItem)tcboLeavesUsed.SelectedItem;
                    sqlCondition = sqlCondition + "A.ID=" + leave.ID.ToString() + " AND ";
                    title4 = " - " + leave.Text;
                    anyCondition = true;
                }
                catch
                {

                }
            }

            if (anyCondition)
            {
                // Drops the last four characters, "AND", and keeps the space before them.
                // "A.Year=Y AND A.Month=03 AND " becomes " WHERE A.Year=Y AND A.Month=03 ".
                sqlCondition = sqlCondition.Substring(0, sqlCondition.Length - 4);
                sqlCondition = " WHERE " + sqlCondition;
            }

            // Title parts are joined in person, leave, year, month order, each carrying its own
            // separator or line break.
            string reportTitle = "گزارش مبالغ" + title3 + title4 + title + title2;
            // Four footer cells: a label, then the three balance totals, filled below only for
            // checked columns.
            string[] footer = new string[] { "مجموع کل", "", "", "" };

            // Person is joined to each amount row on A.Number. [Add] is left-joined on the
            // description, so rows without a matching type still appear. The date comes back as DD
            // through CDate.
            string sql =
                            "SELECT A.ID, CDate(A.Date) AS DD, A.Number,p.Family,p.Name,p.Other,p.Kind, A.Type, A.Value, A.Balance, A.YBalance, A.TLastLeave "
                            + "FROM (Person_Add AS A INNER JOIN Person AS p ON A.Number=p.ID) LEFT JOIN [Add] AS B  ON A.Type=B.Description"
                            + sqlCondition
                            + ReportSqlString();

            #endregion

            #region Ready To show

            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Headers are the checked captions as they stand, so items and each row array share
            // the same order.
            foreach (object o in clList.CheckedItems)
            {
                items.Add(o.ToString());
            }

            double sumBalance = 0;
            double sumYearBalance = 0;
            double sumLeave = 0;
            // Counts read rows and supplies the row-number cell, starting at 1.
            int rowCount = 0;
            while (dr.Read())
            {
                rowCount++;
                int grdC = 0;
                // One cell per checked column, filled in checked order through grdC.
                string[] arraySItem = new string[clList.CheckedItems.Count];
                foreach (object o2 in clList.CheckedItems)
                {
                    // The row number comes from the counter, the date becomes a Persian date
                    // string, the personnel number goes through PersonalCodeStr, and the plain
                    // amount caption passes through Zaman.GetTimeH. Captions containing (ریال) are
                    // read from the column named by the text before '(' and formatted with
                    // ToNumberString. Any other caption is read as it stands through Inline.
                    if (o2.ToString() == "شماره ردیف")
                        arraySItem[grdC++] = rowCount.ToString();
                    else if (o2.ToString() == "تاریخ")
                        arraySItem[grdC++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr["DD"].ToString()));
                    else if (o2.ToString() == "شماره پرسنلی")
                        arraySItem[grdC++] = TalveBex.Classes.StaticFunctions.PersonalCodeStr(dr["Number"].ToString());
                    else if (o2.ToString() == "مبلغ" || o2.ToString() == "مانده ماه قبل" || o2.ToString() == "مانده سال قبل" || o2.ToString() == "مانده مرخصی")
                        arraySItem[grdC++] = ValdaLor.Classes.Zaman.GetTimeH(double.Parse(dr[Inline(o2.ToString())].ToString()));
                    else if (o2.ToString().Contains("(ریال)"))
                    {
                        // For "مبلغ مانده ماه قبل (ریال)" this gives "مبلغ مانده ماه قبل", which
                        // Inline maps to Balance.
                        int Doseem = o2.ToString().IndexOf('(');
                        string col = o2.ToString().Substring(0, Doseem).Trim();
                        arraySItem[grdC++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Inline(col)].ToString()), true);
                    }
                    else
                        arraySItem[grdC++] = dr[Inline(o2.ToString())].ToString();
                }

                // Copies cell by cell into an array sized by items.Count. Both counts come from
                // the same CheckedItems, so the copy is one to one.
                int grdC2 = 0;
                string[] arraySItem2 = new string[items.Count];
                for (int i = 0; i < clList.CheckedItems.Count; i++)
                {
                    arraySItem2[grdC2] = arraySItem[i];
                    grdC2++;
                }

                subitems.Add(arraySItem2);
                // Totals run over every row, whatever columns are checked; the footer decides
                // later whether to show them.
                sumBalance += double.Parse(dr["Balance"].ToString());
                sumYearBalance += double.Parse(dr["YBalance"].ToString());
                sumLeave += double.Parse(dr["TLastLeave"].ToString());
            }

            // The last three list entries are the three (ریال) balance columns. Each total goes
            // into footer cells 1 to 3 only when its column is checked and more than one column is
            // shown. If none qualifies, null is passed so no footer is drawn.
            bool hideFooter = true;
            if (clList.GetItemChecked(clList.Items.Count - 3) && checkedCount > 1)
            {
                footer[1] = ValdaLor.Code.Utils.ToNumberString(sumBalance, true);
                hideFooter = false;
            }
            if (clList.GetItemChecked(clList.Items.Count - 2) && checkedCount > 1)
            {
                footer[2] = ValdaLor.Code.Utils.ToNumberString(sumYearBalance, true);
                hideFooter = false;
            }
            if (clList.GetItemChecked(clList.Items.Count - 1) && checkedCount > 1)
            {
                footer[3] = ValdaLor.Code.Utils.ToNumberString(sumLeave, true);
                hideFooter = false;
            }
            if (hideFooter)
                footer = null;

            // The reader is closed before the shared connection.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Setting DocumentText replaces whatever report the browser held. Print, preview, page
            // setup and PDF export all act on this document.
            webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportTitle, items, subitems, footer, landscape, null);

            #endregion
        }

        /// <summary>
        /// Second report type. It shares the year, month, person and leave filters with ShowReport
        /// and adds the tEditName and state filters. It reads a wide row from Person_Add under
        /// fixed aliases, which ReportColumn2 maps captions to, and keeps one total, the sum of
        /// Value.
        /// </summary>
        void ShowReport2()
        {
            int checkedCount = clList2.CheckedItems.Count;
            if (checkedCount == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("لطفا حداقل یکی از ستون ها را امتخاب نمایید", this.Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            items = new List<string>();
            subitems = new List<string[]>();

            #region Create Query
            bool landscape = true;
            if (tcboPager.SelectedIndex == 1)
                landscape = false;

            bool anyCondition = false;

            string sqlCondition = "";
            string title = "";
            if (tcboYears.SelectedIndex != 0)
            {
                sqlCondition = sqlCondition + "A.Year=" + tcboYears.Text + " AND ";
                title = "<br />" + "سال " + ValdaLor.Code.Utils.ToNumberString(double.Parse(tcboYears.Text), false);
                anyCondition = true;
            }

            string title2 = "";
            if (tcboMonths.SelectedIndex != 0)
            {
                sqlCondition = sqlCondition + "A.Month=" + Utilities.DateTools.GetMonthNumber(tcboMonths.Text).ToString("00") + " AND ";
                title2 = " - " + tcboMonths.Text;
                anyCondition = true;
            }

            string title3 = "";
            if (tcboPerson.SelectedIndex > 0)
            {
                try
                {
                    ComboItem p = (ComboItem)tcboPerson.SelectedItem;
                    sqlCondition = sqlCondition + "A.Number=" + p.ID.ToString() + " AND ";
                    title3 = "<br />" + "فرد: " + p.Text;
                    anyCondition = true;
                }
                catch
                {

                }
            }

            string title4 = "";
            if (tcboLeavesUsed.SelectedIndex > 0)
            {
                try
                {
                    ComboItem leave = (ComboItem)tcboLeavesUsed.SelectedItem;
                    sqlCondition = sqlCondition + "A.ID=" + leave.ID.ToString() + " AND ";
                    title4 = " - " + leave.Text;
                    anyCondition = true;
                }
                catch
                {

                }
            }

            // Any chosen description adds a filter on a boolean column of Person_Add. Two captions
            // are column names already; any other is prefixed with "Type ", so description X
            // filters A.[Type X]=True. Any ']' is removed so the text stays inside the bracketed
            // name.
            if (tEditName.SelectedIndex != -1)
            {
                if (tEditName.Text == "حالت روزانه" || tEditName.Text == "ماهانه حالت غیر روزانه")
                    sqlCondition = sqlCondition + "A.[" + tEditName.Text.Replace("]", "") + "]=True AND ";
                else
                    sqlCondition = sqlCondition + "A.[Type " + tEditName.Text.Replace("]", "") + "]=True AND ";
                anyCondition = true;
            }

            // State index 1 keeps rows whose Count is true and index 2 rows whose Count is false;
            // index 0 adds nothing.
            if (tcboState.SelectedIndex == 1)
            {
                sqlCondition += "A.Count=True AND ";
                anyCondition = true;
            }
            else if (tcboState.SelectedIndex == 2)
            {
                sqlCondition += "A.Count=False AND ";
                anyCondition = true;
            }

            if (anyCondition)
            {
                sqlCondition = sqlCondition.Substring(0, sqlCondition.Length - 4);
                sqlCondition = " WHERE " + sqlCondition;
            }

            string reportTitle = "گزارش مبالغ" + title3 + title4 + title + title2;
            // Two footer cells: the label and the Value total.
            string[] footer = new string[] { "مجموع کل", "" };

            // Person_Add columns with Persian names are returned under the aliases NerkA to
            // NerkAC, and ReportColumn2 returns these aliases for each caption. In this query
            // Person is aliased x2 and [Add] is aliased AD.
            string sql =
                            "SELECT A.ID, CDate(A.Date) AS DD, A.Number,x2.Family,x2.Name,x2.Other,A.Selected,A.[نوبت کاری] AS NerkA,A.[اضافه کاری] AS NerkB,A.[حضور غیر مجاز] AS NerkC,A.[غیبت و تاخیر] AS NerkD,A.[ماموریت] AS NerkE,A.[مرخصی] AS NerkF,A.[تعطیل کاری] AS NerkG,A.[مابه التفاوت] AS NerkH,A.[در فاصله موعد] AS NerkI,A.[تعدیل نوع استخدام] AS NerkJ,A.[کسر حق بیمه] AS NerkK,A.[کارکرد شغل دیگر] AS NerkL,A.[عیدی] AS NerkM,A.[پاداش] AS NerkN,A.[تسویه فوت] AS NerkO,A.[تسویه بازخرید] AS NerkP,A.[سنوات پایان خدمت] AS NerkQ,A.[سای مبالغ] AS NerkR,A.[سایر مانده] AS NerkS,A.[مابه التفاوت نوع بیمه] AS NerkT,A.[حق بیمه سهم کارمند] AS NerkU,A.[حق بیمه سهم کارفرما] AS NerkV,A.[بیمه بیکاری سهم کارمند] AS NerkW,A.[بیمه بیکاری سهم دولت] AS NerkX,A.[نرخ ارز] AS NerkY,A.[حالت روزانه] AS NerkZ,A.[همسر] AS NerkAA,A.[فرزند] AS NerkAB,A.[داراییها] AS NerkAC,AD.Description,AD.Reference,AD.Other AS BO,A.Value,A.Name "
                            + "FROM (Person_Add AS A INNER JOIN Person AS x2 ON A.Number=x2.ID) LEFT JOIN [Add] AS AD ON A.Type=AD.Description"
                            + sqlCondition
                            + ReportSqlString2();

            #endregion

            #region Ready To show

            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            foreach (object o in clList2.CheckedItems)
            {
                items.Add(o.ToString());
            }

            double sumCol = 0;
            int rowCount = 0;
            while (dr.Read())
            {
                rowCount++;
                int grdC = 0;
                string[] arraySItem = new string[clList2.CheckedItems.Count];
                foreach (object o2 in clList2.CheckedItems)
                {
                    // Selected is parsed from its string form into a yes or no word. Captions
                    // containing (ریال) are cut before '(' and mapped through ReportColumn2; for
                    // example "مبلغ (ریال)" gives "مبلغ" and then Value.
                    if (o2.ToString() == "شماره ردیف")
                        arraySItem[grdC++] = rowCount.ToString();
                    else if (o2.ToString() == "شماره پرسنلی")
                        arraySItem[grdC++] = TalveBex.Classes.StaticFunctions.PersonalCodeStr(dr["Number"].ToString());
                    else if (o2.ToString() == "اجرا شده")
                        arraySItem[grdC++] = bool.Parse(dr["Selected"].ToString()) ? "بلی" : "خیر";
                    else if (o2.ToString().Contains("(ریال)"))
                    {
                        int Doseem = o2.ToString().IndexOf('(');
                        string col = o2.ToString().Substring(0, Doseem).Trim();
                        arraySItem[grdC++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[ReportColumn2(col)].ToString()), true);
                    }
                    else
                        arraySItem[grdC++] = dr[ReportColumn2(o2.ToString())].ToString();
                }

                int grdC2 = 0;
                string[] arraySItem2 = new string[items.Count];
                for (int i = 0; i < clList2.CheckedItems.Count; i++)
                {
                    arraySItem2[grdC2] = arraySItem[i];
                    grdC2++;
                }

                subitems.Add(arraySItem2);
                // Value is summed for every row, whether or not its column is checked.
                sumCol += double.Parse(dr["Value"].ToString());
            }

            // The last list entry, "مبلغ (ریال)", must be checked along with at least one other
            // column for the total to show; otherwise no footer is passed.
            if (clList2.GetItemChecked(clList2.Items.Count - 1) && checkedCount > 1)
                footer[1] = ValdaLor.Code.Utils.ToNumberString(sumCol, true);
            else
                footer = null;

            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportTitle, items, subitems, footer, landscape, null);

            #endregion
        }

        /// <summary>
        /// Print, preview and page setup use the browser's built-in dialogs on whatever report was
        /// last rendered.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// Also wired to the toolbar show button. Report type index 0 runs ShowReport and any other
        /// index runs ShowReport2.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (tcboReportType.SelectedIndex == 0)
                ShowReport();
            else
                ShowReport2();
        }

        /// <summary>
        /// Exports the stored header and cell strings, not the browser HTML, so the file holds the
        /// last shown report's values as formatted for display.
        /// </summary>
        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            // Needs a rendered document and at least one header before asking for a file name.
            if (webBrowser1.DocumentText == "" || items.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("بدون اطلاعات یافت نشده امکان خروجی گرفتن امکان پذیر نیست", this.Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, items, subitems);
            }
        }

        /// <summary>
        /// Hands the browser itself to ExportPdf, so the PDF follows the current document.
        /// </summary>
        private void btnSavePdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("بدون اطلاعات یافت نشده امکان خروجی گرفتن امکان پذیر نیست", this.Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Index 0 shows the first column list and its sort group and disables the state and
        /// tEditName filters, which only ShowReport2 reads. Index 1 reverses all of this.
        /// </summary>
        private void tcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcboReportType.SelectedIndex == 0)
            {
                groupBox2.Visible = clList.Visible = true;
                groupBox1.Visible = clList2.Visible = false;
                lblState.Enabled = tEditName.Enabled = tcboState.Enabled = false;
            }
            else
            {
                groupBox2.Visible = clList.Visible = false;
                groupBox1.Visible = clList2.Visible = true;
                lblState.Enabled = tEditName.Enabled = tcboState.Enabled = true;
            }
        }

        /// <summary>
        /// Collapses or restores the left panel holding the columns and sort settings, and swaps
        /// the arrow image to match.
        /// </summary>
        private void btnBarPanel_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnBarPanel.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnBarPanel.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Rebuilds the used-leave list for the chosen person, or for everyone when index 0 is
        /// selected or the cast fails. Only Person_Add rows with Selected=True and one of two leave
        /// Name values are listed, oldest date first.
        /// </summary>
        private void tcboPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            string personCondition = "";
            // The condition begins with AND and follows the parenthesised OR, so it narrows both
            // leave names.
            if (tcboPerson.SelectedIndex > 0)
            {
                try
                {
                    ComboItem p = (ComboItem)tcboPerson.SelectedItem;
                    personCondition = " AND A.Number=" + p.ID.ToString();
                }
                catch
                {

                }
            }

            tcboLeavesUsed.Items.Clear();
            tcboLeavesUsed.Items.Add("-همه مرخصی استفاده شده-");

            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand("SELECT A.ID, CDate(A.Date) AS DD, A.Type FROM Person_Add AS A WHERE A.Selected=True AND (A.Name='مبلغ مرخصی استفاده شده' OR A.Name='تعداد مرخصی استفاده شده')" + personCondition + " ORDER BY A.Date", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (dr.Read())
            {
                // Each item keeps the row ID for the A.ID filter in the reports and shows the
                // date. When the ShowMobile setting equals 2 and Type is not empty, " (" and the
                // type are appended.
                ComboItem val = default(ComboItem);
                val.ID = (int)dr["ID"];
                val.Text = dr["DD"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && dr["Type"].ToString() != "")
                    val.Text += " (" + dr["Type"].ToString();
                tcboLeavesUsed.Items.Add(val);
            }

            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Resets to the all-leaves entry, so a person change never keeps a leave filter chosen
            // for another person.
            tcboLeavesUsed.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire whichever control has focus.
        /// Ctrl+R shows the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and
        /// Ctrl+T exports to PDF.
        /// </summary>
        private void SalaryReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (tcboReportType.SelectedIndex == 0)
                    ShowReport();
                else
                    ShowReport2();
            }
            else if (e.Control && e.KeyCode == Keys.P)
                webBrowser1.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webBrowser1.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                btnSaveExcel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                btnSavePdf_Click(sender, e);
        }

        /// <summary>
        /// Shows or hides the filter toolbar and swaps the arrow to match.
        /// </summary>
        private void btnOpenPanel2_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnOpenPanel2.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnOpenPanel2.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Acts only on the column list of the current report type.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (tcboReportType.SelectedIndex == 0)
            {
                for (int i = 0; i < clList.Items.Count; i++)
                    clList.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clList2.Items.Count; i++)
                    clList2.SetItemChecked(i, true);
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            if (tcboReportType.SelectedIndex == 0)
            {
                for (int i = 0; i < clList.Items.Count; i++)
                    clList.SetItemChecked(i, false);
            }
            else
            {
                for (int i = 0; i < clList2.Items.Count; i++)
                    clList2.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved column choice for the current report type: it checks everything, then
        /// unchecks the names in the stored list. Unlike ReadSetting, it does not look at
        /// UseCustomShow.
        /// </summary>
        private void btnSelectDefault_Click_1(object sender, EventArgs e)
        {
            if (tcboReportType.SelectedIndex == 0)
            {
                List<ValdaLor.Classes.CustomShow> listCS = ValdaLor.Classes.CustomShow.GetList(this.Text);
                for (int i = 0; i < clList.Items.Count; i++)
                    clList.SetItemChecked(i, true);

                foreach (ValdaLor.Classes.CustomShow cShow in listCS)
                {
                    int newLevel1Index = clList.Items.IndexOf(cShow.ColumnNameFa);
                    if (newLevel1Index >= 0)
                        clList.SetItemChecked(newLevel1Index, false);
                }
            }
            else
            {
                List<ValdaLor.Classes.CustomShow> listCS = ValdaLor.Classes.CustomShow.GetList("خلاصه گزارش در حال چاپ");
                for (int i = 0; i < clList2.Items.Count; i++)
                    clList2.SetItemChecked(i, true);

                foreach (ValdaLor.Classes.CustomShow cShow in listCS)
                {
                    int newLevel1Index = clList2.Items.IndexOf(cShow.ColumnNameFa);
                    if (newLevel1Index >= 0)
                        clList2.SetItemChecked(newLevel1Index, false);
                }
            }
        }

        /// <summary>
        /// btnUp1 to btnUp4 each flip one direction property, and the setter updates the button.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }


        private void btnUp2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Report type 0 saves under the form caption and the other type under the fixed caption;
        /// these are the same keys Load reads.
        /// </summary>
        private void btnSaveSetting_Click(object sender, EventArgs e)
        {
            if (tcboReportType.SelectedIndex == 0)
                SaveSetting();
            else
                SaveSetting2("خلاصه گزارش در حال چاپ");
        }

        /// <summary>
        /// Inserts or updates the sort record for the form caption, then stores the unchecked
        /// columns of clList. UseCustomShow is always written true, so ReadSetting applies the
        /// hidden list on the next load.
        /// </summary>
        void SaveSetting()
        {
            ValdaLor.Classes.CustomSort cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            ValdaLor.Classes.CustomSort newCS = new ValdaLor.Classes.CustomSort(0, this.Text)
            {
                Level1Name = tcboLevel1.Text,
                Level1Asc = Asc1,
                Level2Name = tcboLevel2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            // Insert returns the new ID; an existing record keeps its ID and is updated in place.
            if (cs == null)
                newCS.ID = ValdaLor.Classes.CustomSort.Insert(newCS);
            else
            {
                newCS.ID = cs.ID;
                ValdaLor.Classes.CustomSort.Update(newCS);
            }

            List<ValdaLor.Classes.CustomShow> list = new List<ValdaLor.Classes.CustomShow>();

            // Only unchecked captions are stored, so an empty list means every column is shown.
            for (int i = 0; i < clList.Items.Count; i++)
                if (!clList.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow cShow = new ValdaLor.Classes.CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)clList.Items[i]
                    };
                    list.Add(cShow);
                }

            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, list);

            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات این فرم با موفقیت ذخیره شد", this.Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Same as SaveSetting for the second report type, using the key passed in as no, the
        /// printLevel combos, the Detail directions and clList2.
        /// </summary>
        void SaveSetting2(string no)
        {
            ValdaLor.Classes.CustomSort cs = ValdaLor.Classes.CustomSort.Get(no);
            ValdaLor.Classes.CustomSort newCS = new ValdaLor.Classes.CustomSort(0, no)
            {
                Level1Name = printLevel1cb.Text,
                Level1Asc = Asc1Detail,
                Level2Name = printLevel2cb.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };

            if (cs == null)
                newCS.ID = ValdaLor.Classes.CustomSort.Insert(newCS);
            else
            {
                newCS.ID = cs.ID;
                ValdaLor.Classes.CustomSort.Update(newCS);
            }

            List<ValdaLor.Classes.CustomShow> list = new List<ValdaLor.Classes.CustomShow>();

            for (int i = 0; i < clList2.Items.Count; i++)
                if (!clList2.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow cShow = new ValdaLor.Classes.CustomShow
                    {
                        FormName = no,
                        ColumnNameFa = (string)clList2.Items[i]
                    };
                    list.Add(cShow);
                }

            ValdaLor.Classes.CustomShow.InsertGroup(no, list);

            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات این فرم با موفقیت ذخیره شد", this.Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        private void btnUp3_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void btnUp4_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        /// <summary>
        /// Maps a detail column caption to the name the query returns. Unknown captions give "".
        /// The person's name and father's name are named with their table (p), since the amount rows
        /// (A) hold a Name and the amount types (B) an Other too, and the same names sort the report.
        /// </summary>
        string Inline(string s)
        {
            string f = "";
            switch (s)
            {
                case "تاریخ":
                    f = "DD"; break;
                case "مبلغ":
                    f = "Value"; break;
                case "نام":
                    f = "p.Name"; break;
                case "نام خانوادگی":
                    f = "Family"; break;
                case "نام پدر":
                    f = "p.Other"; break;
                case "گروه":
                    f = "Type"; break;
                case "حوزه":
                    f = "Kind"; break;
                // Never reached from ShowReport, which fills the row-number cell from its counter
                // first.
                case "شماره ردیف":
                    f = "MC_Row0"; break;
                case "شماره پرسنلی":
                    f = "Number"; break;
                case "مبلغ مانده ماه قبل":
                    f = "Balance"; break;
                case "مبلغ مانده سال قبل":
                    f = "YBalance"; break;
                case "مبلغ مانده مرخصی":
                    f = "TLastLeave"; break;
            }
            return f;
        }

        /// <summary>
        /// Maps a detail caption to a table column for ORDER BY. Unknown captions give "".
        /// </summary>
        private string SortColumn(string s)
        {
            string f = "";
            switch (s)
            {
                case "تاریخ":
                    f = "CDate(A.Date)"; break;
                case "مبلغ":
                    f = "A.Value"; break;
                case "نام":
                    f = "p.Name"; break;
                case "نام خانوادگی":
                    f = "p.Family"; break;
                case "نام پدر":
                    f = "p.Other"; break;
                case "گروه":
                    f = "A.Type"; break;
                case "حوزه":
                    f = "p.Kind"; break;
                case "شماره پرسنلی":
                    f = "A.Number"; break;
                case "مبلغ مانده ماه قبل":
                    f = "A.Balance"; break;
                case "مبلغ مانده سال قبل":
                    f = "A.YBalance"; break;
                case "مبلغ مانده مرخصی":
                    f = "A.TLastLeave"; break;
            }
            return f;
        }

        /// <summary>
        /// Maps a caption of the second report type to the alias the ShowReport2 query returns;
        /// unknown captions give "".
        /// </summary>
        string ReportColumn2(string s)
        {
            string f = "";
            switch (s)
            {
                case "شماره پرسنلی":
                    f = "Number"; break;
                case "اجرا شده":
                    f = "Selected"; break;
                case "نوبت کاری":
                    f = "NerkA"; break;
                case "مابه التفاوت":
                    f = "NerkH"; break;
                case "در فاصله موعد":
                    f = "NerkI"; break;
                case "کارکرد شغل دیگر":
                    f = "NerkL"; break;
                case "تسویه فوت":
                    f = "NerkO"; break;
                case "مبلغ مانده سال قبل":
                    f = "NerkQ"; break;
                case "ناقص پس داده شده":
                    f = "NerkR"; break;
                case "مابه التفاوت نوع بیمه":
                    f = "NerkT"; break;
                case "حق بیمه سهم کارمند":
                    f = "NerkU"; break;
                case "مرخصی استفاده شده":
                    f = "NerkF"; break;
                case "فرزند":
                    f = "NerkAB"; break;
                case "داراییها":
                    f = "NerkAC"; break;
                case "مبلغ":
                    f = "Value"; break;
            }
            return f;
        }

        /// <summary>
        /// Maps the same captions to the underlying Person_Add columns for ORDER BY, each paired
        /// with ReportColumn2. For example "مبلغ مانده سال قبل" reads alias NerkQ and sorts on
        /// A.[سنوات پایان خدمت], the column behind that alias.
        /// </summary>
        string SortColumn2(string s)
        {
            string f = "";
            switch (s)
            {
                case "شماره پرسنلی":
                    f = "A.Number"; break;
                case "اجرا شده":
                    f = "A.Selected"; break;
                case "نوبت کاری":
                    f = "A.[نوبت کاری]"; break;
                case "مابه التفاوت":
                    f = "A.[مابه التفاوت]"; break;
                case "در فاصله موعد":
                    f = "A.[در فاصله موعد]"; break;
                case "کارکرد شغل دیگر":
                    f = "A.[کارکرد شغل دیگر]"; break;
                case "تسویه فوت":
                    f = "A.[تسویه فوت]"; break;
                case "مبلغ مانده سال قبل":
                    f = "A.[سنوات پایان خدمت]"; break;
                case "ناقص پس داده شده":
                    f = "A.[سای مبالغ]"; break;
                case "مابه التفاوت نوع بیمه":
                    f = "A.[مابه التفاوت نوع بیمه]"; break;
                case "حق بیمه سهم کارمند":
                    f = "A.[حق بیمه سهم کارمند]"; break;
                case "مرخصی استفاده شده":
                    f = "A.[مرخصی]"; break;
                case "فرزند":
                    f = "A.[فرزند]"; break;
                case "داراییها":
                    f = "A.[داراییها]"; break;
                case "مبلغ":
                    f = "A.Value"; break;
            }
            return f;
        }

        /// <summary>
        /// Combo entry that holds a record ID with its display text; ToString returns Text, which
        /// the combo shows. Because it is a struct, the unboxing cast copies it out of
        /// SelectedItem, and default(ComboItem) starts with ID 0 and null Text before the fields
        /// are set.
        /// </summary>
        private struct ComboItem
        {
            public int ID;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
