namespace TalveBex.Tools
{
    partial class CheckingForm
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
            this.mcCalendar = new System.Windows.Forms.MonthCalendar();
            this.lblPersianDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mcCalendar
            // 
            this.mcCalendar.Location = new System.Drawing.Point(12, 12);
            this.mcCalendar.MaxSelectionCount = 1;
            this.mcCalendar.Name = "mcCalendar";
            this.mcCalendar.TabIndex = 0;
            this.mcCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcCalendar_DateChanged);
            // 
            // lblPersianDate
            // 
            this.lblPersianDate.Location = new System.Drawing.Point(12, 180);
            this.lblPersianDate.Name = "lblPersianDate";
            this.lblPersianDate.Size = new System.Drawing.Size(230, 20);
            this.lblPersianDate.TabIndex = 1;
            this.lblPersianDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CheckingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 212);
            this.Controls.Add(this.lblPersianDate);
            this.Controls.Add(this.mcCalendar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقویم";
            this.Load += new System.EventHandler(this.CheckingForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.MonthCalendar mcCalendar;
        private System.Windows.Forms.Label lblPersianDate;
    }
}
