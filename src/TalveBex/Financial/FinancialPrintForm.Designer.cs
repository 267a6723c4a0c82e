namespace TalveBex.Financial
{
    partial class FinancialPrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialPrintForm));
            this.PrintPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PageSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.MainToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OptionsComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OptionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.TransferPrintCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.MiscCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.ReferenceCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.SaveCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.ReceiverPrintCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.PrintPreviewControl = new System.Windows.Forms.WebBrowser();
            this.MainToolStrip.SuspendLayout();
            this.OptionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintPreviewToolStripButton
            // 
            this.PrintPreviewToolStripButton.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.PrintPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreviewToolStripButton.Name = "PrintPreviewToolStripButton";
            this.PrintPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.PrintPreviewToolStripButton.Text = "Preview";
            this.PrintPreviewToolStripButton.ToolTipText = "Print preview (Ctrl+Q)";
            this.PrintPreviewToolStripButton.Click += new System.EventHandler(this.PrintPreviewToolStripButton_Click);
            // 
            // PrintToolStripButton
            // 
            this.PrintToolStripButton.Image = global::TalveBex.Properties.Resources.Print_16;
            this.PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintToolStripButton.Name = "PrintToolStripButton";
            this.PrintToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.PrintToolStripButton.Text = "Print";
            this.PrintToolStripButton.ToolTipText = "Print (Ctrl+P)";
            this.PrintToolStripButton.Click += new System.EventHandler(this.PrintToolStripButton_Click);
            // 
            // PageSetupToolStripButton
            // 
            this.PageSetupToolStripButton.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.PageSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageSetupToolStripButton.Name = "PageSetupToolStripButton";
            this.PageSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.PageSetupToolStripButton.Text = "Page Setup";
            this.PageSetupToolStripButton.Click += new System.EventHandler(this.PageSetupToolStripButton_Click);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripButton,
            this.PrintPreviewToolStripButton,
            this.PageSetupToolStripButton,
            this.MainToolStripSeparator,
            this.OptionsComboBox,
            this.SaveToolStripButton});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(735, 25);
            this.MainToolStrip.TabIndex = 5;
            this.MainToolStrip.Text = "MainToolStrip";
            // 
            // MainToolStripSeparator
            // 
            this.MainToolStripSeparator.Name = "MainToolStripSeparator";
            this.MainToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // OptionsComboBox
            // 
            this.OptionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OptionsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.OptionsComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptionsComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.OptionsComboBox.Name = "OptionsComboBox";
            this.OptionsComboBox.Size = new System.Drawing.Size(100, 25);
            // 
            // SaveToolStripButton
            // 
            this.SaveToolStripButton.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.SaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            this.SaveToolStripButton.Size = new System.Drawing.Size(92, 22);
            this.SaveToolStripButton.Text = "Save PDF";
            this.SaveToolStripButton.ToolTipText = "Save as PDF (Ctrl+T)";
            this.SaveToolStripButton.Click += new System.EventHandler(this.SaveToolStripButton_Click);
            // 
            // OptionsToolStrip
            // 
            this.OptionsToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TransferPrintCheckBox,
            this.MiscCheckBox,
            this.ReferenceCheckBox,
            this.SaveCheckBox,
            this.ReceiverPrintCheckBox});
            this.OptionsToolStrip.Location = new System.Drawing.Point(0, 25);
            this.OptionsToolStrip.Name = "OptionsToolStrip";
            this.OptionsToolStrip.Size = new System.Drawing.Size(735, 25);
            this.OptionsToolStrip.TabIndex = 6;
            this.OptionsToolStrip.Text = "OptionsToolStrip";
            // 
            // TransferPrintCheckBox
            // 
            this.TransferPrintCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.TransferPrintCheckBox.Checked = true;
            this.TransferPrintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TransferPrintCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TransferPrintCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.TransferPrintCheckBox.Name = "TransferPrintCheckBox";
            this.TransferPrintCheckBox.Size = new System.Drawing.Size(79, 22);
            this.TransferPrintCheckBox.Text = "Title";
            this.TransferPrintCheckBox.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // MiscCheckBox
            // 
            this.MiscCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.MiscCheckBox.Checked = true;
            this.MiscCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MiscCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MiscCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.MiscCheckBox.Name = "MiscCheckBox";
            this.MiscCheckBox.Size = new System.Drawing.Size(147, 22);
            this.MiscCheckBox.Text = "Miscellaneous";
            this.MiscCheckBox.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // ReferenceCheckBox
            // 
            this.ReferenceCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceCheckBox.Checked = false;
            this.ReferenceCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ReferenceCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReferenceCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.ReferenceCheckBox.Name = "ReferenceCheckBox";
            this.ReferenceCheckBox.Size = new System.Drawing.Size(69, 22);
            this.ReferenceCheckBox.Text = "Reference";
            this.ReferenceCheckBox.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // SaveCheckBox
            // 
            this.SaveCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SaveCheckBox.Checked = true;
            this.SaveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SaveCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.SaveCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.SaveCheckBox.Name = "SaveCheckBox";
            this.SaveCheckBox.Size = new System.Drawing.Size(88, 22);
            this.SaveCheckBox.Text = "Date";
            this.SaveCheckBox.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // ReceiverPrintCheckBox
            // 
            this.ReceiverPrintCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ReceiverPrintCheckBox.Checked = true;
            this.ReceiverPrintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReceiverPrintCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReceiverPrintCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.ReceiverPrintCheckBox.Name = "ReceiverPrintCheckBox";
            this.ReceiverPrintCheckBox.Size = new System.Drawing.Size(60, 22);
            this.ReceiverPrintCheckBox.Text = "Receiver";
            this.ReceiverPrintCheckBox.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // PrintPreviewControl
            // 
            this.PrintPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrintPreviewControl.Location = new System.Drawing.Point(0, 50);
            this.PrintPreviewControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.PrintPreviewControl.Name = "PrintPreviewControl";
            this.PrintPreviewControl.Size = new System.Drawing.Size(735, 343);
            this.PrintPreviewControl.TabIndex = 7;
            // 
            // FinancialPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 393);
            this.Controls.Add(this.PrintPreviewControl);
            this.Controls.Add(this.OptionsToolStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FinancialPrintForm";
            this.Text = "Print";
            this.Load += new System.EventHandler(this.FinancialPrintForm_Load);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.OptionsToolStrip.ResumeLayout(false);
            this.OptionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton PrintPreviewToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintToolStripButton;
        private System.Windows.Forms.ToolStripButton PageSetupToolStripButton;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripSeparator MainToolStripSeparator;
        private System.Windows.Forms.ToolStripComboBox OptionsComboBox;
        private System.Windows.Forms.ToolStripButton SaveToolStripButton;
        private System.Windows.Forms.ToolStrip OptionsToolStrip;
        private System.Windows.Forms.WebBrowser PrintPreviewControl;
        private ValdaLor.Controls.ToolStripCheckBox TransferPrintCheckBox;
        private ValdaLor.Controls.ToolStripCheckBox MiscCheckBox;
        private ValdaLor.Controls.ToolStripCheckBox ReferenceCheckBox;
        private ValdaLor.Controls.ToolStripCheckBox SaveCheckBox;
        private ValdaLor.Controls.ToolStripCheckBox ReceiverPrintCheckBox;
    }
}
