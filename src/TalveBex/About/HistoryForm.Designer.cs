namespace TalveBex.About
{
    partial class HistoryForm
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
            this.wbHistory = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbHistory
            // 
            this.wbHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbHistory.Location = new System.Drawing.Point(0, 0);
            this.wbHistory.Name = "wbHistory";
            this.wbHistory.Size = new System.Drawing.Size(684, 461);
            this.wbHistory.TabIndex = 0;
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.wbHistory);
            this.Name = "HistoryForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تاریخچه نسخه ها";
            this.Load += new System.EventHandler(this.HistoryForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbHistory;
    }
}
