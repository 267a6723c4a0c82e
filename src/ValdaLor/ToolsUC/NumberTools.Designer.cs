namespace ValdaLor.ToolsUC
{
    partial class NumberTools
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
            this.button1 = new System.Windows.Forms.Button();
            this.grpUrdu = new System.Windows.Forms.GroupBox();
            this.txtUrdu = new System.Windows.Forms.TextBox();
            this.grpEasternArabic = new System.Windows.Forms.GroupBox();
            this.txtEasternArabic = new System.Windows.Forms.TextBox();
            this.grpStandardArabic = new System.Windows.Forms.GroupBox();
            this.txtStandardArabic = new System.Windows.Forms.TextBox();
            this.grpCT = new System.Windows.Forms.GroupBox();
            this.txtCT = new System.Windows.Forms.TextBox();
            this.grpUrdu.SuspendLayout();
            this.grpEasternArabic.SuspendLayout();
            this.grpStandardArabic.SuspendLayout();
            this.grpCT.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(320, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(303, 45);
            this.button1.TabIndex = 6;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpUrdu
            // 
            this.grpUrdu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUrdu.Controls.Add(this.txtUrdu);
            this.grpUrdu.Location = new System.Drawing.Point(12, 243);
            this.grpUrdu.Name = "grpUrdu";
            this.grpUrdu.Size = new System.Drawing.Size(300, 230);
            this.grpUrdu.TabIndex = 9;
            this.grpUrdu.TabStop = false;
            this.grpUrdu.Text = "";
            // 
            // txtUrdu
            // 
            this.txtUrdu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtUrdu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrdu.Location = new System.Drawing.Point(3, 17);
            this.txtUrdu.Multiline = true;
            this.txtUrdu.Name = "txtUrdu";
            this.txtUrdu.ReadOnly = true;
            this.txtUrdu.Size = new System.Drawing.Size(294, 210);
            this.txtUrdu.TabIndex = 0;
            // 
            // grpEasternArabic
            // 
            this.grpEasternArabic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEasternArabic.Controls.Add(this.txtEasternArabic);
            this.grpEasternArabic.Location = new System.Drawing.Point(321, 243);
            this.grpEasternArabic.Name = "grpEasternArabic";
            this.grpEasternArabic.Size = new System.Drawing.Size(300, 230);
            this.grpEasternArabic.TabIndex = 8;
            this.grpEasternArabic.TabStop = false;
            this.grpEasternArabic.Text = "";
            // 
            // txtEasternArabic
            // 
            this.txtEasternArabic.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEasternArabic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEasternArabic.Location = new System.Drawing.Point(3, 17);
            this.txtEasternArabic.Multiline = true;
            this.txtEasternArabic.Name = "txtEasternArabic";
            this.txtEasternArabic.ReadOnly = true;
            this.txtEasternArabic.Size = new System.Drawing.Size(294, 210);
            this.txtEasternArabic.TabIndex = 0;
            // 
            // grpStandardArabic
            // 
            this.grpStandardArabic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStandardArabic.Controls.Add(this.txtStandardArabic);
            this.grpStandardArabic.Location = new System.Drawing.Point(12, 7);
            this.grpStandardArabic.Name = "grpStandardArabic";
            this.grpStandardArabic.Size = new System.Drawing.Size(300, 230);
            this.grpStandardArabic.TabIndex = 7;
            this.grpStandardArabic.TabStop = false;
            this.grpStandardArabic.Text = "";
            // 
            // txtStandardArabic
            // 
            this.txtStandardArabic.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStandardArabic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStandardArabic.Location = new System.Drawing.Point(3, 17);
            this.txtStandardArabic.Multiline = true;
            this.txtStandardArabic.Name = "txtStandardArabic";
            this.txtStandardArabic.ReadOnly = true;
            this.txtStandardArabic.Size = new System.Drawing.Size(294, 210);
            this.txtStandardArabic.TabIndex = 0;
            // 
            // grpCT
            // 
            this.grpCT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCT.Controls.Add(this.txtCT);
            this.grpCT.Location = new System.Drawing.Point(318, 7);
            this.grpCT.Name = "grpCT";
            this.grpCT.Size = new System.Drawing.Size(303, 179);
            this.grpCT.TabIndex = 5;
            this.grpCT.TabStop = false;
            this.grpCT.Text = "";
            // 
            // txtCT
            // 
            this.txtCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCT.Location = new System.Drawing.Point(3, 17);
            this.txtCT.Multiline = true;
            this.txtCT.Name = "txtCT";
            this.txtCT.Size = new System.Drawing.Size(297, 159);
            this.txtCT.TabIndex = 0;
            // 
            // NumberTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grpUrdu);
            this.Controls.Add(this.grpEasternArabic);
            this.Controls.Add(this.grpStandardArabic);
            this.Controls.Add(this.grpCT);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NumberTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(633, 483);
            this.grpUrdu.ResumeLayout(false);
            this.grpUrdu.PerformLayout();
            this.grpEasternArabic.ResumeLayout(false);
            this.grpEasternArabic.PerformLayout();
            this.grpStandardArabic.ResumeLayout(false);
            this.grpStandardArabic.PerformLayout();
            this.grpCT.ResumeLayout(false);
            this.grpCT.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox grpUrdu;
        private System.Windows.Forms.TextBox txtUrdu;
        private System.Windows.Forms.GroupBox grpEasternArabic;
        private System.Windows.Forms.TextBox txtEasternArabic;
        private System.Windows.Forms.GroupBox grpStandardArabic;
        private System.Windows.Forms.TextBox txtStandardArabic;
        private System.Windows.Forms.GroupBox grpCT;
        private System.Windows.Forms.TextBox txtCT;
    }
}
