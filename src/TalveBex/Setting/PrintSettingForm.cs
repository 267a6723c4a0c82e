namespace TalveBex.Setting
{
    using System;
    using ValdaLor.Forms;

    /// <summary>
    /// تنظیمات چاپ: صفحه PrintSettings (همان زبانه فرم تنظیمات اصلی) در یک پنجره جدا؛ ذخیره با دکمه خود آن
    /// </summary>
    public partial class PrintSettingForm : LocalForm
    {
        public PrintSettingForm()
        {
            this.InitializeComponent();
        }

        private void PrintSettingForm_Load(object sender, EventArgs e)
        {
            this.printSettings.Init();
        }
    }
}
