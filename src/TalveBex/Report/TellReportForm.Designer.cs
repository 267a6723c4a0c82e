namespace TalveBex.Report
{
	partial class TellReportForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TellReportForm));
			this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
			this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cbPaperType = new System.Windows.Forms.ToolStripComboBox();
			this.btnCreate = new System.Windows.Forms.ToolStripButton();
			this.btnExportToExcel = new System.Windows.Forms.ToolStripButton();
			this.btnExportToPdf = new System.Windows.Forms.ToolStripButton();
			this.hideOrDisplay = new System.Windows.Forms.ToolStripButton();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.chlbFields = new System.Windows.Forms.CheckedListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.table2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnAscDes2 = new System.Windows.Forms.Button();
			this.cmbLevel1 = new System.Windows.Forms.ComboBox();
			this.cmbLevel2 = new System.Windows.Forms.ComboBox();
			this.btnAscDes = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
			this.tsbDeselectAll = new System.Windows.Forms.ToolStripButton();
			this.btnDefaultField = new System.Windows.Forms.ToolStripButton();
			this.tsbSaveCustomSort = new System.Windows.Forms.ToolStripButton();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.saveFileDialogExcel = new System.Windows.Forms.SaveFileDialog();
			this.tableLayoutPanel1 = new System.Windows.Forms.ToolStrip();
			this.checkOperation = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.cmbRoom = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.tt = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.table2.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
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
			// btnPrintPreview
			// 
			this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
			this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
			this.btnPrintPreview.Text = "پیش نمایش";
			this.btnPrintPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
			this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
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
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnPrint,
			this.btnPrintPreview,
			this.btnPageSetup,
			this.toolStripSeparator1,
			this.cbPaperType,
			this.btnCreate,
			this.btnExportToExcel,
			this.btnExportToPdf,
			this.hideOrDisplay});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1184, 25);
			this.toolStrip1.TabIndex = 7;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// cbPaperType
			// 
			this.cbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPaperType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbPaperType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPaperType.Items.AddRange(new object[] {
			"افقی",
			"عمودی"});
			this.cbPaperType.Name = "cbPaperType";
			this.cbPaperType.Size = new System.Drawing.Size(75, 25);
			// 
			// btnCreate
			// 
			this.btnCreate.Image = global::TalveBex.Properties.Resources.Report_16;
			this.btnCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(60, 22);
			this.btnCreate.Text = "گزارش";
			this.btnCreate.ToolTipText = "گزارش (Ctrl+R)";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnExportToExcel
			// 
			this.btnExportToExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
			this.btnExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToExcel.Name = "btnExportToExcel";
			this.btnExportToExcel.Size = new System.Drawing.Size(102, 22);
			this.btnExportToExcel.Text = "خروجی اکسل";
			this.btnExportToExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// btnExportToPdf
			// 
			this.btnExportToPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
			this.btnExportToPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToPdf.Name = "btnExportToPdf";
			this.btnExportToPdf.Size = new System.Drawing.Size(92, 22);
			this.btnExportToPdf.Text = "خروجی PDF";
			this.btnExportToPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
			this.btnExportToPdf.Click += new System.EventHandler(this.btnExportToPdf_Click);
			// 
			// hideOrDisplay
			// 
			this.hideOrDisplay.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.hideOrDisplay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.hideOrDisplay.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.hideOrDisplay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.hideOrDisplay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.hideOrDisplay.Name = "hideOrDisplay";
			this.hideOrDisplay.Size = new System.Drawing.Size(23, 22);
			this.hideOrDisplay.Click += new System.EventHandler(this.hideOrDisplay_Click);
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
			this.splitContainer1.Panel1.Controls.Add(this.chlbFields);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel1.Controls.Add(this.button1);
			this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
			this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
			this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer1.Size = new System.Drawing.Size(1184, 361);
			this.splitContainer1.SplitterDistance = 200;
			this.splitContainer1.TabIndex = 8;
			// 
			// chlbFields
			// 
			this.chlbFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chlbFields.FormattingEnabled = true;
			this.chlbFields.Items.AddRange(new object[] {
			"ردیف",
			"کد پیام",
			"فرستنده",
			"گیرنده",
			"پیام",
			"زمان",
			"اتاق",
			"کد فرستنده"});
			this.chlbFields.Location = new System.Drawing.Point(0, 171);
			this.chlbFields.Name = "chlbFields";
			this.chlbFields.Size = new System.Drawing.Size(200, 168);
			this.chlbFields.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.Controls.Add(this.table2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 60);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 111);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "مرتب سازی";
			// 
			// table2
			// 
			this.table2.AutoSize = true;
			this.table2.ColumnCount = 2;
			this.table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table2.Controls.Add(this.btnAscDes2, 1, 2);
			this.table2.Controls.Add(this.cmbLevel1, 0, 1);
			this.table2.Controls.Add(this.cmbLevel2, 0, 2);
			this.table2.Controls.Add(this.btnAscDes, 1, 1);
			this.table2.Controls.Add(this.label1, 0, 0);
			this.table2.Controls.Add(this.label2, 1, 0);
			this.table2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.table2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.table2.Location = new System.Drawing.Point(3, 17);
			this.table2.Margin = new System.Windows.Forms.Padding(1);
			this.table2.Name = "table2";
			this.table2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.table2.RowCount = 3;
			this.table2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.table2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.table2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.table2.Size = new System.Drawing.Size(194, 91);
			this.table2.TabIndex = 23;
			// 
			// btnAscDes2
			// 
			this.btnAscDes2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAscDes2.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.btnAscDes2.Location = new System.Drawing.Point(1, 59);
			this.btnAscDes2.Margin = new System.Windows.Forms.Padding(1);
			this.btnAscDes2.Name = "btnAscDes2";
			this.btnAscDes2.Size = new System.Drawing.Size(48, 28);
			this.btnAscDes2.TabIndex = 32;
			this.btnAscDes2.UseVisualStyleBackColor = true;
			this.btnAscDes2.Click += new System.EventHandler(this.btnAscDes2_Click);
			// 
			// cmbLevel1
			// 
			this.cmbLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLevel1.DropDownHeight = 300;
			this.cmbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLevel1.DropDownWidth = 142;
			this.cmbLevel1.FormattingEnabled = true;
			this.cmbLevel1.IntegralHeight = false;
			this.cmbLevel1.Location = new System.Drawing.Point(51, 29);
			this.cmbLevel1.Margin = new System.Windows.Forms.Padding(1);
			this.cmbLevel1.Name = "cmbLevel1";
			this.cmbLevel1.Size = new System.Drawing.Size(142, 22);
			this.cmbLevel1.TabIndex = 30;
			// 
			// cmbLevel2
			// 
			this.cmbLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLevel2.DropDownHeight = 300;
			this.cmbLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLevel2.FormattingEnabled = true;
			this.cmbLevel2.IntegralHeight = false;
			this.cmbLevel2.Location = new System.Drawing.Point(51, 59);
			this.cmbLevel2.Margin = new System.Windows.Forms.Padding(1);
			this.cmbLevel2.Name = "cmbLevel2";
			this.cmbLevel2.Size = new System.Drawing.Size(142, 22);
			this.cmbLevel2.TabIndex = 29;
			// 
			// btnAscDes
			// 
			this.btnAscDes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAscDes.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.btnAscDes.Location = new System.Drawing.Point(1, 29);
			this.btnAscDes.Margin = new System.Windows.Forms.Padding(1);
			this.btnAscDes.Name = "btnAscDes";
			this.btnAscDes.Size = new System.Drawing.Size(48, 28);
			this.btnAscDes.TabIndex = 31;
			this.btnAscDes.UseVisualStyleBackColor = true;
			this.btnAscDes.Click += new System.EventHandler(this.btnAscDes_Click);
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
			// button1
			// 
			this.button1.Dock = System.Windows.Forms.DockStyle.Top;
			this.button1.Image = global::TalveBex.Properties.Resources.Report_48;
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(0, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(200, 60);
			this.button1.TabIndex = 23;
			this.button1.Text = "گزارش";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbSelectAll,
			this.tsbDeselectAll,
			this.btnDefaultField,
			this.tsbSaveCustomSort});
			this.statusStrip1.Location = new System.Drawing.Point(0, 339);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(200, 22);
			this.statusStrip1.TabIndex = 19;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tsbSelectAll
			// 
			this.tsbSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSelectAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
			this.tsbSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSelectAll.Name = "tsbSelectAll";
			this.tsbSelectAll.Size = new System.Drawing.Size(23, 20);
			this.tsbSelectAll.ToolTipText = "انتخاب همه";
			this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
			// 
			// tsbDeselectAll
			// 
			this.tsbDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbDeselectAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
			this.tsbDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDeselectAll.Name = "tsbDeselectAll";
			this.tsbDeselectAll.Size = new System.Drawing.Size(23, 20);
			this.tsbDeselectAll.ToolTipText = "حذف انتخاب همه";
			this.tsbDeselectAll.Click += new System.EventHandler(this.tsbDeselectAll_Click);
			// 
			// btnDefaultField
			// 
			this.btnDefaultField.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDefaultField.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
			this.btnDefaultField.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDefaultField.Name = "btnDefaultField";
			this.btnDefaultField.Size = new System.Drawing.Size(23, 20);
			this.btnDefaultField.ToolTipText = "فیلد های پیش فرض";
			this.btnDefaultField.Click += new System.EventHandler(this.btnDefaultField_Click);
			// 
			// tsbSaveCustomSort
			// 
			this.tsbSaveCustomSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbSaveCustomSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSaveCustomSort.Image = global::TalveBex.Properties.Resources.Save_16;
			this.tsbSaveCustomSort.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSaveCustomSort.Name = "tsbSaveCustomSort";
			this.tsbSaveCustomSort.Size = new System.Drawing.Size(23, 20);
			this.tsbSaveCustomSort.ToolTipText = "ذخیره تنظیمات";
			this.tsbSaveCustomSort.Click += new System.EventHandler(this.tsbSaveCustomSort_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(980, 361);
			this.webBrowser1.TabIndex = 9;
			// 
			// saveFileDialogExcel
			// 
			this.saveFileDialogExcel.FileName = "گزارش";
			this.saveFileDialogExcel.Filter = "Excel Files (*.xls)|*.xls";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tableLayoutPanel1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.checkOperation,
			this.toolStripLabel1,
			this.cmbRoom});
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1184, 25);
			this.tableLayoutPanel1.TabIndex = 9;
			this.tableLayoutPanel1.Text = "tableLayoutPanel1";
			// 
			// checkOperation
			// 
			this.checkOperation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.checkOperation.Image = global::TalveBex.Properties.Resources.Right_1_16;
			this.checkOperation.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.checkOperation.Name = "checkOperation";
			this.checkOperation.Size = new System.Drawing.Size(23, 22);
			this.checkOperation.Click += new System.EventHandler(this.checkOperation_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(71, 22);
			this.toolStripLabel1.Text = "اتاق گفتگو :";
			// 
			// cmbRoom
			// 
			this.cmbRoom.AccessibleName = "cmbRoom";
			this.cmbRoom.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbRoom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbRoom.HighlightMatches = false;
			this.cmbRoom.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbRoom.Name = "cmbRoom";
			this.cmbRoom.Size = new System.Drawing.Size(150, 25);
			// 
			// TellReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1184, 411);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TellReportForm";
			this.Text = "گزارش پیام ها";
			this.Load += new System.EventHandler(this.TellReportForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TellReportForm_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.table2.ResumeLayout(false);
			this.table2.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStripButton btnPageSetup;
		private System.Windows.Forms.ToolStripButton btnPrintPreview;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripComboBox cbPaperType;
		private System.Windows.Forms.ToolStripButton btnCreate;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.CheckedListBox chlbFields;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.ToolStripButton btnExportToExcel;
		private System.Windows.Forms.SaveFileDialog saveFileDialogExcel;
		private System.Windows.Forms.ToolStripButton btnExportToPdf;
		private System.Windows.Forms.ToolStrip tableLayoutPanel1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbRoom;
		private System.Windows.Forms.ToolStripButton checkOperation;
		private System.Windows.Forms.ToolStripButton hideOrDisplay;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripButton tsbSelectAll;
		private System.Windows.Forms.ToolStripButton tsbDeselectAll;
		private System.Windows.Forms.ToolStripButton btnDefaultField;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel table2;
		private System.Windows.Forms.Button btnAscDes2;
		private System.Windows.Forms.ComboBox cmbLevel1;
		private System.Windows.Forms.ComboBox cmbLevel2;
		private System.Windows.Forms.Button btnAscDes;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripButton tsbSaveCustomSort;
		private System.Windows.Forms.ToolTip tt;
	}
}
