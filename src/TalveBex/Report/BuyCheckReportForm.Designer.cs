namespace TalveBex.Report
{
    partial class BuyCheckReportForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyCheckReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cBoxPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnShowReport = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportPdf = new System.Windows.Forms.ToolStripButton();
            this.btnSendSmsName = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CheckedList = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMasc2 = new System.Windows.Forms.Button();
            this.cBoxLevel1Name = new System.Windows.Forms.ComboBox();
            this.cBoxLevel2Name = new System.Windows.Forms.ComboBox();
            this.btnMasc1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnShowSelect = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDef = new System.Windows.Forms.ToolStripButton();
            this.btnText_Save = new System.Windows.Forms.ToolStripButton();
            this.Report = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel2 = new System.Windows.Forms.ToolStrip();
            this.lblRentType = new System.Windows.Forms.ToolStripLabel();
            this.cboxRentType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblUserFullName = new System.Windows.Forms.ToolStripLabel();
            this.cBoxUserFullName = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblSmsRentType = new System.Windows.Forms.ToolStripLabel();
            this.cbSmsRentType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblOperator = new System.Windows.Forms.ToolStripLabel();
            this.cBoxOperator = new System.Windows.Forms.ToolStripComboBox();
            this.lblLevel1Desc = new System.Windows.Forms.ToolStripLabel();
            this.cBoxLevel1Desc = new System.Windows.Forms.ToolStripComboBox();
            this.panelSimpleShow = new System.Windows.Forms.ToolStrip();
            this.btnCollapseLeftPanel = new System.Windows.Forms.ToolStripButton();
            this.cBoxLevel2Desc = new System.Windows.Forms.ToolStripComboBox();
            this.lblSmsPeople = new System.Windows.Forms.ToolStripLabel();
            this.cbSmsPeople = new System.Windows.Forms.ToolStripComboBox();
            this.lblStartDate = new System.Windows.Forms.ToolStripLabel();
            this.EasyCmbStartDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblEndDate = new System.Windows.Forms.ToolStripLabel();
            this.EasyCmbEndDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblPeriod = new System.Windows.Forms.ToolStripLabel();
            this.cBoxPeriod = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblDateType = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelSimpleShow.SuspendLayout();
            this.SuspendLayout();
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیم صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.PageSetupClick);
            this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.btnPrintPreview.Click += new System.EventHandler(this.PrintPreviewClick);
            this.btnPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.PrintClick);
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cBoxPaperSize,
            this.btnShowReport,
            this.btnExportExcel,
            this.btnExportPdf,
            this.btnSendSmsName});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.cBoxPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxPaperSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxPaperSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cBoxPaperSize.Name = "cBoxPaperSize";
            this.cBoxPaperSize.Size = new System.Drawing.Size(75, 25);
            this.btnShowReport.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(60, 22);
            this.btnShowReport.Text = "گزارش";
            this.btnShowReport.ToolTipText = "گزارش (Ctrl+R)";
            this.btnShowReport.Click += new System.EventHandler(this.OkButtonClick);
            this.btnExportExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExportExcel.Text = "خروجی اکسل";
            this.btnExportExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.btnExportExcel.Click += new System.EventHandler(this.ExportExcelClick);
            this.btnExportPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(92, 22);
            this.btnExportPdf.Text = "خروجی PDF";
            this.btnExportPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.btnExportPdf.Click += new System.EventHandler(this.ExportPdfClick);
            this.btnSendSmsName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSendSmsName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSendSmsName.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSendSmsName.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSendSmsName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSendSmsName.Name = "btnSendSmsName";
            this.btnSendSmsName.Size = new System.Drawing.Size(23, 22);
            this.btnSendSmsName.Click += new System.EventHandler(this.btnClapPanelLeft_Click);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 75);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.CheckedList);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.BtnShowSelect);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel2.Controls.Add(this.Report);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(984, 353);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 9;
            this.CheckedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedList.FormattingEnabled = true;
            this.CheckedList.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ سفر",
            "نام مبدا",
            "نام مقصد",
            "عنوان خط",
            "موضوع فروش",
            "شماره فروش",
            "لیست سیاه",
            "تاریخ فروش",
            "تاریخ به روز رسانی خط",
            "تاریخ به روز رسانی فروش",
            "تاریخ به روز رسانی حذف",
            "شماره بلیط",
            "تاریخ به روز رسانی چاپ",
            "لیست سیاه چاپ اطلاعیه",
            "نوع/مسابقه",
            "نوع مسافر",
            "قیمت"});
            this.CheckedList.Location = new System.Drawing.Point(0, 171);
            this.CheckedList.Name = "CheckedList";
            this.CheckedList.Size = new System.Drawing.Size(200, 160);
            this.CheckedList.TabIndex = 10;
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی";
            this.panel1.AutoSize = true;
            this.panel1.ColumnCount = 2;
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel1.Controls.Add(this.btnMasc2, 1, 2);
            this.panel1.Controls.Add(this.cBoxLevel1Name, 0, 1);
            this.panel1.Controls.Add(this.cBoxLevel2Name, 0, 2);
            this.panel1.Controls.Add(this.btnMasc1, 1, 1);
            this.panel1.Controls.Add(this.label1, 0, 0);
            this.panel1.Controls.Add(this.label2, 1, 0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel1.RowCount = 3;
            this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.panel1.Size = new System.Drawing.Size(194, 91);
            this.panel1.TabIndex = 23;
            this.btnMasc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMasc2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnMasc2.Location = new System.Drawing.Point(1, 59);
            this.btnMasc2.Margin = new System.Windows.Forms.Padding(1);
            this.btnMasc2.Name = "btnMasc2";
            this.btnMasc2.Size = new System.Drawing.Size(48, 28);
            this.btnMasc2.TabIndex = 32;
            this.btnMasc2.UseVisualStyleBackColor = true;
            this.btnMasc2.Click += new System.EventHandler(this.btnMasc2_Click);
            this.cBoxLevel1Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBoxLevel1Name.DropDownHeight = 300;
            this.cBoxLevel1Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLevel1Name.DropDownWidth = 142;
            this.cBoxLevel1Name.FormattingEnabled = true;
            this.cBoxLevel1Name.IntegralHeight = false;
            this.cBoxLevel1Name.Location = new System.Drawing.Point(51, 29);
            this.cBoxLevel1Name.Margin = new System.Windows.Forms.Padding(1);
            this.cBoxLevel1Name.Name = "cBoxLevel1Name";
            this.cBoxLevel1Name.Size = new System.Drawing.Size(142, 22);
            this.cBoxLevel1Name.TabIndex = 30;
            this.cBoxLevel2Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBoxLevel2Name.DropDownHeight = 300;
            this.cBoxLevel2Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLevel2Name.FormattingEnabled = true;
            this.cBoxLevel2Name.IntegralHeight = false;
            this.cBoxLevel2Name.Location = new System.Drawing.Point(51, 59);
            this.cBoxLevel2Name.Margin = new System.Windows.Forms.Padding(1);
            this.cBoxLevel2Name.Name = "cBoxLevel2Name";
            this.cBoxLevel2Name.Size = new System.Drawing.Size(142, 22);
            this.cBoxLevel2Name.TabIndex = 29;
            this.btnMasc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMasc1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnMasc1.Location = new System.Drawing.Point(1, 29);
            this.btnMasc1.Margin = new System.Windows.Forms.Padding(1);
            this.btnMasc1.Name = "btnMasc1";
            this.btnMasc1.Size = new System.Drawing.Size(48, 28);
            this.btnMasc1.TabIndex = 31;
            this.btnMasc1.UseVisualStyleBackColor = true;
            this.btnMasc1.Click += new System.EventHandler(this.btnMasc1_Click);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "ستون";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "ترتیب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnShowSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnShowSelect.Image = global::TalveBex.Properties.Resources.Report_48;
            this.BtnShowSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnShowSelect.Location = new System.Drawing.Point(0, 0);
            this.BtnShowSelect.Name = "BtnShowSelect";
            this.BtnShowSelect.Size = new System.Drawing.Size(200, 60);
            this.BtnShowSelect.TabIndex = 21;
            this.BtnShowSelect.Text = "نمایش گزارش";
            this.BtnShowSelect.UseVisualStyleBackColor = true;
            this.BtnShowSelect.Click += new System.EventHandler(this.OkButtonClick);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeSelectAll,
            this.btnSelectDef,
            this.btnText_Save});
            this.statusStrip1.Location = new System.Drawing.Point(0, 331);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnDeSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeSelectAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.btnDeSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeSelectAll.ToolTipText = "حذف انتخاب همه";
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            this.btnSelectDef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDef.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.btnSelectDef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDef.Name = "btnSelectDef";
            this.btnSelectDef.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDef.ToolTipText = "انتخاب پیش فرض";
            this.btnSelectDef.Click += new System.EventHandler(this.btnSelectDef_Click);
            this.btnText_Save.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnText_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnText_Save.Image = global::TalveBex.Properties.Resources.Save_16;
            this.btnText_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnText_Save.Name = "btnText_Save";
            this.btnText_Save.Size = new System.Drawing.Size(23, 20);
            this.btnText_Save.ToolTipText = "ذخیره تنظیمات";
            this.btnText_Save.Click += new System.EventHandler(this.btnText_Save_Click);
            this.Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Report.Location = new System.Drawing.Point(0, 0);
            this.Report.MinimumSize = new System.Drawing.Size(20, 20);
            this.Report.Name = "Report";
            this.Report.Size = new System.Drawing.Size(780, 353);
            this.Report.TabIndex = 9;
            this.saveFileDialog1.FileName = "Report";
            this.saveFileDialog1.Filter = "Excel (*.xls)|*.xls";
            this.panel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblRentType,
            this.cboxRentType,
            this.lblUserFullName,
            this.cBoxUserFullName,
            this.lblSmsRentType,
            this.cbSmsRentType,
            this.lblOperator,
            this.cBoxOperator,
            this.lblLevel1Desc,
            this.cBoxLevel1Desc});
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 25);
            this.panel2.TabIndex = 10;
            this.panel2.Text = "panel2";
            this.lblRentType.Name = "lblRentType";
            this.lblRentType.Size = new System.Drawing.Size(78, 22);
            this.lblRentType.Text = "نوع خط :";
            this.cboxRentType.DropDownHeight = 300;
            this.cboxRentType.DropDownWidth = 180;
            this.cboxRentType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboxRentType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxRentType.HighlightMatches = false;
            this.cboxRentType.IntegralHeight = false;
            this.cboxRentType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboxRentType.Name = "cboxRentType";
            this.cboxRentType.Size = new System.Drawing.Size(121, 25);
            this.cboxRentType.SelectedIndexChanged += new System.EventHandler(this.cboxRentType_SelectedIndexChanged);
            this.lblUserFullName.Name = "lblUserFullName";
            this.lblUserFullName.Size = new System.Drawing.Size(45, 22);
            this.lblUserFullName.Text = "کاربر :";
            this.cBoxUserFullName.DropDownHeight = 300;
            this.cBoxUserFullName.DropDownWidth = 170;
            this.cBoxUserFullName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxUserFullName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxUserFullName.HighlightMatches = false;
            this.cBoxUserFullName.IntegralHeight = false;
            this.cBoxUserFullName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cBoxUserFullName.Name = "cBoxUserFullName";
            this.cBoxUserFullName.Size = new System.Drawing.Size(121, 25);
            this.lblSmsRentType.Name = "lblSmsRentType";
            this.lblSmsRentType.Size = new System.Drawing.Size(46, 22);
            this.lblSmsRentType.Text = "عملیات :";
            this.cbSmsRentType.DropDownHeight = 300;
            this.cbSmsRentType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbSmsRentType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSmsRentType.HighlightMatches = false;
            this.cbSmsRentType.IntegralHeight = false;
            this.cbSmsRentType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbSmsRentType.Name = "cbSmsRentType";
            this.cbSmsRentType.Size = new System.Drawing.Size(121, 25);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(50, 22);
            this.lblOperator.Text = "لیست سیاه :";
            this.cBoxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxOperator.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxOperator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxOperator.Items.AddRange(new object[] {
            "همه",
            "بله",
            "خیر"});
            this.cBoxOperator.Name = "cBoxOperator";
            this.cBoxOperator.Size = new System.Drawing.Size(85, 25);
            this.lblLevel1Desc.Name = "lblLevel1Desc";
            this.lblLevel1Desc.Size = new System.Drawing.Size(46, 22);
            this.lblLevel1Desc.Text = "نوع :";
            this.cBoxLevel1Desc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLevel1Desc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxLevel1Desc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxLevel1Desc.Items.AddRange(new object[] {
            "همه",
            "عادی",
            "مسابقه",
            "فنی",
            "اینترنتی"});
            this.cBoxLevel1Desc.Name = "cBoxLevel1Desc";
            this.cBoxLevel1Desc.Size = new System.Drawing.Size(85, 25);
            this.panelSimpleShow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSimpleShow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCollapseLeftPanel,
            this.lblSmsPeople,
            this.cbSmsPeople,
            this.lblDateType,
            this.cBoxLevel2Desc,
            this.lblStartDate,
            this.EasyCmbStartDate,
            this.lblEndDate,
            this.EasyCmbEndDate,
            this.lblPeriod,
            this.cBoxPeriod});
            this.panelSimpleShow.Location = new System.Drawing.Point(0, 50);
            this.panelSimpleShow.Name = "panelSimpleShow";
            this.panelSimpleShow.Size = new System.Drawing.Size(984, 25);
            this.panelSimpleShow.TabIndex = 11;
            this.panelSimpleShow.Text = "panelSimpleShow";
            this.btnCollapseLeftPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapseLeftPanel.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.btnCollapseLeftPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapseLeftPanel.Name = "btnCollapseLeftPanel";
            this.btnCollapseLeftPanel.Size = new System.Drawing.Size(23, 22);
            this.btnCollapseLeftPanel.Click += new System.EventHandler(this.btnCollapseLeftPanel_Click);
            this.cBoxLevel2Desc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLevel2Desc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxLevel2Desc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxLevel2Desc.Items.AddRange(new object[] {
            "تاریخ سفر",
            "تاریخ فروش"});
            this.cBoxLevel2Desc.Name = "cBoxLevel2Desc";
            this.cBoxLevel2Desc.Size = new System.Drawing.Size(85, 25);
            this.lblSmsPeople.Name = "lblSmsPeople";
            this.lblSmsPeople.Size = new System.Drawing.Size(64, 22);
            this.lblSmsPeople.Text = "نوع مسافر :";
            this.cbSmsPeople.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSmsPeople.DropDownWidth = 150;
            this.cbSmsPeople.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbSmsPeople.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSmsPeople.Name = "cbSmsPeople";
            this.cbSmsPeople.Size = new System.Drawing.Size(100, 25);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(44, 22);
            this.lblStartDate.Text = "از تاریخ :";
            this.EasyCmbStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.EasyCmbStartDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EasyCmbStartDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EasyCmbStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EasyCmbStartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EasyCmbStartDate.Name = "EasyCmbStartDate";
            this.EasyCmbStartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EasyCmbStartDate.Size = new System.Drawing.Size(100, 22);
            this.EasyCmbStartDate.UsePersianFormat = true;
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(44, 22);
            this.lblEndDate.Text = "تا تاریخ :";
            this.EasyCmbEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.EasyCmbEndDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EasyCmbEndDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EasyCmbEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EasyCmbEndDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EasyCmbEndDate.Name = "EasyCmbEndDate";
            this.EasyCmbEndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EasyCmbEndDate.Size = new System.Drawing.Size(100, 22);
            this.EasyCmbEndDate.UsePersianFormat = true;
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(61, 22);
            this.lblPeriod.Text = "بازه زمانی :";
            this.cBoxPeriod.AutoSize = false;
            this.cBoxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxPeriod.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cBoxPeriod.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "هفته گذشته",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری"});
            this.cBoxPeriod.Name = "cBoxPeriod";
            this.cBoxPeriod.Size = new System.Drawing.Size(80, 22);
            this.cBoxPeriod.SelectedIndexChanged += new System.EventHandler(this.TightendComboxClick);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(20, 22);
            this.lblDateType.Text = "بر :";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 428);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelSimpleShow);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BuyCheckReportForm";
            this.Text = "گزارش فروش بلیط";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelSimpleShow.ResumeLayout(false);
            this.panelSimpleShow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnShowReport;
        private System.Windows.Forms.ToolStripComboBox cBoxPaperSize;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox CheckedList;
        private System.Windows.Forms.WebBrowser Report;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip panel2;
        private System.Windows.Forms.ToolStripLabel lblUserFullName;
        private System.Windows.Forms.ToolStripLabel lblLevel1Desc;
        private System.Windows.Forms.ToolStripComboBox cBoxLevel1Desc;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cBoxUserFullName;
        private System.Windows.Forms.ToolStripLabel lblOperator;
        private System.Windows.Forms.ToolStripComboBox cBoxOperator;
        private System.Windows.Forms.ToolStripButton btnExportPdf;
        private System.Windows.Forms.ToolStripLabel lblSmsRentType;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cbSmsRentType;
        private System.Windows.Forms.ToolStrip panelSimpleShow;
        private System.Windows.Forms.ToolStripComboBox cBoxLevel2Desc;
        private System.Windows.Forms.ToolStripLabel lblStartDate;
        private ValdaLor.ToolStripEasyDateTime EasyCmbStartDate;
        private System.Windows.Forms.ToolStripLabel lblEndDate;
        private ValdaLor.ToolStripEasyDateTime EasyCmbEndDate;
        private System.Windows.Forms.ToolStripLabel lblPeriod;
        private System.Windows.Forms.ToolStripComboBox cBoxPeriod;
        private System.Windows.Forms.ToolStripButton btnCollapseLeftPanel;
        private System.Windows.Forms.ToolStripLabel lblRentType;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboxRentType;
        private System.Windows.Forms.ToolStripButton btnSendSmsName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeSelectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDef;
        private System.Windows.Forms.Button BtnShowSelect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel panel1;
        private System.Windows.Forms.Button btnMasc2;
        private System.Windows.Forms.ComboBox cBoxLevel1Name;
        private System.Windows.Forms.ComboBox cBoxLevel2Name;
        private System.Windows.Forms.Button btnMasc1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton btnText_Save;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripLabel lblSmsPeople;
        private System.Windows.Forms.ToolStripComboBox cbSmsPeople;
        private System.Windows.Forms.ToolStripLabel lblDateType;
    }
}
