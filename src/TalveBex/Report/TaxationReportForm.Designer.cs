namespace TalveBex.Report
{
    partial class TaxationReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxationReportForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintPrv = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tscmbPaper = new System.Windows.Forms.ToolStripComboBox();
            this.tsbReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.tsbRight = new System.Windows.Forms.ToolStripButton();
            this.chkColumns = new System.Windows.Forms.CheckedListBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkColumnsDetail = new System.Windows.Forms.CheckedListBox();
            this.gBoxPrimaryDetailSort = new System.Windows.Forms.GroupBox();
            this.tableDPrimaryDetailSort = new System.Windows.Forms.TableLayoutPanel();
            this.AscDetail2 = new System.Windows.Forms.Button();
            this.CmbDPrimaryDetailSort = new System.Windows.Forms.ComboBox();
            this.CmbDSecondaryDetailSort = new System.Windows.Forms.ComboBox();
            this.AscDetail1 = new System.Windows.Forms.Button();
            this.labelDPrimaryDetailSort = new System.Windows.Forms.Label();
            this.labelDSecondaryDetailSort = new System.Windows.Forms.Label();
            this.gBoxPrimarySort = new System.Windows.Forms.GroupBox();
            this.tablePrimarySort = new System.Windows.Forms.TableLayoutPanel();
            this.btnAsc2 = new System.Windows.Forms.Button();
            this.CmbPrimarySort = new System.Windows.Forms.ComboBox();
            this.CmbSecondarySort = new System.Windows.Forms.ComboBox();
            this.btnAsc1 = new System.Windows.Forms.Button();
            this.labelPrimarySort = new System.Windows.Forms.Label();
            this.labelSecondarySort = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveOptions = new System.Windows.Forms.ToolStripButton();
            this.btnReport = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbLeft = new System.Windows.Forms.ToolStripButton();
            this.toop1 = new System.Windows.Forms.ToolStripLabel();
            this.CmbType = new System.Windows.Forms.ToolStripComboBox();
            this.toop2 = new System.Windows.Forms.ToolStripLabel();
            this.CmbCompetitor = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toop3 = new System.Windows.Forms.ToolStripLabel();
            this.CmbYear = new System.Windows.Forms.ToolStripComboBox();
            this.toop4 = new System.Windows.Forms.ToolStripLabel();
            this.CmbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toop5 = new System.Windows.Forms.ToolStripLabel();
            this.ToolCmbPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gBoxPrimaryDetailSort.SuspendLayout();
            this.tableDPrimaryDetailSort.SuspendLayout();
            this.gBoxPrimarySort.SuspendLayout();
            this.tablePrimarySort.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(880, 361);
            this.webBrowser1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbPrintPrv,
            this.tsbPrintSetup,
            this.toolStripSeparator6,
            this.tscmbPaper,
            this.tsbReport,
            this.btnExcel,
            this.btnPdf,
            this.tsbRight});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1084, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "چاپ";
            this.tsbPrint.ToolTipText = "چاپ گیشه ها";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrintPrv
            // 
            this.tsbPrintPrv.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.tsbPrintPrv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintPrv.Name = "tsbPrintPrv";
            this.tsbPrintPrv.Size = new System.Drawing.Size(87, 22);
            this.tsbPrintPrv.Text = "بازدید چاپ";
            this.tsbPrintPrv.ToolTipText = "نمایش بازدید چاپ تراکنش های گیشه ها";
            this.tsbPrintPrv.Click += new System.EventHandler(this.tsbPrintPrv_Click);
            // 
            // tsbPrintSetup
            // 
            this.tsbPrintSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.tsbPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintSetup.Name = "tsbPrintSetup";
            this.tsbPrintSetup.Size = new System.Drawing.Size(101, 22);
            this.tsbPrintSetup.Text = "تنظیمات چاپگر";
            this.tsbPrintSetup.Click += new System.EventHandler(this.tsbPrintSetup_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tscmbPaper
            // 
            this.tscmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscmbPaper.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscmbPaper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscmbPaper.Items.AddRange(new object[] {
            "عمودی",
            "افقی"});
            this.tscmbPaper.Name = "tscmbPaper";
            this.tscmbPaper.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbReport
            // 
            this.tsbReport.Image = global::TalveBex.Properties.Resources.Report_16;
            this.tsbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Size = new System.Drawing.Size(60, 22);
            this.tsbReport.Text = "گزارش";
            this.tsbReport.ToolTipText = "نمایش گزارش";
            this.tsbReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "خروجی اکسل";
            this.btnExcel.ToolTipText = "خروجی اکسل گزارش";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "خروجی پی دی اف";
            this.btnPdf.ToolTipText = "خروجی پی دی اف گزارش";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // tsbRight
            // 
            this.tsbRight.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRight.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.tsbRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRight.Name = "tsbRight";
            this.tsbRight.Size = new System.Drawing.Size(23, 22);
            this.tsbRight.Click += new System.EventHandler(this.tsbRight_Click);
            // 
            // chkColumns
            // 
            this.chkColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColumns.FormattingEnabled = true;
            this.chkColumns.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "کد تراکنش",
            "ساعت",
            "نام مشتری",
            "عامل فروش",
            "نرخ ارز",
            "روش پرداخت",
            "صندوق",
            "مقدار ارز"});
            this.chkColumns.Location = new System.Drawing.Point(0, 282);
            this.chkColumns.Name = "chkColumns";
            this.chkColumns.Size = new System.Drawing.Size(200, 57);
            this.chkColumns.TabIndex = 3;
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
            this.splitContainer1.Panel1.Controls.Add(this.chkColumnsDetail);
            this.splitContainer1.Panel1.Controls.Add(this.chkColumns);
            this.splitContainer1.Panel1.Controls.Add(this.gBoxPrimaryDetailSort);
            this.splitContainer1.Panel1.Controls.Add(this.gBoxPrimarySort);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.btnReport);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1084, 361);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 4;
            // 
            // chkColumnsDetail
            // 
            this.chkColumnsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColumnsDetail.FormattingEnabled = true;
            this.chkColumnsDetail.Items.AddRange(new object[] {
            "ردیف",
            "کد تراکنش",
            "ساعت",
            "نام کاربر",
            "عامل فروش",
            "ریال",
            "شماره پی گیری",
            "منبع تامین بودجه",
            "اقلام وصولی",
            "خالص درآمد*",
            "کمیسیون فروش*",
            "تعداد تراکنش",
            "میانگین سود خالص",
            "یورو",
            "دلار",
            "صندوق",
            "سودکل",
            "آربیتراژ",
            "کمیسیون تعهد",
            "هزینه واقعی"});
            this.chkColumnsDetail.Location = new System.Drawing.Point(0, 282);
            this.chkColumnsDetail.Name = "chkColumnsDetail";
            this.chkColumnsDetail.Size = new System.Drawing.Size(200, 57);
            this.chkColumnsDetail.TabIndex = 40;
            // 
            // gBoxPrimaryDetailSort
            // 
            this.gBoxPrimaryDetailSort.AutoSize = true;
            this.gBoxPrimaryDetailSort.Controls.Add(this.tableDPrimaryDetailSort);
            this.gBoxPrimaryDetailSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBoxPrimaryDetailSort.Location = new System.Drawing.Point(0, 171);
            this.gBoxPrimaryDetailSort.Name = "gBoxPrimaryDetailSort";
            this.gBoxPrimaryDetailSort.Size = new System.Drawing.Size(200, 111);
            this.gBoxPrimaryDetailSort.TabIndex = 39;
            this.gBoxPrimaryDetailSort.TabStop = false;
            this.gBoxPrimaryDetailSort.Text = "مرتب سازی برگه دوم";
            // 
            // tableDPrimaryDetailSort
            // 
            this.tableDPrimaryDetailSort.AutoSize = true;
            this.tableDPrimaryDetailSort.ColumnCount = 2;
            this.tableDPrimaryDetailSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDPrimaryDetailSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableDPrimaryDetailSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDPrimaryDetailSort.Controls.Add(this.AscDetail2, 1, 2);
            this.tableDPrimaryDetailSort.Controls.Add(this.CmbDPrimaryDetailSort, 0, 1);
            this.tableDPrimaryDetailSort.Controls.Add(this.CmbDSecondaryDetailSort, 0, 2);
            this.tableDPrimaryDetailSort.Controls.Add(this.AscDetail1, 1, 1);
            this.tableDPrimaryDetailSort.Controls.Add(this.labelDPrimaryDetailSort, 0, 0);
            this.tableDPrimaryDetailSort.Controls.Add(this.labelDSecondaryDetailSort, 1, 0);
            this.tableDPrimaryDetailSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableDPrimaryDetailSort.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableDPrimaryDetailSort.Location = new System.Drawing.Point(3, 17);
            this.tableDPrimaryDetailSort.Margin = new System.Windows.Forms.Padding(1);
            this.tableDPrimaryDetailSort.Name = "tableDPrimaryDetailSort";
            this.tableDPrimaryDetailSort.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableDPrimaryDetailSort.RowCount = 3;
            this.tableDPrimaryDetailSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableDPrimaryDetailSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableDPrimaryDetailSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableDPrimaryDetailSort.Size = new System.Drawing.Size(194, 91);
            this.tableDPrimaryDetailSort.TabIndex = 23;
            // 
            // AscDetail2
            // 
            this.AscDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AscDetail2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.AscDetail2.Location = new System.Drawing.Point(1, 59);
            this.AscDetail2.Margin = new System.Windows.Forms.Padding(1);
            this.AscDetail2.Name = "AscDetail2";
            this.AscDetail2.Size = new System.Drawing.Size(48, 28);
            this.AscDetail2.TabIndex = 32;
            this.AscDetail2.UseVisualStyleBackColor = true;
            this.AscDetail2.Click += new System.EventHandler(this.AscDetail2_Click);
            // 
            // CmbDPrimaryDetailSort
            // 
            this.CmbDPrimaryDetailSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbDPrimaryDetailSort.DropDownHeight = 300;
            this.CmbDPrimaryDetailSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDPrimaryDetailSort.DropDownWidth = 142;
            this.CmbDPrimaryDetailSort.FormattingEnabled = true;
            this.CmbDPrimaryDetailSort.IntegralHeight = false;
            this.CmbDPrimaryDetailSort.Location = new System.Drawing.Point(51, 29);
            this.CmbDPrimaryDetailSort.Margin = new System.Windows.Forms.Padding(1);
            this.CmbDPrimaryDetailSort.Name = "CmbDPrimaryDetailSort";
            this.CmbDPrimaryDetailSort.Size = new System.Drawing.Size(142, 22);
            this.CmbDPrimaryDetailSort.TabIndex = 30;
            // 
            // CmbDSecondaryDetailSort
            // 
            this.CmbDSecondaryDetailSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbDSecondaryDetailSort.DropDownHeight = 300;
            this.CmbDSecondaryDetailSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDSecondaryDetailSort.FormattingEnabled = true;
            this.CmbDSecondaryDetailSort.IntegralHeight = false;
            this.CmbDSecondaryDetailSort.Location = new System.Drawing.Point(51, 59);
            this.CmbDSecondaryDetailSort.Margin = new System.Windows.Forms.Padding(1);
            this.CmbDSecondaryDetailSort.Name = "CmbDSecondaryDetailSort";
            this.CmbDSecondaryDetailSort.Size = new System.Drawing.Size(142, 22);
            this.CmbDSecondaryDetailSort.TabIndex = 29;
            // 
            // AscDetail1
            // 
            this.AscDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AscDetail1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.AscDetail1.Location = new System.Drawing.Point(1, 29);
            this.AscDetail1.Margin = new System.Windows.Forms.Padding(1);
            this.AscDetail1.Name = "AscDetail1";
            this.AscDetail1.Size = new System.Drawing.Size(48, 28);
            this.AscDetail1.TabIndex = 31;
            this.AscDetail1.UseVisualStyleBackColor = true;
            this.AscDetail1.Click += new System.EventHandler(this.AscDetail1_Click);
            // 
            // labelDPrimaryDetailSort
            // 
            this.labelDPrimaryDetailSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDPrimaryDetailSort.Location = new System.Drawing.Point(53, 3);
            this.labelDPrimaryDetailSort.Name = "labelDPrimaryDetailSort";
            this.labelDPrimaryDetailSort.Size = new System.Drawing.Size(138, 25);
            this.labelDPrimaryDetailSort.TabIndex = 34;
            this.labelDPrimaryDetailSort.Text = "مرتب سازی نخست:";
            this.labelDPrimaryDetailSort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDSecondaryDetailSort
            // 
            this.labelDSecondaryDetailSort.AutoSize = true;
            this.labelDSecondaryDetailSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDSecondaryDetailSort.Location = new System.Drawing.Point(1, 4);
            this.labelDSecondaryDetailSort.Margin = new System.Windows.Forms.Padding(1);
            this.labelDSecondaryDetailSort.Name = "labelDSecondaryDetailSort";
            this.labelDSecondaryDetailSort.Size = new System.Drawing.Size(48, 23);
            this.labelDSecondaryDetailSort.TabIndex = 35;
            this.labelDSecondaryDetailSort.Text = "مرتب سازی دوم:";
            this.labelDSecondaryDetailSort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gBoxPrimarySort
            // 
            this.gBoxPrimarySort.AutoSize = true;
            this.gBoxPrimarySort.Controls.Add(this.tablePrimarySort);
            this.gBoxPrimarySort.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBoxPrimarySort.Location = new System.Drawing.Point(0, 60);
            this.gBoxPrimarySort.Name = "gBoxPrimarySort";
            this.gBoxPrimarySort.Size = new System.Drawing.Size(200, 111);
            this.gBoxPrimarySort.TabIndex = 38;
            this.gBoxPrimarySort.TabStop = false;
            this.gBoxPrimarySort.Text = "مرتب سازی برگه نخست";
            // 
            // tablePrimarySort
            // 
            this.tablePrimarySort.AutoSize = true;
            this.tablePrimarySort.ColumnCount = 2;
            this.tablePrimarySort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePrimarySort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tablePrimarySort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrimarySort.Controls.Add(this.btnAsc2, 1, 2);
            this.tablePrimarySort.Controls.Add(this.CmbPrimarySort, 0, 1);
            this.tablePrimarySort.Controls.Add(this.CmbSecondarySort, 0, 2);
            this.tablePrimarySort.Controls.Add(this.btnAsc1, 1, 1);
            this.tablePrimarySort.Controls.Add(this.labelPrimarySort, 0, 0);
            this.tablePrimarySort.Controls.Add(this.labelSecondarySort, 1, 0);
            this.tablePrimarySort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePrimarySort.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tablePrimarySort.Location = new System.Drawing.Point(3, 17);
            this.tablePrimarySort.Margin = new System.Windows.Forms.Padding(1);
            this.tablePrimarySort.Name = "tablePrimarySort";
            this.tablePrimarySort.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tablePrimarySort.RowCount = 3;
            this.tablePrimarySort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tablePrimarySort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tablePrimarySort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tablePrimarySort.Size = new System.Drawing.Size(194, 91);
            this.tablePrimarySort.TabIndex = 23;
            // 
            // btnAsc2
            // 
            this.btnAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAsc2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnAsc2.Location = new System.Drawing.Point(1, 59);
            this.btnAsc2.Margin = new System.Windows.Forms.Padding(1);
            this.btnAsc2.Name = "Asc2";
            this.btnAsc2.Size = new System.Drawing.Size(48, 28);
            this.btnAsc2.TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new System.EventHandler(this.Asc2_Click);
            // 
            // CmbPrimarySort
            // 
            this.CmbPrimarySort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbPrimarySort.DropDownHeight = 300;
            this.CmbPrimarySort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPrimarySort.DropDownWidth = 142;
            this.CmbPrimarySort.FormattingEnabled = true;
            this.CmbPrimarySort.IntegralHeight = false;
            this.CmbPrimarySort.Location = new System.Drawing.Point(51, 29);
            this.CmbPrimarySort.Margin = new System.Windows.Forms.Padding(1);
            this.CmbPrimarySort.Name = "CmbPrimarySort";
            this.CmbPrimarySort.Size = new System.Drawing.Size(142, 22);
            this.CmbPrimarySort.TabIndex = 30;
            // 
            // CmbSecondarySort
            // 
            this.CmbSecondarySort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbSecondarySort.DropDownHeight = 300;
            this.CmbSecondarySort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSecondarySort.FormattingEnabled = true;
            this.CmbSecondarySort.IntegralHeight = false;
            this.CmbSecondarySort.Location = new System.Drawing.Point(51, 59);
            this.CmbSecondarySort.Margin = new System.Windows.Forms.Padding(1);
            this.CmbSecondarySort.Name = "CmbSecondarySort";
            this.CmbSecondarySort.Size = new System.Drawing.Size(142, 22);
            this.CmbSecondarySort.TabIndex = 29;
            // 
            // btnAsc1
            // 
            this.btnAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAsc1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnAsc1.Location = new System.Drawing.Point(1, 29);
            this.btnAsc1.Margin = new System.Windows.Forms.Padding(1);
            this.btnAsc1.Name = "Asc1";
            this.btnAsc1.Size = new System.Drawing.Size(48, 28);
            this.btnAsc1.TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new System.EventHandler(this.Asc1_Click);
            // 
            // labelPrimarySort
            // 
            this.labelPrimarySort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrimarySort.Location = new System.Drawing.Point(53, 3);
            this.labelPrimarySort.Name = "labelPrimarySort";
            this.labelPrimarySort.Size = new System.Drawing.Size(138, 25);
            this.labelPrimarySort.TabIndex = 34;
            this.labelPrimarySort.Text = "مرتب سازی نخست:";
            this.labelPrimarySort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSecondarySort
            // 
            this.labelSecondarySort.AutoSize = true;
            this.labelSecondarySort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSecondarySort.Location = new System.Drawing.Point(1, 4);
            this.labelSecondarySort.Margin = new System.Windows.Forms.Padding(1);
            this.labelSecondarySort.Name = "labelSecondarySort";
            this.labelSecondarySort.Size = new System.Drawing.Size(48, 23);
            this.labelSecondarySort.TabIndex = 35;
            this.labelSecondarySort.Text = "مرتب سازی دوم:";
            this.labelSecondarySort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelectAll,
            this.tsbDeselectAll,
            this.tsbSelectDefault,
            this.tsbSaveOptions});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelectAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.tsbSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new System.Drawing.Size(23, 20);
            this.tsbSelectAll.ToolTipText = "انتخاب همه ستون ها";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbDeselectAll
            // 
            this.tsbDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeselectAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.tsbDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeselectAll.Name = "tsbDeselectAll";
            this.tsbDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.tsbDeselectAll.ToolTipText = "خروج همه ستون ها";
            this.tsbDeselectAll.Click += new System.EventHandler(this.tsbDeselectAll_Click);
            // 
            // tsbSelectDefault
            // 
            this.tsbSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelectDefault.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.tsbSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectDefault.Name = "tsbSelectDefault";
            this.tsbSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.tsbSelectDefault.ToolTipText = "انتخاب ستون های پیش فرض";
            this.tsbSelectDefault.Click += new System.EventHandler(this.tsbSelectDefault_Click);
            // 
            // tsbSaveOptions
            // 
            this.tsbSaveOptions.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSaveOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveOptions.Image = global::TalveBex.Properties.Resources.Save_16;
            this.tsbSaveOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveOptions.Name = "tsbSaveOptions";
            this.tsbSaveOptions.Size = new System.Drawing.Size(23, 20);
            this.tsbSaveOptions.ToolTipText = "ذخیره تنظیمات ستون ها";
            this.tsbSaveOptions.Click += new System.EventHandler(this.tsbSaveOptions_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReport.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.Location = new System.Drawing.Point(0, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(200, 60);
            this.btnReport.TabIndex = 33;
            this.btnReport.Text = "نمایش گزارش";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Taxation";
            this.saveFileDialog1.Filter = "Excel Worksheets|*.xls;*.xlsx";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLeft,
            this.toop1,
            this.CmbType,
            this.toop2,
            this.CmbCompetitor,
            this.toop3,
            this.CmbYear,
            this.toop4,
            this.CmbMonth,
            this.toop5,
            this.ToolCmbPerson});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1084, 25);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbLeft
            // 
            this.tsbLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeft.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.tsbLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeft.Name = "tsbLeft";
            this.tsbLeft.Size = new System.Drawing.Size(23, 22);
            this.tsbLeft.Click += new System.EventHandler(this.tsbLeft_Click);
            // 
            // toop1
            // 
            this.toop1.Name = "toop1";
            this.toop1.Size = new System.Drawing.Size(63, 22);
            this.toop1.Text = "فیلتر تاریخ:";
            // 
            // CmbType
            // 
            this.CmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbType.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbType.Items.AddRange(new object[] {
            "تراکنش های گیشه",
            "سود وزیان"});
            this.CmbType.Name = "CmbType";
            this.CmbType.Size = new System.Drawing.Size(90, 25);
            this.CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);
            // 
            // toop2
            // 
            this.toop2.Name = "toop2";
            this.toop2.Size = new System.Drawing.Size(45, 22);
            this.toop2.Text = "سال مالی:";
            // 
            // CmbCompetitor
            // 
            this.CmbCompetitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbCompetitor.Font = new System.Drawing.Font("B Mitra", 8.25F);
            this.CmbCompetitor.HighlightMatches = false;
            this.CmbCompetitor.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.CmbCompetitor.Name = "CmbCompetitor";
            this.CmbCompetitor.Size = new System.Drawing.Size(200, 25);
            // 
            // toop3
            // 
            this.toop3.Name = "toop3";
            this.toop3.Size = new System.Drawing.Size(35, 22);
            this.toop3.Text = "سال:";
            // 
            // CmbYear
            // 
            this.CmbYear.DropDownHeight = 200;
            this.CmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbYear.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbYear.IntegralHeight = false;
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(85, 25);
            // 
            // toop4
            // 
            this.toop4.Name = "toop4";
            this.toop4.Size = new System.Drawing.Size(27, 22);
            this.toop4.Text = "ماه:";
            // 
            // CmbMonth
            // 
            this.CmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbMonth.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbMonth.Items.AddRange(new object[] {
            "همه ماه ها",
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.CmbMonth.Name = "CmbMonth";
            this.CmbMonth.Size = new System.Drawing.Size(85, 25);
            // 
            // toop5
            // 
            this.toop5.Name = "toop5";
            this.toop5.Size = new System.Drawing.Size(45, 22);
            this.toop5.Text = "کاربر:";
            // 
            // ToolCmbPerson
            // 
            this.ToolCmbPerson.DropDownHeight = 300;
            this.ToolCmbPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolCmbPerson.Font = new System.Drawing.Font("B Mitra", 8.25F);
            this.ToolCmbPerson.HighlightMatches = false;
            this.ToolCmbPerson.IntegralHeight = false;
            this.ToolCmbPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ToolCmbPerson.Name = "ToolCmbPerson";
            this.ToolCmbPerson.Size = new System.Drawing.Size(200, 25);
            // 
            // TaxationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TaxationReportForm";
            this.Text = "گزارش عملیات بازرگانی";
            this.Load += new System.EventHandler(this.PeopleReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaxationReportForm_Control);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gBoxPrimaryDetailSort.ResumeLayout(false);
            this.gBoxPrimaryDetailSort.PerformLayout();
            this.tableDPrimaryDetailSort.ResumeLayout(false);
            this.tableDPrimaryDetailSort.PerformLayout();
            this.gBoxPrimarySort.ResumeLayout(false);
            this.gBoxPrimarySort.PerformLayout();
            this.tablePrimarySort.ResumeLayout(false);
            this.tablePrimarySort.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbPrintPrv;
        private System.Windows.Forms.ToolStripButton tsbPrintSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripComboBox tscmbPaper;
        private System.Windows.Forms.ToolStripButton tsbReport;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripButton btnPdf;
        private System.Windows.Forms.ToolStripButton tsbRight;
        private System.Windows.Forms.CheckedListBox chkColumns;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toop1;
        private System.Windows.Forms.ToolStripLabel toop2;
        private System.Windows.Forms.ToolStripLabel toop3;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox CmbCompetitor;
        private System.Windows.Forms.ToolStripComboBox CmbMonth;
        private System.Windows.Forms.ToolStripComboBox CmbYear;
        private System.Windows.Forms.ToolStripLabel toop4;
        private System.Windows.Forms.ToolStripComboBox CmbType;
        private System.Windows.Forms.ToolStripButton tsbLeft;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.ToolStripButton tsbDeselectAll;
        private System.Windows.Forms.ToolStripButton tsbSelectDefault;
        private System.Windows.Forms.CheckedListBox chkColumnsDetail;
        private System.Windows.Forms.GroupBox gBoxPrimaryDetailSort;
        private System.Windows.Forms.TableLayoutPanel tableDPrimaryDetailSort;
        private System.Windows.Forms.Button AscDetail2;
        private System.Windows.Forms.ComboBox CmbDPrimaryDetailSort;
        private System.Windows.Forms.ComboBox CmbDSecondaryDetailSort;
        private System.Windows.Forms.Button AscDetail1;
        private System.Windows.Forms.Label labelDPrimaryDetailSort;
        private System.Windows.Forms.Label labelDSecondaryDetailSort;
        private System.Windows.Forms.GroupBox gBoxPrimarySort;
        private System.Windows.Forms.TableLayoutPanel tablePrimarySort;
        private System.Windows.Forms.Button btnAsc2;
        private System.Windows.Forms.ComboBox CmbSecondarySort;
        private System.Windows.Forms.ComboBox CmbPrimarySort;
        private System.Windows.Forms.Button btnAsc1;
        private System.Windows.Forms.Label labelPrimarySort;
        private System.Windows.Forms.Label labelSecondarySort;
        private System.Windows.Forms.ToolStripButton tsbSaveOptions;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.ToolStripLabel toop5;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox ToolCmbPerson;
    }
}
