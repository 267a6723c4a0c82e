using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;

namespace TalveBex.Dafater
{
    partial class TaraznamehReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaraznamehReportForm));
            this.pageSetupButton = new ToolStripButton();
            this.previewButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.showButton = new ToolStripButton();
            this.pdfButton = new ToolStripButton();
            this.saveFileDialog = new SaveFileDialog();
            this.filterToolStrip = new ToolStrip();
            this.overheadCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.fromDateLabel = new ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.reportBrowser = new WebBrowser();
            this.toggleFilterButton = new ToolStripButton();
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new Size(101, 22);
            this.pageSetupButton.Text = "تنظیم صفحه";
            this.pageSetupButton.Click += new System.EventHandler(this.PageSetupButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.Image = Resources.PrintPreview_16;
            this.previewButton.ImageTransparentColor = Color.Magenta;
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new Size(87, 22);
            this.previewButton.Text = "پیش نمایش";
            this.previewButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.previewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = Resources.Print_16;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new Size(49, 22);
            this.printButton.Text = "چاپ";
            this.printButton.ToolTipText = "چاپ (Ctrl+P)";
            this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
            this.printButton,
            this.previewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.showButton,
            this.pdfButton,
            this.toggleFilterButton});
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new Size(1081, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new Size(75, 25);
            // 
            // showButton
            // 
            this.showButton.Image = Resources.Report_16;
            this.showButton.ImageTransparentColor = Color.Magenta;
            this.showButton.Name = "showButton";
            this.showButton.Size = new Size(60, 22);
            this.showButton.Text = "نمایش";
            this.showButton.ToolTipText = "نمایش (Ctrl+R)";
            this.showButton.Click += new System.EventHandler(this.ShowButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new Size(92, 22);
            this.pdfButton.Text = "خروجی PDF";
            this.pdfButton.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.pdfButton.Click += new System.EventHandler(this.PdfButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "Report";
            this.saveFileDialog.Filter = "PDF|*.pdf";
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] {
            this.overheadCheckBox,
            this.toolStripSeparator2,
            this.fromDateLabel,
            this.fromDatePicker,
            this.toDateLabel,
            this.toDatePicker,
            this.periodLabel,
            this.periodComboBox});
            this.filterToolStrip.Location = new Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new Size(1081, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "filterToolStrip";
            // 
            // overheadCheckBox
            // 
            this.overheadCheckBox.BackColor = Color.Transparent;
            this.overheadCheckBox.Checked = false;
            this.overheadCheckBox.CheckState = CheckState.Unchecked;
            this.overheadCheckBox.Font = new Font("Tahoma", 9F);
            this.overheadCheckBox.Name = "overheadCheckBox";
            this.overheadCheckBox.Size = new Size(146, 22);
            this.overheadCheckBox.Text = "محاسبه سربار تولید";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new Size(44, 22);
            this.fromDateLabel.Text = "از تاریخ";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.BackColor = SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = SystemColors.WindowText;
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new Size(44, 22);
            this.toDateLabel.Text = "تا تاریخ";
            // 
            // toDatePicker
            // 
            this.toDatePicker.BackColor = SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = SystemColors.WindowText;
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new Size(61, 22);
            this.periodLabel.Text = "دوره زمانی";
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new Font("Tahoma", 9F);
            this.periodComboBox.Items.AddRange(new object[] {
            "انتخاب",
            "امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری",
            "هفته گذشته",
            "ماه گذشته",
            "سال گذشته"});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.PeriodComboBox_SelectedIndexChanged);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = DockStyle.Fill;
            this.reportBrowser.Location = new Point(0, 50);
            this.reportBrowser.MinimumSize = new Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new Size(1081, 361);
            this.reportBrowser.TabIndex = 11;
            // 
            // toggleFilterButton
            // 
            this.toggleFilterButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleFilterButton.Image = Resources.up_1_16;
            this.toggleFilterButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleFilterButton.ImageTransparentColor = Color.Magenta;
            this.toggleFilterButton.Name = "toggleFilterButton";
            this.toggleFilterButton.Size = new Size(23, 22);
            this.toggleFilterButton.Click += new System.EventHandler(this.ToggleFilterButton_Click);
            // 
            // TaraznamehReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1081, 411);
            this.Controls.Add(this.reportBrowser);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TaraznamehReportForm";
            this.Text = "ترازنامه";
            this.Load += new System.EventHandler(this.TaraznamehReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.TaraznamehReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStripButton pageSetupButton;
        private ToolStripButton previewButton;
        private ToolStripButton printButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton showButton;
        private ToolStripComboBox paperSizeComboBox;
        private SaveFileDialog saveFileDialog;
        private ToolStrip filterToolStrip;
        private ToolStripLabel fromDateLabel;
        private ToolStripLabel toDateLabel;
        private WebBrowser reportBrowser;
        private ToolStripButton pdfButton;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ValdaLor.Controls.ToolStripCheckBox overheadCheckBox;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toggleFilterButton;
    }
}
