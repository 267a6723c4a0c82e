namespace TalveBex.Tools
{
    partial class AutoProgressForm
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
            this.pgbWait = new System.Windows.Forms.ProgressBar();
            this.lblWait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pgbWait
            // 
            this.pgbWait.Location = new System.Drawing.Point(12, 32);
            this.pgbWait.MarqueeAnimationSpeed = 30;
            this.pgbWait.Name = "pgbWait";
            this.pgbWait.Size = new System.Drawing.Size(300, 20);
            this.pgbWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbWait.TabIndex = 0;
            // 
            // lblWait
            // 
            this.lblWait.AutoSize = true;
            this.lblWait.Location = new System.Drawing.Point(12, 9);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(120, 13);
            this.lblWait.TabIndex = 1;
            this.lblWait.Text = "لطفا صبر کنید...";
            // 
            // AutoProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 64);
            this.ControlBox = false;
            this.Controls.Add(this.lblWait);
            this.Controls.Add(this.pgbWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoProgressForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "در حال بارگذاری";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pgbWait;
        private System.Windows.Forms.Label lblWait;
    }
}
