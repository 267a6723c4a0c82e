/*
 * Fills the two labels with Application.ProductName and the version text when the form loads; the
 * close button, which is also the form's CancelButton so Escape works too, closes it.
 */
namespace TalveBex.About
{
    using System;
    using System.Windows.Forms;
    using ValdaLor.Forms;

    /// <summary>
    /// درباره برنامه: نام و نسخه برنامه
    /// </summary>
    public partial class AboutForm : LocalForm
    {
        public AboutForm()
        {
            this.InitializeComponent();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            this.lblProduct.Text = Application.ProductName;
            this.lblVersion.Text = "نسخه : " + Application.ProductVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
