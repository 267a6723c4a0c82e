using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace TalveBex.Report
{
    partial class ProfitSellReportForm : ValdaLor.Forms.LocalForm
    {      private List<string> lisColumn = null;
        private List<string[]> lisRow = null;
        private int PersonID = 0;
        private double Inventory = 0;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolTop1;
        private ToolStripSeparator separate2;
        private ToolStripComboBox cmbPaper;
        private System.Windows.Forms.ToolStripButton btnReset;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private SaveFileDialog SFDExcel;
        private System.Windows.Forms.ToolStrip toolTop2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cmbDate;
        private SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser wbrPrint;
        private System.Windows.Forms.CheckedListBox cklFilter;
        private System.Windows.Forms.ToolStripButton btnPdf;
        protected bool Asc1
        {
            get
            {
                return this._Asc1;
            }
            set
            {
                _Asc1 = value;
                btnSort1.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                ToolTip1.SetToolTip(btnSort1, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }
        protected bool Asc2
        {
            get
            {
                return this._Asc2;
            }
            set
            {
                _Asc2 = value;
                btnSort2.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                ToolTip1.SetToolTip(btnSort2, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }      private string Title = "";
        private bool _Asc1 = true;
        private bool _Asc2 = true;      private ValdaLor.ToolStripEasyDateTime dtpToDate;
        private ValdaLor.ToolStripEasyDateTime dtpFromDate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnFilterCheckAll;
        private System.Windows.Forms.ToolStripButton btnFilterUnCheckAll;
        private System.Windows.Forms.ToolStripButton btnFilterUnChecked;
        private Button btnFilterDefault;
        private System.Windows.Forms.ToolStripButton btnDataLeft;
        private System.Windows.Forms.ToolStripButton btnFilterLeft;
        private ToolStripLabel lblModeType;
        private ToolStripComboBox cmbSortType;
        private ValdaLor.Controls.ToolStripCheckBox chkDetail;
        private ToolStripSeparator toolStripSeparator1;
        private ToolTip ToolTip1;
        private GroupBox grpCustomSort;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnSort2;
        private ComboBox cmbField1;
        private ComboBox cmbField2;
        private Button btnSort1;
        private Label label1;
        private Label label2;
        private System.Windows.Forms.ToolStripButton btnSave;        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitSellReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolTop1 = new System.Windows.Forms.ToolStrip();
            this.separate2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPaper = new System.Windows.Forms.ToolStripComboBox();
            this.btnReset = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.btnDataLeft = new System.Windows.Forms.ToolStripButton();
            this.SFDExcel = new System.Windows.Forms.SaveFileDialog();
            this.toolTop2 = new System.Windows.Forms.ToolStrip();
            this.btnFilterLeft = new System.Windows.Forms.ToolStripButton();
            this.lblModeType = new System.Windows.Forms.ToolStripLabel();
            this.cmbSortType = new System.Windows.Forms.ToolStripComboBox();
            this.chkDetail = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dtpFromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.dtpToDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cmbDate = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cklFilter = new System.Windows.Forms.CheckedListBox();
            this.grpCustomSort = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSort2 = new System.Windows.Forms.Button();
            this.cmbField1 = new System.Windows.Forms.ComboBox();
            this.cmbField2 = new System.Windows.Forms.ComboBox();
            this.btnSort1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFilterDefault = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnFilterCheckAll = new System.Windows.Forms.ToolStripButton();
            this.btnFilterUnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.btnFilterUnChecked = new System.Windows.Forms.ToolStripButton();
            this.wbrPrint = new System.Windows.Forms.WebBrowser();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolTop1.SuspendLayout();
            this.toolTop2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grpCustomSort.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیمات چاپ";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "پیش نمایش چاپ";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolTop1
            // 
            this.toolTop1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTop1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.separate2,
            this.cmbPaper,
            this.btnReset,
            this.btnExcel,
            this.btnPdf,
            this.btnDataLeft});
            this.toolTop1.Location = new System.Drawing.Point(0, 0);
            this.toolTop1.Name = "toolTop1";
            this.toolTop1.Size = new System.Drawing.Size(1170, 25);
            this.toolTop1.TabIndex = 7;
            this.toolTop1.Text = "toolStrip1";
            // 
            // separate2
            // 
            this.separate2.Name = "separate2";
            this.separate2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPaper
            // 
            this.cmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaper.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPaper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaper.Items.AddRange(new object[] {
            "رسید",
            "A4"});
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReset
            // 
            this.btnReset.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 22);
            this.btnReset.Text = "بازنشانی";
            this.btnReset.ToolTipText = "بازنشانی";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "خروجی اکسل";
            this.btnExcel.ToolTipText = "خروجی اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "خروجی PDF";
            this.btnPdf.ToolTipText = "خروجی PDF";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // btnDataLeft
            // 
            this.btnDataLeft.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDataLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDataLeft.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnDataLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDataLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDataLeft.Name = "btnDataLeft";
            this.btnDataLeft.Size = new System.Drawing.Size(23, 22);
            this.btnDataLeft.Click += new System.EventHandler(this.btnDataLeft_Click);
            // 
            // SFDExcel
            // 
            this.SFDExcel.FileName = "clsReport_FilterShow";
            this.SFDExcel.Filter = "Excel Files|*.xls";
            // 
            // toolTop2
            // 
            this.toolTop2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTop2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilterLeft,
            this.lblModeType,
            this.cmbSortType,
            this.chkDetail,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.dtpFromDate,
            this.toolStripLabel3,
            this.dtpToDate,
            this.toolStripLabel4,
            this.cmbDate});
            this.toolTop2.Location = new System.Drawing.Point(0, 25);
            this.toolTop2.Name = "toolTop2";
            this.toolTop2.Size = new System.Drawing.Size(1170, 25);
            this.toolTop2.TabIndex = 10;
            this.toolTop2.Text = "toolStrip2";
            // 
            // btnFilterLeft
            // 
            this.btnFilterLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLeft.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.btnFilterLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLeft.Name = "btnFilterLeft";
            this.btnFilterLeft.Size = new System.Drawing.Size(23, 22);
            this.btnFilterLeft.Click += new System.EventHandler(this.btnFilterLeft_Click);
            // 
            // lblModeType
            // 
            this.lblModeType.Name = "lblModeType";
            this.lblModeType.Size = new System.Drawing.Size(78, 22);
            this.lblModeType.Text = "حالت گزارش";
            // 
            // cmbSortType
            // 
            this.cmbSortType.AutoSize = false;
            this.cmbSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSortType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbSortType.Items.AddRange(new object[] {
            "اقلام خاص",
            "لیست خاص"});
            this.cmbSortType.Name = "cmbSortType";
            this.cmbSortType.Size = new System.Drawing.Size(130, 22);
            this.cmbSortType.SelectedIndexChanged += new System.EventHandler(this.cmbSortType_SelectedIndexChanged);
            // 
            // chkDetail
            // 
            this.chkDetail.BackColor = System.Drawing.Color.Transparent;
            this.chkDetail.Checked = true;
            this.chkDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDetail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(83, 22);
            this.chkDetail.Text = "نمایش ریز";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(168, 22);
            this.toolStripLabel2.Text = "بازة زمانی گزارش :";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpFromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFromDate.Size = new System.Drawing.Size(100, 22);
            this.dtpFromDate.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = "تا تاریخ";
            // 
            // dtpToDate
            // 
            this.dtpToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpToDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpToDate.Size = new System.Drawing.Size(100, 22);
            this.dtpToDate.UsePersianFormat = true;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel4.Text = "انتخاب سریع";
            // 
            // cmbDate
            // 
            this.cmbDate.AutoSize = false;
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbDate.Items.AddRange(new object[] {
            "امروز",
            "دیروز",
            "یک هفتة اخیر",
            "هفتة فعلی",
            "هفتة گذشته",
            "یک ماه اخیر",
            "ماه فعلی",
            "ماه گذشته"});
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(80, 22);
            this.cmbDate.SelectedIndexChanged += new System.EventHandler(this.cmbDate_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cklFilter);
            this.splitContainer1.Panel1.Controls.Add(this.grpCustomSort);
            this.splitContainer1.Panel1.Controls.Add(this.btnFilterDefault);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.wbrPrint);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1170, 350);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.TabIndex = 14;
            // 
            // cklFilter
            // 
            this.cklFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cklFilter.FormattingEnabled = true;
            this.cklFilter.Items.AddRange(new object[] {
            "شماره",
            "نام کالا",
            "انبار",
            "ردیف",
            "واحد",
            "تعداد کل",
            "تعداد فی",
            "مبلغ فی",
            "مبلغ کل",
            "مبلغ خرید",
            "سود فی",
            "سود کل"});
            this.cklFilter.Location = new System.Drawing.Point(0, 171);
            this.cklFilter.Name = "cklFilter";
            this.cklFilter.Size = new System.Drawing.Size(192, 157);
            this.cklFilter.TabIndex = 14;
            // 
            // grpCustomSort
            // 
            this.grpCustomSort.AutoSize = true;
            this.grpCustomSort.Controls.Add(this.tableLayoutPanel1);
            this.grpCustomSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCustomSort.Location = new System.Drawing.Point(0, 60);
            this.grpCustomSort.Name = "grpCustomSort";
            this.grpCustomSort.Size = new System.Drawing.Size(192, 111);
            this.grpCustomSort.TabIndex = 36;
            this.grpCustomSort.TabStop = false;
            this.grpCustomSort.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnSort2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbField1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbField2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSort1, 1, 1);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(186, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnSort2
            // 
            this.btnSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSort2.Location = new System.Drawing.Point(1, 59);
            this.btnSort2.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort2.Name = "btnSort2";
            this.btnSort2.Size = new System.Drawing.Size(48, 28);
            this.btnSort2.TabIndex = 32;
            this.btnSort2.UseVisualStyleBackColor = true;
            this.btnSort2.Click += new System.EventHandler(this.btnSort2_Click);
            // 
            // cmbField1
            // 
            this.cmbField1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbField1.DropDownHeight = 300;
            this.cmbField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField1.DropDownWidth = 142;
            this.cmbField1.FormattingEnabled = true;
            this.cmbField1.IntegralHeight = false;
            this.cmbField1.Location = new System.Drawing.Point(51, 29);
            this.cmbField1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbField1.Name = "cmbField1";
            this.cmbField1.Size = new System.Drawing.Size(134, 22);
            this.cmbField1.TabIndex = 30;
            // 
            // cmbField2
            // 
            this.cmbField2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbField2.DropDownHeight = 300;
            this.cmbField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField2.FormattingEnabled = true;
            this.cmbField2.IntegralHeight = false;
            this.cmbField2.Location = new System.Drawing.Point(51, 59);
            this.cmbField2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbField2.Name = "cmbField2";
            this.cmbField2.Size = new System.Drawing.Size(134, 22);
            this.cmbField2.TabIndex = 29;
            // 
            // btnSort1
            // 
            this.btnSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSort1.Location = new System.Drawing.Point(1, 29);
            this.btnSort1.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort1.Name = "btnSort1";
            this.btnSort1.Size = new System.Drawing.Size(48, 28);
            this.btnSort1.TabIndex = 31;
            this.btnSort1.UseVisualStyleBackColor = true;
            this.btnSort1.Click += new System.EventHandler(this.btnSort1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "فیلد اصلی";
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
            this.label2.Text = "فیلد فرعی";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFilterDefault
            // 
            this.btnFilterDefault.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFilterDefault.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnFilterDefault.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFilterDefault.Location = new System.Drawing.Point(0, 0);
            this.btnFilterDefault.Name = "btnFilterDefault";
            this.btnFilterDefault.Size = new System.Drawing.Size(192, 60);
            this.btnFilterDefault.TabIndex = 27;
            this.btnFilterDefault.Text = "تنظیمات پیش فرض";
            this.btnFilterDefault.UseVisualStyleBackColor = true;
            this.btnFilterDefault.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilterCheckAll,
            this.btnFilterUnCheckAll,
            this.btnFilterUnChecked,
            this.btnSave});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(192, 22);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnFilterCheckAll
            // 
            this.btnFilterCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCheckAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.btnFilterCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCheckAll.Name = "btnFilterCheckAll";
            this.btnFilterCheckAll.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCheckAll.ToolTipText = "انتخاب همه";
            this.btnFilterCheckAll.Click += new System.EventHandler(this.btnFilterCheckAll_Click);
            // 
            // btnFilterUnCheckAll
            // 
            this.btnFilterUnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterUnCheckAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.btnFilterUnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterUnCheckAll.Name = "btnFilterUnCheckAll";
            this.btnFilterUnCheckAll.Size = new System.Drawing.Size(23, 20);
            this.btnFilterUnCheckAll.ToolTipText = "حذف انتخاب همه";
            this.btnFilterUnCheckAll.Click += new System.EventHandler(this.btnFilterUnCheckAll_Click);
            // 
            // btnFilterUnChecked
            // 
            this.btnFilterUnChecked.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterUnChecked.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.btnFilterUnChecked.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterUnChecked.Name = "btnFilterUnChecked";
            this.btnFilterUnChecked.Size = new System.Drawing.Size(23, 20);
            this.btnFilterUnChecked.ToolTipText = "انتخاب پیش فرض";
            this.btnFilterUnChecked.Click += new System.EventHandler(this.btnFilterUnChecked_Click);
            // 
            // wbrPrint
            // 
            this.wbrPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbrPrint.Location = new System.Drawing.Point(0, 0);
            this.wbrPrint.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbrPrint.Name = "wbrPrint";
            this.wbrPrint.Size = new System.Drawing.Size(974, 350);
            this.wbrPrint.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::TalveBex.Properties.Resources.Save_16;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 20);
            this.btnSave.ToolTipText = "ذخیرة تنظیمات فرم";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ProfitSellReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 400);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolTop2);
            this.Controls.Add(this.toolTop1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProfitSellReportForm";
            this.Text = "گزارش سود فروش";
            this.Load += new System.EventHandler(this.ProfitSellReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitSellReportForm_KeyDown);
            this.toolTop1.ResumeLayout(false);
            this.toolTop1.PerformLayout();
            this.toolTop2.ResumeLayout(false);
            this.toolTop2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpCustomSort.ResumeLayout(false);
            this.grpCustomSort.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();      }
    }
}
