namespace TalveBex.About
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    /// <summary>
    /// Shows one of the PDF guides that ship beside the program (contact us, corrections) inside the
    /// window; the first argument is the file, the second the window's caption.
    /// </summary>
    public partial class PdfForm : LocalForm
    {
        private string file;

        public PdfForm(string file, string title)
        {
            this.InitializeComponent();
            this.file = file;
            this.Text = title;
        }

        private void PdfForm_Load(object sender, EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, this.file ?? "");
            if (!File.Exists(path))
            {
                MessageBoxFa.Show("فایل راهنما یافت نشد", "توجه");
                return;
            }
            this.wbPdf.Navigate(path);
        }
    }
}
