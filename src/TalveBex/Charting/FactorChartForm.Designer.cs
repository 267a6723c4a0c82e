namespace TalveBex.Charting
{
    partial class FactorChartForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.cmbPrint = new System.Windows.Forms.ToolStripButton();
            this.cmdPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.cmdPageSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.cmdView = new System.Windows.Forms.ToolStripButton();
            this.cmdExcel = new System.Windows.Forms.ToolStripButton();
            this.cmdPDF = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.lblDate = new System.Windows.Forms.ToolStripLabel();
            this.cmbDate = new System.Windows.Forms.ToolStripComboBox();
            this.lblStartDate = new System.Windows.Forms.ToolStripLabel();
            this.StartDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblEndDate = new System.Windows.Forms.ToolStripLabel();
            this.EndDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblGroup = new System.Windows.Forms.ToolStripLabel();
            this.cmbGroup = new System.Windows.Forms.ToolStripComboBox();
            this.lblChartType = new System.Windows.Forms.ToolStripLabel();
            this.cmbChartType = new System.Windows.Forms.ToolStripComboBox();
            this.webChart = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tsMain.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbPrint,
            this.cmdPrintPreview,
            this.cmdPageSetup,
            this.toolStripSeparator1,
            this.PaperSize,
            this.cmdView,
            this.cmdExcel,
            this.cmdPDF});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsMain.TabIndex = 2;
            // 
            // cmbPrint
            // 
            this.cmbPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.cmbPrint.Name = "cmbPrint";
            this.cmbPrint.Text = "چاپ";
            this.cmbPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.cmbPrint.Click += new System.EventHandler(this.cmbPrint_Click);
            // 
            // cmdPrintPreview
            // 
            this.cmdPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.cmdPrintPreview.Name = "cmdPrintPreview";
            this.cmdPrintPreview.Text = "پیش نمایش";
            this.cmdPrintPreview.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.cmdPrintPreview.Click += new System.EventHandler(this.cmdPrintPreview_Click);
            // 
            // cmdPageSetup
            // 
            this.cmdPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.cmdPageSetup.Name = "cmdPageSetup";
            this.cmdPageSetup.Text = "تنظیمات صفحه";
            this.cmdPageSetup.Click += new System.EventHandler(this.cmdPageSetup_Click);
            // 
            // PaperSize
            // 
            this.PaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.PaperSize.Name = "PaperSize";
            // 
            // cmdView
            // 
            this.cmdView.Image = global::TalveBex.Properties.Resources.Report_16;
            this.cmdView.Name = "cmdView";
            this.cmdView.Text = "نمایش نمودار";
            this.cmdView.ToolTipText = "نمایش نمودار (Ctrl+R)";
            this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // cmdExcel
            // 
            this.cmdExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.cmdExcel.Name = "cmdExcel";
            this.cmdExcel.Text = "اکسل";
            this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // cmdPDF
            // 
            this.cmdPDF.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.cmdPDF.Name = "cmdPDF";
            this.cmdPDF.Text = "PDF";
            this.cmdPDF.Click += new System.EventHandler(this.cmdPDF_Click);
            // 
            // tsFilter
            // 
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDate,
            this.cmbDate,
            this.lblStartDate,
            this.StartDate,
            this.lblEndDate,
            this.EndDate,
            this.lblGroup,
            this.cmbGroup,
            this.lblChartType,
            this.cmbChartType});
            this.tsFilter.Location = new System.Drawing.Point(0, 25);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsFilter.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "بازه زمانی :";
            // 
            // cmbDate
            // 
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.Items.AddRange(new object[] {
            "دلخواه",
            "فقط امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری"});
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.SelectedIndexChanged += new System.EventHandler(this.cmbDate_SelectedIndexChanged);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Text = "از تاریخ :";
            // 
            // StartDate
            // 
            this.StartDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.StartDate.Name = "StartDate";
            this.StartDate.UsePersianFormat = true;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Text = "تا تاریخ :";
            // 
            // EndDate
            // 
            this.EndDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EndDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EndDate.Name = "EndDate";
            this.EndDate.UsePersianFormat = true;
            // 
            // lblGroup
            // 
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "تجمیع :";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Items.AddRange(new object[] {
            "روزانه",
            "ماهانه",
            "فصلی",
            "سالانه"});
            this.cmbGroup.Name = "cmbGroup";
            // 
            // lblChartType
            // 
            this.lblChartType.Name = "lblChartType";
            this.lblChartType.Text = "نوع نمودار :";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.Items.AddRange(new object[] {
            "ستونی",
            "خطی",
            "میله ای",
            "سطحی",
            "نقطه ای",
            "دایره ای",
            "دایره ای سه بعدی"});
            this.cmbChartType.Name = "cmbChartType";
            // 
            // webChart
            // 
            this.webChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webChart.MinimumSize = new System.Drawing.Size(20, 20);
            this.webChart.Name = "webChart";
            this.webChart.TabIndex = 0;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "نمودار فاکتورها";
            this.saveFileDialog1.Filter = "Excel Files|*.xls";
            // 
            // FactorChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.webChart);
            this.Controls.Add(this.tsFilter);
            this.Controls.Add(this.tsMain);
            this.KeyPreview = true;
            this.Name = "FactorChartForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "نمودار فاکتورها";
            this.Load += new System.EventHandler(this.FactorChartForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FactorChartForm_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton cmbPrint;
        private System.Windows.Forms.ToolStripButton cmdPrintPreview;
        private System.Windows.Forms.ToolStripButton cmdPageSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox PaperSize;
        private System.Windows.Forms.ToolStripButton cmdView;
        private System.Windows.Forms.ToolStripButton cmdExcel;
        private System.Windows.Forms.ToolStripButton cmdPDF;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripLabel lblDate;
        private System.Windows.Forms.ToolStripComboBox cmbDate;
        private System.Windows.Forms.ToolStripLabel lblStartDate;
        private ValdaLor.ToolStripEasyDateTime StartDate;
        private System.Windows.Forms.ToolStripLabel lblEndDate;
        private ValdaLor.ToolStripEasyDateTime EndDate;
        private System.Windows.Forms.ToolStripLabel lblGroup;
        private System.Windows.Forms.ToolStripComboBox cmbGroup;
        private System.Windows.Forms.ToolStripLabel lblChartType;
        private System.Windows.Forms.ToolStripComboBox cmbChartType;
        private System.Windows.Forms.WebBrowser webChart;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
