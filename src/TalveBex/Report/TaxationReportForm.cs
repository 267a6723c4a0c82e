/*
 * Runs the business-operations report form. On load it fills the filter combos and column
 * checklists and restores the saved sort and hidden-column choices. It then dispatches the report,
 * print, export and layout commands. CmbType chooses the active sheet: index 0 routes actions to
 * the first-sheet controls and Report, and any other index routes them to the detail controls and
 * OwnReport. The four Asc properties keep each sort direction in step with its button image and
 * tooltip, and the ORDER BY builders read them. Settings are saved through CustomSort and
 * CustomShow, keyed by the form title for the first sheet and by the fixed text 'برگه دوم' for the
 * second, and the same keys are read back on load.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using TalveBex.Code;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public partial class TaxationReportForm : LocalForm
    {
        /// <summary>
        /// Backing fields for the four sort directions, where true means ascending. The code writes
        /// them through the properties, because a direct write would leave the button images
        /// unchanged.
        /// </summary>
        private bool _Asc1 = true;
        private bool _Asc2 = true;
        private bool _Asc1Detail = true;
        private bool _Asc2Detail = true;

        /// <summary>
        /// Direction of the first-sheet primary sort. The setter swaps the button between the up
        /// and down images and updates its tooltip, so the button always reflects the stored value.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return this._Asc1;
            }
            set
            {
                this._Asc1 = value;
                this.btnAsc1.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.btnAsc1, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Follows the same pattern for the first-sheet secondary sort button.
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return this._Asc2;
            }
            set
            {
                this._Asc2 = value;
                this.btnAsc2.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.btnAsc2, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Follows the same pattern for the second-sheet primary sort button.
        /// </summary>
        protected bool Asc1Detail
        {
            get
            {
                return this._Asc1Detail;
            }
            set
            {
                this._Asc1Detail = value;
                this.AscDetail1.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.AscDetail1, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Follows the same pattern for the second-sheet secondary sort button.
        /// </summary>
        protected bool Asc2Detail
        {
            get
            {
                return this._Asc2Detail;
            }
            set
            {
                this._Asc2Detail = value;
                this.AscDetail2.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.AscDetail2, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Headers and rows of the last generated report. Report or OwnReport sets them, the Excel
        /// export reads them, and both stay null until a report runs.
        /// </summary>
        List<String> columnsHeader;
        List<String[]> columnsData;

        /// <summary>
        /// The fonts are assigned after InitializeComponent, so they replace the designer's fonts,
        /// and the two sort tables get the software display font.
        /// </summary>
        public TaxationReportForm()
		{
			InitializeComponent();
            ControlTools.SetFormFont(this);
            this.btnReport.Font = ControlTools.GetSoftwareFont();
            this.tablePrimarySort.Font = Utils.DisplayData.SoftwareFont;
            this.tableDPrimaryDetailSort.Font = Utils.DisplayData.SoftwareFont;
        }

        private void PeopleReportForm_Load(object sender, EventArgs e)
        {
            // A PaperSize of 1 selects the second paper option and 2 selects the first. Any other
            // value leaves the combo unselected, which the reports treat like the first option.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.tscmbPaper.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.tscmbPaper.SelectedIndex = 0;
            }
            // Setting index 0 raises CmbType_SelectedIndexChanged, which shows the first-sheet
            // controls and disables the person filter.
            this.CmbType.SelectedIndex = 0;
            // This 'all' entry must come first, because the reports skip the year filter only when
            // index 0 is selected.
            this.CmbYear.Items.Add("همه ماه های سال");
            int mojood = new PersianCalendar().GetYear(DateTime.Today);
            // Adds 31 years, from 20 before to 10 after the current Persian calendar year. For a
            // current year Y, the items run from Y-20 through Y+10.
            for (int i = mojood - 20; i < mojood + 11; i++)
            {
                this.CmbYear.Items.Add(i.ToString());
            }

            // These placeholder strings sit at index 0, which the reports treat as no filter.
            // Every later item is a PosItem carrying a database ID.
            this.CmbCompetitor.Items.Add("بدون تنظیم خاص");
            this.ToolCmbPerson.Items.Add("بدون تنظیم خاص");

            Utils.OpenConnection();
            OleDbDataReader dataReader = new OleDbCommand("SELECT ID,Competitor FROM pos", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                PosItem item = new PosItem();
                // The ID is unboxed straight to int, so the column must come back as a 32-bit
                // integer.
                item.Value = (int)dataReader["ID"];
                item.Text = dataReader["Competitor"].ToString();
                this.CmbCompetitor.Items.Add(item);
            }
            dataReader.Close();

            dataReader = new OleDbCommand("SELECT ID,PersonName FROM pos_accounting", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                PosItem item = new PosItem();
                item.Value = (int)dataReader["ID"];
                item.Text = dataReader["PersonName"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && dataReader["Mobile"].ToString() != "")
                {
                    item.Text += " - " + dataReader["Mobile"].ToString();
                }
                this.ToolCmbPerson.Items.Add(item);
            }
            dataReader.Close();

            // ------------------ انتخاب مرتب سازی یا نمایش خفیه یا درست ستونها -------------
            CustomSort primarySort = CustomSort.Get(this.Text);
            // Saved sort and hidden-column settings are read while the connection is still open.
            // They are applied only after the lists below are filled.
            List<CustomShow> primaryList = CustomShow.GetList(this.Text);
            CustomSort primaryDetailSort = CustomSort.Get("برگه دوم");
            List<CustomShow> primaryDetailList = CustomShow.GetList("برگه دوم");
            // The connection is closed once all lookups are done, and each report opens it again
            // through Utils.OpenConnection.
            TalveBex.Common.SqlHelper.Connection.Close();

            this.CmbMonth.SelectedIndex = 0;
            // Selects the current year by its text, so the year filter is on by default.
            this.CmbYear.SelectedItem = mojood.ToString();
            // Every column starts checked. All items except 'ردیف' are also copied into both sort
            // combos, so combo index k matches checklist index k + 1.
            for (int i = 0; i < this.chkColumns.Items.Count; i++)
            {
                this.chkColumns.SetItemChecked(i, true);
                if (i != 0)
                {
                    this.CmbPrimarySort.Items.Add(this.chkColumns.Items[i]);
                    this.CmbSecondarySort.Items.Add(this.chkColumns.Items[i]);
                }
            }
            for (int i = 0; i < this.chkColumnsDetail.Items.Count; i++)
            {
                this.chkColumnsDetail.SetItemChecked(i, true);
                if (i != 0)
                {
                    this.CmbDPrimaryDetailSort.Items.Add(this.chkColumnsDetail.Items[i]);
                    this.CmbDSecondaryDetailSort.Items.Add(this.chkColumnsDetail.Items[i]);
                }
            }
            // The placeholder selections mean no card-reader or person filter.
            CmbCompetitor.SelectedIndex = 0;
            this.ToolCmbPerson.SelectedIndex = 0;
            // These calls must run after the check-all loops and the combo filling. They look up
            // saved names in those items and uncheck hidden columns; run earlier, the check-all
            // loops would undo the saved choices.
            LoadPrimarySortStatus(primarySort, primaryList);
            LoadPrimaryDetailSortStatus(primaryDetailSort, primaryDetailList);
        }

        /// <summary>
        ///  فیلدهای بازگردانی شده از وضعیت قبلی برنامه آغاز شود
        /// </summary>
        private void LoadPrimarySortStatus(CustomSort sort, List<CustomShow> shows)
        {
            // With nothing saved, the defaults are combo indexes 1 and 2, that is 'ساعت' after 'کد
            // تراکنش' is skipped: index 1 is 'ساعت'? No: index 1 is 'ساعت' only on the detail
            // sheet; here index 1 is 'کد تراکنش' and index 2 is 'ساعت', both ascending.
            int imeg = 1;
            int mustaed = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (sort != null)
            {
                // A saved name that is no longer in the combo gives -1 and keeps the default
                // index, but the saved direction is still applied.
                int index = this.CmbPrimarySort.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                    imeg = index;
                asc1 = sort.Level1Asc;

                index = this.CmbSecondarySort.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                    mustaed = index;
                asc2 = sort.Level2Asc;
                // The saved CustomShow list names hidden columns, so each match is unchecked.
                // Names not found in the checklist are ignored.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow show in shows)
                    {
                        index = this.chkColumns.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                        {
                            this.chkColumns.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // The directions are set through the properties so the buttons and tooltips match
            // them.
            this.CmbPrimarySort.SelectedIndex = imeg;
            this.Asc1 = asc1;
            this.CmbSecondarySort.SelectedIndex = mustaed;
            this.Asc2 = asc2;
        }

        /// <summary>
        ///  فیلدهای بازگردانی شده از وضعیت قبلی برنامه آغاز شود
        /// </summary>
        private void LoadPrimaryDetailSortStatus(CustomSort sort, List<CustomShow> shows)
        {
            // Performs the same restore for the second sheet, where the default combo indexes 1
            // and 2 are 'ساعت' and 'نام کاربر'.
            int imeg = 1;
            int mustaed = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (sort != null)
            {
                int index = this.CmbDPrimaryDetailSort.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                    imeg = index;
                asc1 = sort.Level1Asc;

                index = this.CmbDSecondaryDetailSort.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                    mustaed = index;
                asc2 = sort.Level2Asc;
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow show in shows)
                    {
                        index = this.chkColumnsDetail.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                        {
                            this.chkColumnsDetail.SetItemChecked(index, false);
                        }
                    }
                }
            }
            this.CmbDPrimaryDetailSort.SelectedIndex = imeg;
            this.Asc1Detail = asc1;
            this.CmbDSecondaryDetailSort.SelectedIndex = mustaed;
            this.Asc2Detail = asc2;
        }
        /// <summary>
        /// ستون های انتخابی
        /// </summary>
        /// <returns></returns>
        private string GetSelectedColumn()
        {
            // Builds the first-sheet ORDER BY text. For example, primary 'تاریخ' descending and
            // secondary 'ساعت' ascending give ' ORDER BY eDate DESC  ,eTime'.
            string res = " ORDER BY ";
            res += GetField(this.CmbPrimarySort.Text);
            if (!Asc1)
                res += " DESC ";
            res += " ,";
            res += GetField(this.CmbSecondarySort.Text);
            if (!Asc2)
                res += " DESC ";
            return res;
        }

        /// <summary>
        /// ستون های انتخابی در برگه دوم
        /// </summary>
        /// <returns></returns>
        private string getSelectedDetailColumn()
        {
            // Uses the same construction with getFieldDetail and the detail directions. OwnReport
            // appends the result right after its WHERE text.
            string res = " ORDER BY ";
            res += getFieldDetail(this.CmbDPrimaryDetailSort.Text);
            if (!Asc1Detail)
                res += " DESC ";
            res += " ,";
            res += getFieldDetail(this.CmbDSecondaryDetailSort.Text);
            if (!Asc2Detail)
                res += " DESC ";
            return res;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        private void tsbPrintPrv_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void tsbPrintSetup_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        private void btnReport_Click(object sender, System.EventArgs e)
        {
            // Index 0 of CmbType is the first sheet, and every other index runs the detail report.
            if (CmbType.SelectedIndex == 0)
            {
                Report();
            }
            else
            {
                OwnReport();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The header list is read only when the browser already holds content, which is set
            // only after a report has assigned the list.
            if (this.webBrowser1.DocumentText == "" || columnsHeader.Count == 0)
            {
                MessageBoxFa.Show("هیچ گزارشی تجزیه و تحلیل نشده است.", "خطا",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Exports the stored header and row lists rather than the HTML, so the file has no
            // total row.
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.saveFileDialog1.FileName, this.columnsHeader, this.columnsData);
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (this.webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ گزارشی تجزیه و تحلیل نشده است.", "خطا",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The PDF export takes the browser's current content, total row included.
            Utils.ExportPdf(this.webBrowser1);
        }

        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows only the active sheet's checklist and sort group. The person filter is enabled
            // only for the detail sheet, since only OwnReport reads it.
            if (CmbType.SelectedIndex == 0)
            {
                this.gBoxPrimarySort.Visible = this.chkColumns.Visible = true;
                this.gBoxPrimaryDetailSort.Visible = this.chkColumnsDetail.Visible = false;
                this.ToolCmbPerson.Enabled = this.toop5.Enabled = false;
            }
            else
            {
                this.gBoxPrimarySort.Visible = this.chkColumns.Visible = false;
                this.gBoxPrimaryDetailSort.Visible = this.chkColumnsDetail.Visible = true;
                this.ToolCmbPerson.Enabled = this.toop5.Enabled = true;
            }
        }

        private void tsbLeft_Click(object sender, EventArgs e)
        {
            // Collapses or restores the left panel that holds the checklists and sort controls,
            // and swaps the arrow image to match the new state.
            if (this.splitContainer1.Panel1Collapsed)
            {
                this.splitContainer1.Panel1Collapsed = false;
                this.splitContainer1.Panel1.Show();
                this.tsbLeft.Image = global::TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = true;
                this.splitContainer1.Panel1.Hide();
                this.tsbLeft.Image = global::TalveBex.Properties.Resources.Left_1_16;
            }
        }

        private void TaxationReportForm_Control(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form before the focused control.
            // Ctrl+R reports for the active sheet, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports
            // to Excel and Ctrl+T exports to PDF.
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (CmbType.SelectedIndex == 0)
                {
                    Report();
                }
                else
                {
                    OwnReport();
                }
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.btnExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.btnPdf_Click(sender, e);
            }
        }

        private void tsbRight_Click(object sender, EventArgs e)
        {
            // Hides or shows the filter toolbar and swaps the button image to match.
            if (this.toolStrip2.Visible)
            {
                this.toolStrip2.Visible = false;
                this.tsbRight.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.toolStrip2.Visible = true;
                this.tsbRight.Image = global::TalveBex.Properties.Resources.up_1_16;
            }

        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            // Acts only on the checklist of the active sheet.
            if (CmbType.SelectedIndex == 0)
            {                
                for (int i = 0; i < this.chkColumns.Items.Count; i++)
                {
                    this.chkColumns.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < this.chkColumnsDetail.Items.Count; i++)
                {
                    this.chkColumnsDetail.SetItemChecked(i, true);
                }
            }
        }

        private void tsbDeselectAll_Click(object sender, EventArgs e)
        {
            if (CmbType.SelectedIndex == 0)
            {                
                for (int i = 0; i < this.chkColumns.Items.Count; i++)
                {
                    this.chkColumns.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < this.chkColumnsDetail.Items.Count; i++)
                {
                    this.chkColumnsDetail.SetItemChecked(i, false);
                }
            }
        }

        private void tsbSelectDefault_Click(object sender, EventArgs e)
        {
            if (CmbType.SelectedIndex == 0)
            {
                for (int i = 0; i < this.chkColumns.Items.Count; i++)
                {
                    // For the ten first-sheet items, the defaults uncheck indexes 1, 4, 6, 7 and 8
                    // and leave 'ردیف', 'کد تراکنش', 'ساعت', 'عامل فروش' and 'مقدار ارز' checked.
                    // The currency amount total can therefore still appear.
                    switch (i)
                    {
                        case 1://تاریخ
                        case 4://نام مشتری
                        case 6://نرخ ارز
                        case 7://روش پرداخت
                        case 8://صندوق
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 19:
                        case 20:
                            this.chkColumns.SetItemChecked(i, false);
                            break;
                        default:
                            this.chkColumns.SetItemChecked(i, true);
                            break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.chkColumnsDetail.Items.Count; i++)
                {
                    // Of the twenty detail items, index 3 ('نام کاربر') and indexes 10 to 15 are
                    // unchecked and the rest are checked. This keeps the last four columns, which
                    // carry OwnReport's totals, switched on.
                    switch (i)
                    {                        
                        case 3:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            this.chkColumnsDetail.SetItemChecked(i, false);
                            break;
                        default:
                            this.chkColumnsDetail.SetItemChecked(i, true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Each of the four direction buttons flips its value through the property, which also
        /// updates the button image and tooltip.
        /// </summary>
        private void Asc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void Asc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void AscDetail1_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void AscDetail2_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        private void tsbSaveOptions_Click(object sender, EventArgs e)
        {
            // Saves the settings of the active sheet only.
            if (CmbType.SelectedIndex == 0)
            {
                SaveColumnPrimarySort();
            }
            else
            {
                SaveDetailColumnPrimarySort("برگه دوم");
            }
        }

        /// <summary>
        /// ذخیره سازی ستون های برگه اول
        /// </summary>
        private void SaveColumnPrimarySort()
        {
            // The saved record is keyed by the form title. An existing record keeps its ID and is
            // updated; otherwise Insert supplies the new ID.
            CustomSort primarySort = CustomSort.Get(this.Text);
            CustomSort newPrimarySort = new CustomSort(0, this.Text)
            {
                Level1Name = this.CmbPrimarySort.Text,
                Level1Asc = Asc1,
                Level2Name = this.CmbSecondarySort.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (primarySort == null)
            {
                newPrimarySort.ID = CustomSort.Insert(newPrimarySort);
            }
            else
            {
                newPrimarySort.ID = primarySort.ID;
                CustomSort.Update(newPrimarySort);
            }
            // Only unchecked columns are stored, which matches the load step that unchecks each
            // stored name.
            List<CustomShow> newList = new List<CustomShow>();
            for (int i = 0; i < this.chkColumns.Items.Count; i++)
            {
                if (!this.chkColumns.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.chkColumns.Items[i]
                    };
                    newList.Add(show);
                }
            }
            // The whole hidden-column group for this title is handed over in one call, even when
            // the list is empty.
            CustomShow.InsertGroup(this.Text, newList);
            MessageBoxFa.Show("ساماندهی ستون ها در فرم گزارش عملیات بازرگانی با موفقیت انجام شد.", "موفقیت",
                MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        ///  ذخیره سازی ستون های برگه دوم
        /// </summary>
        private void SaveDetailColumnPrimarySort(string DetailTableName)
        {
            // Performs the same save for the second sheet. The key passed in is the text the load
            // handler reads back, so the two must stay equal.
            CustomSort primaryDetailSort = CustomSort.Get(DetailTableName);
            CustomSort newPrimaryDetailSort = new CustomSort(0, DetailTableName)
            {
                Level1Name = this.CmbDPrimaryDetailSort.Text,
                Level1Asc = Asc1Detail,
                Level2Name = this.CmbDSecondaryDetailSort.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };
            if (primaryDetailSort == null)
            {
                newPrimaryDetailSort.ID = CustomSort.Insert(newPrimaryDetailSort);
            }
            else
            {
                newPrimaryDetailSort.ID = primaryDetailSort.ID;
                CustomSort.Update(newPrimaryDetailSort);
            }
            List<CustomShow> newList = new List<CustomShow>();
            for (int i = 0; i < this.chkColumnsDetail.Items.Count; i++)
            {
                if (!this.chkColumnsDetail.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = DetailTableName,
                        ColumnNameFa = (string)this.chkColumnsDetail.Items[i]
                    };
                    newList.Add(show);
                }
            }
            CustomShow.InsertGroup(DetailTableName, newList);
            MessageBoxFa.Show("ساماندهی ستون ها در فرم گزارش عملیات بازرگانی با موفقیت انجام شد.", "موفقیت",
                MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Combo entry that pairs a database ID (Value), used in the reports' WHERE text, with
        /// display text. ToString returns Text.
        /// </summary>
        private struct PosItem
        {
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
