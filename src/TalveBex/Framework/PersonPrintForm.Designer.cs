using System.Windows.Forms;

namespace TalveBex.Framework
{
    partial class PersonPrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonPrintForm));
            this.webBrowser1 = new WebBrowser();
            this.toolStrip1 = new ToolStrip();
            this.printToolStripMenuItem1 = new ToolStripButton();
            this.printPreviewToolStripMenuItem1 = new ToolStripButton();
            this.pageSetupToolStripMenuItem = new ToolStripButton();
            this.printToolStripMenuItem = new ToolStripSeparator();
            this.comboBox1 = new ToolStripComboBox();
            this.toolStripButton3 = new ToolStripButton();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(698, 384);
            this.webBrowser1.TabIndex = 2;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.printToolStripMenuItem1,
            this.printPreviewToolStripMenuItem1,
            this.pageSetupToolStripMenuItem,
            this.printToolStripMenuItem,
            this.comboBox1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(698, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.printToolStripMenuItem1.Image = ((System.Drawing.Image)
                (TalveBex.Properties.Resources.Print_16));
            this.printToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.Size = new System.Drawing.Size(49, 22);
            this.printToolStripMenuItem1.Text = "چاپ";
            this.printToolStripMenuItem1.ToolTipText = "چاپ(Ctrl+P)";
            this.printToolStripMenuItem1.Click +=
                new System.EventHandler(this.printToolStripMenuItem1_Click);
            this.printPreviewToolStripMenuItem1.Image = ((System.Drawing.Image)(TalveBex.Properties.Resources.PrintPreview_16));
            this.printPreviewToolStripMenuItem1.ImageTransparentColor =
                System.Drawing.Color.Magenta;
            this.printPreviewToolStripMenuItem1.Name = "printPreviewToolStripMenuItem1";
            this.printPreviewToolStripMenuItem1.Size = new System.Drawing.Size(87, 22);
            this.printPreviewToolStripMenuItem1.Text = "پیش نمایش";
            this.printPreviewToolStripMenuItem1.ToolTipText = "پیش نمایش(Ctrl+Q)";
            this.printPreviewToolStripMenuItem1.Click +=
                new System.EventHandler(this.printPreviewToolStripMenuItem1_Click);
            this.pageSetupToolStripMenuItem.Image = ((System.Drawing.Image)(TalveBex.Properties.Resources.PrintSetup_16));
            this.pageSetupToolStripMenuItem.ImageTransparentColor =
                System.Drawing.Color.Magenta;
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.pageSetupToolStripMenuItem.Text = "تنظیم صفحه";
            this.pageSetupToolStripMenuItem.Click +=
                new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(6, 25);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Standard;
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(90, 25);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.toolStripButton3.Image = ((System.Drawing.Image)(TalveBex.Properties.Resources.Pdf_16));
            this.toolStripButton3.ImageTransparentColor =
                System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(92, 22);
            this.toolStripButton3.Text = "ارسال به پی دی اف";
            this.toolStripButton3.ToolTipText = "ارسال به پی دی اف(Ctrl+T)";
            this.toolStripButton3.Click +=
                new System.EventHandler(this.toolStripButton3_Click);
            this.saveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 409);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LocalFormCardPrint";
            this.Text = "چاپ";
            this.Load += new System.EventHandler(this.LocalFormCardPrint_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WebBrowser webBrowser1;
        private ToolStrip toolStrip1;
        private ToolStripButton printToolStripMenuItem1;
        private ToolStripButton printPreviewToolStripMenuItem1;
        private ToolStripButton pageSetupToolStripMenuItem;
        private ToolStripSeparator printToolStripMenuItem;
        private ToolStripComboBox comboBox1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripButton toolStripButton3;
    }
}
