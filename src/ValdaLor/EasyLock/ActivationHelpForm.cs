using System;
using System.Windows.Forms;

namespace ValdaLor.EasyLock
{
    /// <summary>
    /// Shows one help page of the activation wizard, or a reply of the activation service, as the
    /// HTML the wizard builds.
    /// </summary>
    public partial class ActivationHelpForm : ValdaLor.Forms.LocalForm
    {
        private string html;

        public ActivationHelpForm(string html)
        {
            InitializeComponent();
            this.html = html;
        }

        private void ActivationHelpForm_Load(object sender, EventArgs e)
        {
            this.browserHelp.DocumentText = html;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
