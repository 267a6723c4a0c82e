namespace TalveBex.Help
{
    partial class CalcHelpForm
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
            this.btnClose = new System.Windows.Forms.Button();
            this.gbHelp = new System.Windows.Forms.GroupBox();
            this.lblTemp1 = new System.Windows.Forms.Label();
            this.lblTemp2 = new System.Windows.Forms.Label();
            this.lblTemp3 = new System.Windows.Forms.Label();
            this.lblTemp4 = new System.Windows.Forms.Label();
            this.gbHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "بستن";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbHelp
            // 
            this.gbHelp.Controls.Add(this.lblTemp1);
            this.gbHelp.Controls.Add(this.lblTemp2);
            this.gbHelp.Controls.Add(this.lblTemp3);
            this.gbHelp.Controls.Add(this.lblTemp4);
            this.gbHelp.Location = new System.Drawing.Point(12, 12);
            this.gbHelp.Name = "gbHelp";
            this.gbHelp.Size = new System.Drawing.Size(400, 132);
            this.gbHelp.TabIndex = 0;
            this.gbHelp.TabStop = false;
            this.gbHelp.Text = "شیوه کار با کالا ها";
            // 
            // lblTemp1
            // 
            this.lblTemp1.Location = new System.Drawing.Point(10, 24);
            this.lblTemp1.Name = "lblTemp1";
            this.lblTemp1.Size = new System.Drawing.Size(380, 20);
            this.lblTemp1.TabIndex = 0;
            this.lblTemp1.Text = "برای تعریف کالای جدید دکمه جدید را بزنید؛ هر کالا گروه، زیرگروه و واحد دارد.";
            // 
            // lblTemp2
            // 
            this.lblTemp2.Location = new System.Drawing.Point(10, 48);
            this.lblTemp2.Name = "lblTemp2";
            this.lblTemp2.Size = new System.Drawing.Size(380, 20);
            this.lblTemp2.TabIndex = 1;
            this.lblTemp2.Text = "ستون موجودی کل، موجودی همه انبارها را نشان می دهد.";
            // 
            // lblTemp3
            // 
            this.lblTemp3.Location = new System.Drawing.Point(10, 72);
            this.lblTemp3.Name = "lblTemp3";
            this.lblTemp3.Size = new System.Drawing.Size(380, 20);
            this.lblTemp3.TabIndex = 2;
            this.lblTemp3.Text = "کالایی که موجودی آن از حداقل موجودی کمتر شود در یادآوری سفارش می آید.";
            // 
            // lblTemp4
            // 
            this.lblTemp4.Location = new System.Drawing.Point(10, 96);
            this.lblTemp4.Name = "lblTemp4";
            this.lblTemp4.Size = new System.Drawing.Size(380, 20);
            this.lblTemp4.TabIndex = 3;
            this.lblTemp4.Text = "کالایی که در فاکتوری آمده باشد حذف نمی شود؛ می توانید آن را غیرفعال کنید.";
            // 
            // CalcHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 185);
            this.Controls.Add(this.gbHelp);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalcHelpForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "شیوه کار با کالا ها";
            this.gbHelp.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox gbHelp;
        private System.Windows.Forms.Label lblTemp1;
        private System.Windows.Forms.Label lblTemp2;
        private System.Windows.Forms.Label lblTemp3;
        private System.Windows.Forms.Label lblTemp4;
    }
}
