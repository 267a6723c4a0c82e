using TalveBex.Properties;

namespace TalveBex.Report
{
	partial class RequestReportForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestReportForm));
			this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
			this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
			this.printButton = new System.Windows.Forms.ToolStripButton();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.paperComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.reportButton = new System.Windows.Forms.ToolStripButton();
			this.excelButton = new System.Windows.Forms.ToolStripButton();
			this.pdfButton = new System.Windows.Forms.ToolStripButton();
			this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
			this.filterToolStrip = new System.Windows.Forms.ToolStrip();
			this.filterLabel = new System.Windows.Forms.ToolStripLabel();
			this.unitComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.searchModeComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.typeComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.altTypeComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.codeTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.SerialParametersCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.sortGroupBox = new System.Windows.Forms.GroupBox();
			this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.sort2DirectionButton = new System.Windows.Forms.Button();
			this.sort1ComboBox = new System.Windows.Forms.ComboBox();
			this.sort2ComboBox = new System.Windows.Forms.ComboBox();
			this.sort1DirectionButton = new System.Windows.Forms.Button();
			this.sortFieldLabel = new System.Windows.Forms.Label();
			this.sortOrderLabel = new System.Windows.Forms.Label();
			this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
			this.selectAllButton = new System.Windows.Forms.ToolStripButton();
			this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
			this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
			this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
			this.bigReportButton = new System.Windows.Forms.Button();
			this.epcPrintBrowser = new System.Windows.Forms.WebBrowser();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.dateToolStrip = new System.Windows.Forms.ToolStrip();
			this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
			this.groupLabel = new System.Windows.Forms.ToolStripLabel();
			this.groupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.subGroupLabel = new System.Windows.Forms.ToolStripLabel();
			this.subGroupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.fromLabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripEasyDateTime1 = new ValdaLor.ToolStripEasyDateTime();
			this.toLabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripEasyDateTime2 = new ValdaLor.ToolStripEasyDateTime();
			this.periodLabel = new System.Windows.Forms.ToolStripLabel();
			this.DatePeriodComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.emptyLabel = new System.Windows.Forms.ToolStripLabel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mainToolStrip.SuspendLayout();
			this.filterToolStrip.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.sortGroupBox.SuspendLayout();
			this.sortTableLayoutPanel.SuspendLayout();
			this.columnsStatusStrip.SuspendLayout();
			this.dateToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// pageSetupButton
			// 
			this.pageSetupButton.Image = Resources.PrintSetup_16;
			this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pageSetupButton.Name = "pageSetupButton";
			this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
			this.pageSetupButton.Text = ReportTexts.PageSetupText;
			this.pageSetupButton.Click += new System.EventHandler(this.PageSetupButton_Click);
			// 
			// printPreviewButton
			// 
			this.printPreviewButton.Image = Resources.PrintPreview_16;
			this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printPreviewButton.Name = "printPreviewButton";
			this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
			this.printPreviewButton.Text = ReportTexts.PrintPreviewText;
			this.printPreviewButton.ToolTipText = ReportTexts.PrintPreviewToolTip;
			this.printPreviewButton.Click += new System.EventHandler(this.PrintPreviewButton_Click);
			// 
			// printButton
			// 
			this.printButton.Image = Resources.Print_16;
			this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(49, 22);
			this.printButton.Text = ReportTexts.PrintText;
			this.printButton.ToolTipText = ReportTexts.PrintToolTip;
			this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.Font = new System.Drawing.Font(ReportTexts.MainToolStripFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.printButton,
			this.printPreviewButton,
			this.pageSetupButton,
			this.toolStripSeparator1,
			this.paperComboBox,
			this.reportButton,
			this.excelButton,
			this.pdfButton,
			this.toggleFiltersButton});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = "mainToolStrip";
			this.mainToolStrip.Size = new System.Drawing.Size(1132, 25);
			this.mainToolStrip.TabIndex = 7;
			this.mainToolStrip.Text = ReportTexts.MainToolStripText;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// paperComboBox
			// 
			this.paperComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.paperComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.paperComboBox.Font = new System.Drawing.Font(ReportTexts.PaperComboBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paperComboBox.Items.AddRange(new object[] {
			ReportTexts.Portrait,
			ReportTexts.Landscape});
			this.paperComboBox.Name = "paperComboBox";
			this.paperComboBox.Size = new System.Drawing.Size(75, 25);
			// 
			// reportButton
			// 
			this.reportButton.Image = Resources.Report_16;
			this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.reportButton.Name = "reportButton";
			this.reportButton.Size = new System.Drawing.Size(60, 22);
			this.reportButton.Text = ReportTexts.ReportText;
			this.reportButton.ToolTipText = ReportTexts.ReportToolTip;
			this.reportButton.Click += new System.EventHandler(this.ReportButton_Click);
			// 
			// excelButton
			// 
			this.excelButton.Image = Resources.Excel_16;
			this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.excelButton.Name = "excelButton";
			this.excelButton.Size = new System.Drawing.Size(102, 22);
			this.excelButton.Text = ReportTexts.ExcelText;
			this.excelButton.ToolTipText = ReportTexts.ExcelToolTip;
			this.excelButton.Click += new System.EventHandler(this.ExcelButton_Click);
			// 
			// pdfButton
			// 
			this.pdfButton.Image = Resources.Pdf_16;
			this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pdfButton.Name = "pdfButton";
			this.pdfButton.Size = new System.Drawing.Size(92, 22);
			this.pdfButton.Text = ReportTexts.PdfText;
			this.pdfButton.ToolTipText = ReportTexts.PdfToolTip;
			this.pdfButton.Click += new System.EventHandler(this.PdfButton_Click);
			// 
			// toggleFiltersButton
			// 
			this.toggleFiltersButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toggleFiltersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toggleFiltersButton.Image = Resources.up_1_16;
			this.toggleFiltersButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toggleFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toggleFiltersButton.Name = "toggleFiltersButton";
			this.toggleFiltersButton.Size = new System.Drawing.Size(23, 22);
			this.toggleFiltersButton.Click += new System.EventHandler(this.ToggleFiltersButton_Click);
			// 
			// filterToolStrip
			// 
			this.filterToolStrip.Font = new System.Drawing.Font(ReportTexts.FilterToolStripFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.filterLabel,
			this.unitComboBox,
			this.searchModeComboBox,
			this.typeComboBox,
			this.altTypeComboBox,
			this.codeTextBox});
			this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
			this.filterToolStrip.Name = "filterToolStrip";
			this.filterToolStrip.Size = new System.Drawing.Size(1132, 25);
			this.filterToolStrip.TabIndex = 9;
			this.filterToolStrip.Text = ReportTexts.FilterToolStripText;
			// 
			// filterLabel
			// 
			this.filterLabel.Name = "filterLabel";
			this.filterLabel.Size = new System.Drawing.Size(29, 22);
			this.filterLabel.Text = ReportTexts.FilterLabelText;
			// 
			// unitComboBox
			// 
			this.unitComboBox.AccessibleName = ReportTexts.UnitAccessibleName;
			this.unitComboBox.DropDownHeight = 300;
			this.unitComboBox.DropDownWidth = 150;
			this.unitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.unitComboBox.Font = new System.Drawing.Font(ReportTexts.UnitComboBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.unitComboBox.HighlightMatches = false;
			this.unitComboBox.IntegralHeight = false;
			this.unitComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.unitComboBox.Name = "unitComboBox";
			this.unitComboBox.Size = new System.Drawing.Size(110, 25);
			// 
			// searchModeComboBox
			// 
			this.searchModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.searchModeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.searchModeComboBox.Font = new System.Drawing.Font(ReportTexts.SearchModeFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchModeComboBox.Items.AddRange(new object[] {
			ReportTexts.SearchByType,
			ReportTexts.SearchByAltType,
			ReportTexts.SearchByCode});
			this.searchModeComboBox.Name = "searchModeComboBox";
			this.searchModeComboBox.Size = new System.Drawing.Size(100, 25);
			this.searchModeComboBox.SelectedIndexChanged += new System.EventHandler(this.SearchModeComboBox_SelectedIndexChanged);
			// 
			// typeComboBox
			// 
			this.typeComboBox.AccessibleName = ReportTexts.TypeAccessibleName;
			this.typeComboBox.DropDownHeight = 300;
			this.typeComboBox.DropDownWidth = 300;
			this.typeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.typeComboBox.Font = new System.Drawing.Font(ReportTexts.TypeComboBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.typeComboBox.HighlightMatches = false;
			this.typeComboBox.IntegralHeight = false;
			this.typeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.typeComboBox.Name = "typeComboBox";
			this.typeComboBox.Size = new System.Drawing.Size(200, 25);
			// 
			// altTypeComboBox
			// 
			this.altTypeComboBox.AccessibleName = ReportTexts.AltTypeAccessibleName;
			this.altTypeComboBox.DropDownHeight = 300;
			this.altTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.altTypeComboBox.Font = new System.Drawing.Font(ReportTexts.AltTypeComboBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.altTypeComboBox.HighlightMatches = false;
			this.altTypeComboBox.IntegralHeight = false;
			this.altTypeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.altTypeComboBox.Name = "altTypeComboBox";
			this.altTypeComboBox.Size = new System.Drawing.Size(200, 25);
			this.altTypeComboBox.Visible = false;
			// 
			// codeTextBox
			// 
			this.codeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.codeTextBox.Font = new System.Drawing.Font(ReportTexts.CodeTextBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.codeTextBox.Name = "codeTextBox";
			this.codeTextBox.Size = new System.Drawing.Size(200, 25);
			this.codeTextBox.Visible = false;
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer.Location = new System.Drawing.Point(0, 75);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.SerialParametersCheckedListBox);
			this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
			this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
			this.splitContainer.Panel1.Controls.Add(this.bigReportButton);
			this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.epcPrintBrowser);
			this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer.Size = new System.Drawing.Size(1132, 333);
			this.splitContainer.SplitterDistance = 200;
			this.splitContainer.TabIndex = 10;
			// 
			// SerialParametersCheckedListBox
			// 
			this.SerialParametersCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SerialParametersCheckedListBox.FormattingEnabled = true;
			this.SerialParametersCheckedListBox.Items.AddRange(new object[] {
			ReportTexts.Header0,
			ReportTexts.Header1,
			ReportTexts.Header2,
			ReportTexts.Header3,
			ReportTexts.Header4,
			ReportTexts.Header5,
			ReportTexts.Header6,
			ReportTexts.Header7,
			ReportTexts.Header8,
			ReportTexts.Header9,
			ReportTexts.Header10,
			ReportTexts.Header11,
			ReportTexts.Header12,
			ReportTexts.Header13,
			ReportTexts.Header14,
			ReportTexts.Header15,
			ReportTexts.Header16,
			ReportTexts.Header17,
			ReportTexts.Header18});
			this.SerialParametersCheckedListBox.Location = new System.Drawing.Point(0, 171);
			this.SerialParametersCheckedListBox.Name = "SerialParametersCheckedListBox";
			this.SerialParametersCheckedListBox.Size = new System.Drawing.Size(200, 140);
			this.SerialParametersCheckedListBox.TabIndex = 10;
			// 
			// sortGroupBox
			// 
			this.sortGroupBox.AutoSize = true;
			this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
			this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
			this.sortGroupBox.Name = "sortGroupBox";
			this.sortGroupBox.Size = new System.Drawing.Size(200, 111);
			this.sortGroupBox.TabIndex = 33;
			this.sortGroupBox.TabStop = false;
			this.sortGroupBox.Text = ReportTexts.SortGroupBoxText;
			// 
			// sortTableLayoutPanel
			// 
			this.sortTableLayoutPanel.AutoSize = true;
			this.sortTableLayoutPanel.ColumnCount = 2;
			this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.sortTableLayoutPanel.Controls.Add(this.sort2DirectionButton, 1, 2);
			this.sortTableLayoutPanel.Controls.Add(this.sort1ComboBox, 0, 1);
			this.sortTableLayoutPanel.Controls.Add(this.sort2ComboBox, 0, 2);
			this.sortTableLayoutPanel.Controls.Add(this.sort1DirectionButton, 1, 1);
			this.sortTableLayoutPanel.Controls.Add(this.sortFieldLabel, 0, 0);
			this.sortTableLayoutPanel.Controls.Add(this.sortOrderLabel, 1, 0);
			this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sortTableLayoutPanel.Font = new System.Drawing.Font(ReportTexts.SortTableFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
			// sort2DirectionButton
			// 
			this.sort2DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort2DirectionButton.Image = Resources.up_1_16;
			this.sort2DirectionButton.Location = new System.Drawing.Point(1, 59);
			this.sort2DirectionButton.Margin = new System.Windows.Forms.Padding(1);
			this.sort2DirectionButton.Name = "sort2DirectionButton";
			this.sort2DirectionButton.Size = new System.Drawing.Size(48, 28);
			this.sort2DirectionButton.TabIndex = 32;
			this.sort2DirectionButton.UseVisualStyleBackColor = true;
			this.sort2DirectionButton.Click += new System.EventHandler(this.Sort2DirectionButton_Click);
			// 
			// sort1ComboBox
			// 
			this.sort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort1ComboBox.DropDownHeight = 300;
			this.sort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sort1ComboBox.DropDownWidth = 142;
			this.sort1ComboBox.FormattingEnabled = true;
			this.sort1ComboBox.IntegralHeight = false;
			this.sort1ComboBox.Location = new System.Drawing.Point(51, 29);
			this.sort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.sort1ComboBox.Name = "sort1ComboBox";
			this.sort1ComboBox.Size = new System.Drawing.Size(142, 22);
			this.sort1ComboBox.TabIndex = 30;
			// 
			// sort2ComboBox
			// 
			this.sort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort2ComboBox.DropDownHeight = 300;
			this.sort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sort2ComboBox.FormattingEnabled = true;
			this.sort2ComboBox.IntegralHeight = false;
			this.sort2ComboBox.Location = new System.Drawing.Point(51, 59);
			this.sort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.sort2ComboBox.Name = "sort2ComboBox";
			this.sort2ComboBox.Size = new System.Drawing.Size(142, 22);
			this.sort2ComboBox.TabIndex = 29;
			// 
			// sort1DirectionButton
			// 
			this.sort1DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort1DirectionButton.Image = Resources.up_1_16;
			this.sort1DirectionButton.Location = new System.Drawing.Point(1, 29);
			this.sort1DirectionButton.Margin = new System.Windows.Forms.Padding(1);
			this.sort1DirectionButton.Name = "sort1DirectionButton";
			this.sort1DirectionButton.Size = new System.Drawing.Size(48, 28);
			this.sort1DirectionButton.TabIndex = 31;
			this.sort1DirectionButton.UseVisualStyleBackColor = true;
			this.sort1DirectionButton.Click += new System.EventHandler(this.Sort1DirectionButton_Click);
			// 
			// sortFieldLabel
			// 
			this.sortFieldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sortFieldLabel.Location = new System.Drawing.Point(53, 3);
			this.sortFieldLabel.Name = "sortFieldLabel";
			this.sortFieldLabel.Size = new System.Drawing.Size(138, 25);
			this.sortFieldLabel.TabIndex = 34;
			this.sortFieldLabel.Text = ReportTexts.SortFieldText;
			this.sortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.sortOrderLabel.Text = ReportTexts.SortOrderText;
			this.sortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// columnsStatusStrip
			// 
			this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.selectAllButton,
			this.deselectAllButton,
			this.selectDefaultButton,
			this.saveSettingsButton});
			this.columnsStatusStrip.Location = new System.Drawing.Point(0, 311);
			this.columnsStatusStrip.Name = "columnsStatusStrip";
			this.columnsStatusStrip.ShowItemToolTips = true;
			this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
			this.columnsStatusStrip.TabIndex = 29;
			this.columnsStatusStrip.Text = ReportTexts.ColumnsStatusStripText;
			// 
			// selectAllButton
			// 
			this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.selectAllButton.Image = Resources.SelectAll_16;
			this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.selectAllButton.Name = "selectAllButton";
			this.selectAllButton.Size = new System.Drawing.Size(23, 20);
			this.selectAllButton.ToolTipText = ReportTexts.SelectAllToolTip;
			this.selectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
			// 
			// deselectAllButton
			// 
			this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.deselectAllButton.Image = Resources.DeselectAll_16;
			this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deselectAllButton.Name = "deselectAllButton";
			this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
			this.deselectAllButton.ToolTipText = ReportTexts.DeselectAllToolTip;
			this.deselectAllButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
			// 
			// selectDefaultButton
			// 
			this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.selectDefaultButton.Image = Resources.SelectDefault_16;
			this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.selectDefaultButton.Name = "selectDefaultButton";
			this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
			this.selectDefaultButton.ToolTipText = ReportTexts.SelectDefaultToolTip;
			this.selectDefaultButton.Click += new System.EventHandler(this.SelectDefaultButton_Click);
			// 
			// saveSettingsButton
			// 
			this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveSettingsButton.Image = Resources.Save_16;
			this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveSettingsButton.Name = "saveSettingsButton";
			this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
			this.saveSettingsButton.ToolTipText = ReportTexts.SaveSettingsToolTip;
			this.saveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
			// 
			// bigReportButton
			// 
			this.bigReportButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.bigReportButton.Image = Resources.Report_48;
			this.bigReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bigReportButton.Location = new System.Drawing.Point(0, 0);
			this.bigReportButton.Name = "bigReportButton";
			this.bigReportButton.Size = new System.Drawing.Size(200, 60);
			this.bigReportButton.TabIndex = 27;
			this.bigReportButton.Text = ReportTexts.BigReportText;
			this.bigReportButton.UseVisualStyleBackColor = true;
			this.bigReportButton.Click += new System.EventHandler(this.ReportButton_Click);
			// 
			// epcPrintBrowser
			// 
			this.epcPrintBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epcPrintBrowser.Location = new System.Drawing.Point(0, 0);
			this.epcPrintBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.epcPrintBrowser.Name = "epcPrintBrowser";
			this.epcPrintBrowser.Size = new System.Drawing.Size(928, 333);
			this.epcPrintBrowser.TabIndex = 9;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = ReportTexts.ExcelFileName;
			this.saveFileDialog1.Filter = ReportTexts.ExcelFileFilter;
			// 
			// dateToolStrip
			// 
			this.dateToolStrip.Font = new System.Drawing.Font(ReportTexts.DateToolStripFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.togglePanelButton,
			this.groupLabel,
			this.groupComboBox,
			this.subGroupLabel,
			this.subGroupComboBox,
			this.fromLabel,
			this.toolStripEasyDateTime1,
			this.toLabel,
			this.toolStripEasyDateTime2,
			this.periodLabel,
			this.DatePeriodComboBox});
			this.dateToolStrip.Location = new System.Drawing.Point(0, 50);
			this.dateToolStrip.Name = "dateToolStrip";
			this.dateToolStrip.Size = new System.Drawing.Size(1132, 25);
			this.dateToolStrip.TabIndex = 11;
			this.dateToolStrip.Text = ReportTexts.DateToolStripText;
			// 
			// togglePanelButton
			// 
			this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.togglePanelButton.Image = Resources.Right_1_16;
			this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.togglePanelButton.Name = "togglePanelButton";
			this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
			this.togglePanelButton.Click += new System.EventHandler(this.TogglePanelButton_Click);
			// 
			// groupLabel
			// 
			this.groupLabel.Name = "groupLabel";
			this.groupLabel.Size = new System.Drawing.Size(33, 22);
			this.groupLabel.Text = ReportTexts.GroupLabelText;
			// 
			// groupComboBox
			// 
			this.groupComboBox.AccessibleName = ReportTexts.GroupAccessibleName;
			this.groupComboBox.DropDownHeight = 300;
			this.groupComboBox.DropDownWidth = 150;
			this.groupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.groupComboBox.Font = new System.Drawing.Font(ReportTexts.GroupComboBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupComboBox.HighlightMatches = false;
			this.groupComboBox.IntegralHeight = false;
			this.groupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.groupComboBox.Name = "groupComboBox";
			this.groupComboBox.Size = new System.Drawing.Size(110, 25);
			this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBox_SelectedIndexChanged);
			// 
			// subGroupLabel
			// 
			this.subGroupLabel.Name = "subGroupLabel";
			this.subGroupLabel.Size = new System.Drawing.Size(45, 22);
			this.subGroupLabel.Text = ReportTexts.SubGroupLabelText;
			// 
			// subGroupComboBox
			// 
			this.subGroupComboBox.AccessibleName = ReportTexts.SubGroupAccessibleName;
			this.subGroupComboBox.DropDownHeight = 300;
			this.subGroupComboBox.DropDownWidth = 150;
			this.subGroupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.subGroupComboBox.Font = new System.Drawing.Font(ReportTexts.SubGroupComboBoxFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.subGroupComboBox.HighlightMatches = false;
			this.subGroupComboBox.IntegralHeight = false;
			this.subGroupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.subGroupComboBox.Name = "subGroupComboBox";
			this.subGroupComboBox.Size = new System.Drawing.Size(110, 25);
			// 
			// fromLabel
			// 
			this.fromLabel.Name = "fromLabel";
			this.fromLabel.Size = new System.Drawing.Size(44, 22);
			this.fromLabel.Text = ReportTexts.FromLabelText;
			// 
			// toolStripEasyDateTime1
			// 
			this.toolStripEasyDateTime1.AccessibleName = ReportTexts.FromDateAccessibleName;
			this.toolStripEasyDateTime1.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripEasyDateTime1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripEasyDateTime1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripEasyDateTime1.Font = new System.Drawing.Font(ReportTexts.FromDateFontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripEasyDateTime1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolStripEasyDateTime1.Name = "toolStripEasyDateTime1";
			this.toolStripEasyDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripEasyDateTime1.Size = new System.Drawing.Size(100, 22);
			this.toolStripEasyDateTime1.UsePersianFormat = true;
			// 
			// toLabel
			// 
			this.toLabel.Name = "toLabel";
			this.toLabel.Size = new System.Drawing.Size(44, 22);
			this.toLabel.Text = ReportTexts.ToLabelText;
			// 
			// toolStripEasyDateTime2
			// 
			this.toolStripEasyDateTime2.AccessibleName = ReportTexts.ToDateAccessibleName;
			this.toolStripEasyDateTime2.BackColor = System.Drawing.SystemColors.Window;
			this.toolStripEasyDateTime2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripEasyDateTime2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripEasyDateTime2.Font = new System.Drawing.Font(ReportTexts.ToDateFontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripEasyDateTime2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolStripEasyDateTime2.Name = "toolStripEasyDateTime2";
			this.toolStripEasyDateTime2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripEasyDateTime2.Size = new System.Drawing.Size(100, 22);
			this.toolStripEasyDateTime2.UsePersianFormat = true;
			// 
			// periodLabel
			// 
			this.periodLabel.Name = "periodLabel";
			this.periodLabel.Size = new System.Drawing.Size(61, 22);
			this.periodLabel.Text = ReportTexts.PeriodLabelText;
			// 
			// DatePeriodComboBox
			// 
			this.DatePeriodComboBox.AccessibleName = ReportTexts.PeriodAccessibleName;
			this.DatePeriodComboBox.AutoSize = false;
			this.DatePeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DatePeriodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.DatePeriodComboBox.Font = new System.Drawing.Font(ReportTexts.PeriodFontName, 9F);
			this.DatePeriodComboBox.Items.AddRange(new object[] {
			ReportTexts.Period0,
			ReportTexts.Period1,
			ReportTexts.Period2,
			ReportTexts.Period3,
			ReportTexts.Period4,
			ReportTexts.Period5,
			ReportTexts.Period6,
			ReportTexts.Period7});
			this.DatePeriodComboBox.Name = "DatePeriodComboBox";
			this.DatePeriodComboBox.Size = new System.Drawing.Size(80, 22);
			this.DatePeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.DatePeriodComboBox_SelectedIndexChanged);
			// 
			// emptyLabel
			// 
			this.emptyLabel.Name = "emptyLabel";
			this.emptyLabel.Size = new System.Drawing.Size(0, 22);
			// 
			// RequestReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1132, 408);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.dateToolStrip);
			this.Controls.Add(this.filterToolStrip);
			this.Controls.Add(this.mainToolStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ReportTexts.IconResourceKey)));
			this.KeyPreview = true;
			this.Name = "RequestReportForm";
			this.Text = ReportTexts.FormTitle;
			this.Load += new System.EventHandler(this.RequestReportForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RequestReportForm_KeyDown);
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.filterToolStrip.ResumeLayout(false);
			this.filterToolStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.sortGroupBox.ResumeLayout(false);
			this.sortGroupBox.PerformLayout();
			this.sortTableLayoutPanel.ResumeLayout(false);
			this.sortTableLayoutPanel.PerformLayout();
			this.columnsStatusStrip.ResumeLayout(false);
			this.columnsStatusStrip.PerformLayout();
			this.dateToolStrip.ResumeLayout(false);
			this.dateToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStripButton pageSetupButton;
		private System.Windows.Forms.ToolStripButton printPreviewButton;
		private System.Windows.Forms.ToolStripButton printButton;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripComboBox paperComboBox;
		private System.Windows.Forms.ToolStrip filterToolStrip;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.CheckedListBox SerialParametersCheckedListBox;
		private System.Windows.Forms.WebBrowser epcPrintBrowser;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripButton reportButton;
		private System.Windows.Forms.ToolStripButton excelButton;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox typeComboBox;
		private System.Windows.Forms.ToolStripButton pdfButton;
		private System.Windows.Forms.ToolStripLabel filterLabel;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox unitComboBox;
		private System.Windows.Forms.ToolStrip dateToolStrip;
		private System.Windows.Forms.ToolStripLabel fromLabel;
		private System.Windows.Forms.ToolStripLabel toLabel;
		private System.Windows.Forms.ToolStripLabel periodLabel;
		private System.Windows.Forms.ToolStripComboBox DatePeriodComboBox;
		private System.Windows.Forms.ToolStripComboBox searchModeComboBox;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox altTypeComboBox;
		private ValdaLor.ToolStripEasyDateTime toolStripEasyDateTime1;
		private ValdaLor.ToolStripEasyDateTime toolStripEasyDateTime2;
		private System.Windows.Forms.ToolStripButton togglePanelButton;
		private System.Windows.Forms.ToolStripTextBox codeTextBox;
		private System.Windows.Forms.ToolStripLabel emptyLabel;
		private System.Windows.Forms.ToolStripLabel groupLabel;
		private System.Windows.Forms.ToolStripLabel subGroupLabel;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox groupComboBox;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox subGroupComboBox;
		private System.Windows.Forms.ToolStripButton toggleFiltersButton;
		private System.Windows.Forms.Button bigReportButton;
		private System.Windows.Forms.StatusStrip columnsStatusStrip;
		private System.Windows.Forms.ToolStripButton selectAllButton;
		private System.Windows.Forms.ToolStripButton deselectAllButton;
		private System.Windows.Forms.ToolStripButton selectDefaultButton;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStripButton saveSettingsButton;
		private System.Windows.Forms.GroupBox sortGroupBox;
		private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
		private System.Windows.Forms.Button sort2DirectionButton;
		private System.Windows.Forms.ComboBox sort1ComboBox;
		private System.Windows.Forms.ComboBox sort2ComboBox;
		private System.Windows.Forms.Button sort1DirectionButton;
		private System.Windows.Forms.Label sortFieldLabel;
		private System.Windows.Forms.Label sortOrderLabel;
	}
}
