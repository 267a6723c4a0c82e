namespace TalveBex.Setting
{
    partial class PrintSettingForm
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
            this.printSettings = new ValdaLor.SettingsUC.PrintSettings();
            this.SuspendLayout();
            // 
            // printSettings
            // 
            this.printSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printSettings.Location = new System.Drawing.Point(0, 0);
            this.printSettings.Name = "printSettings";
            this.printSettings.TabIndex = 0;
            // 
            // PrintSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.printSettings);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintSettingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات چاپ";
            this.Load += new System.EventHandler(this.PrintSettingForm_Load);
            this.ResumeLayout(false);
        }

        private ValdaLor.SettingsUC.PrintSettings printSettings;
    }
}
