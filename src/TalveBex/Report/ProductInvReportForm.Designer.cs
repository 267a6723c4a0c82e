namespace TalveBex.Report
{
    partial class ProductInvReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductInvReportForm));
            this.pageSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.excelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pdfToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.level2SortButton = new System.Windows.Forms.Button();
            this.level1ComboBox = new System.Windows.Forms.ComboBox();
            this.level2ComboBox = new System.Windows.Forms.ComboBox();
            this.level1SortButton = new System.Windows.Forms.Button();
            this.sortLevelLabel = new System.Windows.Forms.Label();
            this.sortOrderLabel = new System.Windows.Forms.Label();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deselectAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.selectDefaultToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveLayoutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.createReportButton = new System.Windows.Forms.Button();
            this.reportWebBrowser = new System.Windows.Forms.WebBrowser();
            this.excelSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.mainNodeLabel = new System.Windows.Forms.ToolStripLabel();
            this.mainNodeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.storageLabel = new System.Windows.Forms.ToolStripLabel();
            this.storageComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.timeScopeLabel = new System.Windows.Forms.ToolStripLabel();
            this.timeScopeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.searchTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.productComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.natsProductComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.conditionToolStrip = new System.Windows.Forms.ToolStrip();
            this.sidePanelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.conditionLabel = new System.Windows.Forms.ToolStripLabel();
            this.conditionComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.stateLabel = new System.Windows.Forms.ToolStripLabel();
            this.stateComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.sortToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.conditionToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupToolStripButton
            // 
            this.pageSetupToolStripButton.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.pageSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupToolStripButton.Name = "pageSetupToolStripButton";
            this.pageSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupToolStripButton.Text = "تنظیمات صفحه";
            this.pageSetupToolStripButton.Click += new System.EventHandler(this.pageSetupToolStripButton_Click);
            // 
            // printPreviewToolStripButton
            // 
            this.printPreviewToolStripButton.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewToolStripButton.Text = "پیش نمایش";
            this.printPreviewToolStripButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Image = global::TalveBex.Properties.Resources.Print_16;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.printToolStripButton.Text = "چاپ";
            this.printToolStripButton.ToolTipText = "چاپ (Ctrl+P)";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripButton,
            this.printPreviewToolStripButton,
            this.pageSetupToolStripButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.reportToolStripButton,
            this.excelToolStripButton,
            this.pdfToolStripButton,
            this.toggleFiltersToolStripButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // reportToolStripButton
            // 
            this.reportToolStripButton.Image = global::TalveBex.Properties.Resources.Report_16;
            this.reportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportToolStripButton.Name = "reportToolStripButton";
            this.reportToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.reportToolStripButton.Text = "گزارش";
            this.reportToolStripButton.ToolTipText = "گزارش (Ctrl+R)";
            this.reportToolStripButton.Click += new System.EventHandler(this.reportToolStripButton_Click);
            // 
            // excelToolStripButton
            // 
            this.excelToolStripButton.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.excelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelToolStripButton.Name = "excelToolStripButton";
            this.excelToolStripButton.Size = new System.Drawing.Size(102, 22);
            this.excelToolStripButton.Text = "خروجی اکسل";
            this.excelToolStripButton.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.excelToolStripButton.Click += new System.EventHandler(this.excelToolStripButton_Click);
            // 
            // pdfToolStripButton
            // 
            this.pdfToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pdfToolStripButton.Image")));
            this.pdfToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfToolStripButton.Name = "pdfToolStripButton";
            this.pdfToolStripButton.Size = new System.Drawing.Size(92, 22);
            this.pdfToolStripButton.Text = "خروجی PDF";
            this.pdfToolStripButton.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.pdfToolStripButton.Click += new System.EventHandler(this.pdfToolStripButton_Click);
            // 
            // toggleFiltersToolStripButton
            // 
            this.toggleFiltersToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFiltersToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFiltersToolStripButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toggleFiltersToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFiltersToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFiltersToolStripButton.Name = "toggleFiltersToolStripButton";
            this.toggleFiltersToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFiltersToolStripButton.Click += new System.EventHandler(this.toggleFiltersToolStripButton_Click);
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 75);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.mainSplitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.mainSplitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.mainSplitContainer.Panel1.Controls.Add(this.createReportButton);
            this.mainSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.reportWebBrowser);
            this.mainSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainSplitContainer.Size = new System.Drawing.Size(1362, 341);
            this.mainSplitContainer.SplitterDistance = 200;
            this.mainSplitContainer.TabIndex = 9;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ ثبت",
            "کد کالا",
            "کد آتش",
            "نام کالا",
            "نام اختصاری کالا",
            "بارکد",
            "عنوان اصلی",
            "گروه کالا",
            "انبار",
            "محل نگهداری",
            "توضیحات",
            "حداقل موجودی",
            "حداکثر موجودی",
            "مقدار عنوان اصلی",
            "وضعیت",
            "قیمت خرید (ریال)",
            "قیمت فروش (ریال)",
            "خرید پایان دوره (ریال)",
            "فروش پایان دوره (ریال)",
            "واحد",
            "تعداد موجودی پایان دوره ناقص",
            "تعداد موجودی پایان دوره",
            "ارزش پایان دوره ناقص (ریال)",
            "ارزش پایان دوره (ریال)"});
            this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(200, 148);
            this.columnsCheckedListBox.TabIndex = 10;
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
            this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new System.Drawing.Size(200, 111);
            this.sortGroupBox.TabIndex = 36;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "مرتب سازی";
            // 
            // sortTableLayoutPanel
            // 
            this.sortTableLayoutPanel.AutoSize = true;
            this.sortTableLayoutPanel.ColumnCount = 2;
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sortTableLayoutPanel.Controls.Add(this.level2SortButton, 1, 2);
            this.sortTableLayoutPanel.Controls.Add(this.level1ComboBox, 0, 1);
            this.sortTableLayoutPanel.Controls.Add(this.level2ComboBox, 0, 2);
            this.sortTableLayoutPanel.Controls.Add(this.level1SortButton, 1, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortLevelLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortOrderLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortTableLayoutPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            this.sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sortTableLayoutPanel.RowCount = 3;
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            this.sortTableLayoutPanel.TabIndex = 23;
            // 
            // level2SortButton
            // 
            this.level2SortButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level2SortButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.level2SortButton.Location = new System.Drawing.Point(1, 59);
            this.level2SortButton.Margin = new System.Windows.Forms.Padding(1);
            this.level2SortButton.Name = "level2SortButton";
            this.level2SortButton.Size = new System.Drawing.Size(48, 28);
            this.level2SortButton.TabIndex = 32;
            this.level2SortButton.UseVisualStyleBackColor = true;
            this.level2SortButton.Click += new System.EventHandler(this.level2SortButton_Click);
            // 
            // level1ComboBox
            // 
            this.level1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level1ComboBox.DropDownHeight = 300;
            this.level1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.level1ComboBox.DropDownWidth = 142;
            this.level1ComboBox.FormattingEnabled = true;
            this.level1ComboBox.IntegralHeight = false;
            this.level1ComboBox.Location = new System.Drawing.Point(51, 29);
            this.level1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.level1ComboBox.Name = "level1ComboBox";
            this.level1ComboBox.Size = new System.Drawing.Size(142, 22);
            this.level1ComboBox.TabIndex = 30;
            // 
            // level2ComboBox
            // 
            this.level2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level2ComboBox.DropDownHeight = 300;
            this.level2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.level2ComboBox.FormattingEnabled = true;
            this.level2ComboBox.IntegralHeight = false;
            this.level2ComboBox.Location = new System.Drawing.Point(51, 59);
            this.level2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.level2ComboBox.Name = "level2ComboBox";
            this.level2ComboBox.Size = new System.Drawing.Size(142, 22);
            this.level2ComboBox.TabIndex = 29;
            // 
            // level1SortButton
            // 
            this.level1SortButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level1SortButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.level1SortButton.Location = new System.Drawing.Point(1, 29);
            this.level1SortButton.Margin = new System.Windows.Forms.Padding(1);
            this.level1SortButton.Name = "level1SortButton";
            this.level1SortButton.Size = new System.Drawing.Size(48, 28);
            this.level1SortButton.TabIndex = 31;
            this.level1SortButton.UseVisualStyleBackColor = true;
            this.level1SortButton.Click += new System.EventHandler(this.level1SortButton_Click);
            // 
            // sortLevelLabel
            // 
            this.sortLevelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortLevelLabel.Location = new System.Drawing.Point(53, 3);
            this.sortLevelLabel.Name = "sortLevelLabel";
            this.sortLevelLabel.Size = new System.Drawing.Size(138, 25);
            this.sortLevelLabel.TabIndex = 34;
            this.sortLevelLabel.Text = "ستون";
            this.sortLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sortOrderLabel
            // 
            this.sortOrderLabel.AutoSize = true;
            this.sortOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortOrderLabel.Location = new System.Drawing.Point(1, 4);
            this.sortOrderLabel.Margin = new System.Windows.Forms.Padding(1);
            this.sortOrderLabel.Name = "sortOrderLabel";
            this.sortOrderLabel.Size = new System.Drawing.Size(48, 23);
            this.sortOrderLabel.TabIndex = 35;
            this.sortOrderLabel.Text = "ترتیب";
            this.sortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripButton,
            this.deselectAllToolStripButton,
            this.selectDefaultToolStripButton,
            this.saveLayoutToolStripButton});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 319);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnsStatusStrip.TabIndex = 27;
            this.columnsStatusStrip.Text = "columnsStatusStrip";
            // 
            // selectAllToolStripButton
            // 
            this.selectAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllToolStripButton.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.selectAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllToolStripButton.Name = "selectAllToolStripButton";
            this.selectAllToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllToolStripButton.ToolTipText = "انتخاب همه";
            this.selectAllToolStripButton.Click += new System.EventHandler(this.selectAllToolStripButton_Click);
            // 
            // deselectAllToolStripButton
            // 
            this.deselectAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deselectAllToolStripButton.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.deselectAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deselectAllToolStripButton.Name = "deselectAllToolStripButton";
            this.deselectAllToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.deselectAllToolStripButton.ToolTipText = "عدم انتخاب همه";
            this.deselectAllToolStripButton.Click += new System.EventHandler(this.deselectAllToolStripButton_Click);
            // 
            // selectDefaultToolStripButton
            // 
            this.selectDefaultToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectDefaultToolStripButton.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.selectDefaultToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectDefaultToolStripButton.Name = "selectDefaultToolStripButton";
            this.selectDefaultToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.selectDefaultToolStripButton.ToolTipText = "انتخاب پیش فرض";
            this.selectDefaultToolStripButton.Click += new System.EventHandler(this.selectDefaultToolStripButton_Click);
            // 
            // saveLayoutToolStripButton
            // 
            this.saveLayoutToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveLayoutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveLayoutToolStripButton.Image = global::TalveBex.Properties.Resources.Save_16;
            this.saveLayoutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveLayoutToolStripButton.Name = "saveLayoutToolStripButton";
            this.saveLayoutToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.saveLayoutToolStripButton.ToolTipText = "ذخیره چیدمان گزارش";
            this.saveLayoutToolStripButton.Click += new System.EventHandler(this.saveLayoutToolStripButton_Click);
            // 
            // createReportButton
            // 
            this.createReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.createReportButton.Image = global::TalveBex.Properties.Resources.Report_48;
            this.createReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.createReportButton.Location = new System.Drawing.Point(0, 0);
            this.createReportButton.Name = "createReportButton";
            this.createReportButton.Size = new System.Drawing.Size(200, 60);
            this.createReportButton.TabIndex = 25;
            this.createReportButton.Text = "تهیه گزارش";
            this.createReportButton.UseVisualStyleBackColor = true;
            this.createReportButton.Click += new System.EventHandler(this.reportToolStripButton_Click);
            // 
            // reportWebBrowser
            // 
            this.reportWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportWebBrowser.Name = "reportWebBrowser";
            this.reportWebBrowser.Size = new System.Drawing.Size(1158, 341);
            this.reportWebBrowser.TabIndex = 9;
            // 
            // excelSaveFileDialog
            // 
            this.excelSaveFileDialog.FileName = "گزارش موجودی کالا";
            this.excelSaveFileDialog.Filter = "Excel Files|*.xls";
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainNodeLabel,
            this.mainNodeComboBox,
            this.storageLabel,
            this.storageComboBox,
            this.timeScopeLabel,
            this.timeScopeComboBox,
            this.searchTypeComboBox,
            this.productComboBox,
            this.natsProductComboBox,
            this.searchTextBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "filterToolStrip";
            // 
            // mainNodeLabel
            // 
            this.mainNodeLabel.Name = "mainNodeLabel";
            this.mainNodeLabel.Size = new System.Drawing.Size(29, 22);
            this.mainNodeLabel.Text = "عنوان";
            // 
            // mainNodeComboBox
            // 
            this.mainNodeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mainNodeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.mainNodeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainNodeComboBox.Name = "mainNodeComboBox";
            this.mainNodeComboBox.Size = new System.Drawing.Size(120, 25);
            // 
            // storageLabel
            // 
            this.storageLabel.Name = "storageLabel";
            this.storageLabel.Size = new System.Drawing.Size(33, 22);
            this.storageLabel.Text = "انبار";
            // 
            // storageComboBox
            // 
            this.storageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.storageComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.storageComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storageComboBox.Name = "storageComboBox";
            this.storageComboBox.Size = new System.Drawing.Size(120, 25);
            this.storageComboBox.SelectedIndexChanged += new System.EventHandler(this.storageComboBox_SelectedIndexChanged);
            // 
            // timeScopeLabel
            // 
            this.timeScopeLabel.Name = "timeScopeLabel";
            this.timeScopeLabel.Size = new System.Drawing.Size(45, 22);
            this.timeScopeLabel.Text = "دوره مالی";
            // 
            // timeScopeComboBox
            // 
            this.timeScopeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeScopeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.timeScopeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeScopeComboBox.Name = "timeScopeComboBox";
            this.timeScopeComboBox.Size = new System.Drawing.Size(120, 25);
            // 
            // searchTypeComboBox
            // 
            this.searchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.searchTypeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTypeComboBox.Items.AddRange(new object[] {
            "نام کالا",
            "کد آتش",
            "جستجو"});
            this.searchTypeComboBox.Name = "searchTypeComboBox";
            this.searchTypeComboBox.Size = new System.Drawing.Size(100, 25);
            this.searchTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.searchTypeComboBox_SelectedIndexChanged);
            // 
            // productComboBox
            // 
            this.productComboBox.DropDownHeight = 300;
            this.productComboBox.DropDownWidth = 300;
            this.productComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.productComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productComboBox.HighlightMatches = false;
            this.productComboBox.IntegralHeight = false;
            this.productComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.productComboBox.Name = "productComboBox";
            this.productComboBox.Size = new System.Drawing.Size(225, 25);
            // 
            // natsProductComboBox
            // 
            this.natsProductComboBox.DropDownHeight = 300;
            this.natsProductComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.natsProductComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.natsProductComboBox.HighlightMatches = false;
            this.natsProductComboBox.IntegralHeight = false;
            this.natsProductComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.natsProductComboBox.Name = "natsProductComboBox";
            this.natsProductComboBox.Size = new System.Drawing.Size(225, 25);
            this.natsProductComboBox.Visible = false;
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(225, 25);
            this.searchTextBox.Visible = false;
            // 
            // conditionToolStrip
            // 
            this.conditionToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conditionToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sidePanelToolStripButton,
            this.conditionLabel,
            this.conditionComboBox,
            this.stateLabel,
            this.stateComboBox});
            this.conditionToolStrip.Location = new System.Drawing.Point(0, 50);
            this.conditionToolStrip.Name = "conditionToolStrip";
            this.conditionToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.conditionToolStrip.TabIndex = 13;
            this.conditionToolStrip.Text = "conditionToolStrip";
            // 
            // sidePanelToolStripButton
            // 
            this.sidePanelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sidePanelToolStripButton.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.sidePanelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sidePanelToolStripButton.Name = "sidePanelToolStripButton";
            this.sidePanelToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.sidePanelToolStripButton.Click += new System.EventHandler(this.sidePanelToolStripButton_Click);
            // 
            // conditionLabel
            // 
            this.conditionLabel.Name = "conditionLabel";
            this.conditionLabel.Size = new System.Drawing.Size(51, 22);
            this.conditionLabel.Text = "موجودی";
            // 
            // conditionComboBox
            // 
            this.conditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.conditionComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conditionComboBox.Items.AddRange(new object[] {
            "همه",
            "منفی",
            "منفی و صفر",
            "صفر",
            "مثبت و صفر",
            "مثبت",
            "کمتر از حداقل",
            "کمتر یا مساوی حداقل",
            "مساوی حداقل",
            "بیشتر یا مساوی حداقل",
            "بیشتر از حداقل"});
            this.conditionComboBox.Name = "conditionComboBox";
            this.conditionComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // stateLabel
            // 
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(46, 22);
            this.stateLabel.Text = "وضعیت";
            // 
            // stateComboBox
            // 
            this.stateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.stateComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.stateComboBox.Items.AddRange(new object[] {
            "همه",
            "فعال",
            "غیرفعال"});
            this.stateComboBox.Name = "stateComboBox";
            this.stateComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // ProductInvReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 416);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.conditionToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductInvReportForm";
            this.Text = "گزارش موجودی کالا";
            this.Load += new System.EventHandler(this.ProductInvReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductInvReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel1.PerformLayout();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayoutPanel.ResumeLayout(false);
            this.sortTableLayoutPanel.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.conditionToolStrip.ResumeLayout(false);
            this.conditionToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton pageSetupToolStripButton;
        private System.Windows.Forms.ToolStripButton printPreviewToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton reportToolStripButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.WebBrowser reportWebBrowser;
        private System.Windows.Forms.ToolStripButton excelToolStripButton;
        private System.Windows.Forms.SaveFileDialog excelSaveFileDialog;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel mainNodeLabel;
        private System.Windows.Forms.ToolStripComboBox mainNodeComboBox;
        private System.Windows.Forms.ToolStripLabel storageLabel;
        private System.Windows.Forms.ToolStripComboBox storageComboBox;
        private System.Windows.Forms.ToolStripLabel timeScopeLabel;
        private System.Windows.Forms.ToolStripComboBox timeScopeComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox productComboBox;
        private System.Windows.Forms.ToolStripButton pdfToolStripButton;
        private System.Windows.Forms.ToolStripComboBox searchTypeComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox natsProductComboBox;
        private System.Windows.Forms.ToolStrip conditionToolStrip;
        private System.Windows.Forms.ToolStripButton sidePanelToolStripButton;
        private System.Windows.Forms.ToolStripLabel conditionLabel;
        private System.Windows.Forms.ToolStripComboBox conditionComboBox;
        private System.Windows.Forms.ToolStripLabel stateLabel;
        private System.Windows.Forms.ToolStripComboBox stateComboBox;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.Button createReportButton;
        private System.Windows.Forms.StatusStrip columnsStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllToolStripButton;
        private System.Windows.Forms.ToolStripButton deselectAllToolStripButton;
        private System.Windows.Forms.ToolStripButton selectDefaultToolStripButton;
        private System.Windows.Forms.ToolStripButton toggleFiltersToolStripButton;
        private System.Windows.Forms.ToolStripButton saveLayoutToolStripButton;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
        private System.Windows.Forms.Button level2SortButton;
        private System.Windows.Forms.ComboBox level1ComboBox;
        private System.Windows.Forms.ComboBox level2ComboBox;
        private System.Windows.Forms.Button level1SortButton;
        private System.Windows.Forms.Label sortLevelLabel;
        private System.Windows.Forms.Label sortOrderLabel;
        private System.Windows.Forms.ToolTip sortToolTip;
    }
}
