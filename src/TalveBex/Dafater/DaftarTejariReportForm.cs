/*
 * Shows a date-filtered report in an embedded web browser and offers printing, Excel export and
 * PDF export. The date pickers and the preset combo on Tool1 supply the range. ShowData queries
 * the data, rebuilds the shared titrs and rows lists, and renders them as an HTML table. The Excel
 * export reads those same lists and the PDF export reads the browser, so nothing can be exported
 * until ShowData has run at least once. The load handler sets the starting paper size, the dates
 * and the date format from the display settings.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;

using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using TalveBex;

namespace TalveBex.Dafater
{
    public class DaftarTejariReportForm : LocalForm
	{
        /// <summary>
        /// Column headers and per-row cell text of the last report shown. ShowData replaces both on
        /// every run, and the Excel export writes them out unchanged.
        /// </summary>
        private List<string> titrs = new List<string>();
        private List<string[]> rows = new List<string[]>();

        #region " Designer... "
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton mPageSetup;
        private System.Windows.Forms.ToolStripButton mPreview;
        private System.Windows.Forms.ToolStripButton mPrint;
        private System.Windows.Forms.ToolStrip Tool2;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton mOutTable;
        private System.Windows.Forms.ToolStripComboBox paperSizeCombo;
        private System.Windows.Forms.ToolStripButton mExportExcel;
        private System.Windows.Forms.SaveFileDialog mSaveExcelFile;
        private System.Windows.Forms.ToolStrip Tool1;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel2;
        private System.Windows.Forms.WebBrowser myWebBrowser;
        private System.Windows.Forms.ToolStripButton mPdfExport;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox paramCombo;
        private ToolStripEasyDateTime toDate;
        private ToolStripEasyDateTime fromDate;
        private System.Windows.Forms.ToolStripButton filtersToggle;
        
		public DaftarTejariReportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Runs after InitializeComponent so that the font applies to controls that already
            // exist.
            ValdaLor.Classes.ControlTools.SetFormFont(this);
		}
        
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarTejariReportForm));
            this.mPrint = new System.Windows.Forms.ToolStripButton();
            this.mPreview = new System.Windows.Forms.ToolStripButton();
            this.mPageSetup = new System.Windows.Forms.ToolStripButton();
            this.Tool2 = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeCombo = new System.Windows.Forms.ToolStripComboBox();
            this.mOutTable = new System.Windows.Forms.ToolStripButton();
            this.mExportExcel = new System.Windows.Forms.ToolStripButton();
            this.mPdfExport = new System.Windows.Forms.ToolStripButton();
            this.filtersToggle = new System.Windows.Forms.ToolStripButton();
            this.mSaveExcelFile = new System.Windows.Forms.SaveFileDialog();
            this.Tool1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.paramCombo = new System.Windows.Forms.ToolStripComboBox();
            this.myWebBrowser = new System.Windows.Forms.WebBrowser();
            this.Tool2.SuspendLayout();
            this.Tool1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mPrint
            // 
            this.mPrint.Image = Properties.Resources.Print_16;
            this.mPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mPrint.Name = "mPrint";
            this.mPrint.Size = new System.Drawing.Size(49, 22);
            this.mPrint.Text = "چاپ";
            this.mPrint.ToolTipText = "چاپ";
            this.mPrint.Click += new System.EventHandler(this.mPrint_Click);
            // 
            // mPreview
            // 
            this.mPreview.Image = Properties.Resources.PrintPreview_16;
            this.mPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mPreview.Name = "mPreview";
            this.mPreview.Size = new System.Drawing.Size(87, 22);
            this.mPreview.Text = "پیش نمایش چاپ";
            this.mPreview.ToolTipText = "پیش نمایش چاپ";
            this.mPreview.Click += new System.EventHandler(this.mPreview_Click);
            // 
            // mPageSetup
            // 
            this.mPageSetup.Image = Properties.Resources.PrintSetup_16;
            this.mPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mPageSetup.Name = "mPageSetup";
            this.mPageSetup.Size = new System.Drawing.Size(101, 22);
            this.mPageSetup.Text = "تنظیم صفحه چاپ";
            this.mPageSetup.Click += new System.EventHandler(this.mPageSetup_Click);
            // 
            // Tool2
            // 
            this.Tool2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tool2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mPrint,
            this.mPreview,
            this.mPageSetup,
            this.ToolStripSeparator2,
            this.paperSizeCombo,
            this.mOutTable,
            this.mExportExcel,
            this.mPdfExport,
            this.filtersToggle});
            this.Tool2.Location = new System.Drawing.Point(0, 0);
            this.Tool2.Name = "Tool2";
            this.Tool2.Size = new System.Drawing.Size(928, 25);
            this.Tool2.TabIndex = 7;
            this.Tool2.Text = "ToolStrip1";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeCombo
            // 
            this.paperSizeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeCombo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeCombo.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.paperSizeCombo.Name = "paperSizeCombo";
            this.paperSizeCombo.Size = new System.Drawing.Size(75, 25);
            // 
            // mOutTable
            // 
            this.mOutTable.Image = Properties.Resources.Report_16;
            this.mOutTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mOutTable.Name = "mOutTable";
            this.mOutTable.Size = new System.Drawing.Size(60, 22);
            this.mOutTable.Text = "فاکتور";
            this.mOutTable.ToolTipText = "فاکتور";
            this.mOutTable.Click += new System.EventHandler(this.mOutTable_Click);
            // 
            // mExportExcel
            // 
            this.mExportExcel.Image = Properties.Resources.Excel_16;
            this.mExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mExportExcel.Name = "mExportExcel";
            this.mExportExcel.Size = new System.Drawing.Size(102, 22);
            this.mExportExcel.Text = "خروجی اکسل";
            this.mExportExcel.ToolTipText = "خروجی اکسل";
            this.mExportExcel.Click += new System.EventHandler(this.mExportExcel_Click);
            // 
            // mPdfExport
            // 
            this.mPdfExport.Image = Properties.Resources.Pdf_16;
            this.mPdfExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mPdfExport.Name = "mPdfExport";
            this.mPdfExport.Size = new System.Drawing.Size(92, 22);
            this.mPdfExport.Text = "خروجی پی دی اف";
            this.mPdfExport.ToolTipText = "خروجی پی دی اف";
            this.mPdfExport.Click += new System.EventHandler(this.mPdfExport_Click);
            // 
            // filtersToggle
            // 
            this.filtersToggle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.filtersToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.filtersToggle.Image = Properties.Resources.up_1_16;
            this.filtersToggle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.filtersToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filtersToggle.Name = "filtersToggle";
            this.filtersToggle.Size = new System.Drawing.Size(23, 22);
            this.filtersToggle.Click += new System.EventHandler(this.filtersToggle_Click);
            // 
            // mSaveExcelFile
            // 
            this.mSaveExcelFile.FileName = "doc2.doc";
            this.mSaveExcelFile.Filter = "Excel Files|*.xls";
            // 
            // Tool1
            // 
            this.Tool1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel1,
            this.fromDate,
            this.ToolStripLabel2,
            this.toDate,
            this.toolStripLabel3,
            this.paramCombo});
            this.Tool1.Location = new System.Drawing.Point(0, 25);
            this.Tool1.Name = "Tool1";
            this.Tool1.Size = new System.Drawing.Size(928, 25);
            this.Tool1.TabIndex = 10;
            this.Tool1.Text = "ToolStrip1";
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.ToolStripLabel1.Text = "از تاریخ:";
            // 
            // fromDate
            // 
            this.fromDate.BackColor = System.Drawing.SystemColors.Window;
            this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDate.Name = "fromDate";
            this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDate.Size = new System.Drawing.Size(100, 22);
            this.fromDate.UsePersianFormat = true;
            // 
            // ToolStripLabel2
            // 
            this.ToolStripLabel2.Name = "ToolStripLabel2";
            this.ToolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.ToolStripLabel2.Text = "تا تاریخ:";
            // 
            // toDate
            // 
            this.toDate.BackColor = System.Drawing.SystemColors.Window;
            this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDate.Name = "toDate";
            this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDate.Size = new System.Drawing.Size(100, 22);
            this.toDate.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel3.Text = "موجودی:";
            // 
            // paramCombo
            // 
            this.paramCombo.AutoSize = false;
            this.paramCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paramCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paramCombo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.paramCombo.Items.AddRange(new object[] {
            "همه",
            "امروز",
            "این هفته",
            "هفته قبل",
            "این ماه",
            "ماه قبل",
            "امسال",
            "سال قبل"});
            this.paramCombo.Name = "paramCombo";
            this.paramCombo.Size = new System.Drawing.Size(80, 22);
            this.paramCombo.SelectedIndexChanged += new System.EventHandler(this.paramCombo_SelectedIndexChanged);
            // 
            // myWebBrowser
            // 
            this.myWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myWebBrowser.Location = new System.Drawing.Point(0, 50);
            this.myWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.myWebBrowser.Name = "myWebBrowser";
            this.myWebBrowser.Size = new System.Drawing.Size(928, 361);
            this.myWebBrowser.TabIndex = 11;
            // 
            // DaftarTejariReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 411);
            this.Controls.Add(this.myWebBrowser);
            this.Controls.Add(this.Tool1);
            this.Controls.Add(this.Tool2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarTejariReportForm";
            this.Text = "گزارش دفتر تجاری";
            this.Load += new System.EventHandler(this.KardexReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KardexReportForm_KeyDown);
            this.Tool2.ResumeLayout(false);
            this.Tool2.PerformLayout();
            this.Tool1.ResumeLayout(false);
            this.Tool1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        
		#endregion
        
		private void KardexReportForm_Load(object sender, System.EventArgs e)
		{
            // Setting index 0 raises SelectedIndexChanged, but that handler ignores index 0, so
            // the dates assigned below are not overwritten.
            paramCombo.SelectedIndex = 0;

            // PaperSize 1 selects the second combo item and 2 the first. Any other value leaves
            // the combo unselected, which ShowData treats as landscape.
            if (Utils.DisplayData.PaperSize == 1)
            {
                paperSizeCombo.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                paperSizeCombo.SelectedIndex = 0;
            }
            //------------------------------
            fromDate.Value = DateTime.Today.AddMonths(-1);
            // With the line above, the default range runs from one month before today to today;
            // for example, 15 March gives 15 February to 15 March.
            toDate.Value = DateTime.Today;

            // The designer turns Persian format on for both pickers, and DateLanguage 1 turns it
            // off again.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDate.UsePersianFormat = false;
                toDate.UsePersianFormat = false;
            }
		}
        
		private void mPrint_Click(object sender, System.EventArgs e)
		{
            // Print, preview and page setup act on whatever document the browser currently holds,
            // which is the last report ShowData rendered.
            myWebBrowser.ShowPrintDialog();
		}
        
		private void mPreview_Click(object sender, System.EventArgs e)
		{
            myWebBrowser.ShowPrintPreviewDialog();
		}
        
		private void mPageSetup_Click(object sender, System.EventArgs e)
		{
            myWebBrowser.ShowPageSetupDialog();
		}
        
		private void mOutTable_Click(object sender, System.EventArgs e)
		{
            ShowData();
		}

        private void ShowData()
        {
            // Fresh lists keep a second run from appending to the previous results, which the
            // Excel export would otherwise also write.
            titrs = new List<string>();
            rows = new List<string[]>();

            DateTime? from = fromDate.Value;
            DateTime? to = toDate.Value;
            string reportTitle = "دفتر تجاری";

            // A cleared picker leaves that part out of the title, and the same nullable value is
            // passed on to GetDateCmd.
            if (from != null)
                reportTitle += " از تاریخ " + Utilities.DateTools.ToPersianDigits(from.Value.ToPersianDate());
            if (to != null)
                reportTitle += " تا تاریخ " + Utilities.DateTools.ToPersianDigits(to.Value.ToPersianDate());
            
            // Paper index 1 means portrait; index 0 or no selection means landscape.
            bool landscape = true;
            if (paperSizeCombo.SelectedIndex == 1)
                landscape = false;

            Utils.OpenConnection();
            // DefineQuery supplies the condition text, and SHdate is named as the column that the
            // from and to values are applied to.
            OleDbCommand cmd = Utils.GetDateCmd(DefineQuery(), "SHdate", from, to);
            OleDbDataReader dr = cmd.ExecuteReader();
         
            //---------------------
            titrs.Add("ردیف");
            // These nine headers must stay in the same order as the nine cells filled into tmp1
            // and tmp2 below.
            titrs.Add("تاریخ");
            titrs.Add("شماره فاکتور");
            titrs.Add("ارز نوع");
            titrs.Add("ارز- بدهکار");
            titrs.Add("ارز نرخ");
            titrs.Add("شرح حساب");
            titrs.Add("بدهکار (" + CurrencyLabel.Currency + ")");
            titrs.Add("بستانکار (" + CurrencyLabel.Currency + ")");
            //---------------------
            int row = 0;

            // Each record yields two table rows: the first from the SH-prefixed columns and the
            // second from the S-prefixed ones, numbered consecutively, so records 1 and 2 become
            // rows 1 to 4.
            while (dr.Read())
            {
                // The part flag decides which column gets the SH amount. For a part record the
                // first row puts it in the ninth column and the second row in the eighth;
                // otherwise it is the reverse. Each record therefore shows the same amount once on
                // each side.
                bool part = GeneralService.IsReceiptPart(int.Parse(dr["ORDERStatus"].ToString()));

                // Each non-empty tafsil value is added on a new line under the title. tafsil2 and
                // tafsil3 also add a trailing line break, and empty values add nothing.
                string tafsil1 = "";
                if (dr["tafsil1"].ToString() != "")
                {
                    tafsil1 = Environment.NewLine + dr["tafsil1"].ToString();
                }

                string tafsil2 = "";
                if (dr["tafsil2"].ToString() != "")
                {
                    tafsil2 = Environment.NewLine + dr["tafsil2"].ToString() + Environment.NewLine;
                }
                string tafsil3 = "";
                if (dr["tafsil3"].ToString() != "")
                {
                    tafsil3 = Environment.NewLine + dr["tafsil3"].ToString() + Environment.NewLine;
                }

                row++;

                int ii = 0;
                string[] tmp1 = new string[9];
                tmp1[ii++] = row.ToString();
                tmp1[ii++] = DateTime.Parse(dr["SHdate"].ToString()).ToPersianDate();
                tmp1[ii++] = dr["SHNumber"].ToString();
                // The fourth cell holds the code from GetExchangeDescription, and the fifth holds
                // the raw currency text it was mapped from.
                tmp1[ii++] = GetExchangeDescription(dr["SHCurrency"].ToString());
                tmp1[ii++] = dr["SHCurrency"].ToString();
                tmp1[ii++] = dr["SHRate"].ToString();
                tmp1[ii++] = (dr["TP"].ToString() + " : " + dr["Title"].ToString() + tafsil1 + tafsil2 + tafsil3).ToPersianChars();
                
                if (part)
                {
                    tmp1[ii++] = Utils.ToNumberString(0d, true);
                    tmp1[ii++] = Utils.ToNumberString(double.Parse(dr["SH"].ToString()), true);
                }
                else
                {
                    tmp1[ii++] = Utils.ToNumberString(double.Parse(dr["SH"].ToString()), true);
                    tmp1[ii++] = Utils.ToNumberString(0d, true);
                }

                // Copies the nine cells into a separate array of the same length, which is what
                // gets stored in rows.
                int ii1 = 0;
                string[] arr1 = new string[9];
                for (int i = 0; i < 9; i++)
                {
                    arr1[ii1] = tmp1[i];
                    ii1++;
                }
                rows.Add(arr1);
                
                // The second row of the same record takes the next number.
                row++;

                ii = 0;
                string[] tmp2 = new string[9];
                tmp2[ii++] = row.ToString();
                tmp2[ii++] = DateTime.Parse(dr["SDdate"].ToString()).ToPersianDate();
                tmp2[ii++] = dr["SNumber"].ToString();
                tmp2[ii++] = GetExchangeDescription(dr["SCurrency"].ToString());
                tmp2[ii++] = dr["SCurrency"].ToString();
                tmp2[ii++] = dr["SRate"].ToString();
                tmp2[ii++] = (dr["TP"].ToString() + " : " + dr["Title"].ToString() + tafsil1 + tafsil2 + tafsil3).ToPersianChars();
                
                if (part)
                {
                    tmp2[ii++] = Utils.ToNumberString(double.Parse(dr["SH"].ToString()), true);
                    tmp2[ii++] = Utils.ToNumberString(0d, true);
                }
                else
                {
                    tmp2[ii++] = Utils.ToNumberString(0d, true);
                    tmp2[ii++] = Utils.ToNumberString(double.Parse(dr["SH"].ToString()), true);
                }

                ii1 = 0;
                string[] arr2 = new string[9];
                for (int i = 0; i < 9; i++)
                {
                    arr2[ii1] = tmp2[i];
                    ii1++;
                }
                rows.Add(arr2);

            }

            // The reader is closed before the shared connection that Utils.OpenConnection opened
            // above.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            myWebBrowser.Refresh();
            // The browser shows the HTML table built from the title, the headers and the rows, in
            // the orientation chosen above.
            myWebBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportTitle, titrs, rows, null, landscape, null);
        }

        /// <summary>
        /// Builds the condition text from CompanyType and the running software. Clauses are joined
        /// with AND; for example, CompanyType 5 under AS gives TP &lt;&gt; 5 AND TD &lt;&gt; 5 AND
        /// OrderType = 3 AND CLord = 5 AND Slord = 5. AS gets all three extra clauses, Loan gets
        /// only CLord, and Accounting and AccountingPlus get only OrderType.
        /// </summary>
        private static string DefineQuery()
        {
            string para = " TP <> " + Utils.DisplayData.CompanyType +
                                        " AND TD <> " + Utils.DisplayData.CompanyType +
                                       " ";
            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting ||
                TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus ||
                TalveBex.AppConstants.Software == Constants.Softwares.AS
                )
                para += " AND OrderType = 3 ";

            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == Constants.Softwares.AS
                )
            {
                para += " AND CLord = " + Utils.DisplayData.CompanyType + " ";
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                para += " AND Slord = " + Utils.DisplayData.CompanyType + " ";
            }

            para += " ";
            return para;
        }

         
        /// <summary>
        /// Maps seven fixed currency names to three-letter codes. Any other text, empty included,
        /// gives an empty string, so that cell stays blank.
        /// </summary>
        private string GetExchangeDescription(string currency)
        {
            switch (currency)
            {
                case "دلار آمریکا":
                    return "USD";
                case "درهم امارات":
                    return "AED";
                case "فرانک افغانستان":
                    return "AFA";
                case "لک آلبانی":
                    return "ALL";
                case "دلار نامبیا":
                    return "NAD";
                case "درام ارمنستان":
                    return "AMD";
                case "فلورن آنتیل":
                    return "ANG";
            }
            return "";
        }

        private void mExportExcel_Click(object sender, System.EventArgs e)
		{
            // Needs both rendered text and headers, and titrs is non-empty only after ShowData has
            // run.
            if (myWebBrowser.DocumentText == "" || titrs.Count == 0)
            {
                MessageBoxFa.Show("داده ای برای خروجی وجود ندارد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (mSaveExcelFile.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(mSaveExcelFile.FileName, titrs, rows);
            }
		}
        
        private void mPdfExport_Click(object sender, EventArgs e)
        {
            // Only the browser text is checked, because the PDF is produced from the browser
            // itself.
            if (myWebBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("داده ای جهت درخواست وجود ندارد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(myWebBrowser);
        }

        private void paramCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers as they are. Any other index starts both dates at today
            // and lets Utils.SetDates adjust them for that preset before they are copied to the
            // pickers.
            if (paramCombo.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                Utils.SetDates(paramCombo.SelectedIndex, ref from, ref to);
                fromDate.Value = from;
                toDate.Value = to;
            }
        }

        private void KardexReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts: Ctrl+R runs the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to
            // Excel and Ctrl+T exports to PDF. The form receives them before the focused control
            // because KeyPreview is set in the designer.
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowData();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                myWebBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                myWebBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                mExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                mPdfExport_Click(sender, e);
            }
        }

        private void filtersToggle_Click(object sender, EventArgs e)
        {
            // Hides or shows the date filter strip. The arrow points up while the strip is shown,
            // which matches the image the designer assigns at start.
            if (Tool1.Visible)
            {
                Tool1.Visible = false;
                filtersToggle.Image = Properties.Resources.down_1_16;
            }
            else
            {
                Tool1.Visible = true;
                filtersToggle.Image = Properties.Resources.up_1_16;
            }
        }
    }
}
