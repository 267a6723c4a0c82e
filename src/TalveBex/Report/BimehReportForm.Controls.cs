/*
 * Builds the insurance report window's control tree and connects its events to handler methods of
 * the same partial class. Each container has layout suspended before its children are configured
 * and resumed only after the whole tree is built, so docking and table layout run once over the
 * final sizes. The window has two tool strips across the top, a left filter panel that keeps its
 * width when the form resizes, and a browser filling the rest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;

namespace TalveBex.Report
{
    public partial class BimehReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// The split container is added to the form before both tool strips; docking starts from
        /// the last-added control, so the strips claim the top edge first and the split container
        /// fills what remains. KeyPreview lets the form's KeyDown handler see keys before the
        /// focused control does. The toolbar report button and the large panel report button share
        /// ReportButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BimehReportForm));
            reportBrowser = new WebBrowser();
            mainToolStrip = new ToolStrip();
            printButton = new ToolStripButton();
            printPreviewButton = new ToolStripButton();
            printSetupButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            stateComboBox = new ToolStripComboBox();
            reportButton = new ToolStripButton();
            excelButton = new ToolStripButton();
            pdfButton = new ToolStripButton();
            moveToDwhButton = new ToolStripButton();
            columnsCheckedListBox = new CheckedListBox();
            mainSplitContainer = new SplitContainer();
            soldCheckedListBox = new CheckedListBox();
            parentCompanyGroupBox = new GroupBox();
            parentCompanyTableLayoutPanel = new TableLayoutPanel();
            parentCompanyPreviousButton = new Button();
            parentCompanyComboBox = new ComboBox();
            parentCompanySerieComboBox = new ComboBox();
            parentCompanyNextButton = new Button();
            parentCompanyTitleLabel = new Label();
            parentCompanyInfoLabel = new Label();
            companyGroupBox = new GroupBox();
            companyTableLayoutPanel = new TableLayoutPanel();
            companyNextButton = new Button();
            companyComboBox = new ComboBox();
            companySerieComboBox = new ComboBox();
            companyPreviousButton = new Button();
            companyTitleLabel = new Label();
            companySerieLabel = new Label();
            columnsStatusStrip = new StatusStrip();
            selectAllButton = new ToolStripButton();
            deselectAllButton = new ToolStripButton();
            selectDefaultButton = new ToolStripButton();
            saveButton = new ToolStripButton();
            showReportButton = new Button();
            saveFileDialog = new SaveFileDialog();
            filterToolStrip = new ToolStrip();
            collapseButton = new ToolStripButton();
            reportKindLabel = new ToolStripLabel();
            reportKindComboBox = new ToolStripComboBox();
            tableLabel = new ToolStripLabel();
            storageComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            yearLabel = new ToolStripLabel();
            endComboBox = new ToolStripComboBox();
            periodLabel = new ToolStripLabel();
            yearComboBox = new ToolStripComboBox();
            monthLabel = new ToolStripLabel();
            storageListComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            toolTip = new ToolTip(components);
            mainToolStrip.SuspendLayout();
            mainSplitContainer.Panel1.SuspendLayout();
            mainSplitContainer.Panel2.SuspendLayout();
            mainSplitContainer.SuspendLayout();
            parentCompanyGroupBox.SuspendLayout();
            parentCompanyTableLayoutPanel.SuspendLayout();
            companyGroupBox.SuspendLayout();
            companyTableLayoutPanel.SuspendLayout();
            columnsStatusStrip.SuspendLayout();
            filterToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // reportBrowser
            // 
            reportBrowser.Dock = DockStyle.Fill;
            reportBrowser.Location = new Point(0, 0);
            reportBrowser.MinimumSize = new Size(20, 20);
            reportBrowser.Name = "reportBrowser";
            reportBrowser.Size = new Size(880, 361);
            reportBrowser.TabIndex = 0;
            // 
            // mainToolStrip
            // 
            mainToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            mainToolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, printSetupButton, toolStripSeparator1, stateComboBox, reportButton, excelButton, pdfButton, moveToDwhButton });
            mainToolStrip.Location = new Point(0, 0);
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.Size = new Size(1084, 25);
            mainToolStrip.TabIndex = 2;
            mainToolStrip.Text = "mainToolStrip";
            // 
            // printButton
            // 
            printButton.Image = Resources.Print_16;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = "printButton";
            printButton.Size = new Size(49, 22);
            printButton.Text = "Print";
            printButton.ToolTipText = "Print";
            printButton.Click += new EventHandler(PrintButton_Click);
            // 
            // printPreviewButton
            // 
            printPreviewButton.Image = Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = Color.Magenta;
            printPreviewButton.Name = "printPreviewButton";
            printPreviewButton.Size = new Size(87, 22);
            printPreviewButton.Text = "Print Preview";
            printPreviewButton.ToolTipText = "Print Preview";
            printPreviewButton.Click += new EventHandler(PrintPreviewButton_Click);
            // 
            // printSetupButton
            // 
            printSetupButton.Image = Resources.PrintSetup_16;
            printSetupButton.ImageTransparentColor = Color.Magenta;
            printSetupButton.Name = "printSetupButton";
            printSetupButton.Size = new Size(101, 22);
            printSetupButton.Text = "Print Setup";
            printSetupButton.Click += new EventHandler(PrintSetupButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // stateComboBox
            // 
            stateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            stateComboBox.FlatStyle = FlatStyle.Standard;
            stateComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            stateComboBox.Items.AddRange(new object[] { "Execute", "Temporary" });
            stateComboBox.Name = "stateComboBox";
            stateComboBox.Size = new Size(100, 25);
            // 
            // reportButton
            // 
            reportButton.Image = Resources.Report_16;
            reportButton.ImageTransparentColor = Color.Magenta;
            reportButton.Name = "reportButton";
            reportButton.Size = new Size(60, 22);
            reportButton.Text = "Report";
            reportButton.ToolTipText = "Report";
            reportButton.Click += new EventHandler(ReportButton_Click);
            // 
            // excelButton
            // 
            excelButton.Image = Resources.Excel_16;
            excelButton.ImageTransparentColor = Color.Magenta;
            excelButton.Name = "excelButton";
            excelButton.Size = new Size(102, 22);
            excelButton.Text = "Excel";
            excelButton.ToolTipText = "Excel";
            excelButton.Click += new EventHandler(ExcelButton_Click);
            // 
            // pdfButton
            // 
            pdfButton.Image = Resources.Pdf_16;
            pdfButton.ImageTransparentColor = Color.Magenta;
            pdfButton.Name = "pdfButton";
            pdfButton.Size = new Size(92, 22);
            pdfButton.Text = "Pdf";
            pdfButton.ToolTipText = "Pdf";
            pdfButton.Click += new EventHandler(PdfButton_Click);
            // 
            // moveToDwhButton
            // 
            moveToDwhButton.Alignment = ToolStripItemAlignment.Right;
            moveToDwhButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            moveToDwhButton.Image = Resources.up_1_16;
            moveToDwhButton.ImageScaling = ToolStripItemImageScaling.None;
            moveToDwhButton.ImageTransparentColor = Color.Magenta;
            moveToDwhButton.Name = "moveToDwhButton";
            moveToDwhButton.Size = new Size(23, 22);
            moveToDwhButton.Click += new EventHandler(MoveToDwhButton_Click);
            // 
            // columnsCheckedListBox
            // 
            columnsCheckedListBox.Dock = DockStyle.Fill;
            columnsCheckedListBox.FormattingEnabled = true;
            columnsCheckedListBox.Items.AddRange(new object[] {
                "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8",
                "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16",
                "Column17", "Column18", "Column19", "Column20", "Column21", "Column22", "Column23", "Column24",
                "Column25", "Column26", "Column27", "Column28", "Column29", "Column30", "Column31", "Column32",
                "Column33" });
            columnsCheckedListBox.Location = new Point(0, 282);
            columnsCheckedListBox.Name = "columnsCheckedListBox";
            columnsCheckedListBox.Size = new Size(200, 57);
            columnsCheckedListBox.TabIndex = 3;
            // 
            // mainSplitContainer
            // 
            mainSplitContainer.Dock = DockStyle.Fill;
            mainSplitContainer.FixedPanel = FixedPanel.Panel1;
            mainSplitContainer.Location = new Point(0, 50);
            mainSplitContainer.Name = "mainSplitContainer";
            mainSplitContainer.Panel1.Controls.Add(soldCheckedListBox);
            mainSplitContainer.Panel1.Controls.Add(columnsCheckedListBox);
            mainSplitContainer.Panel1.Controls.Add(parentCompanyGroupBox);
            mainSplitContainer.Panel1.Controls.Add(companyGroupBox);
            mainSplitContainer.Panel1.Controls.Add(columnsStatusStrip);
            mainSplitContainer.Panel1.Controls.Add(showReportButton);
            mainSplitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            mainSplitContainer.Panel2.Controls.Add(reportBrowser);
            mainSplitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            mainSplitContainer.Size = new Size(1084, 361);
            mainSplitContainer.SplitterDistance = 200;
            mainSplitContainer.TabIndex = 4;
            // 
            // soldCheckedListBox
            // 
            soldCheckedListBox.Dock = DockStyle.Fill;
            soldCheckedListBox.FormattingEnabled = true;
            soldCheckedListBox.Items.AddRange(new object[] {
                "SingleSold", "Sold1", "Sold2", "Sold3", "Sold4", "Sold5", "Sold6", "Sold7", "Sold8",
                "Sold9", "Sold10", "Sold11", "Sold12", "Sold13", "Sold14", "Sold15", "Sold16", "Sold17",
                "Sold18", "Sold19", "Sold20", "Sold21", "Sold22", "Sold23", "Sold24", "Sold25" });
            soldCheckedListBox.Location = new Point(0, 282);
            soldCheckedListBox.Name = "soldCheckedListBox";
            soldCheckedListBox.Size = new Size(200, 57);
            soldCheckedListBox.TabIndex = 38;
            // 
            // parentCompanyGroupBox
            // 
            parentCompanyGroupBox.AutoSize = true;
            parentCompanyGroupBox.Controls.Add(parentCompanyTableLayoutPanel);
            parentCompanyGroupBox.Dock = DockStyle.Top;
            parentCompanyGroupBox.Location = new Point(0, 171);
            parentCompanyGroupBox.Name = "parentCompanyGroupBox";
            parentCompanyGroupBox.Size = new Size(200, 111);
            parentCompanyGroupBox.TabIndex = 37;
            parentCompanyGroupBox.TabStop = false;
            parentCompanyGroupBox.Text = "Parent Company";
            // 
            // parentCompanyTableLayoutPanel
            // 
            parentCompanyTableLayoutPanel.AutoSize = true;
            parentCompanyTableLayoutPanel.ColumnCount = 2;
            parentCompanyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            parentCompanyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            parentCompanyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            parentCompanyTableLayoutPanel.Controls.Add(parentCompanyPreviousButton, 1, 2);
            parentCompanyTableLayoutPanel.Controls.Add(parentCompanyComboBox, 0, 1);
            parentCompanyTableLayoutPanel.Controls.Add(parentCompanySerieComboBox, 0, 2);
            parentCompanyTableLayoutPanel.Controls.Add(parentCompanyNextButton, 1, 1);
            parentCompanyTableLayoutPanel.Controls.Add(parentCompanyTitleLabel, 0, 0);
            parentCompanyTableLayoutPanel.Controls.Add(parentCompanyInfoLabel, 1, 0);
            parentCompanyTableLayoutPanel.Dock = DockStyle.Fill;
            parentCompanyTableLayoutPanel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            parentCompanyTableLayoutPanel.Location = new Point(3, 17);
            parentCompanyTableLayoutPanel.Margin = new Padding(1);
            parentCompanyTableLayoutPanel.Name = "parentCompanyTableLayoutPanel";
            parentCompanyTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            parentCompanyTableLayoutPanel.RowCount = 3;
            parentCompanyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            parentCompanyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            parentCompanyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            parentCompanyTableLayoutPanel.Size = new Size(194, 91);
            parentCompanyTableLayoutPanel.TabIndex = 23;
            // 
            // parentCompanyPreviousButton
            // 
            parentCompanyPreviousButton.Dock = DockStyle.Fill;
            parentCompanyPreviousButton.Image = Resources.up_1_16;
            parentCompanyPreviousButton.Location = new Point(1, 59);
            parentCompanyPreviousButton.Margin = new Padding(1);
            parentCompanyPreviousButton.Name = "parentCompanyPreviousButton";
            parentCompanyPreviousButton.Size = new Size(48, 28);
            parentCompanyPreviousButton.TabIndex = 32;
            parentCompanyPreviousButton.UseVisualStyleBackColor = true;
            parentCompanyPreviousButton.Click += new EventHandler(ParentCompanyPreviousButton_Click);
            // 
            // parentCompanyComboBox
            // 
            parentCompanyComboBox.Dock = DockStyle.Fill;
            parentCompanyComboBox.DropDownHeight = 300;
            parentCompanyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            parentCompanyComboBox.DropDownWidth = 142;
            parentCompanyComboBox.FormattingEnabled = true;
            parentCompanyComboBox.IntegralHeight = false;
            parentCompanyComboBox.Location = new Point(51, 29);
            parentCompanyComboBox.Margin = new Padding(1);
            parentCompanyComboBox.Name = "parentCompanyComboBox";
            parentCompanyComboBox.Size = new Size(142, 22);
            parentCompanyComboBox.TabIndex = 30;
            // 
            // parentCompanySerieComboBox
            // 
            parentCompanySerieComboBox.Dock = DockStyle.Fill;
            parentCompanySerieComboBox.DropDownHeight = 300;
            parentCompanySerieComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            parentCompanySerieComboBox.FormattingEnabled = true;
            parentCompanySerieComboBox.IntegralHeight = false;
            parentCompanySerieComboBox.Location = new Point(51, 59);
            parentCompanySerieComboBox.Margin = new Padding(1);
            parentCompanySerieComboBox.Name = "parentCompanySerieComboBox";
            parentCompanySerieComboBox.Size = new Size(142, 22);
            parentCompanySerieComboBox.TabIndex = 29;
            // 
            // parentCompanyNextButton
            // 
            parentCompanyNextButton.Dock = DockStyle.Fill;
            parentCompanyNextButton.Image = Resources.up_1_16;
            parentCompanyNextButton.Location = new Point(1, 29);
            parentCompanyNextButton.Margin = new Padding(1);
            parentCompanyNextButton.Name = "parentCompanyNextButton";
            parentCompanyNextButton.Size = new Size(48, 28);
            parentCompanyNextButton.TabIndex = 31;
            parentCompanyNextButton.UseVisualStyleBackColor = true;
            parentCompanyNextButton.Click += new EventHandler(ParentCompanyNextButton_Click);
            // 
            // parentCompanyTitleLabel
            // 
            parentCompanyTitleLabel.Dock = DockStyle.Fill;
            parentCompanyTitleLabel.Location = new Point(53, 3);
            parentCompanyTitleLabel.Name = "parentCompanyTitleLabel";
            parentCompanyTitleLabel.Size = new Size(138, 25);
            parentCompanyTitleLabel.TabIndex = 34;
            parentCompanyTitleLabel.Text = "Sold Insurance";
            parentCompanyTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // parentCompanyInfoLabel
            // 
            parentCompanyInfoLabel.AutoSize = true;
            parentCompanyInfoLabel.Dock = DockStyle.Fill;
            parentCompanyInfoLabel.Location = new Point(1, 4);
            parentCompanyInfoLabel.Margin = new Padding(1);
            parentCompanyInfoLabel.Name = "parentCompanyInfoLabel";
            parentCompanyInfoLabel.Size = new Size(48, 23);
            parentCompanyInfoLabel.TabIndex = 35;
            parentCompanyInfoLabel.Text = "Report Issue Place";
            parentCompanyInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // companyGroupBox
            // 
            companyGroupBox.AutoSize = true;
            companyGroupBox.Controls.Add(companyTableLayoutPanel);
            companyGroupBox.Dock = DockStyle.Top;
            companyGroupBox.Location = new Point(0, 60);
            companyGroupBox.Name = "companyGroupBox";
            companyGroupBox.Size = new Size(200, 111);
            companyGroupBox.TabIndex = 35;
            companyGroupBox.TabStop = false;
            companyGroupBox.Text = "Company";
            // 
            // companyTableLayoutPanel
            // 
            companyTableLayoutPanel.AutoSize = true;
            companyTableLayoutPanel.ColumnCount = 2;
            companyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            companyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            companyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            companyTableLayoutPanel.Controls.Add(companyNextButton, 1, 2);
            companyTableLayoutPanel.Controls.Add(companyComboBox, 0, 1);
            companyTableLayoutPanel.Controls.Add(companySerieComboBox, 0, 2);
            companyTableLayoutPanel.Controls.Add(companyPreviousButton, 1, 1);
            companyTableLayoutPanel.Controls.Add(companyTitleLabel, 0, 0);
            companyTableLayoutPanel.Controls.Add(companySerieLabel, 1, 0);
            companyTableLayoutPanel.Dock = DockStyle.Fill;
            companyTableLayoutPanel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            companyTableLayoutPanel.Location = new Point(3, 17);
            companyTableLayoutPanel.Margin = new Padding(1);
            companyTableLayoutPanel.Name = "companyTableLayoutPanel";
            companyTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            companyTableLayoutPanel.RowCount = 3;
            companyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            companyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            companyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            companyTableLayoutPanel.Size = new Size(194, 91);
            companyTableLayoutPanel.TabIndex = 23;
            // 
            // companyNextButton
            // 
            companyNextButton.Dock = DockStyle.Fill;
            companyNextButton.Image = Resources.up_1_16;
            companyNextButton.Location = new Point(1, 59);
            companyNextButton.Margin = new Padding(1);
            companyNextButton.Name = "companyNextButton";
            companyNextButton.Size = new Size(48, 28);
            companyNextButton.TabIndex = 32;
            companyNextButton.UseVisualStyleBackColor = true;
            companyNextButton.Click += new EventHandler(CompanyNextButton_Click);
            // 
            // companyComboBox
            // 
            companyComboBox.Dock = DockStyle.Fill;
            companyComboBox.DropDownHeight = 300;
            companyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            companyComboBox.DropDownWidth = 142;
            companyComboBox.FormattingEnabled = true;
            companyComboBox.IntegralHeight = false;
            companyComboBox.Location = new Point(51, 29);
            companyComboBox.Margin = new Padding(1);
            companyComboBox.Name = "companyComboBox";
            companyComboBox.Size = new Size(142, 22);
            companyComboBox.TabIndex = 30;
            // 
            // companySerieComboBox
            // 
            companySerieComboBox.Dock = DockStyle.Fill;
            companySerieComboBox.DropDownHeight = 300;
            companySerieComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            companySerieComboBox.FormattingEnabled = true;
            companySerieComboBox.IntegralHeight = false;
            companySerieComboBox.Location = new Point(51, 59);
            companySerieComboBox.Margin = new Padding(1);
            companySerieComboBox.Name = "companySerieComboBox";
            companySerieComboBox.Size = new Size(142, 22);
            companySerieComboBox.TabIndex = 29;
            // 
            // companyPreviousButton
            // 
            companyPreviousButton.Dock = DockStyle.Fill;
            companyPreviousButton.Image = Resources.up_1_16;
            companyPreviousButton.Location = new Point(1, 29);
            companyPreviousButton.Margin = new Padding(1);
            companyPreviousButton.Name = "companyPreviousButton";
            companyPreviousButton.Size = new Size(48, 28);
            companyPreviousButton.TabIndex = 31;
            companyPreviousButton.UseVisualStyleBackColor = true;
            companyPreviousButton.Click += new EventHandler(CompanyPreviousButton_Click);
            // 
            // companyTitleLabel
            // 
            companyTitleLabel.Dock = DockStyle.Fill;
            companyTitleLabel.Location = new Point(53, 3);
            companyTitleLabel.Name = "companyTitleLabel";
            companyTitleLabel.Size = new Size(138, 25);
            companyTitleLabel.TabIndex = 34;
            companyTitleLabel.Text = "Company";
            companyTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // companySerieLabel
            // 
            companySerieLabel.AutoSize = true;
            companySerieLabel.Dock = DockStyle.Fill;
            companySerieLabel.Location = new Point(1, 4);
            companySerieLabel.Margin = new Padding(1);
            companySerieLabel.Name = "companySerieLabel";
            companySerieLabel.Size = new Size(48, 23);
            companySerieLabel.TabIndex = 35;
            companySerieLabel.Text = "Company Serie";
            companySerieLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // columnsStatusStrip
            // 
            columnsStatusStrip.Items.AddRange(new ToolStripItem[] { selectAllButton, deselectAllButton, selectDefaultButton, saveButton });
            columnsStatusStrip.Location = new Point(0, 339);
            columnsStatusStrip.Name = "columnsStatusStrip";
            columnsStatusStrip.ShowItemToolTips = true;
            columnsStatusStrip.Size = new Size(200, 22);
            columnsStatusStrip.TabIndex = 33;
            columnsStatusStrip.Text = "columnsStatusStrip";
            // 
            // selectAllButton
            // 
            selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectAllButton.Image = Resources.SelectAll_16;
            selectAllButton.ImageTransparentColor = Color.Magenta;
            selectAllButton.Name = "selectAllButton";
            selectAllButton.Size = new Size(23, 20);
            selectAllButton.ToolTipText = "Select All";
            selectAllButton.Click += new EventHandler(SelectAllButton_Click);
            // 
            // deselectAllButton
            // 
            deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deselectAllButton.Image = Resources.DeselectAll_16;
            deselectAllButton.ImageTransparentColor = Color.Magenta;
            deselectAllButton.Name = "deselectAllButton";
            deselectAllButton.Size = new Size(23, 20);
            deselectAllButton.ToolTipText = "Deselect All";
            deselectAllButton.Click += new EventHandler(DeselectAllButton_Click);
            // 
            // selectDefaultButton
            // 
            selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectDefaultButton.Image = Resources.SelectDefault_16;
            selectDefaultButton.ImageTransparentColor = Color.Magenta;
            selectDefaultButton.Name = "selectDefaultButton";
            selectDefaultButton.Size = new Size(23, 20);
            selectDefaultButton.ToolTipText = "Select Default";
            selectDefaultButton.Click += new EventHandler(SelectDefaultButton_Click);
            // 
            // saveButton
            // 
            saveButton.Alignment = ToolStripItemAlignment.Right;
            saveButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveButton.Image = Resources.Save_16;
            saveButton.ImageTransparentColor = Color.Magenta;
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(23, 20);
            saveButton.ToolTipText = "Save";
            saveButton.Click += new EventHandler(SaveButton_Click);
            // 
            // showReportButton
            // 
            showReportButton.Dock = DockStyle.Top;
            showReportButton.Image = Resources.Report_48;
            showReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            showReportButton.Location = new Point(0, 0);
            showReportButton.Name = "showReportButton";
            showReportButton.Size = new Size(200, 60);
            showReportButton.TabIndex = 31;
            showReportButton.Text = "Report";
            showReportButton.UseVisualStyleBackColor = true;
            showReportButton.Click += new EventHandler(ReportButton_Click);
            // 
            // saveFileDialog
            // 
            saveFileDialog.FileName = "Report";
            saveFileDialog.Filter = "Excel Files|*.xls";
            // 
            // filterToolStrip
            // 
            filterToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            filterToolStrip.Items.AddRange(new ToolStripItem[] { collapseButton, reportKindLabel, reportKindComboBox, tableLabel, storageComboBox, yearLabel, endComboBox, periodLabel, yearComboBox, monthLabel, storageListComboBox });
            filterToolStrip.Location = new Point(0, 25);
            filterToolStrip.Name = "filterToolStrip";
            filterToolStrip.Size = new Size(1084, 25);
            filterToolStrip.TabIndex = 5;
            filterToolStrip.Text = "filterToolStrip";
            // 
            // collapseButton
            // 
            collapseButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            collapseButton.Image = Resources.Right_1_16;
            collapseButton.ImageTransparentColor = Color.Magenta;
            collapseButton.Name = "collapseButton";
            collapseButton.Size = new Size(23, 22);
            collapseButton.Click += new EventHandler(CollapseButton_Click);
            // 
            // reportKindLabel
            // 
            reportKindLabel.Name = "reportKindLabel";
            reportKindLabel.Size = new Size(63, 22);
            reportKindLabel.Text = "Report Kind";
            // 
            // reportKindComboBox
            // 
            reportKindComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            reportKindComboBox.FlatStyle = FlatStyle.Standard;
            reportKindComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            reportKindComboBox.Items.AddRange(new object[] { "EntityState", "RowState" });
            reportKindComboBox.Name = "reportKindComboBox";
            reportKindComboBox.Size = new Size(90, 25);
            reportKindComboBox.SelectedIndexChanged += new EventHandler(ReportKindComboBox_SelectedIndexChanged);
            // 
            // tableLabel
            // 
            tableLabel.Name = "tableLabel";
            tableLabel.Size = new Size(41, 22);
            tableLabel.Text = "Table";
            // 
            // storageComboBox
            // 
            storageComboBox.DropDownWidth = 300;
            storageComboBox.FlatStyle = FlatStyle.Standard;
            storageComboBox.Font = new Font("Tahoma", 8.25F);
            storageComboBox.HighlightMatches = false;
            storageComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            storageComboBox.Name = "storageComboBox";
            storageComboBox.Size = new Size(200, 25);
            // 
            // yearLabel
            // 
            yearLabel.Name = "yearLabel";
            yearLabel.Size = new Size(35, 22);
            yearLabel.Text = "Year";
            // 
            // endComboBox
            // 
            endComboBox.DropDownHeight = 200;
            endComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            endComboBox.FlatStyle = FlatStyle.Standard;
            endComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            endComboBox.IntegralHeight = false;
            endComboBox.Name = "endComboBox";
            endComboBox.Size = new Size(85, 25);
            // 
            // periodLabel
            // 
            periodLabel.Name = "periodLabel";
            periodLabel.Size = new Size(27, 22);
            periodLabel.Text = "Period";
            // 
            // yearComboBox
            // 
            yearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            yearComboBox.FlatStyle = FlatStyle.Standard;
            yearComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            yearComboBox.Items.AddRange(new object[] { "1390", "1391", "1392", "1393", "1394", "1395", "1396", "1397", "1398", "1399", "1400", "1401", "1402" });
            yearComboBox.Name = "yearComboBox";
            yearComboBox.Size = new Size(85, 25);
            // 
            // monthLabel
            // 
            monthLabel.Name = "monthLabel";
            monthLabel.Size = new Size(45, 22);
            monthLabel.Text = "Month";
            // 
            // storageListComboBox
            // 
            storageListComboBox.DropDownHeight = 300;
            storageListComboBox.FlatStyle = FlatStyle.Standard;
            storageListComboBox.Font = new Font("Tahoma", 8.25F);
            storageListComboBox.HighlightMatches = false;
            storageListComboBox.IntegralHeight = false;
            storageListComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            storageListComboBox.Name = "storageListComboBox";
            storageListComboBox.Size = new Size(200, 25);
            // 
            // BimehReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1084, 411);
            Controls.Add(mainSplitContainer);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "BimehReportForm";
            Text = "Insurance Report";
            Load += new EventHandler(BimehReportForm_Load);
            KeyDown += new KeyEventHandler(BimehReportForm_KeyDown);
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            mainSplitContainer.Panel1.ResumeLayout(false);
            mainSplitContainer.Panel1.PerformLayout();
            mainSplitContainer.Panel2.ResumeLayout(false);
            mainSplitContainer.ResumeLayout(false);
            parentCompanyGroupBox.ResumeLayout(false);
            parentCompanyGroupBox.PerformLayout();
            parentCompanyTableLayoutPanel.ResumeLayout(false);
            parentCompanyTableLayoutPanel.PerformLayout();
            companyGroupBox.ResumeLayout(false);
            companyGroupBox.PerformLayout();
            companyTableLayoutPanel.ResumeLayout(false);
            companyTableLayoutPanel.PerformLayout();
            columnsStatusStrip.ResumeLayout(false);
            columnsStatusStrip.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The tool tip is constructed with this container, so the container tracks it.
        /// </summary>
        private Container components;
        private WebBrowser reportBrowser;
        private ToolStrip mainToolStrip;
        private ToolStripButton printButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printSetupButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox stateComboBox;
        private ToolStripButton reportButton;
        private ToolStripButton excelButton;
        private ToolStripButton pdfButton;
        private ToolStripButton moveToDwhButton;
        private CheckedListBox columnsCheckedListBox;
        private SplitContainer mainSplitContainer;
        private CheckedListBox soldCheckedListBox;
        private GroupBox parentCompanyGroupBox;
        private TableLayoutPanel parentCompanyTableLayoutPanel;
        private Button parentCompanyPreviousButton;
        private ComboBox parentCompanyComboBox;
        private ComboBox parentCompanySerieComboBox;
        private Button parentCompanyNextButton;
        private Label parentCompanyTitleLabel;
        private Label parentCompanyInfoLabel;
        private GroupBox companyGroupBox;
        private TableLayoutPanel companyTableLayoutPanel;
        private Button companyNextButton;
        private ComboBox companyComboBox;
        private ComboBox companySerieComboBox;
        private Button companyPreviousButton;
        private Label companyTitleLabel;
        private Label companySerieLabel;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private ToolStripButton saveButton;
        private Button showReportButton;
        private SaveFileDialog saveFileDialog;
        private ToolStrip filterToolStrip;
        private ToolStripButton collapseButton;
        private ToolStripLabel reportKindLabel;
        private ToolStripComboBox reportKindComboBox;
        private ToolStripLabel tableLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox storageComboBox;
        private ToolStripLabel yearLabel;
        private ToolStripComboBox endComboBox;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox yearComboBox;
        private ToolStripLabel monthLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox storageListComboBox;
        private ToolTip toolTip;
    }
}
