namespace TalveBex.Report
{
    partial class AssetExitReportForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chk_Columns = new System.Windows.Forms.CheckedListBox();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Asc1 = new System.Windows.Forms.Label();
            this.lbl_Asc2 = new System.Windows.Forms.Label();
            this.cmb_Asc1 = new System.Windows.Forms.ComboBox();
            this.cmb_Asc2 = new System.Windows.Forms.ComboBox();
            this.btn_Asc1 = new System.Windows.Forms.Button();
            this.btn_Asc2 = new System.Windows.Forms.Button();
            this.btn_report = new System.Windows.Forms.Button();
            this.webLists = new System.Windows.Forms.WebBrowser();
            this.tsReport = new System.Windows.Forms.ToolStrip();
            this.tsm_Print = new System.Windows.Forms.ToolStripButton();
            this.tsm_PrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tsm_PageSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmb_Report = new System.Windows.Forms.ToolStripComboBox();
            this.tsb_Report = new System.Windows.Forms.ToolStripButton();
            this.tsb_Excel = new System.Windows.Forms.ToolStripButton();
            this.tsb_Pdf = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tsb_ShowPanel = new System.Windows.Forms.ToolStripButton();
            this.lbl_Date = new System.Windows.Forms.ToolStripLabel();
            this.cmb_Date = new System.Windows.Forms.ToolStripComboBox();
            this.lbl_From = new System.Windows.Forms.ToolStripLabel();
            this.txt_From = new ValdaLor.ToolStripEasyDateTime();
            this.lbl_To = new System.Windows.Forms.ToolStripLabel();
            this.txt_To = new ValdaLor.ToolStripEasyDateTime();
            this.lbl_Filter = new System.Windows.Forms.ToolStripLabel();
            this.cmb_Filter = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.dialogExcel = new System.Windows.Forms.SaveFileDialog();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.tsReport.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chk_Columns);
            this.splitContainer1.Panel1.Controls.Add(this.grpSort);
            this.splitContainer1.Panel1.Controls.Add(this.btn_report);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webLists);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(984, 411);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // chk_Columns
            // 
            this.chk_Columns.CheckOnClick = true;
            this.chk_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Columns.FormattingEnabled = true;
            this.chk_Columns.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ خروج",
            "تحویل گیرنده",
            "شماره سریال",
            "نام اموال",
            "شماره مرجع",
            "قیمت",
            "تعداد",
            "مبلغ",
            "توضیحات"});
            this.chk_Columns.Location = new System.Drawing.Point(0, 100);
            this.chk_Columns.Name = "chk_Columns";
            this.chk_Columns.Size = new System.Drawing.Size(200, 261);
            this.chk_Columns.TabIndex = 0;
            // 
            // grpSort
            // 
            this.grpSort.Controls.Add(this.tblMain);
            this.grpSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSort.Location = new System.Drawing.Point(0, 0);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new System.Drawing.Size(200, 100);
            this.grpSort.TabIndex = 1;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "مرتب سازی";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.Controls.Add(this.lbl_Asc1, 0, 0);
            this.tblMain.Controls.Add(this.lbl_Asc2, 1, 0);
            this.tblMain.Controls.Add(this.cmb_Asc1, 0, 1);
            this.tblMain.Controls.Add(this.btn_Asc1, 1, 1);
            this.tblMain.Controls.Add(this.cmb_Asc2, 0, 2);
            this.tblMain.Controls.Add(this.btn_Asc2, 1, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.TabIndex = 0;
            // 
            // lbl_Asc1
            // 
            this.lbl_Asc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Asc1.Name = "lbl_Asc1";
            this.lbl_Asc1.Text = "مرتب سازی بر اساس";
            this.lbl_Asc1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Asc2
            // 
            this.lbl_Asc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Asc2.Name = "lbl_Asc2";
            this.lbl_Asc2.Text = "ترتیب";
            this.lbl_Asc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_Asc1
            // 
            this.cmb_Asc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Asc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Asc1.FormattingEnabled = true;
            this.cmb_Asc1.Name = "cmb_Asc1";
            this.cmb_Asc1.TabIndex = 0;
            // 
            // cmb_Asc2
            // 
            this.cmb_Asc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Asc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Asc2.FormattingEnabled = true;
            this.cmb_Asc2.Name = "cmb_Asc2";
            this.cmb_Asc2.TabIndex = 2;
            // 
            // btn_Asc1
            // 
            this.btn_Asc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Asc1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btn_Asc1.Name = "btn_Asc1";
            this.btn_Asc1.TabIndex = 1;
            this.btn_Asc1.UseVisualStyleBackColor = true;
            this.btn_Asc1.Click += new System.EventHandler(this.btn_Asc1_Click);
            // 
            // btn_Asc2
            // 
            this.btn_Asc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Asc2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btn_Asc2.Name = "btn_Asc2";
            this.btn_Asc2.TabIndex = 3;
            this.btn_Asc2.UseVisualStyleBackColor = true;
            this.btn_Asc2.Click += new System.EventHandler(this.btn_Asc2_Click);
            // 
            // btn_report
            // 
            this.btn_report.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_report.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btn_report.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(200, 50);
            this.btn_report.TabIndex = 2;
            this.btn_report.Text = "نمایش گزارش";
            this.btn_report.UseVisualStyleBackColor = true;
            this.btn_report.Click += new System.EventHandler(this.btn_Report_Click);
            // 
            // webLists
            // 
            this.webLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webLists.MinimumSize = new System.Drawing.Size(20, 20);
            this.webLists.Name = "webLists";
            this.webLists.TabIndex = 0;
            // 
            // tsReport
            // 
            this.tsReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_Print,
            this.tsm_PrintPreview,
            this.tsm_PageSetup,
            this.toolStripSeparator1,
            this.cmb_Report,
            this.tsb_Report,
            this.tsb_Excel,
            this.tsb_Pdf});
            this.tsReport.Location = new System.Drawing.Point(0, 0);
            this.tsReport.Name = "tsReport";
            this.tsReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsReport.TabIndex = 2;
            // 
            // tsm_Print
            // 
            this.tsm_Print.Image = global::TalveBex.Properties.Resources.Print_16;
            this.tsm_Print.Name = "tsm_Print";
            this.tsm_Print.Text = "چاپ";
            this.tsm_Print.ToolTipText = "چاپ (Ctrl+P)";
            this.tsm_Print.Click += new System.EventHandler(this.tsm_Print_Click);
            // 
            // tsm_PrintPreview
            // 
            this.tsm_PrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.tsm_PrintPreview.Name = "tsm_PrintPreview";
            this.tsm_PrintPreview.Text = "پیش نمایش";
            this.tsm_PrintPreview.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.tsm_PrintPreview.Click += new System.EventHandler(this.tsm_PrintPreview_Click);
            // 
            // tsm_PageSetup
            // 
            this.tsm_PageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.tsm_PageSetup.Name = "tsm_PageSetup";
            this.tsm_PageSetup.Text = "تنظیمات صفحه";
            this.tsm_PageSetup.Click += new System.EventHandler(this.tsm_PageSetup_Click);
            // 
            // cmb_Report
            // 
            this.cmb_Report.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Report.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmb_Report.Name = "cmb_Report";
            // 
            // tsb_Report
            // 
            this.tsb_Report.Image = global::TalveBex.Properties.Resources.Report_16;
            this.tsb_Report.Name = "tsb_Report";
            this.tsb_Report.Text = "گزارش";
            this.tsb_Report.ToolTipText = "نمایش گزارش (Ctrl+R)";
            this.tsb_Report.Click += new System.EventHandler(this.btn_Report_Click);
            // 
            // tsb_Excel
            // 
            this.tsb_Excel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.tsb_Excel.Name = "tsb_Excel";
            this.tsb_Excel.Text = "اکسل";
            this.tsb_Excel.ToolTipText = "ذخیره در اکسل (Ctrl+X)";
            this.tsb_Excel.Click += new System.EventHandler(this.btn_Excel_Click);
            // 
            // tsb_Pdf
            // 
            this.tsb_Pdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.tsb_Pdf.Name = "tsb_Pdf";
            this.tsb_Pdf.Text = "PDF";
            this.tsb_Pdf.ToolTipText = "ذخیره به صورت PDF (Ctrl+T)";
            this.tsb_Pdf.Click += new System.EventHandler(this.btn_Pdf_Click);
            // 
            // tsFilter
            // 
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_ShowPanel,
            this.lbl_Date,
            this.cmb_Date,
            this.lbl_From,
            this.txt_From,
            this.lbl_To,
            this.txt_To,
            this.lbl_Filter,
            this.cmb_Filter});
            this.tsFilter.Location = new System.Drawing.Point(0, 25);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsFilter.TabIndex = 1;
            // 
            // tsb_ShowPanel
            // 
            this.tsb_ShowPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ShowPanel.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.tsb_ShowPanel.Name = "tsb_ShowPanel";
            this.tsb_ShowPanel.ToolTipText = "نمایش / عدم نمایش ستون ها";
            this.tsb_ShowPanel.Click += new System.EventHandler(this.tsb_ShowPanel_Click);
            // 
            // lbl_Date
            // 
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Text = "بازه زمانی :";
            // 
            // cmb_Date
            // 
            this.cmb_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Date.Items.AddRange(new object[] {
            "دلخواه",
            "فقط امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری"});
            this.cmb_Date.Name = "cmb_Date";
            this.cmb_Date.SelectedIndexChanged += new System.EventHandler(this.cmb_Date_SelectedIndexChanged);
            // 
            // lbl_From
            // 
            this.lbl_From.Name = "lbl_From";
            this.lbl_From.Text = "از تاریخ :";
            // 
            // txt_From
            // 
            this.txt_From.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_From.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_From.Name = "txt_From";
            this.txt_From.UsePersianFormat = true;
            // 
            // lbl_To
            // 
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Text = "تا تاریخ :";
            // 
            // txt_To
            // 
            this.txt_To.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_To.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_To.Name = "txt_To";
            this.txt_To.UsePersianFormat = true;
            // 
            // lbl_Filter
            // 
            this.lbl_Filter.Name = "lbl_Filter";
            this.lbl_Filter.Text = "تحویل گیرنده :";
            // 
            // cmb_Filter
            // 
            this.cmb_Filter.DropDownHeight = 300;
            this.cmb_Filter.DropDownWidth = 250;
            this.cmb_Filter.HighlightMatches = false;
            this.cmb_Filter.IntegralHeight = false;
            this.cmb_Filter.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmb_Filter.Name = "cmb_Filter";
            // 
            // dialogExcel
            // 
            this.dialogExcel.FileName = "گزارش خروج اموال";
            this.dialogExcel.Filter = "Excel Files|*.xls";
            // 
            // AssetExitReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tsFilter);
            this.Controls.Add(this.tsReport);
            this.KeyPreview = true;
            this.Name = "AssetExitReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش خروج اموال";
            this.Load += new System.EventHandler(this.AssetExitReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssetExitReportForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            this.tsReport.ResumeLayout(false);
            this.tsReport.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox chk_Columns;
        private System.Windows.Forms.GroupBox grpSort;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Label lbl_Asc1;
        private System.Windows.Forms.Label lbl_Asc2;
        private System.Windows.Forms.ComboBox cmb_Asc1;
        private System.Windows.Forms.ComboBox cmb_Asc2;
        private System.Windows.Forms.Button btn_Asc1;
        private System.Windows.Forms.Button btn_Asc2;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.WebBrowser webLists;
        private System.Windows.Forms.ToolStrip tsReport;
        private System.Windows.Forms.ToolStripButton tsm_Print;
        private System.Windows.Forms.ToolStripButton tsm_PrintPreview;
        private System.Windows.Forms.ToolStripButton tsm_PageSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox cmb_Report;
        private System.Windows.Forms.ToolStripButton tsb_Report;
        private System.Windows.Forms.ToolStripButton tsb_Excel;
        private System.Windows.Forms.ToolStripButton tsb_Pdf;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripButton tsb_ShowPanel;
        private System.Windows.Forms.ToolStripLabel lbl_Date;
        private System.Windows.Forms.ToolStripComboBox cmb_Date;
        private System.Windows.Forms.ToolStripLabel lbl_From;
        private ValdaLor.ToolStripEasyDateTime txt_From;
        private System.Windows.Forms.ToolStripLabel lbl_To;
        private ValdaLor.ToolStripEasyDateTime txt_To;
        private System.Windows.Forms.ToolStripLabel lbl_Filter;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmb_Filter;
        private System.Windows.Forms.SaveFileDialog dialogExcel;
        private System.Windows.Forms.ToolTip ToolTip1;
    }
}
