namespace TalveBex.Asset
{
    partial class AssetAllocPrintForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrintPriview;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripButton toolStripButton_Print;
        private System.Windows.Forms.ToolStripButton toolStripButton_PageSet;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox comboBox_Paper;
        private System.Windows.Forms.ToolStripButton Button_Print;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAllocPrintForm));
            this.toolStripButton_PrintPriview = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStripButton_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PageSet = new System.Windows.Forms.ToolStripButton();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.comboBox_Paper = new System.Windows.Forms.ToolStripComboBox();
            this.Button_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButton_PrintPriview
            // 
            this.toolStripButton_PrintPriview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.toolStripButton_PrintPriview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PrintPriview.Name = "toolStripButton_PrintPriview";
            this.toolStripButton_PrintPriview.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton_PrintPriview.Text = "打印预览";
            this.toolStripButton_PrintPriview.Click += new System.EventHandler(this.ToolStripButton_PrintPriview_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 25);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(735, 368);
            this.webBrowser.TabIndex = 6;
            // 
            // toolStripButton_Print
            // 
            this.toolStripButton_Print.Image = TalveBex.Properties.Resources.Print_16;
            this.toolStripButton_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Print.Name = "toolStripButton_Print";
            this.toolStripButton_Print.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton_Print.Text = "打印";
            this.toolStripButton_Print.Click += new System.EventHandler(this.ToolStripButton_Print_Click);
            // 
            // toolStripButton_PageSet
            // 
            this.toolStripButton_PageSet.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.toolStripButton_PageSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PageSet.Name = "toolStripButton_PageSet";
            this.toolStripButton_PageSet.Size = new System.Drawing.Size(101, 22);
            this.toolStripButton_PageSet.Text = "页面设置";
            this.toolStripButton_PageSet.Click += new System.EventHandler(this.ToolStripButton_PageSet_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Print,
            this.toolStripButton_PrintPriview,
            this.toolStripButton_PageSet,
            this.toolStripSeparator1,
            this.comboBox_Paper,
            this.Button_Print});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(735, 25);
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // comboBox_Paper
            // 
            this.comboBox_Paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Paper.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBox_Paper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Paper.Items.AddRange(new object[] {
            "纵向",
            "横向"});
            this.comboBox_Paper.Name = "comboBox_Paper";
            this.comboBox_Paper.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Paper.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Paper_SelectedIndexChanged);
            // 
            // Button_Print
            // 
            this.Button_Print.Image = TalveBex.Properties.Resources.Pdf_16;
            this.Button_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_Print.Name = "Button_Print";
            this.Button_Print.Size = new System.Drawing.Size(92, 22);
            this.Button_Print.Text = "输出PDF";
            this.Button_Print.Click += new System.EventHandler(this.ToolStripButton_Pdf_Click);
            // 
            // AssetAllocPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 393);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AssetAllocPrintForm";
            this.Text = "资产调拨打印";
            this.Load += new System.EventHandler(this.AssetAllocPrintForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
