/*
 * Builds a warehouse document report window whose title, table code and options depend on the
 * document type passed to the constructor. On load it fills the column and row field check lists
 * and their sort combos, and reads people, goods and stores from the database into filter combos.
 * It then reads saved sort and hidden-column settings, keyed by the window title for the column
 * list and by the table code for the row list. The four Asc properties keep sort direction flags
 * in step with their arrow buttons, and GetOrderBy and GetOrderByDetail turn the two chosen sort
 * columns of each list into an ORDER BY clause. The generate button either shows the report or
 * sends the data, depending on the report type combo, and the print buttons drive the embedded
 * browser's dialogs.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class WarehouseReportForm : LocalForm
    {
        private List<string> columns;
        private List<string[]> additionalColumns;
        private System.ComponentModel.IContainer components;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPageSetup;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private SplitContainer splitContainer1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private EasyCompletionToolStripComboBox cmbFilter1;
        private ToolStripButton toolStripButton3;
        private ToolStripLabel toolStripLabel2;
        private EasyCompletionToolStripComboBox cmbRecipients;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton toolStripButton4;
        private ToolStripLabel toolStripLabel6;
        private ToolStripLabel toolStripLabel7;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripLabel toolStripLabel8;
        private EasyCompletionToolStripComboBox cmbStores;
        private ToolStripLabel toolStripLabel9;
        private EasyCompletionToolStripComboBox cmbFilter2;
        private ToolStripButton toolStripButton5;
        private StatusStrip statusStrip1;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Document type for this window; the Enter default is overwritten by the constructor
        /// argument.
        /// </summary>
        DocTypes the_dt = DocTypes.Enter;

        public WarehouseReportForm(DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            btnGenerateReport.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            tableLayoutPanel2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;

            // The title set here is also the key Load passes to CustomSort.Get and
            // CustomShow.GetList, so it must be set before the form loads. A type outside the four
            // cases leaves Text and usedTable unchanged.
            the_dt = fm;
            switch (the_dt)
            {
                case DocTypes.Enter: this.Text = "گزارش سند رسید انبار"; usedTable = "ENT"; break;
                case DocTypes.Exit: this.Text = "گزارش سند حواله انبار"; usedTable = "EXT"; break;
                // The two return document types hide the chkRemoveDuplicateRow option.
                case DocTypes.InBack: this.Text = "گزارش سند برگشت از صدور انبار"; usedTable = "EBK"; this.chkRemoveDuplicateRow.Visible = false; break;
                case DocTypes.OutBack: this.Text = "گزارش سند برگشت از رسید انبار"; usedTable = "XBK"; this.chkRemoveDuplicateRow.Visible = false; break;
            }
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                // Index 12 is removed here, before Load copies the items into the sort combos, so
                // this column never becomes a sort choice either. Every later index into
                // chkColumnFields is shifted by one for Inventory.
                chkColumnFields.Items.RemoveAt(12);
            }
        }
        private void WarehouseReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 of the report type combo makes the generate button call ShowReport rather
            // than sendData.
            toolStripComboReportType.SelectedIndex = 0;
            toolStripComboBoxPreFunc.SelectedIndex = 0;
            // The service list holds only its "همه" entry (no services are read into it); selecting
            // it fills the person list.
            tscPreRow.Items.Add("همه");
            tscPreRow.SelectedIndex = 0;

            // Paper size 1 selects rotation entry 1 and size 2 selects entry 0; any other value
            // leaves the rotation combo as the designer set it.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                toolStripComboBoxRotate.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                toolStripComboBoxRotate.SelectedIndex = 0;
            }

            // The date range defaults to one month back from today through today.
            toolStripEasyDateTime1.Value = DateTime.Today.AddMonths(-1);
            toolStripEasyDateTime2.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                toolStripEasyDateTime1.UsePersianFormat = false;
                toolStripEasyDateTime2.UsePersianFormat = false;
            }

            // Every field starts checked. Item 0 is left out of both sort combos, so combo index k
            // names check list item k+1, and the default sort index 1 used in ApplySort is the
            // third field.
            for (int i = 0; i < chkColumnFields.Items.Count; i++)
            {
                chkColumnFields.SetItemChecked(i, true);
                if (i != 0)
                {
                    cbxColumn.Items.Add(chkColumnFields.Items[i]);
                    cbxValueColumn.Items.Add(chkColumnFields.Items[i]);
                }
            }
            for (int i = 0; i < chkRowFields.Items.Count; i++)
            {
                chkRowFields.SetItemChecked(i, true);
                if (i != 0)
                {
                    cbxRow.Items.Add(chkRowFields.Items[i]);
                    cbxValueRow.Items.Add(chkRowFields.Items[i]);
                }
            }

            // Each filter combo gets its "همه" entry first, so it stays at index 0 ahead of the
            // database rows and is the entry selected below.
            tscPreColumn.Items.Add("همه");
            tscGroup.Items.Add("همه");
            tscBrand.Items.Add("همه");
            cmbRecipients.Items.Add("همه");
            cmbStores.Items.Add("همه");

            // The connection stays open until after the saved sort and show settings are read.
            ValdaLor.Code.Utils.OpenConnection();

            string pp = "";
            // With person separation mode 2 only persons of types 1 and 2 are listed; any other
            // mode lists every person.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                pp = "WHERE IDFS.PERSTYPE IN(1,2) ";
            }

            OleDbDataReader odr = new OleDbCommand(@"SELECT IDFS.IDFSEQ,IDFS.PERSNAME FROM IDFS " + pp + "ORDER BY IDFS.PERSNAME", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Each person becomes a PersonItem holding its IDFSEQ id and name, in name order after
            // the "همه" entry.
            while (odr.Read())
            {
                PersonItem person = new PersonItem();
                person.Id = (int)odr["IDFSEQ"];
                person.Name = odr["PERSNAME"].ToString();
                tscPreColumn.Items.Add(person);
            }
            // Each reader is closed before the next command runs on the same connection.
            odr.Close();

            odr = new OleDbCommand(@"SELECT GOOD.SN,GOOD.GNAME,GOOD.SGNAME FROM GOOD ORDER BY GOOD.GNAME", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (odr.Read())
            {
                ComboItem item = new ComboItem();
                item.Text = odr["GNAME"].ToString();
                item.Value = (int)odr["SN"];
                tscGroup.Items.Add(item);
                // Every goods row adds a group entry, but a brand entry only when SGNAME is
                // non-empty. Both carry the same SN value, so tscBrand can hold fewer items than
                // tscGroup.
                if (odr["SGNAME"].ToString() != "")
                {
                    item = new ComboItem();
                    item.Text = odr["SGNAME"].ToString();
                    item.Value = (int)odr["SN"];
                    tscBrand.Items.Add(item);
                }
            }
            odr.Close();

            // Stores are listed by their ST text with SSN as the value, in ST order.
            odr = new OleDbCommand(@"SELECT STORE.ST,STORE.SSN FROM STORE ORDER BY STORE.ST", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (odr.Read())
            {
                ComboItem item = new ComboItem();
                item.Text = odr["ST"].ToString();
                item.Value = (int)odr["SSN"];
                cmbStores.Items.Add(item);
            }
            odr.Close();
            // Two settings pairs are read: one keyed by the window title for the column list, one
            // keyed by usedTable for the row list.
            ValdaLor.Classes.CustomSort sort =

            ValdaLor.Classes.CustomSort.Get(this.Text);
            List<CustomShow> shows = CustomShow.GetList(this.Text);
            ValdaLor.Classes.CustomSort detailSort =

            ValdaLor.Classes.CustomSort.Get(usedTable);
            List<CustomShow> detailShows = CustomShow.GetList(usedTable);
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selection happens only now, after all database rows are added, so index 0 is the
            // "همه" entry.
            tscPreColumn.SelectedIndex = 0;
            tscGroup.SelectedIndex = 0;
            tscBrand.SelectedIndex = 0;
            cmbRecipients.SelectedIndex = 0;
            cmbStores.SelectedIndex = 0;

            // These run last because they look up saved names in combos that must already be
            // filled.
            ApplySort(sort, shows);
            ApplyDetailSort(detailSort, detailShows);
        }
        private void ApplySort(ValdaLor.Classes.CustomSort sort, List<CustomShow> shows)
        {
            // Defaults point at combo entries 1 and 2, which are check list items 2 and 3. The
            // combo needs at least three entries, or setting SelectedIndex throws.
            int level1Index = 1;
            int level2Index = 2;
            bool level1Asc = true;
            bool level2Asc = true;
            if (sort != null)
            {
                // Saved names are matched by exact text. A name no longer in the combo keeps the
                // default index, while the saved direction is still applied.
                int index =

                cbxColumn.Items.IndexOf(sort.Level1Name);

                if (index >= 0) { level1Index = index; }
                level1Asc = sort.Level1Asc;
                index = cbxValueColumn.Items.IndexOf(sort.Level2Name);
                if (index >= 0) { level2Index = index; }
                level2Asc = sort.Level2Asc;
                // With UseCustomShow, each saved Persian column name found in chkColumnFields is
                // unchecked; names not found are skipped.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow show in shows)
                    {
                        index = chkColumnFields.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                        {
                            chkColumnFields.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // Setting Asc1 and Asc2 rather than the fields also updates the arrow images and
            // tooltips.
            cbxColumn.SelectedIndex = level1Index;
            this.Asc1 = level1Asc;
            cbxValueColumn.SelectedIndex = level2Index;
            this.Asc2 = level2Asc;
        }
        private void ApplyDetailSort(ValdaLor.Classes.CustomSort sort, List<CustomShow> shows)
        {
            // Same steps as ApplySort, applied to the row list: cbxRow, cbxValueRow and
            // chkRowFields, with directions stored through Asc1Detail and Asc2Detail.
            int level1Index = 1;
            int level2Index = 2;
            bool level1Asc = true;
            bool level2Asc = true;
            if (sort != null)
            {
                int index =

                cbxRow.Items.IndexOf(sort.Level1Name);

                if (index >= 0) { level1Index = index; }
                level1Asc = sort.Level1Asc;
                index = cbxValueRow.Items.IndexOf(sort.Level2Name);
                if (index >= 0) { level2Index = index; }
                level2Asc = sort.Level2Asc;
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow show in shows)
                    {
                        index = chkRowFields.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                        {
                            chkRowFields.SetItemChecked(index, false);
                        }
                    }
                }
            }
            cbxRow.SelectedIndex = level1Index;
            Asc1Detail = level1Asc;
            cbxValueRow.SelectedIndex = level2Index;
            Asc2Detail = level2Asc;
        }
        /// <summary>
        /// Direction of the first detail sort level, stored in asc1A. Setting it swaps btnRowUp
        /// between the up and down arrow image and updates its tooltip to match.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return asc1A; }
            set { asc1A = value; btnRowUp.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16; ToolTip.SetToolTip(btnRowUp, value ? "صعودی" : "نزولی"); }
        }
        /// <summary>
        /// Direction of the second detail sort level, stored in asc2A, with btnDown as its arrow
        /// button.
        /// </summary>
        protected bool Asc2Detail
        {
            get { return asc2A; }
            set { asc2A = value; btnDown.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16; ToolTip.SetToolTip(btnDown, value ? "صعودی" : "نزولی"); }
        }

        /// <summary>
        /// Direction of the first column sort level, stored in asc1, with btnColumnUp showing the
        /// matching arrow and tooltip.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                btnColumnUp.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                ToolTip.SetToolTip(btnColumnUp, (value ? "صعودی" : "نزولی"));
            }
        }
        /// <summary>
        /// Direction of the second column sort level, stored in asc2, with btnColumnDown showing
        /// the matching arrow and tooltip.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                btnColumnDown.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                ToolTip.SetToolTip(btnColumnDown, (value ? "صعودی" : "نزولی"));
            }
        }
        private string GetOrderBy()
        {
            // The combo text is cut when a colon appears after the first character. Substring(0, i
            // - 1) also drops the character just before the colon, so "Qty :2" becomes "Qty".
            string s1 = cbxColumn.Text, s2 = cbxValueColumn.Text;
            int i = s1.IndexOf(":");
            if (i > 0)
            {
                s1 = s1.Substring(0, i - 1);
            }
            i = s2.IndexOf(":");
            if (i > 0)
            {
                s2 = s2.Substring(0, i - 1);
            }

            // TranslateColumnName maps the shown name to a sort expression; an empty result leaves
            // that level out.
            string o1 = TranslateColumnName(s1);
            string o2 = TranslateColumnName(s2);
            // With neither level mapped, the method returns an empty string rather than a bare
            // ORDER BY.
            if (o1 == "" && o2 == "")
            {
                return "";
            }
            // For example, both mapped with the first descending gives " ORDER BY " + o1 + "DESC"
            // + "," + o2. The comma is added only when both levels are present.
            string ord = " ORDER BY ";
            if (o1 != "")
            {
                ord += o1;
                if (!Asc1)
                {
                    ord += "DESC";
                }
            }
            if (o1 != "" && o2 != "")
            {
                ord += ",";
            }
            if (o2 != "")
            {
                ord += o2;
                if (!Asc2)
                {
                    ord += "DESC";
                }
            }
            return ord;
        }

        /// <summary>
        /// Backing fields for Asc1, Asc2, Asc1Detail and Asc2Detail; all start ascending until
        /// ApplySort and ApplyDetailSort set them.
        /// </summary>
        private bool asc1 = true, asc2 = true, asc1A = true, asc2A = true;

        /// <summary>
        /// Opens the embedded browser's print dialog for its current page.
        /// </summary>
        private void btnFtpPrinter_Click(object sender, EventArgs e)
        {
            webBrowserCtl.ShowPrintDialog();
        }

        /// <summary>
        /// Opens the embedded browser's print preview dialog.
        /// </summary>
        private void PrintPreview_Click(object sender, System.EventArgs e)
        {
            webBrowserCtl.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Opens the embedded browser's page setup dialog.
        /// </summary>
        private void PrintDialog_Click(object sender, System.EventArgs e)
        {
            webBrowserCtl.ShowPageSetupDialog();
        }

        /// <summary>
        /// Table code set by the constructor from the document type (ENT, EXT, EBK or XBK). Load
        /// uses it as the key for the row list's saved sort and column settings.
        /// </summary>
        private string usedTable = "";
        /// <summary>
        /// Detail-report counterpart of GetOrderBy. It reads cbxRow and cbxValueRow and the
        /// Asc1Detail and Asc2Detail flags, and maps names through getOrderTextDetail.
        /// </summary>
        private string GetOrderByDetail()
        {
            // Colon handling matches GetOrderBy: the character just before the colon is dropped
            // along with everything from the colon on.
            string s1 = cbxRow.Text, s2 = cbxValueRow.Text;
            int i = s1.IndexOf(":");
            if (i > 0)
            {
                s1 = s1.Substring(0, i - 1);
            }
            i = s2.IndexOf(":");
            if (i > 0)
            {
                s2 = s2.Substring(0, i - 1);
            }

            // MapCodeText maps each detail name. An empty result drops that level, and when both
            // are empty the method returns an empty string.
            string o1 = MapCodeText(s1);
            string o2 = MapCodeText(s2);
            if (o1 == "" && o2 == "")
            {
                return "";
            }
            string ord = " ORDER BY ";
            if (o1 != "")
            {
                ord += o1;
                if (!Asc1Detail)
                {
                    ord += "DESC";
                }
            }
            if (o1 != "" && o2 != "")
            {
                ord += ",";
            }
            if (o2 != "")
            {
                ord += o2;
                if (!Asc2Detail)
                {
                    ord += "DESC";
                }
            }
            return ord;
        }
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            // Report type index 0, the one Load selects, shows the report; any other index sends
            // the data instead.
            if (toolStripComboReportType.SelectedIndex == 0)
            {
                ShowReport();
            }
            else
            {
                sendData();
            }
        }
    }
}
