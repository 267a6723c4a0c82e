namespace TalveBex.Report
{
    partial class SalaryReportForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryReportForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tcboPager = new System.Windows.Forms.ToolStripComboBox();
            this.btnShowReport = new System.Windows.Forms.ToolStripButton();
            this.btnSaveExcel = new System.Windows.Forms.ToolStripButton();
            this.btnSavePdf = new System.Windows.Forms.ToolStripButton();
            this.btnOpenPanel2 = new System.Windows.Forms.ToolStripButton();
            this.clList = new System.Windows.Forms.CheckedListBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.clList2 = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp4 = new System.Windows.Forms.Button();
            this.printLevel1cb = new System.Windows.Forms.ComboBox();
            this.printLevel2cb = new System.Windows.Forms.ComboBox();
            this.btnUp3 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp2 = new System.Windows.Forms.Button();
            this.tcboLevel1 = new System.Windows.Forms.ComboBox();
            this.tcboLevel2 = new System.Windows.Forms.ComboBox();
            this.btnUp1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSetting = new System.Windows.Forms.ToolStripButton();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnBarPanel = new System.Windows.Forms.ToolStripButton();
            this.lblReportType = new System.Windows.Forms.ToolStripLabel();
            this.tcboReportType = new System.Windows.Forms.ToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.tcboPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblLeavesUsed = new System.Windows.Forms.ToolStripLabel();
            this.tcboLeavesUsed = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblYears = new System.Windows.Forms.ToolStripLabel();
            this.tcboYears = new System.Windows.Forms.ToolStripComboBox();
            this.lblMonths = new System.Windows.Forms.ToolStripLabel();
            this.tcboMonths = new System.Windows.Forms.ToolStripComboBox();
            this.lblState = new System.Windows.Forms.ToolStripLabel();
            this.tcboState = new System.Windows.Forms.ToolStripComboBox();
            this.tEditName = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.webBrowser1.Size = new System.Drawing.Size(988, 367);
            this.webBrowser1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.tcboPager,
            this.btnShowReport,
            this.btnSaveExcel,
            this.btnSavePdf,
            this.btnOpenPanel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1192, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیمات صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tcboPager
            // 
            this.tcboPager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboPager.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboPager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcboPager.Items.AddRange(new object[] {
            "افقی",
            "عمودی"});
            this.tcboPager.Name = "tcboPager";
            this.tcboPager.Size = new System.Drawing.Size(100, 25);
            // 
            // btnShowReport
            // 
            this.btnShowReport.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(60, 22);
            this.btnShowReport.Text = "نمایش";
            this.btnShowReport.ToolTipText = "نمایش گزارش (Ctrl+R)";
            this.btnShowReport.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnSaveExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveExcel.Name = "btnSaveExcel";
            this.btnSaveExcel.Size = new System.Drawing.Size(102, 22);
            this.btnSaveExcel.Text = "خروجی اکسل";
            this.btnSaveExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click);
            // 
            // btnSavePdf
            // 
            this.btnSavePdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnSavePdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSavePdf.Name = "btnSavePdf";
            this.btnSavePdf.Size = new System.Drawing.Size(92, 22);
            this.btnSavePdf.Text = "خروجی PDF";
            this.btnSavePdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.btnSavePdf.Click += new System.EventHandler(this.btnSavePdf_Click);
            // 
            // btnOpenPanel2
            // 
            this.btnOpenPanel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnOpenPanel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenPanel2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnOpenPanel2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOpenPanel2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenPanel2.Name = "btnOpenPanel2";
            this.btnOpenPanel2.Size = new System.Drawing.Size(23, 22);
            this.btnOpenPanel2.Click += new System.EventHandler(this.btnOpenPanel2_Click);
            // 
            // clList
            // 
            this.clList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clList.FormattingEnabled = true;
            this.clList.Items.AddRange(new object[] {
            "شماره ردیف",
            "تاریخ",
            "شماره پرسنلی",
            "نام",
            "نام خانوادگی",
            "نام پدر",
            "گروه",
            "حوزه",
            "مبلغ",
            "مبلغ مانده ماه قبل (ریال)",
            "مبلغ مانده سال قبل (ریال)",
            "مبلغ مانده مرخصی (ریال)"});
            this.clList.Location = new System.Drawing.Point(0, 282);
            this.clList.Name = "clList";
            this.clList.Size = new System.Drawing.Size(200, 63);
            this.clList.TabIndex = 3;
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
            this.splitContainer1.Panel1.Controls.Add(this.clList2);
            this.splitContainer1.Panel1.Controls.Add(this.clList);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.btnSubmit);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1192, 367);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 4;
            // 
            // clList2
            // 
            this.clList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clList2.FormattingEnabled = true;
            this.clList2.Items.AddRange(new object[] {
            "شماره ردیف",
            "شماره پرسنلی",
            "اجرا شده",
            "نوبت کاری",
            "مابه التفاوت",
            "در فاصله موعد",
            "کارکرد شغل دیگر",
            "تسویه فوت",
            "مبلغ مانده سال قبل",
            "ناقص پس داده شده",
            "مابه التفاوت نوع بیمه",
            "حق بیمه سهم کارمند",
            "مرخصی استفاده شده",
            "فرزند",
            "داراییها",
            "مبلغ (ریال)"});
            this.clList2.Location = new System.Drawing.Point(0, 282);
            this.clList2.Name = "clList2";
            this.clList2.Size = new System.Drawing.Size(200, 63);
            this.clList2.TabIndex = 40;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی خلاصه";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnUp4, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.printLevel1cb, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.printLevel2cb, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnUp3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // btnUp4
            // 
            this.btnUp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp4.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnUp4.Location = new System.Drawing.Point(1, 59);
            this.btnUp4.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp4.Name = "btnUp4";
            this.btnUp4.Size = new System.Drawing.Size(48, 28);
            this.btnUp4.TabIndex = 32;
            this.btnUp4.UseVisualStyleBackColor = true;
            this.btnUp4.Click += new System.EventHandler(this.btnUp4_Click);
            // 
            // printLevel1cb
            // 
            this.printLevel1cb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printLevel1cb.DropDownHeight = 300;
            this.printLevel1cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printLevel1cb.DropDownWidth = 142;
            this.printLevel1cb.FormattingEnabled = true;
            this.printLevel1cb.IntegralHeight = false;
            this.printLevel1cb.Location = new System.Drawing.Point(51, 29);
            this.printLevel1cb.Margin = new System.Windows.Forms.Padding(1);
            this.printLevel1cb.Name = "printLevel1cb";
            this.printLevel1cb.Size = new System.Drawing.Size(142, 22);
            this.printLevel1cb.TabIndex = 30;
            // 
            // printLevel2cb
            // 
            this.printLevel2cb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printLevel2cb.DropDownHeight = 300;
            this.printLevel2cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printLevel2cb.FormattingEnabled = true;
            this.printLevel2cb.IntegralHeight = false;
            this.printLevel2cb.Location = new System.Drawing.Point(51, 59);
            this.printLevel2cb.Margin = new System.Windows.Forms.Padding(1);
            this.printLevel2cb.Name = "printLevel2cb";
            this.printLevel2cb.Size = new System.Drawing.Size(142, 22);
            this.printLevel2cb.TabIndex = 29;
            // 
            // btnUp3
            // 
            this.btnUp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp3.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnUp3.Location = new System.Drawing.Point(1, 29);
            this.btnUp3.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp3.Name = "btnUp3";
            this.btnUp3.Size = new System.Drawing.Size(48, 28);
            this.btnUp3.TabIndex = 31;
            this.btnUp3.UseVisualStyleBackColor = true;
            this.btnUp3.Click += new System.EventHandler(this.btnUp3_Click);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(53, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 25);
            this.label3.TabIndex = 34;
            this.label3.Text = "ستون";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(1, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 23);
            this.label4.TabIndex = 35;
            this.label4.Text = "ترتیب";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 111);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnUp2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tcboLevel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tcboLevel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnUp1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnUp2
            // 
            this.btnUp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnUp2.Location = new System.Drawing.Point(1, 59);
            this.btnUp2.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp2.Name = "btnUp2";
            this.btnUp2.Size = new System.Drawing.Size(48, 28);
            this.btnUp2.TabIndex = 32;
            this.btnUp2.UseVisualStyleBackColor = true;
            this.btnUp2.Click += new System.EventHandler(this.btnUp2_Click);
            // 
            // tcboLevel1
            // 
            this.tcboLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcboLevel1.DropDownHeight = 300;
            this.tcboLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboLevel1.DropDownWidth = 142;
            this.tcboLevel1.FormattingEnabled = true;
            this.tcboLevel1.IntegralHeight = false;
            this.tcboLevel1.Location = new System.Drawing.Point(51, 29);
            this.tcboLevel1.Margin = new System.Windows.Forms.Padding(1);
            this.tcboLevel1.Name = "tcboLevel1";
            this.tcboLevel1.Size = new System.Drawing.Size(142, 22);
            this.tcboLevel1.TabIndex = 30;
            // 
            // tcboLevel2
            // 
            this.tcboLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcboLevel2.DropDownHeight = 300;
            this.tcboLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboLevel2.FormattingEnabled = true;
            this.tcboLevel2.IntegralHeight = false;
            this.tcboLevel2.Location = new System.Drawing.Point(51, 59);
            this.tcboLevel2.Margin = new System.Windows.Forms.Padding(1);
            this.tcboLevel2.Name = "tcboLevel2";
            this.tcboLevel2.Size = new System.Drawing.Size(142, 22);
            this.tcboLevel2.TabIndex = 29;
            // 
            // btnUp1
            // 
            this.btnUp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnUp1.Location = new System.Drawing.Point(1, 29);
            this.btnUp1.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.Size = new System.Drawing.Size(48, 28);
            this.btnUp1.TabIndex = 31;
            this.btnUp1.UseVisualStyleBackColor = true;
            this.btnUp1.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "ستون";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "ترتیب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnSelectDefault,
            this.btnSaveSetting});
            this.statusStrip1.Location = new System.Drawing.Point(0, 345);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 31;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeselectAll.ToolTipText = "عدم انتخاب همه";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = "انتخاب پیش فرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.btnSelectDefault_Click_1);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSetting.Image = global::TalveBex.Properties.Resources.Save_16;
            this.btnSaveSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSetting.ToolTipText = "ذخیره تنظیمات";
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubmit.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnSubmit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubmit.Location = new System.Drawing.Point(0, 0);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(200, 60);
            this.btnSubmit.TabIndex = 29;
            this.btnSubmit.Text = "نمایش گزارش";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "گزارش مبالغ";
            this.saveFileDialog1.Filter = "تمام فایلها|*.*|فایل اکسل|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBarPanel,
            this.lblReportType,
            this.tcboReportType,
            this.lblPerson,
            this.tcboPerson,
            this.lblLeavesUsed,
            this.tcboLeavesUsed,
            this.lblYears,
            this.tcboYears,
            this.lblMonths,
            this.tcboMonths,
            this.lblState,
            this.tcboState,
            this.tEditName});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1192, 25);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnBarPanel
            // 
            this.btnBarPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBarPanel.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.btnBarPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarPanel.Name = "btnBarPanel";
            this.btnBarPanel.Size = new System.Drawing.Size(23, 22);
            this.btnBarPanel.Click += new System.EventHandler(this.btnBarPanel_Click);
            // 
            // lblReportType
            // 
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(63, 22);
            this.lblReportType.Text = "نوع گزارش";
            // 
            // tcboReportType
            // 
            this.tcboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboReportType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboReportType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcboReportType.Items.AddRange(new object[] {
            "ریز گزارش",
            "خلاصه گزارش"});
            this.tcboReportType.Name = "tcboReportType";
            this.tcboReportType.Size = new System.Drawing.Size(90, 25);
            this.tcboReportType.SelectedIndexChanged += new System.EventHandler(this.tcboReportType_SelectedIndexChanged);
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(33, 22);
            this.lblPerson.Text = "پرسنل";
            // 
            // tcboPerson
            // 
            this.tcboPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcboPerson.HighlightMatches = false;
            this.tcboPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tcboPerson.Name = "tcboPerson";
            this.tcboPerson.Size = new System.Drawing.Size(120, 25);
            this.tcboPerson.SelectedIndexChanged += new System.EventHandler(this.tcboPerson_SelectedIndexChanged);
            // 
            // lblLeavesUsed
            // 
            this.lblLeavesUsed.Name = "lblLeavesUsed";
            this.lblLeavesUsed.Size = new System.Drawing.Size(45, 22);
            this.lblLeavesUsed.Text = "مرخصی";
            // 
            // tcboLeavesUsed
            // 
            this.tcboLeavesUsed.DropDownHeight = 300;
            this.tcboLeavesUsed.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboLeavesUsed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcboLeavesUsed.HighlightMatches = false;
            this.tcboLeavesUsed.IntegralHeight = false;
            this.tcboLeavesUsed.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tcboLeavesUsed.Name = "tcboLeavesUsed";
            this.tcboLeavesUsed.Size = new System.Drawing.Size(200, 25);
            // 
            // lblYears
            // 
            this.lblYears.Name = "lblYears";
            this.lblYears.Size = new System.Drawing.Size(35, 22);
            this.lblYears.Text = "سال";
            // 
            // tcboYears
            // 
            this.tcboYears.DropDownHeight = 200;
            this.tcboYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboYears.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboYears.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcboYears.IntegralHeight = false;
            this.tcboYears.Name = "tcboYears";
            this.tcboYears.Size = new System.Drawing.Size(85, 25);
            // 
            // lblMonths
            // 
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Size = new System.Drawing.Size(27, 22);
            this.lblMonths.Text = "ماه";
            // 
            // tcboMonths
            // 
            this.tcboMonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboMonths.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboMonths.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcboMonths.Items.AddRange(new object[] {
            "-همه ماه ها-",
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
            this.tcboMonths.Name = "tcboMonths";
            this.tcboMonths.Size = new System.Drawing.Size(85, 25);
            // 
            // lblState
            // 
            this.lblState.Enabled = false;
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(58, 22);
            this.lblState.Text = "وضعیت";
            // 
            // tcboState
            // 
            this.tcboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcboState.Enabled = false;
            this.tcboState.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcboState.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcboState.Items.AddRange(new object[] {
            "-همه-",
            "فقط تعداد",
            "فقط مبالغ"});
            this.tcboState.Name = "tcboState";
            this.tcboState.Size = new System.Drawing.Size(90, 25);
            // 
            // tEditName
            // 
            this.tEditName.DropDownHeight = 300;
            this.tEditName.DropDownWidth = 250;
            this.tEditName.Enabled = false;
            this.tEditName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tEditName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tEditName.HighlightMatches = false;
            this.tEditName.IntegralHeight = false;
            this.tEditName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tEditName.Name = "tEditName";
            this.tEditName.Size = new System.Drawing.Size(140, 25);
            // 
            // SalaryReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 417);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SalaryReportForm";
            this.Text = "گزارش مبالغ";
            this.Load += new System.EventHandler(this.SalaryReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalaryReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.CheckedListBox clList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnShowReport;
        private System.Windows.Forms.ToolStripButton btnSaveExcel;
        private System.Windows.Forms.ToolStripComboBox tcboPager;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblLeavesUsed;
        private System.Windows.Forms.ToolStripLabel lblYears;
        private System.Windows.Forms.ToolStripLabel lblMonths;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tcboLeavesUsed;
        private System.Windows.Forms.ToolStripComboBox tcboMonths;
        private System.Windows.Forms.ToolStripComboBox tcboYears;
        private System.Windows.Forms.ToolStripButton btnSavePdf;
        private System.Windows.Forms.ToolStripLabel lblPerson;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tcboPerson;
        private System.Windows.Forms.ToolStripLabel lblReportType;
        private System.Windows.Forms.ToolStripComboBox tcboReportType;
        private System.Windows.Forms.ToolStripLabel lblState;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tEditName;
        private System.Windows.Forms.ToolStripComboBox tcboState;
        private System.Windows.Forms.ToolStripButton btnBarPanel;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.ToolStripButton btnOpenPanel2;
        private System.Windows.Forms.CheckedListBox clList2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnUp4;
        private System.Windows.Forms.ComboBox printLevel1cb;
        private System.Windows.Forms.ComboBox printLevel2cb;
        private System.Windows.Forms.Button btnUp3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnUp2;
        private System.Windows.Forms.ComboBox tcboLevel1;
        private System.Windows.Forms.ComboBox tcboLevel2;
        private System.Windows.Forms.Button btnUp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton btnSaveSetting;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
