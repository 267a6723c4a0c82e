namespace TalveBex.Charting
{
    partial class FinanceChartForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinanceChartForm));
            this.SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webChart = new System.Windows.Forms.WebBrowser();
            this.tableHeader = new System.Windows.Forms.ToolStrip();
            this.lblQuery = new System.Windows.Forms.ToolStripLabel();
            this.cmbQuery = new System.Windows.Forms.ToolStripComboBox();
            this.lblOtherPerson = new System.Windows.Forms.ToolStripLabel();
            this.cmbOtherPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblBuyer = new System.Windows.Forms.ToolStripLabel();
            this.cmbBuyer = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblCustomer = new System.Windows.Forms.ToolStripLabel();
            this.cmbCustomer = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblSeller = new System.Windows.Forms.ToolStripLabel();
            this.cmbSeller = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblStore = new System.Windows.Forms.ToolStripLabel();
            this.cmbStore = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.tsCommands = new System.Windows.Forms.ToolStrip();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.cmdPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.cmdPageSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.cmdView = new System.Windows.Forms.ToolStripButton();
            this.cmdExcel = new System.Windows.Forms.ToolStripButton();
            this.cmdPDF = new System.Windows.Forms.ToolStripButton();
            this.cmbShowHide = new System.Windows.Forms.ToolStripButton();
            this.tableBody = new System.Windows.Forms.ToolStrip();
            this.lblChartForm = new System.Windows.Forms.ToolStripLabel();
            this.cmbChartForm = new System.Windows.Forms.ToolStripComboBox();
            this.lblChartType = new System.Windows.Forms.ToolStripLabel();
            this.cmbChartType = new System.Windows.Forms.ToolStripComboBox();
            this.lblGroup = new System.Windows.Forms.ToolStripLabel();
            this.cmbGroup = new System.Windows.Forms.ToolStripComboBox();
            this.lblStartDate = new System.Windows.Forms.ToolStripLabel();
            this.StartDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblEndDate = new System.Windows.Forms.ToolStripLabel();
            this.EndDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblDate = new System.Windows.Forms.ToolStripLabel();
            this.cmbDate = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableHeader.SuspendLayout();
            this.tsCommands.SuspendLayout();
            this.tableBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveExcel
            // 
            this.SaveExcel.FileName = "Chart";
            this.SaveExcel.Filter = "Excel Files|*.xls";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 76);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webChart);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1243, 347);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.TabIndex = 9;
            // 
            // webChart
            // 
            this.webChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webChart.Location = new System.Drawing.Point(0, 0);
            this.webChart.MinimumSize = new System.Drawing.Size(20, 20);
            this.webChart.Name = "webChart";
            this.webChart.Size = new System.Drawing.Size(1243, 347);
            this.webChart.TabIndex = 9;
            // 
            // tableHeader
            // 
            this.tableHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tableHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblQuery,
            this.cmbQuery,
            this.lblOtherPerson,
            this.cmbOtherPerson,
            this.lblBuyer,
            this.cmbBuyer,
            this.lblCustomer,
            this.cmbCustomer,
            this.lblSeller,
            this.cmbSeller,
            this.lblStore,
            this.cmbStore});
            this.tableHeader.Location = new System.Drawing.Point(0, 50);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Size = new System.Drawing.Size(1243, 26);
            this.tableHeader.TabIndex = 10;
            this.tableHeader.Text = "tableHeader";
            // 
            // lblQuery
            // 
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(77, 23);
            this.lblQuery.Text = "نوع گزارش:";
            // 
            // cmbQuery
            // 
            this.cmbQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuery.DropDownWidth = 100;
            this.cmbQuery.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbQuery.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbQuery.Items.AddRange(new object[] {
            "فروش",
            "خرید",
            "برگشت از فروش",
            "برگشت از خرید",
            "پرداخت",
            "دریافت"});
            this.cmbQuery.Name = "cmbQuery";
            this.cmbQuery.Size = new System.Drawing.Size(100, 26);
            this.cmbQuery.SelectedIndexChanged += new System.EventHandler(this.cmbQuery_SelectedIndexChanged);
            // 
            // lblOtherPerson
            // 
            this.lblOtherPerson.Name = "lblOtherPerson";
            this.lblOtherPerson.Size = new System.Drawing.Size(64, 23);
            this.lblOtherPerson.Text = "طرف حساب:";
            // 
            // cmbOtherPerson
            // 
            this.cmbOtherPerson.DropDownHeight = 300;
            this.cmbOtherPerson.DropDownWidth = 150;
            this.cmbOtherPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbOtherPerson.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOtherPerson.HighlightMatches = false;
            this.cmbOtherPerson.IntegralHeight = false;
            this.cmbOtherPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbOtherPerson.Name = "cmbOtherPerson";
            this.cmbOtherPerson.Size = new System.Drawing.Size(150, 26);
            // 
            // lblBuyer
            // 
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(78, 23);
            this.lblBuyer.Text = "خریدار:";
            // 
            // cmbBuyer
            // 
            this.cmbBuyer.DropDownHeight = 300;
            this.cmbBuyer.DropDownWidth = 150;
            this.cmbBuyer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBuyer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBuyer.HighlightMatches = false;
            this.cmbBuyer.IntegralHeight = false;
            this.cmbBuyer.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBuyer.Name = "cmbBuyer";
            this.cmbBuyer.Size = new System.Drawing.Size(150, 26);
            this.cmbBuyer.SelectedIndexChanged += new System.EventHandler(this.cmbBuyer_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(45, 23);
            this.lblCustomer.Text = "مشتری:";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.DropDownHeight = 300;
            this.cmbCustomer.DropDownWidth = 250;
            this.cmbCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.HighlightMatches = false;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(250, 26);
            // 
            // lblSeller
            // 
            this.lblSeller.Name = "lblSeller";
            this.lblSeller.Size = new System.Drawing.Size(57, 23);
            this.lblSeller.Text = "فروشنده:";
            // 
            // cmbSeller
            // 
            this.cmbSeller.DropDownHeight = 300;
            this.cmbSeller.DropDownWidth = 150;
            this.cmbSeller.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSeller.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSeller.HighlightMatches = false;
            this.cmbSeller.IntegralHeight = false;
            this.cmbSeller.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbSeller.Name = "cmbSeller";
            this.cmbSeller.Size = new System.Drawing.Size(150, 26);
            // 
            // lblStore
            // 
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(56, 23);
            this.lblStore.Text = "انبار:";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownHeight = 300;
            this.cmbStore.DropDownWidth = 150;
            this.cmbStore.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbStore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStore.HighlightMatches = false;
            this.cmbStore.IntegralHeight = false;
            this.cmbStore.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(150, 22);
            // 
            // tsCommands
            // 
            this.tsCommands.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdPrint,
            this.cmdPrintPreview,
            this.cmdPageSetup,
            this.toolStripSeparator1,
            this.PaperSize,
            this.cmdView,
            this.cmdExcel,
            this.cmdPDF,
            this.cmbShowHide});
            this.tsCommands.Location = new System.Drawing.Point(0, 0);
            this.tsCommands.Name = "tsCommands";
            this.tsCommands.Size = new System.Drawing.Size(1243, 25);
            this.tsCommands.TabIndex = 7;
            this.tsCommands.Text = "tsCommands";
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(49, 22);
            this.cmdPrint.Text = "چاپ";
            this.cmdPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.cmdPrint.Click += new System.EventHandler(this.cmbPrint_Click);
            // 
            // cmdPrintPreview
            // 
            this.cmdPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.cmdPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrintPreview.Name = "cmdPrintPreview";
            this.cmdPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.cmdPrintPreview.Text = "پیش نمایش";
            this.cmdPrintPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.cmdPrintPreview.Click += new System.EventHandler(this.cmdPrintPreview_Click);
            // 
            // cmdPageSetup
            // 
            this.cmdPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.cmdPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPageSetup.Name = "cmdPageSetup";
            this.cmdPageSetup.Size = new System.Drawing.Size(101, 22);
            this.cmdPageSetup.Text = "تنظیمات صفحه";
            this.cmdPageSetup.Click += new System.EventHandler(this.cmdPageSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PaperSize
            // 
            this.PaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaperSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaperSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.PaperSize.Name = "PaperSize";
            this.PaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // cmdView
            // 
            this.cmdView.Image = global::TalveBex.Properties.Resources.Report_16;
            this.cmdView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdView.Name = "cmdView";
            this.cmdView.Size = new System.Drawing.Size(60, 22);
            this.cmdView.Text = "نمایش";
            this.cmdView.ToolTipText = "نمایش (Ctrl+R)";
            this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // cmdExcel
            // 
            this.cmdExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.cmdExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdExcel.Name = "cmdExcel";
            this.cmdExcel.Size = new System.Drawing.Size(102, 22);
            this.cmdExcel.Text = "خروجی اکسل";
            this.cmdExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // cmdPDF
            // 
            this.cmdPDF.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.cmdPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPDF.Name = "cmdPDF";
            this.cmdPDF.Size = new System.Drawing.Size(92, 22);
            this.cmdPDF.Text = "خروجی PDF";
            this.cmdPDF.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.cmdPDF.Click += new System.EventHandler(this.cmdPDF_Click);
            // 
            // cmbShowHide
            // 
            this.cmbShowHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmbShowHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmbShowHide.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.cmbShowHide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmbShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmbShowHide.Name = "cmbShowHide";
            this.cmbShowHide.Size = new System.Drawing.Size(23, 22);
            this.cmbShowHide.Click += new System.EventHandler(this.cmbShowHide_Click);
            // 
            // tableBody
            // 
            this.tableBody.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tableBody.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblChartForm,
            this.cmbChartForm,
            this.lblChartType,
            this.cmbChartType,
            this.lblGroup,
            this.cmbGroup,
            this.lblStartDate,
            this.StartDate,
            this.lblEndDate,
            this.EndDate,
            this.lblDate,
            this.cmbDate});
            this.tableBody.Location = new System.Drawing.Point(0, 25);
            this.tableBody.Name = "tableBody";
            this.tableBody.Size = new System.Drawing.Size(1243, 25);
            this.tableBody.TabIndex = 14;
            this.tableBody.Text = "tableBody";
            // 
            // lblChartForm
            // 
            this.lblChartForm.Name = "lblChartForm";
            this.lblChartForm.Size = new System.Drawing.Size(63, 22);
            this.lblChartForm.Text = "شکل نمودار:";
            // 
            // cmbChartForm
            // 
            this.cmbChartForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartForm.DropDownWidth = 100;
            this.cmbChartForm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbChartForm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChartForm.Items.AddRange(new object[] {
            "نمودار ساده",
            "نمودار پویا"});
            this.cmbChartForm.Name = "cmbChartForm";
            this.cmbChartForm.Size = new System.Drawing.Size(100, 25);
            this.cmbChartForm.SelectedIndexChanged += new System.EventHandler(this.cmbChartForm_SelectedIndexChanged);
            // 
            // lblChartType
            // 
            this.lblChartType.Name = "lblChartType";
            this.lblChartType.Size = new System.Drawing.Size(58, 22);
            this.lblChartType.Text = "نوع نمودار:";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.DropDownWidth = 125;
            this.cmbChartType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbChartType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChartType.Items.AddRange(new object[] {
            "ستونی",
            "خطی",
            "میله ای",
            "سطحی",
            "نقطه ای",
            "دایره ای",
            "دایره ای سه بعدی"});
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(125, 25);
            // 
            // lblGroup
            // 
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(60, 22);
            this.lblGroup.Text = "تجمیع:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 90;
            this.cmbGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGroup.Items.AddRange(new object[] {
            "روزانه",
            "ماهانه",
            "فصلی",
            "سالانه"});
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(90, 25);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(44, 22);
            this.lblStartDate.Text = "از تاریخ:";
            // 
            // StartDate
            // 
            this.StartDate.BackColor = System.Drawing.SystemColors.Window;
            this.StartDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.StartDate.Name = "StartDate";
            this.StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartDate.Size = new System.Drawing.Size(100, 22);
            this.StartDate.UsePersianFormat = true;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(44, 22);
            this.lblEndDate.Text = "تا تاریخ:";
            // 
            // EndDate
            // 
            this.EndDate.BackColor = System.Drawing.SystemColors.Window;
            this.EndDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EndDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EndDate.Name = "EndDate";
            this.EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EndDate.Size = new System.Drawing.Size(100, 22);
            this.EndDate.UsePersianFormat = true;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 22);
            this.lblDate.Text = "بازه زمانی:";
            // 
            // cmbDate
            // 
            this.cmbDate.AutoSize = false;
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDate.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه قبل",
            "سال جاری",
            "سال قبل"});
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(80, 22);
            this.cmbDate.SelectedIndexChanged += new System.EventHandler(this.cmbDate_SelectedIndexChanged);
            // 
            // FinanceChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 423);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tableHeader);
            this.Controls.Add(this.tableBody);
            this.Controls.Add(this.tsCommands);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FinanceChartForm";
            this.Text = "نمودار مالی";
            this.Load += new System.EventHandler(this.FinanceChartForm_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableHeader.ResumeLayout(false);
            this.tableHeader.PerformLayout();
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.tableBody.ResumeLayout(false);
            this.tableBody.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripButton cmdPageSetup;
        private System.Windows.Forms.ToolStripButton cmdPrintPreview;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStrip tsCommands;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdView;
        private System.Windows.Forms.ToolStripComboBox PaperSize;
        private System.Windows.Forms.ToolStripButton cmdExcel;
        private System.Windows.Forms.SaveFileDialog SaveExcel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webChart;
        private System.Windows.Forms.ToolStrip tableHeader;
        private System.Windows.Forms.ToolStripLabel lblCustomer;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbCustomer;
        private System.Windows.Forms.ToolStripButton cmdPDF;
        private System.Windows.Forms.ToolStripLabel lblBuyer;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbBuyer;
        private System.Windows.Forms.ToolStrip tableBody;
        private System.Windows.Forms.ToolStripLabel lblChartForm;
        private System.Windows.Forms.ToolStripComboBox cmbChartForm;
        private System.Windows.Forms.ToolStripLabel lblStartDate;
        private ValdaLor.ToolStripEasyDateTime StartDate;
        private System.Windows.Forms.ToolStripLabel lblEndDate;
        private ValdaLor.ToolStripEasyDateTime EndDate;
        private System.Windows.Forms.ToolStripLabel lblDate;
        private System.Windows.Forms.ToolStripComboBox cmbDate;
        private System.Windows.Forms.ToolStripLabel lblChartType;
        private System.Windows.Forms.ToolStripComboBox cmbChartType;
        private System.Windows.Forms.ToolStripLabel lblGroup;
        private System.Windows.Forms.ToolStripComboBox cmbGroup;
        private System.Windows.Forms.ToolStripLabel lblQuery;
        private System.Windows.Forms.ToolStripComboBox cmbQuery;
        private System.Windows.Forms.ToolStripButton cmbShowHide;
        private System.Windows.Forms.ToolStripLabel lblSeller;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbSeller;
        private System.Windows.Forms.ToolStripLabel lblStore;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbStore;
        private System.Windows.Forms.ToolStripLabel lblOtherPerson;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbOtherPerson;
    }
}
