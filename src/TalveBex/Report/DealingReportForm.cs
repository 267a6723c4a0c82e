/*
 * Builds a dealing report from the filter bar (currency, operation type and date range), the
 * checked columns in chk_Columns and a two-level sort. Load checks all columns, fills the sort
 * combos and applies any saved sort and hidden columns. Current_Activated refills the currency and
 * type combos on each activation. MakeReport reads Fn_GetDealingReport, keeps only the checked
 * cells in ListTitle and ListBody, and renders HTML into webLists. Print, preview and PDF work
 * from webLists, while the Excel export writes ListTitle and ListBody.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace TalveBex.Report
{
    public partial class DealingReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Filled by MakeReport with the captions and visible cells of the last report;
        /// btn_Excel_Click reads them.
        /// </summary>
        List<string> ListTitle;
        List<string[]> ListBody;
        /// <summary>
        /// Refilled by Current_Activated from GetSubs(0); the same items back both the currency and
        /// the type combo.
        /// </summary>
        List<TalveBex.Upgrade.SubItem> ListSub;

        /// <summary>
        /// Backing fields default to ascending until SetSortAndCustomShow assigns through the
        /// properties, which also sets the button images.
        /// </summary>
        bool _asc1 = true, _asc2 = true;

        /// <summary>
        /// The setter keeps btn_Asc1's arrow image and its ascending/descending tooltip in step
        /// with the flag; SortString reads the flag to decide whether to append DESC.
        /// </summary>
        protected bool Asc1
        {
            get { return _asc1; }
            set
            {
                _asc1 = value;
                btn_Asc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                ToolTip1.SetToolTip(btn_Asc1, value ? "صعودی" : "نزولی");
            }
        }
        protected bool Asc2
        {
            get { return _asc2; }
            set
            {
                _asc2 = value;
                btn_Asc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                ToolTip1.SetToolTip(btn_Asc2, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because every later line uses controls it creates.
        /// </summary>
        public DealingReportForm()
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);

            Utils.EditCheckedListCurrency(ref chk_Columns);
            btn_report.Font = ControlTools.GetSoftwareFont();
            tblMain.Font = Utils.DisplayData.SoftwareFont;
        }

        private void DealingReportForm_Load(object sender, EventArgs e)
        {
            cmb_Date.SelectedIndex = 0;

            // Only PaperSize 1 or 2 selects a layout, and other values leave cmb_Report
            // unselected. With 1, index 1 is chosen, so MakeReport passes printRow false.
            if (Utils.DisplayData.PaperSize == 1)
                cmb_Report.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cmb_Report.SelectedIndex = 0;

            // Default range runs from one month before today up to today.
            txt_From.Value = DateTime.Today.AddMonths(-1);
            txt_To.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                txt_From.UsePersianFormat = false;
                txt_To.UsePersianFormat = false;
            }

            // Every column starts checked. Index 0 is left out of both sort combos, so combo index
            // i names chk_Columns item i+1.
            for (int i = 0; i < chk_Columns.Items.Count; i++)
            {
                chk_Columns.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmb_Asc1.Items.Add(chk_Columns.Items[i]);
                    cmb_Asc2.Items.Add(chk_Columns.Items[i]);
                }
            }

            //مرتب سازی پیش فرض
            var xx = CustomSort.Get(this.Text);
            var yy = CustomShow.GetList(this.Text);

            // Saved settings are looked up by the form's title, the same key tsb_SaveDefault_Click
            // writes under.
            SetSortAndCustomShow(xx, yy);
        }

        /// <summary>
        /// Defaults are combo indices 1 and 2 (chk_Columns items 2 and 3), both ascending. A saved
        /// name replaces a default only when IndexOf finds it in the combo, and hidden columns are
        /// applied only when UseCustomShow is set.
        /// </summary>
        void SetSortAndCustomShow(CustomSort xx, List<CustomShow> yy)
        {
            int cmb_Asc1_SelectedIndex = 1;
            int cmb_Asc2_SelectedIndex = 2;
            bool asc1 = true;
            bool asc2 = true;

            int ss;
            // With no saved sort, the hidden-column list yy is ignored and all columns stay
            // checked.
            if (xx != null)
            {
                ss = cmb_Asc1.Items.IndexOf(xx.Level1Name);
                if (ss >= 0)
                    cmb_Asc1_SelectedIndex = ss;

                asc1 = xx.Level1Asc;

                ss = cmb_Asc2.Items.IndexOf(xx.Level2Name);
                if (ss >= 0)
                    cmb_Asc2_SelectedIndex = ss;

                asc2 = xx.Level2Asc;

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
            // Assigning through Asc1 and Asc2 rather than the fields refreshes the button images
            // and tooltips.
            cmb_Asc1.SelectedIndex = cmb_Asc1_SelectedIndex;
            Asc1 = asc1;
            cmb_Asc2.SelectedIndex = cmb_Asc2_SelectedIndex;
            Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. For example, Price sorted
        /// descending and Code ascending gives " ORDER BY Price DESC  , Code".
        /// </summary>
        private string SortString()
        {
            string order1, order2;
            order1 = cmb_Asc1.Text;
            order2 = cmb_Asc2.Text;

            //حذف شماره ستون
            int index = order1.IndexOf(" (");
            // Text from " (" onward is cut, so a caption such as "X (3)" is looked up as "X";
            // index > 0 leaves a caption that starts with " (" whole.
            if (index > 0)
                order1 = order1.Substring(0, index);
            index = order2.IndexOf(" (");
            if (index > 0)
                order2 = order2.Substring(0, index);

            string or1 = GetOrder(order1);
            string or2 = GetOrder(order2);

            // When neither caption maps to a column, the query gets no ORDER BY at all.
            if (or1 == "" && or2 == "")
                return "";

            string result = " ORDER BY ";

            if (or1 != "")
            {
                result += or1;
                if (!Asc1)
                    result += " DESC ";
            }

            if (or1 != "" && or2 != "")
                result += " , ";

            if (or2 != "")
            {
                result += or2;
                if (!Asc2)
                    result += " DESC ";
            }

            return result;
        }

        /// <summary>
        /// The column that a sort caption orders by: the caption's place in chk_Columns is the
        /// slot that the report fills from that column. The row counter and a caption that is not
        /// in the list give "".
        /// </summary>
        private string GetOrder(string caption)
        {
            // Slots follow the order of the item array in MakeReport, so a new column must be
            // added in both places in the same position. Slots 1, 3 and 4 all show OperationDate
            // and sort by it; for example, index 6 gives "Price".
            string[] columns = { "", "OperationDate", "Code", "OperationDate", "OperationDate", "Flow", "Price", "Amount", "Remind", "Total" };
            int index = chk_Columns.Items.IndexOf(caption);
            // Index 0 is the row counter and -1 means the caption was not found; both give no sort
            // column.
            if (index <= 0 || index >= columns.Length)
                return "";
            return columns[index];
        }

        /// <summary>
        /// The print, preview and page-setup handlers act on whatever document webLists holds at
        /// that moment.
        /// </summary>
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
            // At least one checked column is needed, because each body row is sized from the
            // checked items.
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
            string pageTitle = "گزارش معاملات ";
            string[] footer = new string[]{ "", ""};

            // Index 1 of cmb_Report turns printRow off for HtmlPrintBuilder; any other index,
            // including none, turns it on.
            bool printRow = cmb_Report.SelectedIndex != 1;

            #region Define Type OF Currency
            var sMe = "";
            // Index 0 is the "all" entry added in Current_Activated, so it adds no filter. Any
            // other item is a TalveBex.Upgrade.SubItem, whose SubID is put into the query.
            if (cmb_Currency.SelectedIndex > 0)
            {
                try
                {
                    var t = (TalveBex.Upgrade.SubItem)cmb_Currency.SelectedItem;
                    sMe = " [TypeId] =" + t.SubID + " ";
                    pageTitle = pageTitle + " " + t.SubName;
                }
                catch { }
            }

            #endregion Define Type OF Currency

            #region Define Type OF  Flow

            // Follows the currency filter's pattern, but compares the SubID to [Flow] and its text
            // starts with "and". If the selected item is not a SubItem, the catch leaves the
            // filter empty.
            var sCo = "";
            if (cmb_Type.SelectedIndex > 0)
            {
                try
                {
                    var t = (TalveBex.Upgrade.SubItem)cmb_Type.SelectedItem;
                    sCo = " and [Flow] =" + t.SubID + " ";
                    pageTitle = pageTitle + " " + t.SubName;
                }
                catch { }
            }

            #endregion Define Type OF  Flow

            // Each date is added to the title only when it is set.
            if (date1 != null)
                pageTitle += " از تاریخ " + Utilities.DateTools.ToPersianDateText((DateTime)date1);
            if (date2 != null)
                pageTitle += " تا تاریخ " + Utilities.DateTools.ToPersianDateText((DateTime)date2);

            #region Define Columns

            // Captions follow the chk_Columns order of checked items, which matches the order the
            // loop below copies cells into item2.
            foreach (var chk in chk_Columns.CheckedItems)
            {
                ListTitle.Add(chk.ToString());
            }

            #endregion Define Columns

            #region Read Data From Data Base

            Utils.OpenConnection();
            // The currency and flow filter texts go inside the function's argument list,
            // SortString is appended after the call, and the two dates are handed to GetDateCmd.
            var dr = Utils.GetDateCmd("SELECT * From [dbo].Fn_GetDealingReport (" + sMe + sCo + ",N'{0}' )" + SortString(), "", date1, date2).ExecuteReader();

            //جمع واریز
            double amountGetTotal = 0;
            int Counter = 0;
            while (dr.Read())
            {
                Counter++;

                // All slots are filled whatever is checked, and Counter numbers rows from 1 in
                // reader order.
                int columnIndex = 0;
                string[] item = new string[chk_Columns.Items.Count];
                item[columnIndex++] = Counter.ToString();
                item[columnIndex++] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(dr["OperationDate"].ToString()));
                item[columnIndex++] = dr["Code"].ToString();
                item[columnIndex++] = Utilities.DateTools.ToPersianDateText(DateTime.Parse(dr["OperationDate"].ToString()));
                item[columnIndex++] = DateTime.Parse(dr["OperationDate"].ToString()).ToString("HH:mm:ss");
                item[columnIndex++] = dr["Flow"].ToString();                
                item[columnIndex++] = dr["Price"].ToString();
                item[columnIndex++] = dr["Amount"].ToString();
                item[columnIndex++] = dr["Remind"].ToString();
                item[columnIndex++] = Utils.ToNumberString(double.Parse(dr["Total"].ToString()), true);

                // Keeps only the checked slots, in order. With items 0, 2 and 9 checked, item2
                // holds the counter, the code and the formatted total.
                int ww = 0;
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

                // The sum covers every row read, even when the Total column is hidden.
                amountGetTotal += double.Parse(dr["Total"].ToString());
            }

            // The footer total is shown only when the last column, Total, is checked alongside at
            // least one other column; it goes in the footer's second cell, and otherwise footer is
            // null.
            if (chk_Columns.GetItemChecked(chk_Columns.Items.Count - 1) && checkedCount > 1)
            {
                footer[1] = Utils.ToNumberString(amountGetTotal, true);
            }
            else
            {
                footer = null;
            }

            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            #endregion Read Data From Data Base

            // Setting DocumentText replaces any earlier report, and the print, preview and PDF
            // handlers then use this document.
            webLists.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(pageTitle, ListTitle, ListBody, footer, printRow, null);
        }

        /// <summary>
        /// Exports the lists kept by MakeReport, not the HTML shown in webLists.
        /// </summary>
        private void btn_Excel_Click(object sender, EventArgs e)
        {
            if (webLists.DocumentText == "" || ListTitle.Count == 0)
            {
                MessageBoxFa.Show("گزارشی جهت ایجاد فایل Excel انتخاب نمبایید", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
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
                MessageBoxFa.Show("گزارشی جهت ایجاد فایل Pdf انتخاب نبایید", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(webLists);
        }

        /// <summary>
        /// Index 0 leaves the dates untouched; any other index lets Utils.SetDates fill both dates
        /// starting from today.
        /// </summary>
        private void cmb_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Date.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                Utils.SetDates(cmb_Date.SelectedIndex, ref d1, ref d2);
                txt_From.Value = d1;
                txt_To.Value = d2;
            }
        }

        /// <summary>
        /// Runs on every activation, so both combos are rebuilt and reset to index 0, the "all"
        /// entry, which drops any filter chosen before the form lost focus.
        /// </summary>
        private void Current_Activated(object sender, EventArgs e)
        {
            ListSub = TalveBex.Upgrade.DatabaseUpgrade.GetSubs(0);

            this.cmb_Currency.Items.Clear();
            this.cmb_Type.Items.Clear();

            this.cmb_Currency.Items.Add("همه ارزها");
            this.cmb_Type.Items.Add("همه عملیات ها");

            foreach (TalveBex.Upgrade.SubItem item in ListSub)
            {
                this.cmb_Currency.Items.Add(item);
                this.cmb_Type.Items.Add(item);
            }

            cmb_Currency.SelectedIndex = 0;
            cmb_Type.SelectedIndex = 0;

        }

        /// <summary>
        /// Hides or shows the column and sort panel, and flips the arrow to show which way the next
        /// click goes.
        /// </summary>
        private void tsb_ShowPanel_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                tsb_ShowPanel.Image = Properties.Resources.Right_1_16;
                return;
            }

            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel1.Hide();
            tsb_ShowPanel.Image = Properties.Resources.Left_1_16;
        }

        /// <summary>
        /// Shortcut keys: Ctrl+R builds the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports
        /// to Excel and Ctrl+T exports to PDF. KeyPreview makes the form see these first.
        /// </summary>
        private void DealingReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                MakeReport();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                webLists.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                webLists.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                btn_Excel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                btn_Pdf_Click(sender, e);
                return;
            }
        }

        private void tsb_ShowFilter_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                tsb_ShowFilter.Image = Properties.Resources.down_1_16;
                return;
            }

            toolStrip2.Visible = true;
            tsb_ShowFilter.Image = Properties.Resources.up_1_16;
        }

        private void tsb_SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chk_Columns.Items.Count; i++)
                chk_Columns.SetItemChecked(i, true);
        }

        private void tsb_DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chk_Columns.Items.Count; i++)
                chk_Columns.SetItemChecked(i, false);
        }

        /// <summary>
        /// Checks every column, then unchecks those saved as hidden. Unlike Load, it does this
        /// whether or not UseCustomShow is set.
        /// </summary>
        private void tsb_SelectDefault_Click(object sender, EventArgs e)
        {
            var yy = CustomShow.GetList(this.Text);

            for (int i = 0; i < chk_Columns.Items.Count; i++)
                chk_Columns.SetItemChecked(i, true);

            foreach (var item in yy)
            {
                int ss = chk_Columns.Items.IndexOf(item.ColumnNameFa);
                if (ss >= 0)
                    chk_Columns.SetItemChecked(ss, false);
            }
        }

        private void btn_Up1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btn_Up2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the sort combo texts and directions under the form's title, updating an existing
        /// record by its ID or inserting a new one. It also sets UseCustomShow so that Load applies
        /// the hidden columns saved here.
        /// </summary>
        private void tsb_SaveDefault_Click(object sender, EventArgs e)
        {
            var xx = CustomSort.Get(this.Text);
            var sort = new CustomSort(0, this.Text)
            {
                Level1Name = cmb_Asc1.Text,
                Level1Asc = Asc1,
                Level2Name = cmb_Asc2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            if (xx == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = xx.ID;
                CustomSort.Update(sort);
            }

            // Each unchecked caption becomes a hidden entry for InsertGroup, so the saved default
            // matches the current checkboxes.
            var hidden = new List<CustomShow>();
            for (int i = 0; i < chk_Columns.Items.Count; i++)
            {
                if (!chk_Columns.GetItemChecked(i))
                {
                    var show = new CustomShow();
                    show.FormName = this.Text;
                    show.ColumnNameFa = (string)chk_Columns.Items[i];
                    hidden.Add(show);
                }
            }

            CustomShow.InsertGroup(this.Text, hidden);

            MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

    }
}
