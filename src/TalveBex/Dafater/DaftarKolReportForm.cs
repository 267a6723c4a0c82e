/*
 * Shows a report of changed accounting documents in a window: the user picks a change type, a date
 * range and an optional account group, and ShowReport queries the database, keeps rows whose Kind
 * or Kind2 equals the chosen kind code, and renders them as an HTML table in the embedded browser.
 * ShowReport also refills three shared lists (header, displayed rows and export rows), and the
 * Excel export reads those lists later, so a report must be shown before exporting. Printing,
 * preview, page setup and PDF export all act on the browser's current document. The constructor's
 * removal of report-type items must stay in step with the index-to-kind mapping in ShowReport.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Dafater
{
    public class DaftarKolReportForm : LocalForm
    {
        #region کدهای طراحی فرم

        /// <summary>
        /// Designer layout: toolStrip1 holds output actions and toolStrip2 holds the filters. The
        /// print buttons are wired crosswise: printToolStripButton (page-setup caption) is handled
        /// by printToolStripButton1_Click, which opens page setup, and printToolStripButton1 (print
        /// caption) is handled by printToolStripButton_Click, which opens the print dialog. Rename
        /// buttons and handlers together. The report combo's seven items are reshaped by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarKolReportForm));
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.papersSizeToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.excelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pdfToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripCollapse = new System.Windows.Forms.ToolStripButton();
            this.saveExcel = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripReportComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.startDateToolStripEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.endDateToolStripEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.dateToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.npToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.printToolStripButton.Text = "تنظیمات چاپ";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton1_Click);
            // 
            // printPreviewToolStripButton
            // 
            this.printPreviewToolStripButton.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewToolStripButton.Text = "پیش نمایش";
            this.printPreviewToolStripButton.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);
            // 
            // printToolStripButton1
            // 
            this.printToolStripButton1.Image = global::TalveBex.Properties.Resources.Print_16;
            this.printToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton1.Name = "printToolStripButton1";
            this.printToolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.printToolStripButton1.Text = "چاپ";
            this.printToolStripButton1.ToolTipText = "چاپ (Ctrl+P)";
            this.printToolStripButton1.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripButton1,
            this.printPreviewToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator1,
            this.papersSizeToolStripComboBox,
            this.reportToolStripButton,
            this.excelToolStripButton,
            this.pdfToolStripButton,
            this.toolStripCollapse});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(981, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // papersSizeToolStripComboBox
            // 
            this.papersSizeToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.papersSizeToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.papersSizeToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.papersSizeToolStripComboBox.Items.AddRange(new object[] {
            "عرضی",
            "طولی"});
            this.papersSizeToolStripComboBox.Name = "papersSizeToolStripComboBox";
            this.papersSizeToolStripComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // reportToolStripButton
            // 
            this.reportToolStripButton.Image = global::TalveBex.Properties.Resources.Report_16;
            this.reportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportToolStripButton.Name = "reportToolStripButton";
            this.reportToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.reportToolStripButton.Text = "گزارش";
            this.reportToolStripButton.ToolTipText = "نمایش گزارش (Ctrl+R)";
            this.reportToolStripButton.Click += new System.EventHandler(this.reportToolStripButton_Click);
            // 
            // excelToolStripButton
            // 
            this.excelToolStripButton.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.excelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelToolStripButton.Name = "excelToolStripButton";
            this.excelToolStripButton.Size = new System.Drawing.Size(102, 22);
            this.excelToolStripButton.Text = "انتقال به اکسل";
            this.excelToolStripButton.ToolTipText = "اکسل (Ctrl+X)";
            this.excelToolStripButton.Click += new System.EventHandler(this.excelToolStripButton_Click);
            // 
            // pdfToolStripButton
            // 
            this.pdfToolStripButton.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.pdfToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfToolStripButton.Name = "pdfToolStripButton";
            this.pdfToolStripButton.Size = new System.Drawing.Size(92, 22);
            this.pdfToolStripButton.Text = "انتقال به پی دی اف";
            this.pdfToolStripButton.ToolTipText = "پی دی اف (Ctrl+T)";
            this.pdfToolStripButton.Click += new System.EventHandler(this.pdfToolStripButton_Click);
            // 
            // toolStripCollapse
            // 
            this.toolStripCollapse.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCollapse.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toolStripCollapse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCollapse.Name = "toolStripCollapse";
            this.toolStripCollapse.Size = new System.Drawing.Size(23, 22);
            this.toolStripCollapse.Click += new System.EventHandler(this.toolStripCollapse_Click);
            // 
            // saveExcel
            // 
            this.saveExcel.FileName = "Excel";
            this.saveExcel.Filter = "Excel Files (*.xls)|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripReportComboBox,
            this.toolStripLabel9,
            this.npToolStripComboBox,
            this.toolStripLabel3,
            this.startDateToolStripEasyDateTime,
            this.toolStripLabel2,
            this.endDateToolStripEasyDateTime,
            this.toolStripLabel8,
            this.dateToolStripComboBox});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(981, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel1.Text = "نوع گزارش:";
            // 
            // toolStripReportComboBox
            // 
            this.toolStripReportComboBox.AutoSize = false;
            this.toolStripReportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripReportComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolStripReportComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripReportComboBox.Items.AddRange(new object[] {
            "سند های کپی شده",
            "سند های ویرایش شده",
            "سند های بازگشت شده",
            "سند های پشتیبانی شده",
            "سند های تسویه شده",
            "سند های حذف شده",
            "سند های تغییر قیمت شده"});
            this.toolStripReportComboBox.Name = "toolStripReportComboBox";
            this.toolStripReportComboBox.Size = new System.Drawing.Size(165, 22);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = "تاریخ :";
            // 
            // startDateToolStripEasyDateTime
            // 
            this.startDateToolStripEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.startDateToolStripEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.startDateToolStripEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.startDateToolStripEasyDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startDateToolStripEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.startDateToolStripEasyDateTime.Name = "startDateToolStripEasyDateTime";
            this.startDateToolStripEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.startDateToolStripEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.startDateToolStripEasyDateTime.UsePersianFormat = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel2.Text = "تا تاریخ:";
            // 
            // endDateToolStripEasyDateTime
            // 
            this.endDateToolStripEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.endDateToolStripEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.endDateToolStripEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.endDateToolStripEasyDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endDateToolStripEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.endDateToolStripEasyDateTime.Name = "endDateToolStripEasyDateTime";
            this.endDateToolStripEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.endDateToolStripEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.endDateToolStripEasyDateTime.UsePersianFormat = true;
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel8.Text = "بازه دلخواه:";
            // 
            // dateToolStripComboBox
            // 
            this.dateToolStripComboBox.AutoSize = false;
            this.dateToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dateToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dateToolStripComboBox.Items.AddRange(new object[] {
            "هیچکدام",
            "امروز",
            "دیروز",
            "هفته جاری",
            "هفته قبل",
            "ماه جاری",
            "ماه قبل",
            "سال جاری"});
            this.dateToolStripComboBox.Name = "dateToolStripComboBox";
            this.dateToolStripComboBox.Size = new System.Drawing.Size(80, 22);
            this.dateToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.dateToolStripComboBox_SelectedIndexChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 50);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(981, 361);
            this.webBrowser1.TabIndex = 11;
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(82, 22);
            this.toolStripLabel9.Text = "حساب معین:";
            // 
            // npToolStripComboBox
            // 
            this.npToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.npToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.npToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.npToolStripComboBox.Items.AddRange(new object[] {
            "هیچکدام",
            "صنعت",
            "شهرک"});
            this.npToolStripComboBox.Name = "npToolStripComboBox";
            this.npToolStripComboBox.Size = new System.Drawing.Size(125, 25);
            // 
            // DaftarKolReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 411);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarKolReportForm";
            this.Text = "گزارش سند های تغییر یافته";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion کدهای طراحی فرم

        /// <summary>
        /// Column captions for the report table, rebuilt by every ShowReport call and reused as the
        /// Excel header row; null until the first report runs.
        /// </summary>
        private List<string> headerLine;
        /// <summary>
        /// Rows shown in the browser, eight cells each, with the full description including
        /// reference, support, user and account-group details.
        /// </summary>
        private List<string[]> writeLine;
        /// <summary>
        /// Rows for Excel export: the same as writeLine except the description cell is cut at the
        /// reference marker, so only the text before it is exported.
        /// </summary>
        private List<string[]> exportLine;
        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region اجزای فرم

        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripButton printPreviewToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox papersSizeToolStripComboBox;
        private System.Windows.Forms.ToolStripButton reportToolStripButton;
        private System.Windows.Forms.ToolStripButton excelToolStripButton;
        private System.Windows.Forms.SaveFileDialog saveExcel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton pdfToolStripButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripComboBox dateToolStripComboBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private ValdaLor.ToolStripEasyDateTime endDateToolStripEasyDateTime;
        private ValdaLor.ToolStripEasyDateTime startDateToolStripEasyDateTime;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private ToolStripComboBox toolStripReportComboBox;
        private ToolStripButton toolStripCollapse;
        private ToolStripComboBox npToolStripComboBox;
        #endregion اجزای فرم

        public DaftarKolReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // RemoveAt(6) followed by Add keeps the price-change entry last (index 6) but replaces
            // its fixed caption with one that starts with Utils.DisplayData.CompanyType.
            this.toolStripReportComboBox.Items.RemoveAt(6);
            this.toolStripReportComboBox.Items.Add(Utils.DisplayData.CompanyType + " های تغییر قیمت شده");
            
            // Removals are by index in sequence, so the second one sees shifted positions: from
            // items 0–6, RemoveAt(2) leaves 0,1,3,4,5,6, and RemoveAt(4) then drops original item
            // 5, leaving 0,1,3,4,6. ShowReport's Finance/Loan branches for indices 2, 3 and 4 map
            // to the kinds of original items 3, 4 and 6, so both places must change together.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
            {
                this.toolStripLabel8.Visible = this.toolStripLabel8.Enabled = false;
                this.dateToolStripComboBox.Visible = this.dateToolStripComboBox.Enabled = false;
                this.toolStripReportComboBox.Items.RemoveAt(2);
                this.toolStripReportComboBox.Items.RemoveAt(4);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Index 0 is the no-range entry, and the change handler does nothing for it.
            dateToolStripComboBox.SelectedIndex = 0;
            // PaperSize 1 selects the second paper entry and 2 selects the first. Any other value
            // leaves no selection, which ShowReport treats like the first entry (header stays on).
            if (Utils.DisplayData.PaperSize == 1)
                papersSizeToolStripComboBox.SelectedIndex = 1;
            else
                if (Utils.DisplayData.PaperSize == 2)
                papersSizeToolStripComboBox.SelectedIndex = 0;
            // Default range runs from one month before today to today.
            this.startDateToolStripEasyDateTime.Value = DateTime.Today.AddMonths(-1);
            this.endDateToolStripEasyDateTime.Value = DateTime.Today;
            // DateLanguage 1 turns off Persian calendar formatting in both pickers.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.startDateToolStripEasyDateTime.UsePersianFormat = false;
                this.endDateToolStripEasyDateTime.UsePersianFormat = false;
            }
            // Gives ShowReport a valid report index and the no-group account option before the
            // first run.
            this.toolStripReportComboBox.SelectedIndex = 0;
            npToolStripComboBox.SelectedIndex = 0;
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            // Reached from printToolStripButton1 (print caption); Ctrl+P opens the same dialog
            // directly.
            this.webBrowser1.ShowPrintDialog();
        }

        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void printToolStripButton1_Click(object sender, EventArgs e)
        {
            // Reached from printToolStripButton (page-setup caption).
            this.webBrowser1.ShowPageSetupDialog();
        }

        private void reportToolStripButton_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        #region متد های مربوط به تولید گزارش

        /// <summary>
        /// Maps the selected report index to a kind code, resets the three shared lists, runs
        /// GetQuery through Utils.GetDateCmd on the Date column, and reads the result once. Each
        /// row can add up to two lines: one when Kind equals the code and one when Kind2 does. A
        /// signed running balance (sum), a debit total (sumB) and a credit total (sumS) carry
        /// across all added lines in query order.
        /// </summary>
        private void ShowReport()
        {
            // If no case matches (for example, index −1), kind stays 0, and only rows whose Kind
            // or Kind2 text is "0" are listed.
            int kind = 0;
            switch (this.toolStripReportComboBox.SelectedIndex)
            {
                case 0:
                    kind = 101;
                    break;
                case 1:
                    kind = 201;
                    break;
                // Cases 2–4 differ for Finance/Loan because the constructor removed items. For
                // example, under Finance, index 2 shows the original fourth item, so it maps to
                // 401, as case 3 does elsewhere.
                case 2:
                    kind = 301;
                    if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
                        kind = 401;
                    break;
                case 3:
                    kind = 401;
                    if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
                        kind = 501;
                    break;
                case 4:
                    kind = 501;
                    if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
                        kind = 701;
                    break;
                case 5:
                    kind = 601;
                    break;
                case 6:
                    kind = 701;
                    break;
            }

            // New lists on each run, so the Excel export reflects only the latest report.
            this.headerLine = new List<string>();
            this.writeLine = new List<string[]>();
            this.exportLine = new List<string[]>();

            DateTime? startDate = this.startDateToolStripEasyDateTime.Value;
            DateTime? endDate = this.endDateToolStripEasyDateTime.Value;
            // Either date may be null; a null date is simply left out of the title.
            string reportTitle = "گزارش سند های تغییر یافته";
            if (startDate != null)
                reportTitle += "<br />از تاریخ :" + Utils.ToDateUK(Utilities.DateTools.ToPersianDateString((DateTime)startDate));
            if (endDate != null)
                reportTitle += "<br />تا تاریخ :" + Utils.ToDateUK(Utilities.DateTools.ToPersianDateString((DateTime)endDate));
            // Footer cells: caption, debit total, credit total, Open/Closed status and absolute
            // balance; all but the caption are filled after the loop.
            string[] lastLine = new string[5] { "جمع", "", "", "", "" };
            // Only the second paper entry (index 1) turns the header flag off; any other
            // selection, including none, keeps it on.
            bool header = true;
            if (papersSizeToolStripComboBox.SelectedIndex == 1)
                header = false;
            OleDbDataReader kardexReader;
            Utils.OpenConnection();
            // The connection opened just above stays open until the reader has been drained and
            // closed.
            kardexReader = Utils.GetDateCmd(GetQuery(), "Date", startDate, endDate).ExecuteReader();
            double sum = 0, sumB = 0, sumS = 0;
            // Eight captions, matching the eight cells of every row.
            this.headerLine.Add("#");
            this.headerLine.Add("تاریخ");
            this.headerLine.Add("شماره سند");
            this.headerLine.Add("شرح");
            this.headerLine.Add("بدهکار (" + CurrencyLabel.Currency + ")");
            this.headerLine.Add("بستانکار (" + CurrencyLabel.Currency + ")");
            this.headerLine.Add("تشخیص");
            this.headerLine.Add("مانده (" + CurrencyLabel.Currency + ")");

            int index = 0;
            string balance;
            while (kardexReader.Read())
            {
                // isCredit is true when PeriodClosing.IsDebitSide rejects the row's KolCode, and
                // it decides which column the amount lands in. KolCode must parse as an int, or
                // int.Parse throws and the report stops.
                bool isCredit = !TalveBex.Dafater.PeriodClosing.IsDebitSide(int.Parse(kardexReader["KolCode"].ToString()));
                string[] lines;
                string tM = "";
                // Account-group suffix tM: group 1 looks up an account only for KolCode 3, 4, 7 or
                // 8, and group 2 only for 2, 4, 6 or 8, so codes 4 and 8 qualify in both.
                // Otherwise tM stays empty and nothing is appended.
                if (npToolStripComboBox.SelectedIndex == 1)
                {
                    if (kardexReader["KolCode"].ToString() == "3" || kardexReader["KolCode"].ToString() == "4" || kardexReader["KolCode"].ToString() == "7" || kardexReader["KolCode"].ToString() == "8")
                    {
                        tM = Utils.GetSanatAccount(int.Parse(kardexReader["MoeinCode"].ToString()), int.Parse(kardexReader["KolCode"].ToString()));
                    }
                }
                else if (npToolStripComboBox.SelectedIndex == 2)
                {
                    if (kardexReader["KolCode"].ToString() == "2" || kardexReader["KolCode"].ToString() == "4" || kardexReader["KolCode"].ToString() == "6" || kardexReader["KolCode"].ToString() == "8")
                    {
                        tM = Utils.GetShahrakAccount(int.Parse(kardexReader["MoeinCode"].ToString()), int.Parse(kardexReader["KolCode"].ToString()));
                    }
                }
                // Optional HTML detail fragments; each stays empty when its column's text is
                // empty, so a DBNull value (whose ToString is empty) adds nothing.
                string spC = "";
                if (kardexReader["SupportCode"].ToString() != "")
                {
                    spC = "<br />شماره پشتیبانی : " + kardexReader["SupportCode"].ToString();
                }
                string spD = "";
                if (kardexReader["SupportDate"].ToString() != "")
                {
                    spD = "<br />تاریخ پشتیبانی: " + kardexReader["SupportDate"].ToString() + "<br />";
                }
                string usr = "";
                if (kardexReader["UserName"].ToString() != "")
                {
                    usr = "<br />نام کاربر: " + kardexReader["UserName"].ToString() + "<br />";
                }

                // Kind match compares text, so kind 101 matches Kind "101". A credit-side account
                // puts the amount in the credit column and raises sum; a debit-side one puts it in
                // the debit column and lowers sum. Example: a 500 credit-side row then a 200
                // debit-side row give sum 500, then 300, with sumS 500 and sumB 200.
                if (kind.ToString() == kardexReader["Kind"].ToString())
                {
                    index++;
                    lines = new string[8];
                    lines[0] = index.ToString();
                    lines[1] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(kardexReader["Date"].ToString()));
                    lines[2] = TalveBex.Dafater.PeriodClosing.FormatCode(int.Parse(kardexReader["KolCode"].ToString()), int.Parse(kardexReader["MoeinCode"].ToString()));
                    // Support code, account name, support date, user and tM all come after the
                    // reference marker, so the export cut below removes them from Excel.
                    lines[3] = Utils.ArrangeText(kardexReader["Dr"].ToString() + Environment.NewLine + "معرف در سند:" + kardexReader["MoeinCode"].ToString() + spC + " " + kardexReader["KolName"].ToString() + spD + usr) + tM;

                    if (isCredit)
                    {
                        lines[4] = Utils.ToNumberString(0, true);
                        lines[5] = Utils.ToNumberString(double.Parse(kardexReader["Debit"].ToString()), true);
                        sum += double.Parse(kardexReader["Debit"].ToString());
                        sumS += double.Parse(kardexReader["Debit"].ToString());
                    }
                    else
                    {
                        lines[4] = Utils.ToNumberString(double.Parse(kardexReader["Debit"].ToString()), true);
                        lines[5] = Utils.ToNumberString(0, true);
                        sum -= double.Parse(kardexReader["Debit"].ToString());
                        sumB += double.Parse(kardexReader["Debit"].ToString());
                    }

                    // Status follows the running sign: negative gives the first label with the
                    // absolute value, positive gives the second, and zero gives the settled label
                    // with 0. Example: sum −300 shows 300 under the first label.
                    if (sum < 0)
                    {
                        lines[6] = "بس";
                        lines[7] = Utils.ToNumberString(sum * -1, true);
                    }
                    else
                        if (sum > 0)
                    {
                        lines[6] = "بد";
                        lines[7] = Utils.ToNumberString(sum, true);
                    }
                    else
                    {
                        lines[6] = "تسویه";
                        lines[7] = Utils.ToNumberString(0, true);
                    }
                    // tLine is a straight copy of lines, since inx equals i on every pass; exLine
                    // differs only in cell 3.
                    int inx = 0;
                    string[] tLine = new string[8];
                    string[] exLine = new string[8];
                    for (int i = 0; i < 8; i++)
                    {
                        tLine[inx] = lines[i];
                        if (i == 3)
                        {
                            // If ArrangeText changed the marker so it is not found, the whole
                            // description is exported.
                            int ind = lines[i].IndexOf("معرف در سند:");
                            if (ind != -1)
                            {
                                exLine[inx] = lines[i].Remove(ind);
                            }
                            else
                            {
                                exLine[inx] = lines[i];
                            }
                        }
                        else
                        {
                            exLine[inx] = lines[i];
                        }
                        inx++;
                    }
                    this.writeLine.Add(tLine);
                    this.exportLine.Add(exLine);
                }
                // Kind2 match uses the same layout with the sides reversed. A row whose Kind and
                // Kind2 both equal the code therefore adds two lines with opposite effects on sum.
                // This description uses MoeinName and omits support date and user.
                if (kind.ToString() == kardexReader["Kind2"].ToString())
                {
                    index++;
                    lines = new string[8];
                    lines[0] = index.ToString();
                    lines[1] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(kardexReader["Date"].ToString()));
                    lines[2] = TalveBex.Dafater.PeriodClosing.FormatCode(int.Parse(kardexReader["KolCode"].ToString()), int.Parse(kardexReader["MoeinCode"].ToString()));
                    lines[3] = Utils.ArrangeText(kardexReader["Dr"].ToString() + Environment.NewLine + "معرف در سند:" + kardexReader["MoeinCode"].ToString() + spC + " " + kardexReader["MoeinName"].ToString()) + tM;

                    if (isCredit)
                    {
                        lines[4] = Utils.ToNumberString(double.Parse(kardexReader["Debit"].ToString()), true);
                        lines[5] = Utils.ToNumberString(0, true);
                        sum -= double.Parse(kardexReader["Debit"].ToString());
                        sumB += double.Parse(kardexReader["Debit"].ToString());
                    }
                    else
                    {
                        lines[4] = Utils.ToNumberString(0, true);
                        lines[5] = Utils.ToNumberString(double.Parse(kardexReader["Debit"].ToString()), true);
                        sum += double.Parse(kardexReader["Debit"].ToString());
                        sumS += double.Parse(kardexReader["Debit"].ToString());
                    }
                    if (sum < 0)
                    {
                        lines[6] = "بس";
                        lines[7] = Utils.ToNumberString(sum * -1, true);
                    }
                    else if (sum > 0)
                    {
                        lines[6] = "بد";
                        lines[7] = Utils.ToNumberString(sum, true);
                    }
                    else
                    {
                        lines[6] = "تسویه";
                        lines[7] = Utils.ToNumberString(0, true);
                    }
                    int inx = 0;
                    string[] tLine = new string[8];
                    string[] exLine = new string[8];
                    for (int i = 0; i < 8; i++)
                    {
                        tLine[inx] = lines[i];
                        if (i == 3)
                        {
                            int ind = lines[i].IndexOf("معرف در سند:");
                            if (ind != -1)
                            {
                                exLine[inx] = lines[i].Remove(ind);
                            }
                            else
                            {
                                exLine[inx] = lines[i];
                            }
                        }
                        else
                        {
                            exLine[inx] = lines[i];
                        }
                        inx++;
                    }
                    this.writeLine.Add(tLine);
                    this.exportLine.Add(exLine);
                }
            }
            // Reader is closed before the shared connection.
            kardexReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Status is Closed only when sum is exactly zero; otherwise it is Open, and a negative
            // sum is flipped so the footer shows its size. Example: sum −150 gives Open and 150.
            balance = "Closed";
            if (sum < 0)
            {
                balance = "Open";
                sum *= -1;
            }
            else if (sum > 0)
                balance = "Open";
            lastLine[1] = Utils.ToNumberString(sumB, true);
            lastLine[2] = Utils.ToNumberString(sumS, true);
            lastLine[3] = balance;
            lastLine[4] = Utils.ToNumberString(sum, true);
            this.webBrowser1.Refresh();
            // The browser renders writeLine with full descriptions; exportLine is only for Excel.
            // A non-empty DocumentText is what the export buttons check for.
            this.webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportTitle, this.headerLine, this.writeLine, lastLine, header, null);
        }

        /// <summary>
        /// Builds the SQL with table names prefixed by the company type. The changes table is
        /// left-joined to its Kols table for KolName and to Base..Stuffs for UserName, so rows
        /// without a match still appear with empty names. Dates are not filtered here; ShowReport
        /// passes the column and range to Utils.GetDateCmd.
        /// </summary>
        private static string GetQuery()
        {
            // The where clause opens a parenthesis after the movaghat filter; software-specific
            // filters go inside it, and it closes just before the order by.
            string queryString = " select dafter.KolCode as KolCode, dafter.MoeinCode as MoeinCode, dafter.Date as Date, dafter.Drj as Dr, dafter.Kind as Kind, kol.Name as KolName, dafter.Debit as [Debit], dafter.Kind2 as Kind2, dafter.MoeinName as MoeinName, dafter.SupportCode, dafter.SupportDate, mStuff.UserName from " + Utils.DisplayData.CompanyType + "Dafater as dafter left join " + Utils.DisplayData.CompanyType + "Kols as kol on kol.Code=dafter.KolCode left join Base..Stuffs as mStuff on dafter.Users=mStuff.ID where (isnull(dafter.movaghat,0)=0";
            // Accounting, AccountingPlus and AS skip rows with nonzero ESFC.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                queryString += " and isnull(dafter.ESFC,0)=0";
            }
            // Loan and AS drop documents referenced by SanadKarkard, and AS also drops those
            // referenced by Factors.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                queryString += " and dafter.ID not in (select DafteruId from " + Utils.DisplayData.CompanyType + "SanadKarkard)";
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                queryString += " and dafter.ID not in (select DafterID from " + Utils.DisplayData.CompanyType + "Factors)";
            }
            // Ordering by document number fixes the sequence of the running balance in ShowReport.
            queryString += ") order by dafter.Number";
            return queryString;
        }
        #endregion متد های مربوط به تولید گزارش

        #region متدهای مربوط به اکسل و پی دی اف گزارش

        private void excelToolStripButton_Click(object sender, EventArgs e)
        {
            // || evaluates headerLine.Count only when the browser already has text. The export
            // writes headerLine with exportLine, not the displayed rows.
            if (this.webBrowser1.DocumentText == "" || this.headerLine.Count == 0)
                ValdaLor.Controls.MessageBoxFa.Show("ابتدا گزارش را نمایش دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            else if (this.saveExcel.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(this.saveExcel.FileName, this.headerLine, this.exportLine);
        }

        private void pdfToolStripButton_Click(object sender, EventArgs e)
        {
            // Exports whatever the browser shows; the only check is that DocumentText is not
            // empty.
            if (this.webBrowser1.DocumentText == "")
                ValdaLor.Controls.MessageBoxFa.Show("ابتدا گزارش را نمایش دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            else
                ValdaLor.Code.Utils.ExportPdf(this.webBrowser1);
        }

        private void dateToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (none) leaves the dates alone; any other index lets Utils.SetDates overwrite
            // both, starting from today.
            if (this.dateToolStripComboBox.SelectedIndex > 0)
            {
                Nullable<DateTime> start = DateTime.Today;
                Nullable<DateTime> end = DateTime.Today;
                Utils.SetDates(this.dateToolStripComboBox.SelectedIndex, ref start, ref end);
                this.startDateToolStripEasyDateTime.Value = start;
                this.endDateToolStripEasyDateTime.Value = end;
            }
        }
        #endregion متدهای مربوط به اکسل و پی دی اف گزارش

        /// <summary>
        /// KeyPreview, set in the designer, sends keys here before the focused control. Ctrl+X and
        /// Ctrl+T go through the button handlers, so their checks apply; Ctrl+P and Ctrl+Q call the
        /// browser directly.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport();
            }
            else
                if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
            }
            else
                    if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
            }
            else
                        if (e.Control && e.KeyCode == Keys.X)
            {
                excelToolStripButton_Click(sender, e);
            }
            else
                            if (e.Control && e.KeyCode == Keys.T)
            {
                pdfToolStripButton_Click(sender, e);
            }
        }

        private void toolStripCollapse_Click(object sender, EventArgs e)
        {
            // Toggles the filter strip and swaps the arrow icon to match; the browser is docked to
            // Fill, so it takes the freed space.
            if (this.toolStrip2.Visible)
            {
                this.toolStrip2.Visible = false;
                this.toolStripCollapse.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.toolStrip2.Visible = true;
                this.toolStripCollapse.Image = TalveBex.Properties.Resources.up_1_16;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components, then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
