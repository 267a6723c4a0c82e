using ValdaLor.Classes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;

namespace TalveBex.Storehouse
{
    public partial class RequestPrintForm
    {
        private IContainer components;
        private ToolStripButton PreviewToolStripButton;
        private ToolStripButton PrintToolStripButton;
        private ToolStripButton PageSetupToolStripButton;
        private ToolStrip RequestPrintToolStrip;
        private ToolStripSeparator ToolStripSeparator;
        private ToolStripComboBox OrientationToolStripComboBox;
        private WebBrowser ReportBrowser;
        private ToolStripButton PdfToolStripButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(RequestPrintForm));
            this.PreviewToolStripButton = new ToolStripButton();
            PrintToolStripButton = new ToolStripButton();
            this.PageSetupToolStripButton = new ToolStripButton();
            this.RequestPrintToolStrip = new ToolStrip();
            ToolStripSeparator = new ToolStripSeparator();
            this.OrientationToolStripComboBox = new ToolStripComboBox();
            PdfToolStripButton = new ToolStripButton();
            ReportBrowser = new WebBrowser();
            this.RequestPrintToolStrip.SuspendLayout();
            base.SuspendLayout();

            this.PreviewToolStripButton.Image = Resources.PrintPreview_16;
            this.PreviewToolStripButton.ImageTransparentColor = Color.Magenta;
            this.PreviewToolStripButton.Name = "PTgToolStripButton";
            this.PreviewToolStripButton.Size = new Size(0x57, 0x16);
            this.PreviewToolStripButton.Text = "پیش نمایش";
            this.PreviewToolStripButton.ToolTipText = "نمایش پنجره پیش نمایش چاپ(Ctrl + Q)";
            this.PreviewToolStripButton.Click += new EventHandler(this.PreviewToolStripButton_Click);

            PrintToolStripButton.Image = Resources.Print_16;
            PrintToolStripButton.ImageTransparentColor = Color.Magenta;
            PrintToolStripButton.Name = "IQLToolStripButton";
            PrintToolStripButton.Size = new Size(0x31, 0x16);
            PrintToolStripButton.Text = "چاپ";
            PrintToolStripButton.ToolTipText = "نمایش پنجره چاپ(Ctrl + P)";
            PrintToolStripButton.Click += new EventHandler(this.PrintToolStripButton_Click);

            this.PageSetupToolStripButton.Image = Resources.PrintSetup_16;
            this.PageSetupToolStripButton.ImageTransparentColor = Color.Magenta;
            this.PageSetupToolStripButton.Name = "PtoToolStripButton";
            this.PageSetupToolStripButton.Size = new Size(0x65, 0x16);
            this.PageSetupToolStripButton.Text = "تنظیمات صفحه";
            this.PageSetupToolStripButton.Click += new EventHandler(this.PageSetupToolStripButton_Click);

            this.RequestPrintToolStrip.Font = new Font("Far", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RequestPrintToolStrip.Items.AddRange(new ToolStripItem[] { PrintToolStripButton, this.PreviewToolStripButton, this.PageSetupToolStripButton, ToolStripSeparator, this.OrientationToolStripComboBox, PdfToolStripButton });
            this.RequestPrintToolStrip.Location = new Point(0, 0);
            this.RequestPrintToolStrip.Name = "RequestPrintToolStrip";
            this.RequestPrintToolStrip.Size = new Size(0x2de, 0x19);
            this.RequestPrintToolStrip.TabIndex = 5;
            this.RequestPrintToolStrip.Text = "101";
            ToolStripSeparator.Name = "289CA5A05CE74CCF9F5311163080470B";
            ToolStripSeparator.Size = new Size(6, 0x19);
            this.OrientationToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OrientationToolStripComboBox.FlatStyle = FlatStyle.Standard;
            this.OrientationToolStripComboBox.Font = new Font("Far", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.OrientationToolStripComboBox.Items.AddRange(new object[] { "افقی", "عمودی" });
            this.OrientationToolStripComboBox.Name = "KensgeToolStripComboBox";
            this.OrientationToolStripComboBox.Size = new Size(100, 25);
            this.OrientationToolStripComboBox.SelectedIndexChanged += new EventHandler(this.OrientationToolStripComboBox_SelectedIndexChanged);
            PdfToolStripButton.Image = Resources.Pdf_16;
            PdfToolStripButton.ImageTransparentColor = Color.Magenta;
            PdfToolStripButton.Name = "PdfToolStripButton";
            PdfToolStripButton.Size = new Size(92, 0x16);
            PdfToolStripButton.Text = "خروجی Pdf";
            PdfToolStripButton.ToolTipText = "ذخیره و نمایش فاکتور به فرمت Pdf\r\n(کلید میانبر: Ctrl + S)";
            PdfToolStripButton.Click += new EventHandler(this.PdfToolStripButton_Click);
            ReportBrowser.Dock = DockStyle.Fill;
            ReportBrowser.Location = new Point(0, 0x19);
            ReportBrowser.MinimumSize = new Size(20, 20);
            ReportBrowser.Name = "IqlBrowser";
            ReportBrowser.Size = new Size(0x2de, 387);
            ReportBrowser.TabIndex = 10;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(734, 412);
            base.Controls.Add(ReportBrowser);
            base.Controls.Add(this.RequestPrintToolStrip);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "RequestPrintForm";
            this.Text = "پیش فاکتور / چاپ";
            base.Load += new EventHandler(this.RequestPrintForm_Load);
            this.RequestPrintToolStrip.ResumeLayout(false);
            this.RequestPrintToolStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        private struct RequestItem
        {
            public string Name;
            public string Description;
            public string Count;
            public string Specifications;
            public string Measure;
        }
    }
}
