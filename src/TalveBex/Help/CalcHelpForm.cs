using System;
using System.Windows.Forms;

namespace TalveBex.Help
{
    /// <summary>
    /// Help dialog of the product list's "how to work with products" button.
    /// </summary>
    public partial class CalcHelpForm : ValdaLor.Forms.LocalForm
    {
        public CalcHelpForm()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
