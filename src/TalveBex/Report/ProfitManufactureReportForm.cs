/*
 * Builds a production-profit report for one company and shows it as HTML in the embedded browser,
 * which can then be printed or saved as Excel or PDF. The report-type combo picks the path: index
 * 0 runs StartReport against Tb_SaleAdsSpring with no date filter, and index 1 runs StartReportP
 * against Tb_AllSale joined to Tb_ArticleType within the DT1–DT2 date range. Both paths build
 * their ORDER BY from the two sort-level combos and the Asc1/Asc2 flags, keep only the checked
 * columns of LB, and leave their output in Columns and Rows for the Excel export. Sort levels and
 * hidden columns are saved and reloaded under the form's Text as the key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using TalveBex.Code;
using ValdaLor.Controls;
using ValdaLor;

namespace TalveBex.Report
{
    public partial class ProfitManufactureReportForm : LocalForm
    {
        /// <summary>
        /// Header of the last report built, in LB order; SaveExcel_Click exports it together with
        /// Rows.
        /// </summary>
        List<string> Columns = new List<string>();
        /// <summary>
        /// One string array per data row, holding only the checked columns in the same order as
        /// Columns.
        /// </summary>
        List<string[]> Rows = new List<string[]>();
        private string Title = "";
        /// <summary>
        /// Company filter inserted into the WHERE clause of both report queries.
        /// </summary>
        private int CompanyID = 0;
        private bool _Asc1 = true;
        private bool _Asc2 = true;

        /// <summary>
        /// fID becomes the company filter and fName is appended to the report heading; the font
        /// setup runs after InitializeComponent so it overrides the designer fonts.
        /// </summary>
        public ProfitManufactureReportForm(int fID, string fName)
        {
            InitializeComponent();
            this.CompanyID = fID;
            this.Title = fName;
            ControlTools.SetFormFont(this);
            ReportBtn.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref this.LB);
        }

        /// <summary>
        /// Setting T.SelectedIndex first fires T_SelectedIndexChanged, which enables the date
        /// controls and fills the sort combos; this method then clears and refills those combos
        /// itself, checks every column, applies saved settings and builds the first report at once.
        /// </summary>
        private void ProfitManufactureReportForm_Load(object sender, EventArgs e)
        {
            this.T.SelectedIndex = 1;
            this.DatesCombo.SelectedIndex = 0;
            // PaperSize 1 selects landscape and 2 selects portrait; any other value leaves Paper
            // with no selection, which the report methods treat as portrait because only index 1
            // means landscape.
            if (Utils.DisplayData.PaperSize == 1)
                this.Paper.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                this.Paper.SelectedIndex = 0;

            this.Level1.Items.Clear();
            this.Level2.Items.Clear();

            // For type 1 the items at index 0, 7 and 9 are left out, so the sort combos hold seven
            // entries, with index 1 being "شماره" and index 2 being "طرف حساب", which are the
            // defaults used by Level1_SetIndex.
            for (int i = 0; i < LB.Items.Count; i++)
            {
                this.LB.SetItemChecked(i, true);

                if (this.T.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        this.Level1.Items.Add(this.LB.Items[i]);
                        this.Level2.Items.Add(this.LB.Items[i]);
                    }
                }
                else if (this.T.SelectedIndex == 1)
                {
                    if ((i == 0 || i == 7 || i == 9))
                        continue;

                    this.Level1.Items.Add(this.LB.Items[i]);
                    this.Level2.Items.Add(this.LB.Items[i]);
                }
            }

            // The range defaults to the last twelve months ending today; it only affects report
            // type 1.
            this.DT1.Value = DateTime.Today.AddYears(-1);
            this.DT2.Value = DateTime.Today;

            // DateLanguage 1 switches both pickers from the Persian calendar display to the
            // Gregorian one.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.DT1.UsePersianFormat = false;
                this.DT2.UsePersianFormat = false;
            }

            Utils.OpenConnection();

            // Saved settings are looked up with the window title as key, so renaming the form's
            // Text would detach it from its stored sort and column choices.
            CustomSort RC = CustomSort.Get(this.Text);
            List<CustomShow> RLC = CustomShow.GetList(this.Text);

            // The connection is closed before the combos are set, because ShowReportBtn_Click
            // opens it again on its own.
            TalveBex.Common.SqlHelper.Connection.Close();

            this.Level1_SetIndex(RC, RLC);
            this.ShowReportBtn_Click(sender, e);
        }


        //-------------------------------------------------

        private void Level1_SetIndex(CustomSort RC, List<CustomShow> RLC)
        {
            int Level1Index = 1;
            int Level2Index = 2;
            bool Level1Asc = true;
            bool Level2Asc = true;

            if (RC != null)
            {
                int i = this.Level1.Items.IndexOf(RC.Level1Name);
                if (i >= 0)
                    Level1Index = i;

                Level1Asc = RC.Level1Asc;

                i = this.Level2.Items.IndexOf(RC.Level2Name);
                if (i >= 0)
                    Level2Index = i;

                Level2Asc = RC.Level2Asc;

                // The saved CustomShow rows are the columns that were unchecked at save time, so
                // each one found in LB is unchecked here; names not found are ignored.
                if (RC.UseCustomShow)
                {
                    foreach (CustomShow item in RLC)
                    {
                        i = this.LB.Items.IndexOf(item.ColumnNameFa);
                        if (i >= 0)
                            this.LB.SetItemChecked(i, false);
                    }
                }
            }

            // Going through the Asc1/Asc2 setters, rather than the fields, keeps the arrow image
            // and tooltip on each order button in line with the loaded direction.
            this.Level1.SelectedIndex = Level1Index;
            this.Asc1 = Level1Asc;
            this.Level2.SelectedIndex = Level2Index;
            this.Asc2 = Level2Asc;
        }


        /// <summary>
        /// Returns an ORDER BY clause, not a title, for the type-0 query. Each level text is cut
        /// before a dash, mapped to a column name (English names when ckcLatin is checked) and
        /// given DESC when its flag is false. Example: "تاریخ" ascending and "سود" descending give
        /// " Order By [Date], Profit DESC ". Levels that do not map, such as "ردیف", are dropped,
        /// and if both drop the result is empty.
        /// </summary>
        private string GetReportTitle()
        {
            string Level1 = this.Level1.Text;
            string Level2 = this.Level2.Text;

            // When the text has a dash after its first character, the part from the character just
            // before the dash is removed, so "سود - x" becomes "سود"; a dash at index 0 is left as
            // is.
            int l = Level1.IndexOf("-");
            if (l > 0) Level1 = Level1.Substring(0, l - 1);

            l = Level2.IndexOf("-");
            if (l > 0) Level2 = Level2.Substring(0, l - 1);

            string L1 = Level1_Naing(Level1);
            string L2 = Level1_Naing(Level2);

            // The Latin mapping replaces the Persian one rather than combining with it; only the
            // two price and tracking-code columns differ between the two mappings.
            if (this.ckcLatin.Checked)
            {
                L1 = Level1_NaingEn(Level1);
                L2 = Level1_NaingEn(Level2);
            }

            if (L1 == "" && L2 == "")
                return "";

            string Result = " Order By ";

            if (L1 != "")
            {
                Result += L1;
                if (!this.Asc1)
                    Result += " DESC ";
            }

            if (L1 != "" && L2 != "")
                Result += ", ";

            if (L2 != "")
            {
                Result += L2;
                if (!this.Asc2)
                    Result += " DESC ";
            }

            return Result;
        }


        /// <summary>
        /// Same ORDER BY construction as GetReportTitle but for the type-1 query, mapping through
        /// PLevel1_Naing to the aliases that GetSelectStringP defines, so ckcLatin plays no part
        /// here.
        /// </summary>
        private string GetPrintTitle()
        {
            string Level1 = this.Level1.Text;
            string Level2 = this.Level2.Text;

            int l = Level1.IndexOf("-");
            if (l > 0) Level1 = Level1.Substring(0, l - 1);

            l = Level2.IndexOf("-");
            if (l > 0) Level2 = Level2.Substring(0, l - 1);

            string L1 = PLevel1_Naing(Level1);
            string L2 = PLevel1_Naing(Level2);

            if (L1 == "" && L2 == "")
                return "";

            string Result = " Order By ";

            if (L1 != "")
            {
                Result += L1;
                if (!this.Asc1)
                    Result += " DESC ";
            }

            if (L1 != "" && L2 != "")
                Result += ", ";

            if (L2 != "")
            {
                Result += L2;
                if (!this.Asc2)
                    Result += " DESC ";
            }

            return Result;
        }





        /// <summary>
        /// Maps a Persian column label to the name used in ORDER BY for the type-0 query with
        /// Persian source columns; any label not listed returns an empty string, which makes the
        /// caller skip that level.
        /// </summary>
        private string Level1_Naing(string Level1)
        {
            string Result = "";

            switch (Level1)
            {
                case "تاریخ":
                    Result = "[Date]";
                    break;

                case "شماره":
                    Result = "Number";
                    break;

                case "طرف حساب":
                    Result = "HumanName";
                    break;

                case "کالا":
                    Result = "ArticleName";
                    break;

                case "نوع کالا":
                    Result = "Type";
                    break;

                case "تعداد/ابعاد":
                    Result = "NewSize";
                    break;

                case "سود":
                    Result = "Profit";
                    break;

                case "قیمت فروش":
                    Result = "[قیمت فروش]";
                    break;

                case "کد پیگیری":
                    Result = "[کد پیگیری]";
                    break;
            }

            return Result;
        }





        /// <summary>
        /// English-named counterpart of Level1_Naing, used when ckcLatin is checked; labels not
        /// listed likewise return an empty string.
        /// </summary>
        private string Level1_NaingEn(string Level1)
        {
            string Result = "";

            switch (Level1)
            {
                case "تاریخ":
                    Result = "[Date]";
                    break;

                case "شماره":
                    Result = "Number";
                    break;

                case "طرف حساب":
                    Result = "HumanName";
                    break;

                case "کالا":
                    Result = "ArticleName";
                    break;

                case "نوع کالا":
                    Result = "Type";
                    break;

                case "تعداد/ابعاد":
                    Result = "NewSize";
                    break;

                case "سود":
                    Result = "Profit";
                    break;

                case "قیمت فروش":
                    Result = "[Final Pric]";
                    break;

                case "کد پیگیری":
                    Result = "[Ref No]";
                    break;
            }

            return Result;
        }





        /// <summary>
        /// Maps a label to the aliases of the type-1 SELECT, so "تاریخ" becomes SaleDate; "قیمت
        /// فروش" and "کد پیگیری" have no entry here, so choosing them yields no ordering in that
        /// report type.
        /// </summary>
        private string PLevel1_Naing(string Level1)
        {
            string Result = "";

            switch (Level1)
            {
                case "سود":
                    Result = "Profit";
                    break;

                case "تاریخ":
                    Result = "SaleDate";
                    break;

                case "شماره":
                    Result = "Number";
                    break;

                case "طرف حساب":
                    Result = "HumanName";
                    break;

                case "کالا":
                    Result = "ArticleName";
                    break;

                case "نوع کالا":
                    Result = "Type";
                    break;

                case "تعداد/ابعاد":
                    Result = "NewSize";
                    break;
            }

            return Result;
        }


        private void Print_Click(object sender, EventArgs e)
        {
            this.Rp.ShowPrintDialog();
        }

        private void Preview_Click(object sender, EventArgs e)
        {
            this.Rp.ShowPrintPreviewDialog();
        }

        private void PageSetup_Click(object sender, EventArgs e)
        {
            this.Rp.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the toolbar button, the side-panel button, Ctrl+R and form load; any index
        /// other than 0 runs the dated report.
        /// </summary>
        private void ShowReportBtn_Click(object sender, EventArgs e)
        {
            if (this.T.SelectedIndex == 0)
                StartReport();
            else
                StartReportP();
        }

        /// <summary>
        /// Undated report: reads every row for the company, formats ten fixed fields per row,
        /// projects the checked ones and adds a total row for the last column when it is checked.
        /// </summary>
        private void StartReport()
        {
            bool Portrait = true;

            if (this.Paper.SelectedIndex == 1)
                Portrait = false;

            // With no columns checked there is nothing to print, so the user is told and the
            // previous report stays on screen.
            if (this.LB.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("ستون هایی از گزارش که می خواهید تهیه شود را علامت بزنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            this.Columns = new List<string>();
            this.Rows = new List<string[]>();

            string Title = "گزارش سود تولید شرکت " + this.Title;
            string[] Colmn ={ "جمع کل", "" };
            
            foreach (object item in this.LB.CheckedItems)
            {
                this.Columns.Add(item.ToString());
            }

            Utils.OpenConnection();

            // The select string already holds the company filter and ORDER BY, so no date
            // parameters are passed.
            OleDbDataReader Dr = Utils.GetDateCmd(this.GetSelectString(), "", null, null).ExecuteReader();

            double Sum = 0;
            int y = 0;

            while (Dr.Read())
            {
                y++;
                // Row is indexed by LB position: 0 is the running row number, 7 the sale price, 8
                // the profit and 9 the total profit value summed into Sum.
                string[] Row = new string[LB.Items.Count];
                Row[0] = y.ToString();
                Row[1] = Dr["Date"].ToString();
                Row[2] = Dr["Number"].ToString();
                Row[3] = Dr["HumanName"].ToString();
                Row[4] = Dr["ArticleName"].ToString();
                Row[5] = Dr["Type"].ToString();
                Row[6] = Dr["NewSize"].ToString();
                Row[7] = Utils.ToNumberString(double.Parse(Dr["FinalPrice"].ToString()), true);
                Row[8] = Utils.ToNumberString(double.Parse(Dr["Profit"].ToString()), false);
                Row[9] = Utils.ToNumberString(double.Parse(Dr["TotalBuyPrice"].ToString()), true);
                Sum += double.Parse(Dr["TotalBuyPrice"].ToString());

                int k = 0;
                string[] RR = new string[this.Columns.Count];
                // Copies only the checked positions, in LB order, which matches the order of
                // Columns since CheckedItems also follows index order. Example: with 0, 3 and 8
                // checked, RR is {row number, HumanName, Profit}.
                for (int i = 0; i < LB.Items.Count; i++)
                {
                    if (this.LB.GetItemChecked(i))
                    {
                        RR[k] = Row[i];
                        k++;
                    }
                }
                this.Rows.Add(RR);
            }

            Dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            bool NeedColmn = true;

            // The last LB item is the total-profit column; only when it is shown does the footer
            // carry "جمع کل" and the sum, e.g. rows of 100 and 250 give a footer of 350. Otherwise
            // a null footer is passed.
            if (this.LB.GetItemChecked(this.LB.Items.Count - 1))
            {
                Colmn[1] = Utils.ToNumberString(Sum, true);
                NeedColmn = false;
            }

            if (NeedColmn)
                Colmn = null;

            this.Rp.Refresh();
            this.Rp.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(Title, this.Columns, Rows, Colmn, Portrait, null);
        }



        /// <summary>
        /// The total column is computed in the query as TotalProfit multiplied by the
        /// quantity/dimension field, and both column sets are aliased to the same names so
        /// StartReport reads them the same way.
        /// </summary>
        private string GetSelectString()
        {
            string All = "";

            if (this.ckcLatin.Checked)
                All = " [Date] AS Date,[Ref No] AS Number,[Company] AS HumanName,[Article Name] AS ArticleName,[Type] AS Type,[Quan/Dim] AS NewSize,[Final Pric] AS FinalPrice,[Profit] AS Profit,[TotalProfit]*[Quan/Dim] AS TotalBuyPrice";
            else
                All = " [تاریخ] AS Date,[کد پیگیری] AS Number,[شرکت] AS HumanName,[کالا] AS ArticleName,[نوع کالا] AS Type,[تعداد/ابعاد] AS NewSize,[قیمت فروش] AS FinalPrice,[سود] AS Profit,[TotalProfit]*[تعداد/ابعاد] AS TotalBuyPrice";

            return "SELECT" + All + " From [Tb_SaleAdsSpring] WHERE [CompanyID]=" + this.CompanyID.ToString() + " " + this.GetReportTitle();
        }

        /// <summary>
        /// Dated report: same flow as StartReport, but it filters by the DT1–DT2 range and
        /// tolerates empty or unparsable price fields.
        /// </summary>
        private void StartReportP()
        {
            bool Portrait = true;

            if (this.Paper.SelectedIndex == 1)
                Portrait = false;

            if (this.LB.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("ستون هایی از گزارش که می خواهید تهیه شود را علامت بزنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            this.Columns = new List<string>();
            this.Rows = new List<string[]>();

            // The picker values are passed as nullable dates straight into the command builder
            // together with the "@FD" parameter name.
            DateTime? FD = this.DT1.Value;
            DateTime? TD = this.DT2.Value;

            string Title = "گزارش سود تولید شرکت " + this.Title;
            string[] Colmn ={ "جمع کل", "" };
            
            foreach (object item in this.LB.CheckedItems)
            {
                this.Columns.Add(item.ToString());
            }

            Utils.OpenConnection();

            OleDbDataReader Dr = Utils.GetDateCmd(this.GetSelectStringP(), "", null, null, "@FD", FD, TD).ExecuteReader();

            double Sum = 0;
            int y = 0;

            while (Dr.Read())
            {
                y++;
                string[] Row = new string[LB.Items.Count];
                Row[0] = y.ToString();
                Row[1] = Dr["SaleDate"].ToString();
                Row[2] = Dr["Number"].ToString();
                Row[3] = Dr["HumanName"].ToString();
                Row[4] = Dr["ArticleName"].ToString();
                Row[5] = Dr["Type"].ToString();
                Row[6] = Dr["NewSize"].ToString();

                // An empty or unparsable sale price shows as "0" so one bad row does not stop the
                // report.
                try
                {
                    if (Dr["SalePrice"].ToString() != "")
                        Row[7] = Utils.ToNumberString(double.Parse(Dr["SalePrice"].ToString()), true);
                    else
                        Row[7] = "0";
                }
                catch
                {
                    Row[7] = "0";
                }

                Row[8] = Utils.ToNumberString(double.Parse(Dr["Profit"].ToString()), false);

                // A total that is empty or fails to parse shows as "0" and is left out of Sum, so
                // the footer only adds totals that parsed.
                try
                {
                    if (Dr["TotalBuyPrice"].ToString() != "")
                    {
                        Row[9] = Utils.ToNumberString(double.Parse(Dr["TotalBuyPrice"].ToString()), true);
                        Sum += double.Parse(Dr["TotalBuyPrice"].ToString());
                    }
                    else
                        Row[9] = "0";
                }
                catch
                {
                    Row[9] = "0";
                }

                int k = 0;
                string[] RR = new string[this.Columns.Count];
                for (int i = 0; i < LB.Items.Count; i++)
                {
                    if (this.LB.GetItemChecked(i))
                    {
                        RR[k] = Row[i];
                        k++;
                    }
                }
                this.Rows.Add(RR);
            }

            Dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            bool NeedColmn = true;

            if (this.LB.GetItemChecked(this.LB.Items.Count - 1))
            {
                Colmn[1] = Utils.ToNumberString(Sum, true);
                NeedColmn = false;
            }

            if (NeedColmn)
                Colmn = null;

            this.Rp.Refresh();
            this.Rp.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(Title, this.Columns, this.Rows, Colmn, Portrait, null);
        }


        /// <summary>
        /// The WHERE clause and the SELECT list always use the Persian column names.
        /// </summary>
        private string GetSelectStringP()
        {
            string DateCondition = "";

            if (this.ckcLatin.Checked)
                DateCondition = " ([تاریخ]>=@FD AND [تاریخ]<=@TD)";
            else
                DateCondition = " ([تاریخ]>=@FD AND [تاریخ]<=@TD)";

            // Reads from the sales table joined to article types on TypeID, filtered by company
            // and the inclusive date range, then ordered by GetPrintTitle.
            return "SELECT [تاریخ] AS SaleDate,[کد پیگیری] AS Number,[شرکت] AS HumanName,[کالا] AS ArticleName,[نوع کالا] AS Type,[تعداد/ابعاد] AS NewSize,[قیمت فروش] AS SalePrice,[سود] AS Profit,[سودکل] AS TotalBuyPrice From (Tb_AllSale Inner Join Tb_ArticleType On Tb_AllSale.TypeID = Tb_ArticleType.ID) WHERE Tb_AllSale.CompanyID=" + this.CompanyID.ToString() + " AND" + DateCondition + " " + this.GetPrintTitle();
        }


        /// <summary>
        /// Exports the Columns and Rows of the last built report, so the file holds the same
        /// checked columns and ordering as the preview; the dialog offers only .xlsx files.
        /// </summary>
        private void SaveExcel_Click(object sender, EventArgs e)
        {
            if (this.Rp.DocumentText == "" || Columns.Count == 0)
            {
                MessageBoxFa.Show("گزارشی ایجاد نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (this.SFD.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.SFD.FileName, Columns, Rows); ;
            }
        }

        /// <summary>
        /// The PDF is produced from the browser's current document, not from Columns and Rows.
        /// </summary>
        private void Pdf_Click(object sender, EventArgs e)
        {
            if (this.Rp.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی ایجاد نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(this.Rp);
        }


        /// <summary>
        /// Index 0 means a manual range and leaves the pickers alone; other indices are handed to
        /// Utils.SetDates, which rewrites both dates starting from today.
        /// </summary>
        private void DatesCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.DatesCombo.SelectedIndex > 0)
            {
                DateTime? DTF = DateTime.Today;
                DateTime? DTT = DateTime.Today;

                Utils.SetDates(this.DatesCombo.SelectedIndex, ref DTF, ref DTT);

                this.DT1.Value = DTF;
                this.DT2.Value = DTT;
            }
        }


        /// <summary>
        /// The date controls are only used by report type 1, so they are disabled for type 0. The
        /// sort combos are rebuilt with the columns each type can order by, then reset to index 0
        /// and index 3, which is "کالا" for both types.
        /// </summary>
        private void T_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.T.SelectedIndex == 1)
            {
                this.label3.Enabled = true;
                this.label4.Enabled = true;
                this.DT1.Enabled = true;
                this.DT2.Enabled = true;
                this.DatesCombo.Enabled = true;
            }
            else
            {
                this.label3.Enabled = false;
                this.label4.Enabled = false;
                this.DT1.Enabled = false;
                this.DT2.Enabled = false;
                this.DatesCombo.Enabled = false;
            }

            this.Level1.Items.Clear();
            this.Level2.Items.Clear();

            for (int i = 0; i < LB.Items.Count; i++)
            {
                if (this.T.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        this.Level1.Items.Add(this.LB.Items[i]);
                        this.Level2.Items.Add(this.LB.Items[i]);
                    }
                }
                else if (this.T.SelectedIndex == 1)
                {
                    switch (i)
                    {
                        case 0:
                            continue;
                        case 7:
                            continue;
                        case 9:
                            continue;
                        case 11:
                            continue;
                    }

                    this.Level1.Items.Add(this.LB.Items[i]);
                    this.Level2.Items.Add(this.LB.Items[i]);
                }
            }

            this.Level1.SelectedIndex = 0;
            this.Level2.SelectedIndex = 3;
        }

        /// <summary>
        /// Collapsing the left panel gives the whole width to the report browser; the arrow image
        /// shows which way the next click moves the panel.
        /// </summary>
        private void ShowPanel_Click(object sender, EventArgs e)
        {
            if (SPC.Panel1Collapsed)
            {
                SPC.Panel1Collapsed = false;
                SPC.Panel1.Show();
                ShowPanel.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                SPC.Panel1Collapsed = true;
                SPC.Panel1.Hide();
                ShowPanel.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// These shortcuts reach the form because KeyPreview is on; Ctrl+P and Ctrl+Q call the
        /// browser dialogs directly, as the toolbar buttons do.
        /// </summary>
        private void ProfitManufactureReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReportBtn_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.Rp.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.Rp.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                SaveExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                Pdf_Click(sender, e);
            }
        }



        /// <summary>
        /// Hides or shows the second toolbar with the report type and dates; the arrow image points
        /// in the direction of the next change.
        /// </summary>
        private void ShowMoreBtn_Click(object sender, EventArgs e)
        {
            if (this.ToolBar2.Visible)
            {
                this.ToolBar2.Visible = false;
                this.ShowMoreBtn.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.ToolBar2.Visible = true;
                this.ShowMoreBtn.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < LB.Items.Count; i++)
            {
                this.LB.SetItemChecked(i, true);
            }
        }

        private void DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < LB.Items.Count; i++)
            {
                this.LB.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved visibility: every column is checked, then each column stored as
        /// hidden for this form is unchecked. With nothing saved, all columns stay checked.
        /// </summary>
        private void Default_Click(object sender, EventArgs e)
        {
            List<CustomShow> RLC = CustomShow.GetList(this.Text);

            for (int i = 0; i < LB.Items.Count; i++)
            {
                this.LB.SetItemChecked(i, true);
            }

            foreach (CustomShow item in RLC)
            {
                int i = this.LB.Items.IndexOf(item.ColumnNameFa);
                if (i >= 0)
                    this.LB.SetItemChecked(i, false);
            }
        }


        /// <summary>
        /// Flips the direction of the first sort level; the new order takes effect when the report
        /// is next built.
        /// </summary>
        private void L1Upbtn_Click(object sender, EventArgs e)
        {
            this.Asc1 = !this.Asc1;
        }

        private void L2Upbtn_Click(object sender, EventArgs e)
        {
            this.Asc2 = !this.Asc2;
        }

        /// <summary>
        /// Creates or updates the single saved sort record for this form, keyed by its Text, and
        /// always marks it as using the custom column list.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            CustomSort RC = CustomSort.Get(this.Text);

            CustomSort CSort = new CustomSort(0, this.Text)
            {
                Level1Name = this.Level1.Text,
                Level1Asc = this.Asc1,
                Level2Name = this.Level2.Text,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };

            if (RC == null)
            {
                CSort.ID = CustomSort.Insert(CSort);
            }
            else
            {
                CSort.ID = RC.ID;
                CustomSort.Update(CSort);
            }

            // Only the unchecked columns are stored, so Level1_SetIndex and Default_Click can hide
            // them again; InsertGroup receives the whole list for this form in one call.
            List<CustomShow> RLC = new List<CustomShow>();
            for (int i = 0; i < LB.Items.Count; i++)
            {
                if (!this.LB.GetItemChecked(i))
                {
                    CustomShow CShow = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.LB.Items[i]
                    };
                    RLC.Add(CShow);
                }
            }

            CustomShow.InsertGroup(this.Text, RLC);

            MessageBoxFa.Show("گزارش مورد نظر با موفقیت ذخیره گردید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// True means ascending. The setter also swaps the order button's arrow (up for ascending)
        /// and its tooltip, so set this property rather than _Asc1.
        /// </summary>
        protected bool Asc1
        {
            set
            {
                this._Asc1 = value;
                this.L1Upbtn.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.L1Upbtn, value ? "صعودی" : "نزولی");
            }

            get
            {
                return this._Asc1;
            }
        }

        /// <summary>
        /// Same as Asc1 for the second sort level and its button.
        /// </summary>
        protected bool Asc2
        {
            set
            {
                this._Asc2 = value;
                this.L2Upbtn.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.L2Upbtn, value ? "صعودی" : "نزولی");
            }

            get
            {
                return this._Asc2;
            }
        }
    }
}
