/*
 * Produces an asset allocation report as an HTML table, with optional filters for cost center,
 * person, asset category, asset manager, free text and a date range. The load handler fills the
 * filter combo boxes from the Categories, Users and Assets tables. It also restores the saved sort
 * levels and hidden columns, which CustomSort and CustomShow store under the form's Text. When a
 * report is run, the selections become a WHERE clause and an ORDER BY clause on Query2. Each row
 * is cut down to the checked columns and stored in newHead/newBody, then rendered into the
 * WebBrowser. Print, PDF and Excel export work from that last result, so a report must be run
 * before exporting.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TalveBex.Report
{
    /// <summary>
    /// The checkedListBoxColumns item order is tied to the positional row array built in
    /// buttonReport_Click: item 0 is the row counter, items 1 to 14 are reader columns 0 to 13, and
    /// the last three items are the summed numeric columns.
    /// </summary>
    public class AssetAllocReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns from the last report run, in list order; null until
        /// the first run, and rebuilt from scratch on every run.
        /// </summary>
        List<string> newHead = null;
        /// <summary>
        /// Rows of the last report; each array has newHead.Count entries, one per checked column,
        /// and is later passed unchanged to the Excel export.
        /// </summary>
        List<string[]> newBody = null;

        /// <summary>
        /// Backing fields for the two sort directions; true means ascending, false adds DESC in
        /// GetSortState.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        /// <summary>
        /// Assign through this property rather than the field, because the setter also swaps the
        /// button icon so it matches the stored direction.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                buttonSortAsc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(buttonSortAsc1, value ? "" : "");
            }
        }

        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                buttonSortAsc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(buttonSortAsc2, value ? "" : "");
            }
        }

        /// <summary>
        /// Applies the application fonts after the designer layout is built, then lets Utils adjust
        /// the column list by reference before Load fills the other lists.
        /// </summary>
        public AssetAllocReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            buttonReport.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanelSort.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref checkedListBoxColumns);
        }

        /// <summary>
        /// Order matters here: every list is filled before its SelectedIndex is set, because
        /// setting SelectedIndex raises SelectedIndexChanged, and those handlers read SelectedItem
        /// and load the dependent lists.
        /// </summary>
        private void AssetAllocReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 raises comboBoxOrder_SelectedIndexChanged, which shows the asset name combo
            // and hides the other two search inputs.
            comboBoxSearchType.SelectedIndex = 0;
            comboBoxDateTemplate.SelectedIndex = 0;
            // PaperSize 1 selects index 1, which buttonReport_Click treats as landscape, and 2
            // selects index 0 (portrait); any other value leaves no selection, which the report
            // also treats as portrait.
            if (Utils.DisplayData.PaperSize == 1)
                comboBoxPageSize.SelectedIndex = 1;
            else
                if (Utils.DisplayData.PaperSize == 2)
                comboBoxPageSize.SelectedIndex = 0;
            // The default range runs from one year ago to today; for example, opened on the 10th
            // of a month, it covers the 10th of that month last year through today.
            dateTimeFrom.Value = DateTime.Today.AddYears(-1);
            dateTimeTo.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dateTimeFrom.UsePersianFormat = false;
                dateTimeTo.UsePersianFormat = false;
            }

            // All columns start checked; item 0 is left out of both sort lists because it is the
            // row counter and has no database column to order by.
            for(int i=0;i<checkedListBoxColumns.Items.Count ;i++)
            {
                checkedListBoxColumns.SetItemChecked(i, true);
                if (i != 0 )
                {
                    comboBoxSortLevel1.Items.Add(checkedListBoxColumns.Items[i]);
                    comboBoxSortLevel2.Items.Add(checkedListBoxColumns.Items[i]);
                }
            }
            // Extra condition for the Users queries, used only when the software constant is AS
            // and PersonSeparation is 2.
            string ppos = "";
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS && Utils.DisplayData.PersonSeparation == 2)
                ppos = " and PPOS=0 ";
            // A single sentinel object with Code 0 goes at index 0 of both combos;
            // buttonReport_Click reads Code 0 or index 0 as "no filter".
            Element element = new Element();
            element.Name = "نمایش همه";
            element.Code = 0;
            comboBoxCenterName.Items.Add(element);
            comboBoxResponsibleName.Items.Add(element);

            Utils.OpenConnection();
            // The same shared connection carries every reader, so each reader is closed before the
            // next command runs on it.
            OleDbDataReader dr = new OleDbCommand("select * from Categories", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                element = new Element();
                element.Name = dr["Name"].ToString();
                // The direct (int) cast requires the ID column to come back as a 32-bit integer;
                // any other type throws InvalidCastException.
                element.Code = (int)dr["ID"];
                comboBoxCenterName.Items.Add(element);
            }
            dr.Close();
            // These ManPower items follow the Element sentinel, so the combo holds mixed types;
            // that is why the report casts to ManPower only when SelectedIndex is above 0.
            dr = new OleDbCommand("select * from Users where Type=4" + ppos + " order by LName, FName",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                ManPower mp = new ManPower();
                mp.Code = (int)dr["PrsnlCode"];
                mp.Name = dr["Name"].ToString();
                comboBoxResponsibleName.Items.Add(mp);
            }
            dr.Close();
            // Index 0 of these two combos is a plain string, not an Element, so the report reads
            // their items only when SelectedIndex is above 0.
            comboBoxAssetName.Items.Add("همه");
            comboBoxResponsiblePosition.Items.Add("همه");
            dr = new OleDbCommand("select * from Assets where Statuse=1 order by Code",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                element = new Element();
                element.Name = dr["Name"].ToString();
                element.Code = (int)dr["Code"];
                comboBoxAssetName.Items.Add(element);
                // An asset appears in the manager list only if its AssetManager text is non-empty;
                // that entry carries the asset's Code, not a person code.
                if (dr["AssetManager"].ToString() != "")
                {
                    element = new Element();
                    element.Name = dr["AssetManager"].ToString();
                    element.Code = (int)dr["Code"];
                    comboBoxResponsiblePosition.Items.Add(element);
                }
            }
            dr.Close();

            // The saved sort and hidden-column settings are read under the form's Text before the
            // connection is closed, and are applied after the combos are ready.
            CustomSort customSort = CustomSort.Get(Text);
            List<CustomShow> customShows = CustomShow.GetList(Text);
            TalveBex.Common.SqlHelper.Connection.Close();

            // Setting index 0 on comboBoxResponsibleName fills comboBoxPerson through its handler,
            // and setting it on comboBoxCenterName fills comboBoxCenterCode.
            comboBoxResponsibleName.SelectedIndex = 0;
            comboBoxCenterName.SelectedIndex = 0;
            comboBoxAssetName.SelectedIndex = 0;
            comboBoxResponsiblePosition.SelectedIndex = 0;
            
            // Called directly as well, so comboBoxCenterCode is filled from the current center no
            // matter whether the index change above raised the event.
            comboBoxDepartment_SelectedIndexChanged(sender, e);
            // Runs last because it looks up saved names in the sort combos and the column list,
            // which must already be filled.
            SetEditSortCategory(customSort, customShows);
        }

        /// <summary>
        /// Defaults to sort combo indexes 1 and 2, both ascending; since the combos skip the
        /// counter column, index 1 is column list item 2. A saved name that is not found (IndexOf
        /// returns -1) keeps the default, and hidden columns are unchecked only when UseCustomShow
        /// is set.
        /// </summary>
        private void SetEditSortCategory(CustomSort customSort, List<CustomShow> customShows)
        {
            int s1 = 1;
            int s2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (customSort != null)
            {
                int i = comboBoxSortLevel1.Items.IndexOf(customSort.Level1Name);
                if (i >= 0) s1 = i;
                asc1 = customSort.Level1Asc;
                i = comboBoxSortLevel2.Items.IndexOf(customSort.Level2Name);
                if (i >= 0) s2 = i;
                asc2 = customSort.Level2Asc;
                if (customSort.UseCustomShow)
                    foreach (CustomShow customShow in customShows)
                    {
                        i = checkedListBoxColumns.Items.IndexOf(customShow.ColumnNameFa);
                        if (i >= 0) checkedListBoxColumns.SetItemChecked(i, false);
                    }
            }
            comboBoxSortLevel1.SelectedIndex = s1;
            // The local asc1/asc2 hide the fields of the same name; assigning through the
            // properties here also refreshes the button icons.
            Asc1 = asc1;
            comboBoxSortLevel2.SelectedIndex = s2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. Text from "(" onward is removed,
        /// along with the character before it, so "Name (abc)" with "(" at index 5 becomes
        /// Substring(0, 4) = "Name". Each name is then mapped to a Query2 column. For example,
        /// level 1 "Code" descending and level 2 "Name" ascending give "order by Code DESC, Name".
        /// An unmapped level is dropped, and if both are unmapped the result is "".
        /// </summary>
        private string GetSortState()
        {
            string s1 = comboBoxSortLevel1.Text;
            string s2 = comboBoxSortLevel2.Text;
            int i = s1.IndexOf("(");
            if (i > 0) s1 = s1.Substring(0, i - 1);
            i = s2.IndexOf("(");
            if (i > 0) s2 = s2.Substring(0, i - 1);
            string c1 = ConvertToEnglish(s1);
            string c2 = ConvertToEnglish(s2);
            if (c1 == "" && c2 == "")
                return "";
            string q = "order by ";
            if (c1 != "")
            {
                q = q + c1;
                if (!Asc1) q += " DESC";
            }
            if (c1 != "" && c2 != "")
                q = q + ", ";
            if (c2 != "")
            {
                q = q + c2;
                if (!Asc2) q += " DESC";
            }
            return q;
        }

        /// <summary>
        /// The three print buttons act on whatever document the WebBrowser currently shows, so they
        /// print the last report that was run.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void toolStripButtonPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void toolStripButtonPrintSetup_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the big report button and the toolbar report button. It builds the filter SQL
        /// and the title, reads the matching Query2 rows, keeps only the checked columns, and
        /// replaces the WebBrowser document with the rendered table.
        /// </summary>
        private void buttonReport_Click(object sender, EventArgs e)
        {
            // With no checked column, newHead would be empty and each row array would have length
            // 0, so the run stops here.
            if (checkedListBoxColumns.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("برای نمایش گزارش باید حداقل یک ستون نمایش داده شود", "خطا", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // New lists on every run, so the Excel export always matches the report on screen.
            newHead = new List<string>();
            newBody = new List<string[]>();
            // Both combos hold only Element objects (the sentinel plus loaded rows), so these
            // casts match what Load and comboBoxDepartment_SelectedIndexChanged put in.
            Element c = (Element)comboBoxCenterName.SelectedItem;
            Element r = (Element)comboBoxCenterCode.SelectedItem;
            DateTime? d1 = dateTimeFrom.Value;
            DateTime? d2 = dateTimeTo.Value;
            // سربرگ
            bool portrait = true;
            // Page size index 1 means landscape; index 0 or no selection means portrait.
            if (comboBoxPageSize.SelectedIndex == 1)
                portrait = false;
            string s1 = "";
            string s2 = "";
            string s3 = "";
            // With a center chosen, a person picked in the center code combo filters by
            // Responsible instead of Department; only one of the two conditions is built.
            if (c.Code != 0)
            {
                if (r.Code == 0)
                {
                    s1 = " and Department=" + c.Code.ToString() + " ";
                    s2 = "مرکز هزینه: " + c.Name;
                }
                else
                {
                    s1 = " and Responsible=" + r.Code.ToString() + " ";
                    s3 = "جستجوی مسئولان: " + r.Name;
                }
            }
            int code = 0;
            string t = "";
            // The three branches match the three search inputs that
            // comboBoxOrder_SelectedIndexChanged shows: index 0 for asset name, 1 for asset
            // manager, otherwise free text.
            if (comboBoxSearchType.SelectedIndex == 0)
            {
                if (comboBoxAssetName.SelectedIndex > 0)
                {
                    t = "دسته بندی: " + comboBoxAssetName.Text;
                    // These combos allow typed text, so SelectedItem may not be an Element; a
                    // failed cast sets code to -1, which still yields a Category condition below.
                    try
                    {
                        code = ((Element)comboBoxAssetName.SelectedItem).Code;
                    }
                    catch
                    {
                        code = -1;
                    }
                }
            }
            else if (comboBoxSearchType.SelectedIndex == 1)
            {
                if (comboBoxResponsiblePosition.SelectedIndex > 0)
                {
                    t = "جستجوی دارایی ها: " + comboBoxResponsiblePosition.Text;
                    try
                    {
                        code = ((Element)comboBoxResponsiblePosition.SelectedItem).Code;
                    }
                    catch
                    {
                        code = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(textBoxSearch.Text))
            {
                t = "جستجو: " + textBoxSearch.Text.Trim();
                // Single quotes are doubled so the search text stays inside the SQL string
                // literal; % on both sides matches the text anywhere in Name.
                s1 = s1 + " and Name like '%" + textBoxSearch.Text.Trim().Replace("'", "''") + "%' ";
            }
            // This assigns rather than appends, so any department, responsible or free-text
            // condition built earlier in s1 is replaced by the Category condition.
            if (code != 0)
            {
                s1 = " and Category=" + code.ToString() + " ";
            }
            string s4 = "";
            string s5 = "";
            // Index 0 is the sentinel; the empty catch skips the filter when the item is not a
            // ManPower, for example typed text.
            if (comboBoxResponsibleName.SelectedIndex > 0)
            {
                try
                {
                    ManPower b = (ManPower)comboBoxResponsibleName.SelectedItem;
                    s4 = " and AssetCode=" + b.Code.ToString() + " ";
                    s5 = "نام دارایی: " + b.Name;
                }
                catch { }
            }
            string s6 = "";
            string s7 = "";
            if (comboBoxPerson.SelectedIndex > 0)
            {
                try
                {
                    ManPower b = (ManPower)comboBoxPerson.SelectedItem;
                    s6 = " and Responsible=" + b.Code.ToString() + " ";
                    s7 = "مسئول دارایی: " + b.Name;
                }
                catch { }
            }
            // When a category, manager or free-text search is active, its caption t replaces the
            // center captions s2 and s3 in the title.
            string rptTitle = "گزارش تخصیص دارایی" + s5 + s7 + s2 + s3;
            if (t != "")
                rptTitle = "گزارش تخصیص دارایی" + s5 + s7 + t;
            if (d1.HasValue)
                rptTitle = rptTitle + " از تاریخ " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(d1.Value));
            if (d2.HasValue)
                rptTitle = rptTitle + " تا تاریخ " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(d2.Value));
            // Footer row: a label, then slots for the totals of TotalCount, LastPrice and
            // LastGrade; it is set to null below when no total is shown.
            string[] rpt3 = new string[] { "گزارش تخصیص دارایی", "", "", ""};
            Utils.OpenConnection();
            // The "where 1=1" lets each optional condition start with " and ". GetDateCmd receives
            // the Date column name and both bounds together with the query.
            OleDbDataReader dr = Utils.GetDateCmd(
                "Select * from Query2 where 1=1" + s1 + s4 + s6 + " " + GetSortState(),
                "Date", d1, d2).ExecuteReader();
            foreach (object o in checkedListBoxColumns.CheckedItems)
            {
                newHead.Add(o.ToString());
            }
            double totalCount = 0;
            double totalLastPrice = 0;
            double totalLastGrade = 0;
            // sameAsset becomes false as soon as any row's Name differs from the first row's Name;
            // the footer totals are shown only when every row has the same Name.
            bool sameAsset = true;
            bool first = true;
            string firstAsset = "";
            int counter = 0;
            while (dr.Read())
            {
                if (first)
                {
                    firstAsset = dr["Name"].ToString();
                    first = false;
                }
                if (firstAsset != dr["Name"].ToString())
                    sameAsset = false;
                // Values are parsed from their string form using the current culture; an empty
                // string, for example from a null field, throws FormatException.
                totalCount = totalCount + double.Parse(dr["TotalCount"].ToString());
                totalLastPrice = totalLastPrice + double.Parse(dr["LastPrice"].ToString());
                totalLastGrade = totalLastGrade + double.Parse(dr["LastGrade"].ToString());
                counter++;
                int index = 0;
                // Holds one entry per column list item (18 in the designer): 1 counter, plus 14
                // reader columns, plus 3 formatted totals. The Query2 column order must match the
                // list items 1 to 14.
                string[] rpt = new string[checkedListBoxColumns.Items.Count];
                rpt[index++] = counter.ToString();
                rpt[index++] = dr[0].ToString();
                rpt[index++] = dr[1].ToString();
                rpt[index++] = dr[2].ToString();
                rpt[index++] = dr[3].ToString();
                rpt[index++] = dr[4].ToString();
                rpt[index++] = dr[5].ToString();
                rpt[index++] = dr[6].ToString();
                rpt[index++] = dr[7].ToString();
                rpt[index++] = dr[8].ToString();
                // Reader column 9 is parsed back into a DateTime and shown as a Persian date
                // string.
                rpt[index++] = Utilities.DateTools.ToPersianDateString((DateTime.Parse(dr[9].ToString())));
                rpt[index++] = dr[10].ToString();
                rpt[index++] = dr[11].ToString();
                rpt[index++] = dr[12].ToString();
                rpt[index++] = dr[13].ToString();
                rpt[index++] = Utils.ToNumberString(double.Parse(dr["TotalCount"].ToString()), true);
                rpt[index++] = Utils.ToNumberString(double.Parse(dr["LastPrice"].ToString()), true);
                rpt[index++] = Utils.ToNumberString(double.Parse(dr["LastGrade"].ToString()), true);
                int counter2 = 0;
                string[] nb = new string[newHead.Count];
                // Copies only the checked entries in list order; for example, with items 0, 2 and
                // 5 checked, nb is {rpt[0], rpt[2], rpt[5]}.
                for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                {
                    if (checkedListBoxColumns.GetItemChecked(i))
                    {
                        nb[counter2] = rpt[i];
                        counter2++;
                    }
                }
                newBody.Add(nb);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool total = true;
            // The last three list items are the total columns; each checked one fills its footer
            // slot, but only when every row had the same Name.
            if (checkedListBoxColumns.GetItemChecked(checkedListBoxColumns.Items.Count - 3) && sameAsset)
            {
                rpt3[1] = Utils.ToNumberString(totalCount, false);
                total = false;
            }
            if (checkedListBoxColumns.GetItemChecked(checkedListBoxColumns.Items.Count - 2) && sameAsset)
            {
                rpt3[2] = Utils.ToNumberString(totalLastPrice, false);
                total = false;
            }
            if (checkedListBoxColumns.GetItemChecked(checkedListBoxColumns.Items.Count - 1) && sameAsset)
            {
                rpt3[3] = Utils.ToNumberString(totalLastGrade, false);
                total = false;
            }
            // No total shown means no footer row is passed to the HTML builder.
            if (total) rpt3 = null;
            webBrowser.Refresh();
            webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(rptTitle, newHead, newBody, rpt3, portrait, null);
        }

        /// <summary>
        /// Rebuilds the center code list with the users whose PPPOS equals the selected center's
        /// Code, after a Code 0 sentinel; with the sentinel center selected, this lists the users
        /// with PPPOS=0.
        /// </summary>
        private void comboBoxDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            Element c = (Element)comboBoxCenterName.SelectedItem;
            comboBoxCenterCode.Items.Clear();
            Element m = new Element();
            m.Name = "همه";
            m.Code = 0;
            comboBoxCenterCode.Items.Add(m);
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select * from Users where PPPOS=" + c.Code.ToString(),
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                m = new Element();
                m.Name = dr["Name"].ToString();
                m.Code = (int)dr["PrsnlCode"];
                comboBoxCenterCode.Items.Add(m);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            comboBoxCenterCode.SelectedIndex = 0;
        }

        private void toolStripButtonPdf_Click(object sender, EventArgs e)
        {
            // An empty document means no report has been run yet, so there is nothing to export.
            if (webBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("برای ایجاد فایل پی دی اف میباید حداقل یک گزارش تهیه کنید", "خطا",
                                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// Only one search input is visible at a time, matching the three branches in
        /// buttonReport_Click.
        /// </summary>
        private void comboBoxOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxSearch.Visible = comboBoxAssetName.Visible = comboBoxResponsiblePosition.Visible = false;
            if(comboBoxSearchType.SelectedIndex==0)
            {
                comboBoxAssetName.Visible= true;
            }
            else if(comboBoxSearchType.SelectedIndex==1)
            {
                comboBoxResponsiblePosition.Visible = true;
            }
            else
            {
                textBoxSearch.Visible = true;
            }
        }

        private void toolStripButtonExcel_Click(object sender, EventArgs e)
        {
            // The Excel export is built from newHead and newBody rather than the HTML, so the
            // title and footer totals are not passed to it.
            if (webBrowser.DocumentText == "" || newHead.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("برای ایجاد فایل اکسل میباید حداقل یک گزارش تهیه کنید", "خطا",
                                MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(saveFileDialog.FileName, newHead, newBody);
        }

        private void comboBoxDateTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves both dates as they are; any other template index lets Utils.SetDates
            // fill both bounds, starting from today.
            if (comboBoxDateTemplate.SelectedIndex > 0)
            {
                DateTime? dateFrom = DateTime.Today;
                DateTime? dateTo = DateTime.Today;
                Utils.SetDates(comboBoxDateTemplate.SelectedIndex, ref dateFrom, ref dateTo);
                dateTimeFrom.Value = dateFrom;
                dateTimeTo.Value = dateTo;
            }
        }

        private void toolStripButtonRight_Click(object sender, EventArgs e)
        {
            // Collapses or restores the left panel (column list and sort settings); the icon is
            // swapped to show which way the next click goes.
            if (splitContainer.Panel1Collapsed==true)
            {
                splitContainer.Panel1Collapsed=false;
                splitContainer.Panel1.Show();
                toolStripButtonRight.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                toolStripButtonRight.Image = Properties.Resources.Left_1_16;
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                checkedListBoxColumns.SetItemChecked(i, true);
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                checkedListBoxColumns.SetItemChecked(i, false);
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden columns; unlike Load, this ignores
        /// the UseCustomShow flag.
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> customShows = CustomShow.GetList(Text);
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                checkedListBoxColumns.SetItemChecked(i, true);
            foreach (CustomShow customShow in customShows)
            {
                int i = checkedListBoxColumns.Items.IndexOf(customShow.ColumnNameFa);
                if (i >= 0) checkedListBoxColumns.SetItemChecked(i, false);
            }
        }

        private void toolStripButtonDown_Click(object sender, EventArgs e)
        {
            // The criteria strip and the dates strip are always shown or hidden together.
            if (toolStripCriteria.Visible==false)
            {
                toolStripCriteria.Visible = toolStripDates.Visible = true;
                toolStripButtonDown.Image = Properties.Resources.up_1_16;
            }
            else
            {
                toolStripCriteria.Visible = toolStripDates.Visible = false;
                toolStripButtonDown.Image = Properties.Resources.down_1_16;
            }
        }

        private void buttonSortAsc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void buttonSortAsc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Creates the saved sort for this form's Text, or updates it by reusing the existing ID.
        /// The full combo texts are stored, including any "(...)" suffix, and SetEditSortCategory
        /// matches them back with IndexOf. Every unchecked column is saved as hidden, and
        /// UseCustomShow is always set, so the next Load applies the hidden columns.
        /// </summary>
        private void toolStripButtonSaveSort_Click(object sender, EventArgs e)
        {
            CustomSort customSort = CustomSort.Get(Text);
            CustomSort cs = new CustomSort(0, Text);
            cs.Level1Name = comboBoxSortLevel1.Text;
            cs.Level1Asc = Asc1;
            cs.Level2Name = comboBoxSortLevel2.Text;
            cs.Level2Asc = Asc2;
            cs.UseCustomShow = true;
            if (customSort == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = customSort.ID;
                CustomSort.Update(cs);
            }
            List<CustomShow> cgg = new List<CustomShow>();
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
            {
                if (!checkedListBoxColumns.GetItemChecked(i))
                {
                    CustomShow cg = new CustomShow();
                    cg.FormName = Text;
                    cg.ColumnNameFa = (string)checkedListBoxColumns.Items[i];
                    cgg.Add(cg);
                }
            }
            CustomShow.InsertGroup(Text, cgg);
            ValdaLor.Controls.MessageBoxFa.Show("اطلاعات با موفقیت در سیستم ذخیره شد",
                                "اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// تبدیل متن انتخاب مرتب سازی به متن انگلیسی جدول
        /// </summary>
        private string ConvertToEnglish(string text)
        {
            // Any label with no case here maps to "", which makes GetSortState leave that sort
            // level out of the ORDER BY.
            string englishText = "";
            switch (text)
            {
                case "سال": englishText = "TheYear"; break;
                case "شناسه دارایی": englishText = "Code"; break;
                case "شماره درخواست": englishText = "RequestCode"; break;
                case "نام دارایی": englishText = "Name"; break;
                case "مسئول": englishText = "Responsible"; break;
                case "بارکد دارایی": englishText = "Barcode"; break;
                case "سایز": englishText = "Size"; break;
                case "رنگ": englishText = "Color"; break;
                case "جنس": englishText = "Material"; break;
                case "ویژگی ها": englishText = "Struct"; break;
                case "کد مالکیت": englishText = "OwnershipCode"; break;
                case "نام مالک": englishText = "Owner"; break;
                case "تاریخ خرید": englishText = "Date"; break;
                case "سازمان خرید": englishText = "VENDOR_NAME"; break;
                case "بارکد فاکتور": englishText = "Barcode_fkt"; break;
                case "شرکت بیمه": englishText = "SupplierName"; break;
                case "قیمت کل": englishText = "TotalPrice"; break;
                case "قیمت دارایی": englishText = "Price"; break;
                case "قسط": englishText = "Installment"; break;
                case "تعداد باقی مانده": englishText = "Count"; break;
                case "مکان": englishText = "Floor"; break;
                case "موقعیت": englishText = "Location"; break;
                case "محل استفاده": englishText = "OrgName"; break;
                case "فرزند محل استفاده": englishText = "SORG_NAME"; break;
                case "وضعیت": englishText = "StatusString"; break;
                case "نام کاربر": englishText = "CreateUser"; break;
                case "کد غیرخزانه داری": englishText = "OtherCode"; break;
                case "مبلغ مازاد": englishText = "Excess"; break;
                case "شماره اموال": englishText = "CountCode"; break;
                case "شماره فیش واریزی": englishText = "FaktorCode"; break;
                case "قیمت دارایی در تاریخ خرید": englishText = "LastPrice"; break;
                case "نمره دارایی به تاریخ": englishText = "LastGrade"; break;
                case "تاریخ اسقاط": englishText = "DateS"; break;
                default: englishText = ""; break;
            }
            return englishText;
        }

        /// <summary>
        /// Refills the person list, filtered by PPPOS equal to the selected responsible's Code when
        /// one is chosen; a failed cast leaves the list unfiltered. When ShowMobile is 2, a
        /// non-empty mobile number is appended to the display name.
        /// </summary>
        private void comboBoxResponsibleName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ppos = "";
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS && Utils.DisplayData.PersonSeparation == 2)
                ppos = " and PPOS=0 ";
            string filter = "";
            if (comboBoxResponsibleName.SelectedIndex > 0)
            {
                try
                {
                    ManPower mp = (ManPower)comboBoxResponsibleName.SelectedItem;
                    filter = " and PPPOS=" + mp.Code.ToString();
                }
                catch { }
            }
            comboBoxPerson.Items.Clear();
            comboBoxPerson.Items.Add("همه");
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select * from Users where Type=4" + filter + ppos + " order by LName, FName",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                ManPower m = new ManPower();
                m.Code = (int)dr["PrsnlCode"];
                m.Name = dr["Name"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && dr["Mobile"].ToString() != "")
                    m.Name = m.Name + " - شماره تماس" + dr["Mobile"].ToString();
                comboBoxPerson.Items.Add(m);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            comboBoxPerson.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes the designer's component container (which holds the tooltip) before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The column list has 18 items to match the row array,
        /// the search type combo has 3 items to match the report branches, and both report buttons
        /// share buttonReport_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAllocReportForm));
            this.toolStripButtonPrintSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.comboBoxPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDown = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.checkedListBoxColumns = new System.Windows.Forms.CheckedListBox();
            this.groupBoxSort = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSort = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSortAsc2 = new System.Windows.Forms.Button();
            this.comboBoxSortLevel1 = new System.Windows.Forms.ComboBox();
            this.comboBoxSortLevel2 = new System.Windows.Forms.ComboBox();
            this.buttonSortAsc1 = new System.Windows.Forms.Button();
            this.labelSortColumn = new System.Windows.Forms.Label();
            this.labelSortOrder = new System.Windows.Forms.Label();
            this.buttonReport = new System.Windows.Forms.Button();
            this.statusStripColumns = new System.Windows.Forms.StatusStrip();
            this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSelectNone = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveSort = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripCriteria = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelCenterName = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxCenterName = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelCenterCode = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxCenterCode = new System.Windows.Forms.ToolStripComboBox();
            this.comboBoxSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.comboBoxAssetName = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.comboBoxResponsiblePosition = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.textBoxSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripDates = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelResponsibleName = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxResponsibleName = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabelPerson = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabelDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.dateTimeFrom = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabelDateTo = new System.Windows.Forms.ToolStripLabel();
            this.dateTimeTo = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabelDateTemplate = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxDateTemplate = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripMain.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.groupBoxSort.SuspendLayout();
            this.tableLayoutPanelSort.SuspendLayout();
            this.statusStripColumns.SuspendLayout();
            this.toolStripCriteria.SuspendLayout();
            this.toolStripDates.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButtonPrintSetup
            // 
            this.toolStripButtonPrintSetup.Image = Properties.Resources.PrintSetup_16;
            this.toolStripButtonPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrintSetup.Name = "toolStripButtonPrintSetup";
            this.toolStripButtonPrintSetup.Size = new System.Drawing.Size(101, 22);
            this.toolStripButtonPrintSetup.Text = "";
            this.toolStripButtonPrintSetup.Click += new System.EventHandler(this.toolStripButtonPrintSetup_Click);
            // 
            // toolStripButtonPrintPreview
            // 
            this.toolStripButtonPrintPreview.Image = Properties.Resources.PrintPreview_16;
            this.toolStripButtonPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrintPreview.Name = "toolStripButtonPrintPreview";
            this.toolStripButtonPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.toolStripButtonPrintPreview.Text = "";
            this.toolStripButtonPrintPreview.Click += new System.EventHandler(this.toolStripButtonPrintPreview_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Image = Properties.Resources.Print_16;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(49, 22);
            this.toolStripButtonPrint.Text = "";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPrint,
            this.toolStripButtonPrintPreview,
            this.toolStripButtonPrintSetup,
            this.toolStripSeparator1,
            this.comboBoxPageSize,
            this.toolStripButtonReport,
            this.toolStripButtonExcel,
            this.toolStripButtonPdf,
            this.toolStripButtonDown});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1184, 25);
            this.toolStripMain.TabIndex = 7;
            this.toolStripMain.Text = "";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // comboBoxPageSize
            // 
            this.comboBoxPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxPageSize.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPageSize.Items.AddRange(new object[] {
            "",
            ""});
            this.comboBoxPageSize.Name = "comboBoxPageSize";
            this.comboBoxPageSize.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripButtonReport
            // 
            this.toolStripButtonReport.Image = Properties.Resources.Report_16;
            this.toolStripButtonReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReport.Name = "toolStripButtonReport";
            this.toolStripButtonReport.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonReport.Text = "";
            this.toolStripButtonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // toolStripButtonExcel
            // 
            this.toolStripButtonExcel.Image = Properties.Resources.Excel_16;
            this.toolStripButtonExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExcel.Name = "toolStripButtonExcel";
            this.toolStripButtonExcel.Size = new System.Drawing.Size(102, 22);
            this.toolStripButtonExcel.Text = "";
            this.toolStripButtonExcel.Click += new System.EventHandler(this.toolStripButtonExcel_Click);
            // 
            // toolStripButtonPdf
            // 
            this.toolStripButtonPdf.Image = Properties.Resources.Pdf_16;
            this.toolStripButtonPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPdf.Name = "toolStripButtonPdf";
            this.toolStripButtonPdf.Size = new System.Drawing.Size(92, 22);
            this.toolStripButtonPdf.Text = "";
            this.toolStripButtonPdf.Click += new System.EventHandler(this.toolStripButtonPdf_Click);
            // 
            // toolStripButtonDown
            // 
            this.toolStripButtonDown.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDown.Image = Properties.Resources.up_1_16;
            this.toolStripButtonDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDown.Name = "toolStripButtonDown";
            this.toolStripButtonDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDown.Click += new System.EventHandler(this.toolStripButtonDown_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.checkedListBoxColumns);
            this.splitContainer.Panel1.Controls.Add(this.groupBoxSort);
            this.splitContainer.Panel1.Controls.Add(this.buttonReport);
            this.splitContainer.Panel1.Controls.Add(this.statusStripColumns);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1184, 336);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 9;
            // 
            // checkedListBoxColumns
            // 
            this.checkedListBoxColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxColumns.FormattingEnabled = true;
            this.checkedListBoxColumns.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.checkedListBoxColumns.Location = new System.Drawing.Point(0, 171);
            this.checkedListBoxColumns.Name = "checkedListBoxColumns";
            this.checkedListBoxColumns.Size = new System.Drawing.Size(200, 143);
            this.checkedListBoxColumns.TabIndex = 10;
            // 
            // groupBoxSort
            // 
            this.groupBoxSort.AutoSize = true;
            this.groupBoxSort.Controls.Add(this.tableLayoutPanelSort);
            this.groupBoxSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSort.Location = new System.Drawing.Point(0, 60);
            this.groupBoxSort.Name = "groupBoxSort";
            this.groupBoxSort.Size = new System.Drawing.Size(200, 111);
            this.groupBoxSort.TabIndex = 34;
            this.groupBoxSort.TabStop = false;
            this.groupBoxSort.Text = "";
            // 
            // tableLayoutPanelSort
            // 
            this.tableLayoutPanelSort.AutoSize = true;
            this.tableLayoutPanelSort.ColumnCount = 2;
            this.tableLayoutPanelSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSort.Controls.Add(this.buttonSortAsc2, 1, 2);
            this.tableLayoutPanelSort.Controls.Add(this.comboBoxSortLevel1, 0, 1);
            this.tableLayoutPanelSort.Controls.Add(this.comboBoxSortLevel2, 0, 2);
            this.tableLayoutPanelSort.Controls.Add(this.buttonSortAsc1, 1, 1);
            this.tableLayoutPanelSort.Controls.Add(this.labelSortColumn, 0, 0);
            this.tableLayoutPanelSort.Controls.Add(this.labelSortOrder, 1, 0);
            this.tableLayoutPanelSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSort.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanelSort.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanelSort.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelSort.Name = "tableLayoutPanelSort";
            this.tableLayoutPanelSort.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanelSort.RowCount = 3;
            this.tableLayoutPanelSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelSort.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanelSort.TabIndex = 23;
            // 
            // buttonSortAsc2
            // 
            this.buttonSortAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSortAsc2.Image = Properties.Resources.up_1_16;
            this.buttonSortAsc2.Location = new System.Drawing.Point(1, 59);
            this.buttonSortAsc2.Margin = new System.Windows.Forms.Padding(1);
            this.buttonSortAsc2.Name = "buttonSortAsc2";
            this.buttonSortAsc2.Size = new System.Drawing.Size(48, 28);
            this.buttonSortAsc2.TabIndex = 32;
            this.buttonSortAsc2.UseVisualStyleBackColor = true;
            this.buttonSortAsc2.Click += new System.EventHandler(this.buttonSortAsc2_Click);
            // 
            // comboBoxSortLevel1
            // 
            this.comboBoxSortLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSortLevel1.DropDownHeight = 300;
            this.comboBoxSortLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSortLevel1.DropDownWidth = 142;
            this.comboBoxSortLevel1.FormattingEnabled = true;
            this.comboBoxSortLevel1.IntegralHeight = false;
            this.comboBoxSortLevel1.Location = new System.Drawing.Point(51, 29);
            this.comboBoxSortLevel1.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSortLevel1.Name = "comboBoxSortLevel1";
            this.comboBoxSortLevel1.Size = new System.Drawing.Size(142, 22);
            this.comboBoxSortLevel1.TabIndex = 30;
            // 
            // comboBoxSortLevel2
            // 
            this.comboBoxSortLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSortLevel2.DropDownHeight = 300;
            this.comboBoxSortLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSortLevel2.FormattingEnabled = true;
            this.comboBoxSortLevel2.IntegralHeight = false;
            this.comboBoxSortLevel2.Location = new System.Drawing.Point(51, 59);
            this.comboBoxSortLevel2.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSortLevel2.Name = "comboBoxSortLevel2";
            this.comboBoxSortLevel2.Size = new System.Drawing.Size(142, 22);
            this.comboBoxSortLevel2.TabIndex = 29;
            // 
            // buttonSortAsc1
            // 
            this.buttonSortAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSortAsc1.Image = Properties.Resources.up_1_16;
            this.buttonSortAsc1.Location = new System.Drawing.Point(1, 29);
            this.buttonSortAsc1.Margin = new System.Windows.Forms.Padding(1);
            this.buttonSortAsc1.Name = "buttonSortAsc1";
            this.buttonSortAsc1.Size = new System.Drawing.Size(48, 28);
            this.buttonSortAsc1.TabIndex = 31;
            this.buttonSortAsc1.UseVisualStyleBackColor = true;
            this.buttonSortAsc1.Click += new System.EventHandler(this.buttonSortAsc1_Click);
            // 
            // labelSortColumn
            // 
            this.labelSortColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSortColumn.Location = new System.Drawing.Point(53, 3);
            this.labelSortColumn.Name = "labelSortColumn";
            this.labelSortColumn.Size = new System.Drawing.Size(138, 25);
            this.labelSortColumn.TabIndex = 34;
            this.labelSortColumn.Text = "";
            this.labelSortColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSortOrder
            // 
            this.labelSortOrder.AutoSize = true;
            this.labelSortOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSortOrder.Location = new System.Drawing.Point(1, 4);
            this.labelSortOrder.Margin = new System.Windows.Forms.Padding(1);
            this.labelSortOrder.Name = "labelSortOrder";
            this.labelSortOrder.Size = new System.Drawing.Size(48, 23);
            this.labelSortOrder.TabIndex = 35;
            this.labelSortOrder.Text = "";
            this.labelSortOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonReport
            // 
            this.buttonReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonReport.Image = Properties.Resources.Report_48;
            this.buttonReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReport.Location = new System.Drawing.Point(0, 0);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(200, 60);
            this.buttonReport.TabIndex = 25;
            this.buttonReport.Text = "";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // statusStripColumns
            // 
            this.statusStripColumns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSelectAll,
            this.toolStripButtonSelectNone,
            this.toolStripButtonDefault,
            this.toolStripButtonSaveSort});
            this.statusStripColumns.Location = new System.Drawing.Point(0, 314);
            this.statusStripColumns.Name = "statusStripColumns";
            this.statusStripColumns.ShowItemToolTips = true;
            this.statusStripColumns.Size = new System.Drawing.Size(200, 22);
            this.statusStripColumns.TabIndex = 20;
            this.statusStripColumns.Text = "";
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectAll.Image = Properties.Resources.SelectAll_16;
            this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonSelectAll.ToolTipText = "";
            this.toolStripButtonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // toolStripButtonSelectNone
            // 
            this.toolStripButtonSelectNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectNone.Image = Properties.Resources.DeselectAll_16;
            this.toolStripButtonSelectNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectNone.Name = "toolStripButtonSelectNone";
            this.toolStripButtonSelectNone.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonSelectNone.ToolTipText = "";
            this.toolStripButtonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // toolStripButtonDefault
            // 
            this.toolStripButtonDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDefault.Image = Properties.Resources.SelectDefault_16;
            this.toolStripButtonDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDefault.Name = "toolStripButtonDefault";
            this.toolStripButtonDefault.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonDefault.ToolTipText = "";
            this.toolStripButtonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // toolStripButtonSaveSort
            // 
            this.toolStripButtonSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveSort.Image = Properties.Resources.Save_16;
            this.toolStripButtonSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveSort.Name = "toolStripButtonSaveSort";
            this.toolStripButtonSaveSort.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonSaveSort.ToolTipText = "";
            this.toolStripButtonSaveSort.Click += new System.EventHandler(this.toolStripButtonSaveSort_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(980, 336);
            this.webBrowser.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "";
            this.saveFileDialog.Filter = "";
            // 
            // toolStripCriteria
            // 
            this.toolStripCriteria.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripCriteria.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelCenterName,
            this.comboBoxCenterName,
            this.toolStripLabelCenterCode,
            this.comboBoxCenterCode,
            this.comboBoxSearchType,
            this.comboBoxAssetName,
            this.comboBoxResponsiblePosition,
            this.textBoxSearch});
            this.toolStripCriteria.Location = new System.Drawing.Point(0, 25);
            this.toolStripCriteria.Name = "toolStripCriteria";
            this.toolStripCriteria.Size = new System.Drawing.Size(1184, 25);
            this.toolStripCriteria.TabIndex = 10;
            this.toolStripCriteria.Text = "";
            // 
            // toolStripLabelCenterName
            // 
            this.toolStripLabelCenterName.Name = "toolStripLabelCenterName";
            this.toolStripLabelCenterName.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabelCenterName.Text = "";
            // 
            // comboBoxCenterName
            // 
            this.comboBoxCenterName.DropDownHeight = 300;
            this.comboBoxCenterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCenterName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxCenterName.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCenterName.IntegralHeight = false;
            this.comboBoxCenterName.Name = "comboBoxCenterName";
            this.comboBoxCenterName.Size = new System.Drawing.Size(100, 25);
            this.comboBoxCenterName.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepartment_SelectedIndexChanged);
            // 
            // toolStripLabelCenterCode
            // 
            this.toolStripLabelCenterCode.Name = "toolStripLabelCenterCode";
            this.toolStripLabelCenterCode.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabelCenterCode.Text = "";
            // 
            // comboBoxCenterCode
            // 
            this.comboBoxCenterCode.DropDownHeight = 300;
            this.comboBoxCenterCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCenterCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxCenterCode.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCenterCode.IntegralHeight = false;
            this.comboBoxCenterCode.Name = "comboBoxCenterCode";
            this.comboBoxCenterCode.Size = new System.Drawing.Size(100, 25);
            // 
            // comboBoxSearchType
            // 
            this.comboBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxSearchType.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSearchType.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.comboBoxSearchType.Name = "comboBoxSearchType";
            this.comboBoxSearchType.Size = new System.Drawing.Size(100, 25);
            this.comboBoxSearchType.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrder_SelectedIndexChanged);
            // 
            // comboBoxAssetName
            // 
            this.comboBoxAssetName.DropDownHeight = 300;
            this.comboBoxAssetName.DropDownWidth = 350;
            this.comboBoxAssetName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxAssetName.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAssetName.HighlightMatches = false;
            this.comboBoxAssetName.IntegralHeight = false;
            this.comboBoxAssetName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.comboBoxAssetName.Name = "comboBoxAssetName";
            this.comboBoxAssetName.Size = new System.Drawing.Size(225, 25);
            // 
            // comboBoxResponsiblePosition
            // 
            this.comboBoxResponsiblePosition.DropDownHeight = 300;
            this.comboBoxResponsiblePosition.DropDownWidth = 350;
            this.comboBoxResponsiblePosition.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxResponsiblePosition.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxResponsiblePosition.HighlightMatches = false;
            this.comboBoxResponsiblePosition.IntegralHeight = false;
            this.comboBoxResponsiblePosition.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.comboBoxResponsiblePosition.Name = "comboBoxResponsiblePosition";
            this.comboBoxResponsiblePosition.Size = new System.Drawing.Size(225, 25);
            this.comboBoxResponsiblePosition.Visible = false;
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(225, 25);
            this.textBoxSearch.Visible = false;
            // 
            // toolStripDates
            // 
            this.toolStripDates.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRight,
            this.toolStripLabelResponsibleName,
            this.comboBoxResponsibleName,
            this.toolStripLabelPerson,
            this.comboBoxPerson,
            this.toolStripLabelDateFrom,
            this.dateTimeFrom,
            this.toolStripLabelDateTo,
            this.dateTimeTo,
            this.toolStripLabelDateTemplate,
            this.comboBoxDateTemplate});
            this.toolStripDates.Location = new System.Drawing.Point(0, 50);
            this.toolStripDates.Name = "toolStripDates";
            this.toolStripDates.Size = new System.Drawing.Size(1184, 25);
            this.toolStripDates.TabIndex = 13;
            this.toolStripDates.Text = "";
            // 
            // toolStripButtonRight
            // 
            this.toolStripButtonRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRight.Image = Properties.Resources.Right_1_16;
            this.toolStripButtonRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRight.Name = "toolStripButtonRight";
            this.toolStripButtonRight.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRight.Click += new System.EventHandler(this.toolStripButtonRight_Click);
            // 
            // toolStripLabelResponsibleName
            // 
            this.toolStripLabelResponsibleName.Name = "toolStripLabelResponsibleName";
            this.toolStripLabelResponsibleName.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabelResponsibleName.Text = "";
            // 
            // comboBoxResponsibleName
            // 
            this.comboBoxResponsibleName.DropDownHeight = 300;
            this.comboBoxResponsibleName.DropDownWidth = 150;
            this.comboBoxResponsibleName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxResponsibleName.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxResponsibleName.HighlightMatches = false;
            this.comboBoxResponsibleName.IntegralHeight = false;
            this.comboBoxResponsibleName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.comboBoxResponsibleName.Name = "comboBoxResponsibleName";
            this.comboBoxResponsibleName.Size = new System.Drawing.Size(120, 25);
            this.comboBoxResponsibleName.SelectedIndexChanged += new System.EventHandler(this.comboBoxResponsibleName_SelectedIndexChanged);
            // 
            // toolStripLabelPerson
            // 
            this.toolStripLabelPerson.Name = "toolStripLabelPerson";
            this.toolStripLabelPerson.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabelPerson.Text = "";
            // 
            // comboBoxPerson
            // 
            this.comboBoxPerson.DropDownHeight = 300;
            this.comboBoxPerson.DropDownWidth = 250;
            this.comboBoxPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxPerson.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPerson.HighlightMatches = false;
            this.comboBoxPerson.IntegralHeight = false;
            this.comboBoxPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.comboBoxPerson.Name = "comboBoxPerson";
            this.comboBoxPerson.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripLabelDateFrom
            // 
            this.toolStripLabelDateFrom.Name = "toolStripLabelDateFrom";
            this.toolStripLabelDateFrom.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelDateFrom.Text = "";
            // 
            // dateTimeFrom
            // 
            this.dateTimeFrom.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateTimeFrom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dateTimeFrom.Name = "dateTimeFrom";
            this.dateTimeFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimeFrom.Size = new System.Drawing.Size(100, 22);
            this.dateTimeFrom.UsePersianFormat = true;
            // 
            // toolStripLabelDateTo
            // 
            this.toolStripLabelDateTo.Name = "toolStripLabelDateTo";
            this.toolStripLabelDateTo.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelDateTo.Text = "";
            // 
            // dateTimeTo
            // 
            this.dateTimeTo.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateTimeTo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dateTimeTo.Name = "dateTimeTo";
            this.dateTimeTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimeTo.Size = new System.Drawing.Size(100, 22);
            this.dateTimeTo.UsePersianFormat = true;
            // 
            // toolStripLabelDateTemplate
            // 
            this.toolStripLabelDateTemplate.Name = "toolStripLabelDateTemplate";
            this.toolStripLabelDateTemplate.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabelDateTemplate.Text = "";
            // 
            // comboBoxDateTemplate
            // 
            this.comboBoxDateTemplate.AutoSize = false;
            this.comboBoxDateTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBoxDateTemplate.Font = new System.Drawing.Font("", 9F);
            this.comboBoxDateTemplate.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.comboBoxDateTemplate.Name = "comboBoxDateTemplate";
            this.comboBoxDateTemplate.Size = new System.Drawing.Size(80, 22);
            this.comboBoxDateTemplate.SelectedIndexChanged += new System.EventHandler(this.comboBoxDateTemplate_SelectedIndexChanged);
            // 
            // AssetAllocReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStripDates);
            this.Controls.Add(this.toolStripCriteria);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AssetAllocReportForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.AssetAllocReportForm_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.groupBoxSort.ResumeLayout(false);
            this.groupBoxSort.PerformLayout();
            this.tableLayoutPanelSort.ResumeLayout(false);
            this.tableLayoutPanelSort.PerformLayout();
            this.statusStripColumns.ResumeLayout(false);
            this.statusStripColumns.PerformLayout();
            this.toolStripCriteria.ResumeLayout(false);
            this.toolStripCriteria.PerformLayout();
            this.toolStripDates.ResumeLayout(false);
            this.toolStripDates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container that owns the non-control components, such as toolTip, so Dispose can release
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrintSetup;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrintPreview;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonReport;
        private System.Windows.Forms.ToolStripComboBox comboBoxPageSize;
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// Column chooser; its item order and count are tied to the positional row array and to the
        /// last-three-items totals rule in buttonReport_Click.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBoxColumns;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripButton toolStripButtonExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip toolStripCriteria;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCenterName;
        private System.Windows.Forms.ToolStripComboBox comboBoxCenterName;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCenterCode;
        private System.Windows.Forms.ToolStripComboBox comboBoxCenterCode;
        private System.Windows.Forms.ToolStripButton toolStripButtonPdf;
        private System.Windows.Forms.ToolStrip toolStripDates;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDateFrom;
        private ValdaLor.ToolStripEasyDateTime dateTimeFrom;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDateTo;
        private ValdaLor.ToolStripEasyDateTime dateTimeTo;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDateTemplate;
        private System.Windows.Forms.ToolStripComboBox comboBoxDateTemplate;
        private System.Windows.Forms.ToolStripComboBox comboBoxSearchType;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox comboBoxAssetName;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox comboBoxResponsiblePosition;
        private System.Windows.Forms.ToolStripButton toolStripButtonRight;
        private System.Windows.Forms.ToolStripTextBox textBoxSearch;
        private System.Windows.Forms.StatusStrip statusStripColumns;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectNone;
        private System.Windows.Forms.ToolStripButton toolStripButtonDefault;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.ToolStripButton toolStripButtonDown;
        private System.Windows.Forms.GroupBox groupBoxSort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSort;
        private System.Windows.Forms.Button buttonSortAsc2;
        private System.Windows.Forms.ComboBox comboBoxSortLevel1;
        private System.Windows.Forms.ComboBox comboBoxSortLevel2;
        private System.Windows.Forms.Button buttonSortAsc1;
        private System.Windows.Forms.Label labelSortColumn;
        private System.Windows.Forms.Label labelSortOrder;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveSort;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripLabel toolStripLabelResponsibleName;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox comboBoxResponsibleName;
        private System.Windows.Forms.ToolStripLabel toolStripLabelPerson;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox comboBoxPerson;

        /// <summary>
        /// Combo entry holding a numeric code and a display name; Code 0 is the "show all"
        /// sentinel, and ToString returns Name so the combos display it.
        /// </summary>
        private class Element
        {
            public int Code;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Person entry for the responsible and person combos; Code is the personnel code used in
        /// the AssetCode, Responsible and PPPOS conditions, and ToString returns Name for display.
        /// </summary>
        private struct ManPower
        {
            public int Code;
            public string Name;
            public int Type;
            public string Title;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
