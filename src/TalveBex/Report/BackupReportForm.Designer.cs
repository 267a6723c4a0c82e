using ValdaLor;

using System;

namespace TalveBex.Report {

    public partial class BackupReportForm : ValdaLor.Forms.LocalForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbOrientation = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.btnToggleFilter = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.chkColumns = new System.Windows.Forms.CheckedListBox();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.tblSort = new System.Windows.Forms.TableLayoutPanel();
            this.btnSort2Direction = new System.Windows.Forms.Button();
            this.cmbSort1 = new System.Windows.Forms.ComboBox();
            this.cmbSort2 = new System.Windows.Forms.ComboBox();
            this.btnSort1Direction = new System.Windows.Forms.Button();
            this.lblSort1 = new System.Windows.Forms.Label();
            this.lblDirection = new System.Windows.Forms.Label();
            this.btnGetReport = new System.Windows.Forms.Button();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSaveDefault = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnTogglePanel = new System.Windows.Forms.ToolStripButton();
            this.lblAccount = new System.Windows.Forms.ToolStripLabel();
            this.cmbAccount = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblFromDate = new System.Windows.Forms.ToolStripLabel();
            this.dtFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new System.Windows.Forms.ToolStripLabel();
            this.dtTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblPeriod = new System.Windows.Forms.ToolStripLabel();
            this.cmbPeriod = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tblSort.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // btnPageSetup
            //
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظيمات چاپ";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            //
            // btnPrintPreview
            //
            this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "نمايش چاپ";
            this.btnPrintPreview.ToolTipText = "نمايش چاپ";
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
            // mainToolStrip
            //
            this.mainToolStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmbOrientation,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.btnToggleFilter});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1184, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // cmbOrientation
            //
            this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbOrientation.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOrientation.Items.AddRange(new object[] {
            "عمودي",
            "افقي"});
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Size = new System.Drawing.Size(75, 25);
            //
            // btnReport
            //
            this.btnReport.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "گزارش";
            this.btnReport.ToolTipText = "گزارش";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            //
            // btnExcel
            //
            this.btnExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "خروجي اکسل";
            this.btnExcel.ToolTipText = "خروجي بصورت اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            //
            // btnPdf
            //
            this.btnPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "خروجي PDF";
            this.btnPdf.ToolTipText = "خروجي بصورت PDF";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            //
            // btnToggleFilter
            //
            this.btnToggleFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToggleFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleFilter.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnToggleFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToggleFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleFilter.Name = "btnToggleFilter";
            this.btnToggleFilter.Size = new System.Drawing.Size(23, 22);
            this.btnToggleFilter.Click += new System.EventHandler(this.btnToggleFilter_Click);
            //
            // splitContainer
            //
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = "splitContainer";
            //
            // splitContainer.Panel1
            //
            this.splitContainer.Panel1.Controls.Add(this.chkColumns);
            this.splitContainer.Panel1.Controls.Add(this.grpSort);
            this.splitContainer.Panel1.Controls.Add(this.btnGetReport);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            //
            // splitContainer.Panel2
            //
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1184, 361);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 10;
            //
            // chkColumns
            //
            this.chkColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColumns.FormattingEnabled = true;
            this.chkColumns.Items.AddRange(new object[] {
            "رديف",
            "تاريخ",
            "شماره چک",
            "بانک",
            "شعبه"});
            this.chkColumns.Location = new System.Drawing.Point(0, 171);
            this.chkColumns.Name = "chkColumns";
            this.chkColumns.Size = new System.Drawing.Size(200, 168);
            this.chkColumns.TabIndex = 10;
            //
            // grpSort
            //
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.tblSort);
            this.grpSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSort.Location = new System.Drawing.Point(0, 60);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new System.Drawing.Size(200, 111);
            this.grpSort.TabIndex = 32;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "مرتب سازي تراکنشها";
            //
            // tblSort
            //
            this.tblSort.AutoSize = true;
            this.tblSort.ColumnCount = 2;
            this.tblSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSort.Controls.Add(this.btnSort2Direction, 1, 2);
            this.tblSort.Controls.Add(this.cmbSort1, 0, 1);
            this.tblSort.Controls.Add(this.cmbSort2, 0, 2);
            this.tblSort.Controls.Add(this.btnSort1Direction, 1, 1);
            this.tblSort.Controls.Add(this.lblSort1, 0, 0);
            this.tblSort.Controls.Add(this.lblDirection, 1, 0);
            this.tblSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSort.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tblSort.Location = new System.Drawing.Point(3, 17);
            this.tblSort.Margin = new System.Windows.Forms.Padding(1);
            this.tblSort.Name = "tblSort";
            this.tblSort.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tblSort.RowCount = 3;
            this.tblSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblSort.Size = new System.Drawing.Size(194, 91);
            this.tblSort.TabIndex = 23;
            //
            // btnSort2Direction
            //
            this.btnSort2Direction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort2Direction.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSort2Direction.Location = new System.Drawing.Point(1, 59);
            this.btnSort2Direction.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort2Direction.Name = "btnSort2Direction";
            this.btnSort2Direction.Size = new System.Drawing.Size(48, 28);
            this.btnSort2Direction.TabIndex = 32;
            this.btnSort2Direction.UseVisualStyleBackColor = true;
            this.btnSort2Direction.Click += new System.EventHandler(this.btnSort2Direction_Click);
            //
            // cmbSort1
            //
            this.cmbSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort1.DropDownHeight = 300;
            this.cmbSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort1.DropDownWidth = 142;
            this.cmbSort1.FormattingEnabled = true;
            this.cmbSort1.IntegralHeight = false;
            this.cmbSort1.Location = new System.Drawing.Point(51, 29);
            this.cmbSort1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort1.Name = "cmbSort1";
            this.cmbSort1.Size = new System.Drawing.Size(142, 22);
            this.cmbSort1.TabIndex = 30;
            //
            // cmbSort2
            //
            this.cmbSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort2.DropDownHeight = 300;
            this.cmbSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort2.FormattingEnabled = true;
            this.cmbSort2.IntegralHeight = false;
            this.cmbSort2.Location = new System.Drawing.Point(51, 59);
            this.cmbSort2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort2.Name = "cmbSort2";
            this.cmbSort2.Size = new System.Drawing.Size(142, 22);
            this.cmbSort2.TabIndex = 29;
            //
            // btnSort1Direction
            //
            this.btnSort1Direction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort1Direction.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSort1Direction.Location = new System.Drawing.Point(1, 29);
            this.btnSort1Direction.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort1Direction.Name = "btnSort1Direction";
            this.btnSort1Direction.Size = new System.Drawing.Size(48, 28);
            this.btnSort1Direction.TabIndex = 31;
            this.btnSort1Direction.UseVisualStyleBackColor = true;
            this.btnSort1Direction.Click += new System.EventHandler(this.btnSort1Direction_Click);
            //
            // lblSort1
            //
            this.lblSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSort1.Location = new System.Drawing.Point(53, 3);
            this.lblSort1.Name = "lblSort1";
            this.lblSort1.Size = new System.Drawing.Size(138, 25);
            this.lblSort1.TabIndex = 34;
            this.lblSort1.Text = "مرتب سازي اول:";
            this.lblSort1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblDirection
            //
            this.lblDirection.AutoSize = true;
            this.lblDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDirection.Location = new System.Drawing.Point(1, 4);
            this.lblDirection.Margin = new System.Windows.Forms.Padding(1);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(48, 23);
            this.lblDirection.TabIndex = 35;
            this.lblDirection.Text = "جهت:";
            this.lblDirection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnGetReport
            //
            this.btnGetReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGetReport.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnGetReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetReport.Location = new System.Drawing.Point(0, 0);
            this.btnGetReport.Name = "btnGetReport";
            this.btnGetReport.Size = new System.Drawing.Size(200, 60);
            this.btnGetReport.TabIndex = 21;
            this.btnGetReport.Text = "گزارش گيری";
            this.btnGetReport.UseVisualStyleBackColor = true;
            this.btnGetReport.Click += new System.EventHandler(this.btnReport_Click);
            //
            // columnsStatusStrip
            //
            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnSelectDefault,
            this.btnSaveDefault});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 339);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnsStatusStrip.TabIndex = 15;
            this.columnsStatusStrip.Text = "statusStrip1";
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
            this.btnSelectDefault.ToolTipText = "انتخاب پيشفرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.btnSelectDefault_Click);
            //
            // btnSaveDefault
            //
            this.btnSaveDefault.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveDefault.Image = global::TalveBex.Properties.Resources.Save_16;
            this.btnSaveDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveDefault.Name = "btnSaveDefault";
            this.btnSaveDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSaveDefault.ToolTipText = "ذخيره نمايش پيش فرض";
            this.btnSaveDefault.Click += new System.EventHandler(this.btnSaveDefault_Click);
            //
            // webBrowser
            //
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(980, 361);
            this.webBrowser.TabIndex = 9;
            //
            // saveFileDialog
            //
            this.saveFileDialog.FileName = "EasyAS_Export";
            this.saveFileDialog.Filter = "Excel file (*xls)|*.xls";
            //
            // filterToolStrip
            //
            this.filterToolStrip.Font = new System.Drawing.Font("B Baran", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTogglePanel,
            this.lblAccount,
            this.cmbAccount,
            this.lblFromDate,
            this.dtFrom,
            this.lblToDate,
            this.dtTo,
            this.lblPeriod,
            this.cmbPeriod});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1184, 25);
            this.filterToolStrip.TabIndex = 11;
            this.filterToolStrip.Text = "";
            //
            // btnTogglePanel
            //
            this.btnTogglePanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTogglePanel.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.btnTogglePanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTogglePanel.Name = "btnTogglePanel";
            this.btnTogglePanel.Size = new System.Drawing.Size(23, 22);
            this.btnTogglePanel.Click += new System.EventHandler(this.btnTogglePanel_Click);
            //
            // lblAccount
            //
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(51, 22);
            this.lblAccount.Text = "حساب:";
            //
            // cmbAccount
            //
            this.cmbAccount.AccessibleName = "";
            this.cmbAccount.DropDownWidth = 121;
            this.cmbAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAccount.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccount.HighlightMatches = false;
            this.cmbAccount.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(121, 25);
            //
            // lblFromDate
            //
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(44, 22);
            this.lblFromDate.Text = "از تاريخ:";
            //
            // dtFrom
            //
            this.dtFrom.AccessibleName = "";
            this.dtFrom.BackColor = System.Drawing.SystemColors.Window;
            this.dtFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtFrom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtFrom.Size = new System.Drawing.Size(100, 22);
            this.dtFrom.UsePersianFormat = true;
            //
            // lblToDate
            //
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(44, 22);
            this.lblToDate.Text = "تا تاريخ:";
            //
            // dtTo
            //
            this.dtTo.AccessibleName = "";
            this.dtTo.BackColor = System.Drawing.SystemColors.Window;
            this.dtTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtTo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtTo.Name = "dtTo";
            this.dtTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtTo.Size = new System.Drawing.Size(100, 22);
            this.dtTo.UsePersianFormat = true;
            //
            // lblPeriod
            //
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(61, 22);
            this.lblPeriod.Text = "آخرين زمان:";
            //
            // cmbPeriod
            //
            this.cmbPeriod.AccessibleName = "Date";
            this.cmbPeriod.AutoSize = false;
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPeriod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbPeriod.Items.AddRange(new object[] {
            "انتخاب دلخواه",
            "امروز",
            "يکهفته",
            "يکماه",
            "يکسال",
            "فقط از تاريخ",
            "فقط تا تاريخ",
            "هميشه"});
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(80, 22);
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
            //
            // BackupReportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BackupReportForm";
            this.Text = "گزارش گيری پشتيبانها";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BackupReportForm_KeyDown);
            this.Load += new System.EventHandler(this.BackupReportForm_Load);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.tblSort.ResumeLayout(false);
            this.tblSort.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox cmbOrientation;
        private System.Windows.Forms.ToolStripButton btnReport;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox chkColumns;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel lblAccount;
        private System.Windows.Forms.ToolStripLabel lblFromDate;
        private System.Windows.Forms.ToolStripLabel lblToDate;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbAccount;
        private System.Windows.Forms.ToolStripButton btnPdf;
        private System.Windows.Forms.ToolStripLabel lblPeriod;
        private System.Windows.Forms.ToolStripComboBox cmbPeriod;
        private ValdaLor.ToolStripEasyDateTime dtFrom;
        private ValdaLor.ToolStripEasyDateTime dtTo;
        private System.Windows.Forms.ToolStripButton btnTogglePanel;
        private System.Windows.Forms.ToolStripButton btnToggleFilter;
        private System.Windows.Forms.StatusStrip columnsStatusStrip;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Button btnGetReport;
        private System.Windows.Forms.ToolStripButton btnSaveDefault;
        private System.Windows.Forms.GroupBox grpSort;
        private System.Windows.Forms.TableLayoutPanel tblSort;
        private System.Windows.Forms.Button btnSort2Direction;
        private System.Windows.Forms.ComboBox cmbSort1;
        private System.Windows.Forms.ComboBox cmbSort2;
        private System.Windows.Forms.Button btnSort1Direction;
        private System.Windows.Forms.Label lblSort1;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
