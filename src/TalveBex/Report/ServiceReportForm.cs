/*
 * Builds a bill report for a Windows Forms window from the BillView view. On load, the form fills
 * a customer list and applies saved sort and column settings. The report button then queries
 * BillView with the customer filter, the tariff filter and an ORDER BY built from two sort levels.
 * It turns each row into a fixed-order array of display strings, keeps only the checked columns,
 * and renders the result as HTML in a browser preview. Print, Excel and PDF actions reuse that
 * preview and the two lists kept from the last run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using ValdaLor.Classes;
using TalveBex.Properties;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    /// <summary>
    /// Report window; a per-mode switch on AppConstants.Software decides which columns exist, so
    /// the list items and the row-building code must stay in the same order.
    /// </summary>
    public class ServiceReportForm : LocalForm
    {
        public ServiceReportForm()
        {
            // Designer setup has to run first, because every step below changes controls it
            // creates.
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.btnSearch.Font = ControlTools.GetSoftwareFont();
            this.TableLayoutPanelSort.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref this.clbColumn);
            // In Order mode the item at index 7 is removed twice. After the first removal the next
            // item slides into index 7, so the original items 7 and 8 both go, leaving 12 columns.
            // That matches the 12 values the report loop writes in that mode.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Order)
            {//سفارشي
                this.clbColumn.Items.RemoveAt(7);
                this.clbColumn.Items.RemoveAt(7);
            }
            else
            {
                // In every other mode all 14 items stay, and each label holding the tax-number
                // text is rewritten with the display tax text.
                for (int i = 0; i < this.clbColumn.Items.Count; i++)
                {
                    this.clbColumn.Items[i]
                        = this.clbColumn.Items[i].ToString().Replace("شماره مالياتي", "شماره شهرداری" + Utils.DisplayData.TaxText);
                }
            }
        }

        /// <summary>
        /// Column headers of the last report, in display order; the Excel export reads it as well.
        /// </summary>
        private List<string> ListColumn;
        /// <summary>
        /// One string array per report row, each with exactly ListColumn.Count cells in the same
        /// order as ListColumn.
        /// </summary>
        private List<string[]> ListValue;

        private void _ReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 of the tariff filter is the unfiltered choice, so no tariff condition is
            // added until the user changes it.
            this.cbOrderBy.SelectedIndex = 0;
            // A stored PaperSize of 1 selects A5 (index 1) and 2 selects A4 (index 0). Any other
            // value leaves the box unselected, which the report treats like A4 because only index
            // 1 clears ReportType.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.cbPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.cbPaperSize.SelectedIndex = 0;
            }

            // Every column starts checked. The sort boxes get all columns except the row number at
            // index 0, so a sort-box index is always one less than the same label's index in
            // clbColumn.
            for (int i = 0; i < this.clbColumn.Items.Count; i++)
            {
                this.clbColumn.SetItemChecked(i, true);
                if (i != 0)
                {
                    this.cbSortColumn1.Items.Add(this.clbColumn.Items[i]);
                    this.cbSortColumn2.Items.Add(this.clbColumn.Items[i]);
                }
            }
            // The first customer entry means all customers, so later code treats SelectedIndex > 0
            // as a real customer filter.
            this.ddlCustomer.Items.Add("همه");
            Utils.OpenConnection();
            string sSql = "Select Rcode,Rowid from Regcus order by Rcode";
            // Order mode loads only the first 100 customer codes.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Order)
            {
                sSql = "Select top(100)Rcode,Rowid from Regcus order by Rcode ";
            }
            OleDbDataReader odr = new OleDbCommand(sSql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (odr.Read())
            {
                ComboItem ci = new ComboItem();
                ci.Text = (odr["Rcode"]).ToString();
                // The Rowid is kept on the item so the report can filter by it without matching on
                // text.
                ci.ID = (int)odr["Rowid"];
                this.ddlCustomer.Items.Add(ci);
            }
            odr.Close();

            // Saved settings are read while the connection opened above is still open, and the
            // connection is closed only afterwards.
            CustomSort SortInfo = CustomSort.Get(this.Text);
            List<CustomShow> CustomShowList = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();

            this.ddlCustomer.SelectedIndex = 0;
            SetControlsValue(SortInfo, CustomShowList);
        }
        #region نحوه مرتب سازي
        /// <summary>
        /// Applies saved sort levels and hidden columns to the controls. With no saved record, it
        /// falls back to sort-box indexes 1 and 2, both ascending. Those are clbColumn items 2 and
        /// 3 because of the one-step shift.
        /// </summary>
        private void SetControlsValue(CustomSort SortInfo, List<CustomShow> CustomShowList)
        {
            int Level1Index = 1;
            int Level2Index = 2;
            bool Level1Asc = true;
            bool Level2Asc = true;
            if (SortInfo != null)
            {
                // A saved name no longer in the list gives IndexOf -1, and the default index is
                // kept.
                int iItemIndex = cbSortColumn1.Items.IndexOf(SortInfo.Level1Name);
                if (iItemIndex >= 0)
                {
                    Level1Index = iItemIndex;
                }

                Level1Asc = SortInfo.Level1Asc;

                iItemIndex = cbSortColumn2.Items.IndexOf(SortInfo.Level2Name);
                if (iItemIndex >= 0)
                {
                    Level2Index = iItemIndex;
                }
                Level2Asc = SortInfo.Level2Asc;

                // Hidden columns are applied only when the saved record says so. Each saved label
                // found in the list is unchecked, and unknown labels are ignored.
                if (SortInfo.UseCustomShow)
                {
                    foreach (CustomShow cShow in CustomShowList)
                    {
                        iItemIndex = clbColumn.Items.IndexOf(cShow.ColumnNameFa);
                        if (iItemIndex >= 0)
                        {
                            clbColumn.SetItemChecked(iItemIndex, false);
                        }
                    }
                }
            }
            // Setting the properties rather than the fields also refreshes the arrow icons and
            // tooltips.
            this.cbSortColumn1.SelectedIndex = Level1Index;
            this.Asc1 = Level1Asc;
            this.cbSortColumn2.SelectedIndex = Level2Index;
            this.Asc2 = Level2Asc;
        }

        /// <summary>
        /// Sort direction of the first level. The setter keeps the button icon and tooltip in step
        /// with the value, so always assign through the property.
        /// </summary>
        protected bool Asc1
        {
            get { return _Asc1; }
            set
            {
                _Asc1 = value;
                this.btnSort1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                this.ToolTip.SetToolTip(this.btnSort1, value ? "از کوچک به بزرگ" : "از بزرگ به کوچک");
            }
        }
        bool _Asc1 = true;
        protected bool Asc2
        {
            get { return _Asc2; }
            set
            {
                _Asc2 = value;
                this.btnSort2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                this.ToolTip.SetToolTip(this.btnSort2, value ? "از کوچک به بزرگ" : "از بزرگ به کوچک");
            }
        }
        bool _Asc2 = true;

        /// <summary>
        /// Builds the ORDER BY clause from the two sort boxes. It returns "" when neither label
        /// maps to a column, and it joins the two parts with a comma only when both map.
        /// </summary>
        private string getOrderByText()
        {
            string s1 = this.cbSortColumn1.Text;
            string s2 = this.cbSortColumn2.Text;
            // Text from a "(*" marker onward is cut off, together with the one character before
            // it. For "AB (*x" the marker is at 3, so Substring(0, 2) gives "AB". A marker at
            // position 0 is left untouched.
            int iTemp = s1.IndexOf("(*");
            if (iTemp > 0)
            {
                s1 = s1.Substring(0, iTemp - 1);
            }
            iTemp = s2.IndexOf("(*");
            if (iTemp > 0)
            {
                s2 = s2.Substring(0, iTemp - 1);
            }
            string sColumn1 = MapSortName(s1);
            string sColumn2 = MapSortName(s2);
            if (sColumn1 == "" && sColumn2 == "")
                return "";

            string sResult = " Order by ";
            if (sColumn1 != "")
            {
                sResult += sColumn1;
                // Ascending is the SQL default, so only the descending case adds a keyword.
                if (Asc1 == false)
                    sResult += "  Desc ";
            }
            if (sColumn1 != "" && sColumn2 != "")
                sResult += ",";
            if (sColumn2 != "")
            {
                sResult += sColumn2;
                if (Asc2 == false)
                    sResult += "  Desc ";
            }
            return sResult;

        }
        #endregion



        #region اشياء مربوط به چاپ
        private void btnPrint_Click(object sender, EventArgs e)
        {
            wbPreview.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbPreview.ShowPrintPreviewDialog();
        }

        private void btnPageSetUp_Click(object sender, EventArgs e)
        {
            wbPreview.ShowPageSetupDialog();
        }
        #endregion



        #region روالهاي مربوط به گزارش گيري و آماده سازي داده ها

        /// <summary>
        /// Reads the whole report in one pass. Both lists are rebuilt from scratch, and the
        /// connection is opened and closed inside this handler.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            // With nothing checked, every row array would be empty, so the user is stopped here.
            if (clbColumn.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("حداقل يك فيلد را انتخاب کنيد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            //مقدار دهي ليست نام و مقادير فيلدهايي که نهايتا نمايش داده مي شوند
            //ابتدا با اطلاعات ستون سازي آماده مي شوند
            //پس از آماده سازي ليستها باکمک کتابخانه سي اس اس بخش بدنه گزارش تهيه مي شود
            ListColumn = new List<string>();
            ListValue = new List<string[]>();

            int iCustomerId = 0;

            if (this.ddlCustomer.SelectedIndex > 0)
            {
                // If the selected item is not a ComboItem, the cast fails and the id stays 0.
                try
                {
                    iCustomerId = (int)((ComboItem)ddlCustomer.SelectedItem).ID;
                }
                catch { }
            }

            string[] ColumnBillData = new string[] { "بدهکار", "بستانکار" };


            bool ReportType = true;
            // Index 1 of the paper box is A5, and it is passed on as ReportType false.
            if (cbPaperSize.SelectedIndex == 1)
            {
                ReportType = false;
            }
            string CustomerName = "";
            string CustomerNameText = "همه";
            if (ddlCustomer.SelectedIndex > 0)
            {
                // The customer is matched by the code looked up from its Rowid, through one
                // positional parameter.
                CustomerName = " And Rcode=(Select Rcode from Regcus where Rowid=?)";
                CustomerNameText = " : " + ddlCustomer.Text;
            }
            string TariffName = "";
            // Index 1 keeps only bills with a tariff code and index 2 keeps only bills without
            // one.
            if (cbOrderBy.SelectedIndex == 1)
            {
                TariffName = " And Tariffs<>''";
            }
            else if (cbOrderBy.SelectedIndex == 2)
            {
                TariffName = " And Tariffs=''";
            }



            //ابتدا با اطلاعات ستون سازي آماده مي شوند
            foreach (object obj in clbColumn.CheckedItems)
            {
                ListColumn.Add(obj.ToString());
            }

            Utils.OpenConnection();
            // The customer and tariff conditions each start with " And", so the clause opens with
            // a test that always holds.
            string Tsql = "Select * from BillView where (1=1" + CustomerName + TariffName + ")" + getOrderByText();
            if (TalveBex.AppConstants.Software == Constants.Softwares.Order)
            {
                Tsql = "Select * from BillView where (1=1" + CustomerName + TariffName + ")" + getOrderByText();
            }
            // OleDb binds parameters by position, not by name, so "@Rowid" fills the single "?"
            // above. Any new "?" must be added in the same order.
            OleDbCommand cmd = new OleDbCommand(Tsql, TalveBex.Common.SqlHelper.Connection);
            if (CustomerName != "")
            {
                // The parameter is added only when the customer condition is in the SQL. Otherwise
                // the command would carry an unused value.
                cmd.Parameters.AddWithValue("@Rowid", iCustomerId);
            }
            OleDbDataReader odr = cmd.ExecuteReader();
            int counter = 0;
            while (odr.Read())
            {
                // The row number counts from 1 in query order, so it follows the chosen sort.
                counter++;
                int iArrayCounter = 0;
                // aData holds one value per list item, in the same order as the clbColumn items. A
                // column added or removed in one place must also change here, or values shift
                // under the wrong headers.
                string[] aData = new string[clbColumn.Items.Count];
                aData[iArrayCounter++] = counter.ToString();
                // The date is read as text, parsed with DateTime.Parse under the current culture,
                // and shown as a Persian date and time.
                aData[iArrayCounter++] = PersianDate.ToPersianDateTime(DateTime.Parse(odr["BillDateTime"].ToString()));
                aData[iArrayCounter++] = odr["UserName"].ToString();
                aData[iArrayCounter++] = odr["BillNumber"].ToString();

                aData[iArrayCounter++] = odr["SEV"].ToString();
                // Order mode writes two values here and the other modes write four. That matches
                // the two items removed in the constructor.
                if (TalveBex.AppConstants.Software == Constants.Softwares.Order)
                {
                    aData[iArrayCounter++] = StringTools.AddHiddenChar(odr["Rcode"].ToString());
                    aData[iArrayCounter++] = StringTools.AddHiddenChar(odr["CityNumber"].ToString());
                }
                else
                {
                    aData[iArrayCounter++] = StringTools.AddHiddenChar(odr["Rcode"].ToString());
                    aData[iArrayCounter++] = StringTools.AddHiddenChar(odr["Rtaxid"].ToString());
                    aData[iArrayCounter++] = odr["TaxNumber"].ToString();
                    aData[iArrayCounter++] = odr["Rprintid"].ToString();
                }
                // Void is parsed from its text form; a canceled bill gets a marker text and any
                // other bill an empty cell.
                if (bool.Parse(odr["Void"].ToString()))
                {
                    aData[iArrayCounter++] = "شد";
                }
                else
                {
                    aData[iArrayCounter++] = "";
                }
                aData[iArrayCounter++] = odr["Tariffs"].ToString();
                aData[iArrayCounter++] = Utils.ToNumberString(double.Parse(odr["sValue"].ToString()), true);
                aData[iArrayCounter++] = Utils.ToNumberString(double.Parse(odr["tValue"].ToString()), true);
                aData[iArrayCounter++] = odr["sDesc"].ToString();

                // Copies only checked columns, in list order. Because TempArray has
                // ListColumn.Count cells, it lines up with the headers gathered above.
                int iCounter = 0;
                string[] TempArray = new string[ListColumn.Count];

                for (int j = 0; j < clbColumn.Items.Count; j++)
                {
                    if (clbColumn.GetItemChecked(j))
                    {
                        TempArray[iCounter] = aData[j];
                        iCounter++;
                    }
                }
                ListValue.Add(TempArray);
            }
            ColumnBillData = null;

            odr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            wbPreview.Refresh();
            // Assigning DocumentText loads the generated HTML into the preview that print, page
            // setup and PDF export use.
            wbPreview.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(CustomerNameText, ListColumn, ListValue, ColumnBillData, ReportType, null);
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // Export needs a report that has been generated. It writes the kept lists, not the
            // HTML, so the file shows the same rows and columns.
            if (wbPreview.DocumentText == "" || ListColumn.Count == 0)
            {
                MessageBoxFa.Show("پيش نمايش خالي است", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (sfdExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(sfdExcel.FileName, ListColumn, ListValue);
            }
        }

        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            if (wbPreview.DocumentText == "")
            {
                MessageBoxFa.Show("پيش نمايش خالي است", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The PDF is made from the browser control as it stands, so it matches the current
            // preview.
            Utils.ExportPdf(wbPreview);
        }
        #endregion



        /// <summary>
        /// Collapses or restores the column and sort panel, and flips the arrow image to show what
        /// the next click does.
        /// </summary>
        private void btnShowHideLeftPanel_Click(object sender, EventArgs e)
        {
            if (SplitContainerForm.Panel1Collapsed)
            {
                SplitContainerForm.Panel1Collapsed = false;
                SplitContainerForm.Panel1.Show();
                this.btnShowHideLeftPanel.Image = Resources.Right_1_16;
            }
            else
            {
                SplitContainerForm.Panel1Collapsed = true;
                SplitContainerForm.Panel1.Hide();
                this.btnShowHideLeftPanel.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Wired to the form KeyDown, and with KeyPreview on it catches Ctrl shortcuts from any
        /// focused control. R reports, P prints, Q previews, X exports to Excel and T exports to
        /// PDF.
        /// </summary>
        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnGenerateReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbPreview.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbPreview.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExportPdf_Click(sender, e);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbColumn.Items.Count; i++)
            {
                this.clbColumn.SetItemChecked(i, true);
            }

        }

        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbColumn.Items.Count; i++)
            {
                this.clbColumn.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved default by checking all columns, then unchecking those stored as
        /// hidden for this form title.
        /// </summary>
        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> CustomShowList = CustomShow.GetList(this.Text);
            for (int i = 0; i < this.clbColumn.Items.Count; i++)
            {
                this.clbColumn.SetItemChecked(i, true);
            }
            foreach (CustomShow cShow in CustomShowList)
            {
                int iItemIndex = clbColumn.Items.IndexOf(cShow.ColumnNameFa);
                if (iItemIndex >= 0)
                {
                    clbColumn.SetItemChecked(iItemIndex, false);
                }
            }
        }

        /// <summary>
        /// Shows or hides the customer and tariff strip, and swaps the arrow icon to match.
        /// </summary>
        private void btnShowHideSearch_Click(object sender, EventArgs e)
        {
            if (this.tssFindCustomer.Visible)
            {
                this.tssFindCustomer.Visible = false;
                this.btnShowHideSearch.Image = Resources.down_1_16;
            }
            else
            {
                this.tssFindCustomer.Visible = true;
                this.btnShowHideSearch.Image = Resources.up_1_16;
            }
        }

        private void btnSort1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnSort2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the sort and column choices under the form title. It updates the existing record
        /// when one is found and inserts one otherwise, always with UseCustomShow on.
        /// </summary>
        private void btnSaveSort_Click(object sender, EventArgs e)
        {
            CustomSort SortInfo = CustomSort.Get(this.Text);
            CustomSort NewSortInfo = new CustomSort(0, this.Text)
            {
                Level1Name = this.cbSortColumn1.Text,
                Level1Asc = this.Asc1,
                Level2Name = this.cbSortColumn2.Text,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };

            if (SortInfo == null)
            {
                NewSortInfo.ID = CustomSort.Insert(NewSortInfo);
            }
            else
            {
                NewSortInfo.ID = SortInfo.ID;
                CustomSort.Update(NewSortInfo);
            }

            // Only unchecked columns are stored, by label, so loading the settings works by
            // unchecking them.
            List<CustomShow> NewCustomShowList = new List<CustomShow>();
            for (int i = 0; i < this.clbColumn.Items.Count; i++)
            {
                if (this.clbColumn.GetItemChecked(i) == false)
                {
                    CustomShow cShow = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.clbColumn.Items[i]
                    };
                    NewCustomShowList.Add(cShow);
                }
            }
            CustomShow.InsertGroup(this.Text, NewCustomShowList);

            MessageBoxFa.Show("تنظیمات ذخیره شد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a column label to its BillView field. A label with no case, such as the row number,
        /// returns "" and is left out of ORDER BY. The tax-number label maps to CityNumber in Order
        /// mode and to Rtaxid otherwise.
        /// </summary>
        private string MapSortName(string sSort)
        {
            //نگاشت نام ستونها به نمايش براي جستجو بر روي بانک
            switch (sSort)
            {
                case "شماره صورتحساب":
                    return "BillNumber";
                case "تاریخ صورتحساب":
                    return "BillDateTime";
                case "نام کاربر":
                    return "UserName";
                case "شماره سریال":
                    return "SEV";
                case "مبلغ قبل از تخفيف":
                    return "sValue";
                case "مبلغ بعد از تخفيف":
                    return "tValue";
                case "کد طرف حساب":
                    return "Rcode";
                case "شماره مالياتي":
                    if (TalveBex.AppConstants.Software == Constants.Softwares.Order)
                        return "CityNumber";
                    return "Rtaxid";
                case "شماره کارت حافظه":
                    return "TaxNumber";
                case "نام چاپگر":
                    return "Rprintid";
                case "وضعيت ابطال صورتحساب":
                    return "Void";
                case "کد تعرفه":
                    return "Tariffs";
                case "شرح صورتحساب":
                    return "sDesc";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Customer list entry. The combo box shows Text through ToString, while ID keeps the
        /// Regcus Rowid used as the query parameter.
        /// </summary>
        private class ComboItem
        {
            public int ID;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton btnPageSetUp;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip ToolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnGenerateReport;
        private System.Windows.Forms.ToolStripComboBox cbPaperSize;
        private System.Windows.Forms.SplitContainer SplitContainerForm;
        private System.Windows.Forms.CheckedListBox clbColumn;
        private System.Windows.Forms.WebBrowser wbPreview;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.SaveFileDialog sfdExcel;
        private System.Windows.Forms.ToolStrip tssFindCustomer;
        private System.Windows.Forms.ToolStripLabel lblCustomer;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox ddlCustomer;
        private System.Windows.Forms.ToolStripButton btnExportPdf;
        private System.Windows.Forms.ToolStripButton btnShowHideLeftPanel;
        private System.Windows.Forms.StatusStrip StatusStripColumn;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeSelectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStripButton btnShowHideSearch;
        private System.Windows.Forms.ToolStripButton btnSaveSort;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.GroupBox GroupBoxSort;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelSort;
        private System.Windows.Forms.Button btnSort2;
        private System.Windows.Forms.ComboBox cbSortColumn1;
        private System.Windows.Forms.ComboBox cbSortColumn2;
        private System.Windows.Forms.Button btnSort1;
        private System.Windows.Forms.Label lblSortColumn;
        private System.Windows.Forms.Label lblSortType;
        private System.Windows.Forms.ToolStripLabel lblOrderBy;
        private System.Windows.Forms.ToolStripComboBox cbOrderBy;

        /// <summary>
        /// Releases the components container, which owns the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers, including btnSearch and
        /// btnGenerateReport to the same report handler. It also fixes the clbColumn item order
        /// that the report loop and the constructor depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceReportForm));
            this.btnPageSetUp = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cbPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnGenerateReport = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportPdf = new System.Windows.Forms.ToolStripButton();
            this.btnShowHideSearch = new System.Windows.Forms.ToolStripButton();
            this.SplitContainerForm = new System.Windows.Forms.SplitContainer();
            this.clbColumn = new System.Windows.Forms.CheckedListBox();
            this.GroupBoxSort = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelSort = new System.Windows.Forms.TableLayoutPanel();
            this.btnSort2 = new System.Windows.Forms.Button();
            this.cbSortColumn1 = new System.Windows.Forms.ComboBox();
            this.cbSortColumn2 = new System.Windows.Forms.ComboBox();
            this.btnSort1 = new System.Windows.Forms.Button();
            this.lblSortColumn = new System.Windows.Forms.Label();
            this.lblSortType = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.StatusStripColumn = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSort = new System.Windows.Forms.ToolStripButton();
            this.wbPreview = new System.Windows.Forms.WebBrowser();
            this.sfdExcel = new System.Windows.Forms.SaveFileDialog();
            this.tssFindCustomer = new System.Windows.Forms.ToolStrip();
            this.btnShowHideLeftPanel = new System.Windows.Forms.ToolStripButton();
            this.lblCustomer = new System.Windows.Forms.ToolStripLabel();
            this.ddlCustomer = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblOrderBy = new System.Windows.Forms.ToolStripLabel();
            this.cbOrderBy = new System.Windows.Forms.ToolStripComboBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ToolStripMain.SuspendLayout();
            this.SplitContainerForm.Panel1.SuspendLayout();
            this.SplitContainerForm.Panel2.SuspendLayout();
            this.SplitContainerForm.SuspendLayout();
            this.GroupBoxSort.SuspendLayout();
            this.TableLayoutPanelSort.SuspendLayout();
            this.StatusStripColumn.SuspendLayout();
            this.tssFindCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetUp
            // 
            this.btnPageSetUp.Image = Resources.PrintSetup_16;
            this.btnPageSetUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetUp.Name = "btnPageSetUp";
            this.btnPageSetUp.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetUp.Text = "تنظيمات صفحه";
            this.btnPageSetUp.Click += new System.EventHandler(this.btnPageSetUp_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پيش نمايش";
            this.btnPrintPreview.ToolTipText = "پيش نمايش (Ctrl+Q)";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ToolStripMain
            // 
            this.ToolStripMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetUp,
            this.toolStripSeparator1,
            this.cbPaperSize,
            this.btnGenerateReport,
            this.btnExportExcel,
            this.btnExportPdf,
            this.btnShowHideSearch});
            this.ToolStripMain.Location = new System.Drawing.Point(0, 0);
            this.ToolStripMain.Name = "ToolStripMain";
            this.ToolStripMain.Size = new System.Drawing.Size(899, 25);
            this.ToolStripMain.TabIndex = 7;
            this.ToolStripMain.Text = "ToolStripMain";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cbPaperSize
            // 
            this.cbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPaperSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPaperSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cbPaperSize.Name = "cbPaperSize";
            this.cbPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Image = Resources.Report_16;
            this.btnGenerateReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(60, 22);
            this.btnGenerateReport.Text = "گزارش";
            this.btnGenerateReport.ToolTipText = "گزارش (Ctrl+R)";
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = Resources.Excel_16;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExportExcel.Text = "ارسال به اکسل";
            this.btnExportExcel.ToolTipText = "ارسال به اکسل (Ctrl+X)";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(92, 22);
            this.btnExportPdf.Text = "ارسال به PDF";
            this.btnExportPdf.ToolTipText = "ارسال به PDF (Ctrl+T)";
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // btnShowHideSearch
            // 
            this.btnShowHideSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShowHideSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowHideSearch.Image = Resources.up_1_16;
            this.btnShowHideSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShowHideSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowHideSearch.Name = "btnShowHideSearch";
            this.btnShowHideSearch.Size = new System.Drawing.Size(23, 22);
            this.btnShowHideSearch.Click += new System.EventHandler(this.btnShowHideSearch_Click);
            // 
            // SplitContainerForm
            // 
            this.SplitContainerForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerForm.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainerForm.Location = new System.Drawing.Point(0, 50);
            this.SplitContainerForm.Name = "SplitContainerForm";
            // 
            // SplitContainerForm.Panel1
            // 
            this.SplitContainerForm.Panel1.Controls.Add(this.clbColumn);
            this.SplitContainerForm.Panel1.Controls.Add(this.GroupBoxSort);
            this.SplitContainerForm.Panel1.Controls.Add(this.btnSearch);
            this.SplitContainerForm.Panel1.Controls.Add(this.StatusStripColumn);
            this.SplitContainerForm.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // SplitContainerForm.Panel2
            // 
            this.SplitContainerForm.Panel2.Controls.Add(this.wbPreview);
            this.SplitContainerForm.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SplitContainerForm.Size = new System.Drawing.Size(899, 321);
            this.SplitContainerForm.SplitterDistance = 200;
            this.SplitContainerForm.TabIndex = 9;
            // 
            // clbColumn
            // 
            this.clbColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbColumn.FormattingEnabled = true;
            this.clbColumn.Items.AddRange(new object[] {
            "رديف",
            "تاریخ صورتحساب",
            "نام کاربر",
            "شماره صورتحساب",
            "شماره سریال",
            "کد طرف حساب",
            "شماره مالياتي",
            "شماره کارت حافظه",
            "نام چاپگر",
            "وضعيت ابطال صورتحساب",
            "کد تعرفه",
            "مبلغ قبل از تخفيف",
            "مبلغ بعد از تخفيف",
            "شرح صورتحساب"});
            this.clbColumn.Location = new System.Drawing.Point(0, 171);
            this.clbColumn.Name = "clbColumn";
            this.clbColumn.Size = new System.Drawing.Size(200, 128);
            this.clbColumn.TabIndex = 10;
            // 
            // GroupBoxSort
            // 
            this.GroupBoxSort.AutoSize = true;
            this.GroupBoxSort.Controls.Add(this.TableLayoutPanelSort);
            this.GroupBoxSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxSort.Location = new System.Drawing.Point(0, 60);
            this.GroupBoxSort.Name = "GroupBoxSort";
            this.GroupBoxSort.Size = new System.Drawing.Size(200, 111);
            this.GroupBoxSort.TabIndex = 33;
            this.GroupBoxSort.TabStop = false;
            this.GroupBoxSort.Text = "نحوه مرتب سازي";
            // 
            // TableLayoutPanelSort
            // 
            this.TableLayoutPanelSort.AutoSize = true;
            this.TableLayoutPanelSort.ColumnCount = 2;
            this.TableLayoutPanelSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanelSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelSort.Controls.Add(this.btnSort2, 1, 2);
            this.TableLayoutPanelSort.Controls.Add(this.cbSortColumn1, 0, 1);
            this.TableLayoutPanelSort.Controls.Add(this.cbSortColumn2, 0, 2);
            this.TableLayoutPanelSort.Controls.Add(this.btnSort1, 1, 1);
            this.TableLayoutPanelSort.Controls.Add(this.lblSortColumn, 0, 0);
            this.TableLayoutPanelSort.Controls.Add(this.lblSortType, 1, 0);
            this.TableLayoutPanelSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelSort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TableLayoutPanelSort.Location = new System.Drawing.Point(3, 17);
            this.TableLayoutPanelSort.Margin = new System.Windows.Forms.Padding(1);
            this.TableLayoutPanelSort.Name = "TableLayoutPanelSort";
            this.TableLayoutPanelSort.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.TableLayoutPanelSort.RowCount = 3;
            this.TableLayoutPanelSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutPanelSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelSort.Size = new System.Drawing.Size(194, 91);
            this.TableLayoutPanelSort.TabIndex = 23;
            // 
            // btnSort2
            // 
            this.btnSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort2.Image = Resources.up_1_16;
            this.btnSort2.Location = new System.Drawing.Point(1, 59);
            this.btnSort2.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort2.Name = "btnSort2";
            this.btnSort2.Size = new System.Drawing.Size(48, 28);
            this.btnSort2.TabIndex = 32;
            this.btnSort2.UseVisualStyleBackColor = true;
            this.btnSort2.Click += new System.EventHandler(this.btnSort2_Click);
            // 
            // cbSortColumn1
            // 
            this.cbSortColumn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSortColumn1.DropDownHeight = 300;
            this.cbSortColumn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortColumn1.DropDownWidth = 142;
            this.cbSortColumn1.FormattingEnabled = true;
            this.cbSortColumn1.IntegralHeight = false;
            this.cbSortColumn1.Location = new System.Drawing.Point(51, 29);
            this.cbSortColumn1.Margin = new System.Windows.Forms.Padding(1);
            this.cbSortColumn1.Name = "cbSortColumn1";
            this.cbSortColumn1.Size = new System.Drawing.Size(142, 22);
            this.cbSortColumn1.TabIndex = 30;
            // 
            // cbSortColumn2
            // 
            this.cbSortColumn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSortColumn2.DropDownHeight = 300;
            this.cbSortColumn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortColumn2.FormattingEnabled = true;
            this.cbSortColumn2.IntegralHeight = false;
            this.cbSortColumn2.Location = new System.Drawing.Point(51, 59);
            this.cbSortColumn2.Margin = new System.Windows.Forms.Padding(1);
            this.cbSortColumn2.Name = "cbSortColumn2";
            this.cbSortColumn2.Size = new System.Drawing.Size(142, 22);
            this.cbSortColumn2.TabIndex = 29;
            // 
            // btnSort1
            // 
            this.btnSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort1.Image = Resources.up_1_16;
            this.btnSort1.Location = new System.Drawing.Point(1, 29);
            this.btnSort1.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort1.Name = "btnSort1";
            this.btnSort1.Size = new System.Drawing.Size(48, 28);
            this.btnSort1.TabIndex = 31;
            this.btnSort1.UseVisualStyleBackColor = true;
            this.btnSort1.Click += new System.EventHandler(this.btnSort1_Click);
            // 
            // lblSortColumn
            // 
            this.lblSortColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSortColumn.Location = new System.Drawing.Point(53, 3);
            this.lblSortColumn.Name = "lblSortColumn";
            this.lblSortColumn.Size = new System.Drawing.Size(138, 25);
            this.lblSortColumn.TabIndex = 34;
            this.lblSortColumn.Text = "ستون";
            this.lblSortColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSortType
            // 
            this.lblSortType.AutoSize = true;
            this.lblSortType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSortType.Location = new System.Drawing.Point(1, 4);
            this.lblSortType.Margin = new System.Windows.Forms.Padding(1);
            this.lblSortType.Name = "lblSortType";
            this.lblSortType.Size = new System.Drawing.Size(48, 23);
            this.lblSortType.TabIndex = 35;
            this.lblSortType.Text = "ترتيب";
            this.lblSortType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearch.Image = Resources.Report_48;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 60);
            this.btnSearch.TabIndex = 25;
            this.btnSearch.Text = "گزارش گيري";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // StatusStripColumn
            // 
            this.StatusStripColumn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeSelectAll,
            this.btnSelectDefault,
            this.btnSaveSort});
            this.StatusStripColumn.Location = new System.Drawing.Point(0, 299);
            this.StatusStripColumn.Name = "StatusStripColumn";
            this.StatusStripColumn.Size = new System.Drawing.Size(200, 22);
            this.StatusStripColumn.TabIndex = 20;
            this.StatusStripColumn.Text = "StatusStripColumn";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeSelectAll
            // 
            this.btnDeSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeSelectAll.Image = Resources.DeselectAll_16;
            this.btnDeSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeSelectAll.ToolTipText = "حذف انتخاب همه";
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = "انتخاب پيش فرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.btnSelectDefault_Click);
            // 
            // btnSaveSort
            // 
            this.btnSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSort.Image = Resources.Save_16;
            this.btnSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSort.Name = "btnSaveSort";
            this.btnSaveSort.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSort.ToolTipText = "ذخيره تنظيمات";
            this.btnSaveSort.Click += new System.EventHandler(this.btnSaveSort_Click);
            // 
            // wbPreview
            // 
            this.wbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPreview.Location = new System.Drawing.Point(0, 0);
            this.wbPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPreview.Name = "wbPreview";
            this.wbPreview.Size = new System.Drawing.Size(695, 321);
            this.wbPreview.TabIndex = 9;
            // 
            // sfdExcel
            // 
            this.sfdExcel.FileName = "Report";
            this.sfdExcel.Filter = "Excel Files (*.xls)|*.xls";
            // 
            // tssFindCustomer
            // 
            this.tssFindCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssFindCustomer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShowHideLeftPanel,
            this.lblCustomer,
            this.ddlCustomer,
            this.lblOrderBy,
            this.cbOrderBy});
            this.tssFindCustomer.Location = new System.Drawing.Point(0, 25);
            this.tssFindCustomer.Name = "tssFindCustomer";
            this.tssFindCustomer.Size = new System.Drawing.Size(899, 25);
            this.tssFindCustomer.TabIndex = 10;
            this.tssFindCustomer.Text = "tssFindCustomer";
            // 
            // btnShowHideLeftPanel
            // 
            this.btnShowHideLeftPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowHideLeftPanel.Image = Resources.Right_1_16;
            this.btnShowHideLeftPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowHideLeftPanel.Name = "btnShowHideLeftPanel";
            this.btnShowHideLeftPanel.Size = new System.Drawing.Size(23, 22);
            this.btnShowHideLeftPanel.Click += new System.EventHandler(this.btnShowHideLeftPanel_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(64, 22);
            this.lblCustomer.Text = "طرف حساب";
            // 
            // ddlCustomer
            // 
            this.ddlCustomer.DropDownHeight = 300;
            this.ddlCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ddlCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlCustomer.HighlightMatches = false;
            this.ddlCustomer.IntegralHeight = false;
            this.ddlCustomer.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ddlCustomer.Name = "ddlCustomer";
            this.ddlCustomer.Size = new System.Drawing.Size(350, 25);
            // 
            // lblOrderBy
            // 
            this.lblOrderBy.Name = "lblOrderBy";
            this.lblOrderBy.Size = new System.Drawing.Size(46, 22);
            this.lblOrderBy.Text = "تعرفه";
            // 
            // cbOrderBy
            // 
            this.cbOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderBy.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbOrderBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbOrderBy.Items.AddRange(new object[] {
            "همه",
            "با تعرفه",
            "بدون تعرفه"});
            this.cbOrderBy.Name = "cbOrderBy";
            this.cbOrderBy.Size = new System.Drawing.Size(75, 25);
            // 
            // ServiceReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 371);
            this.Controls.Add(this.SplitContainerForm);
            this.Controls.Add(this.tssFindCustomer);
            this.Controls.Add(this.ToolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ServiceReportForm";
            this.Text = "گزارش صورتحسابها";
            this.Load += new System.EventHandler(this._ReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            this.ToolStripMain.ResumeLayout(false);
            this.ToolStripMain.PerformLayout();
            this.SplitContainerForm.Panel1.ResumeLayout(false);
            this.SplitContainerForm.Panel1.PerformLayout();
            this.SplitContainerForm.Panel2.ResumeLayout(false);
            this.SplitContainerForm.ResumeLayout(false);
            this.GroupBoxSort.ResumeLayout(false);
            this.GroupBoxSort.PerformLayout();
            this.TableLayoutPanelSort.ResumeLayout(false);
            this.TableLayoutPanelSort.PerformLayout();
            this.StatusStripColumn.ResumeLayout(false);
            this.StatusStripColumn.PerformLayout();
            this.tssFindCustomer.ResumeLayout(false);
            this.tssFindCustomer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
