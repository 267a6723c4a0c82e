using System;
using System.Windows.Forms;

namespace TalveBex.Framework
{
    /// <summary>
    /// Takes the person's photo from a camera and saves it as temp.jpg under the image path, where
    /// PersonAddForm picks it up after OK. No camera library is part of the program, so the form
    /// finds no camera, says so and can only be closed.
    /// </summary>
    public partial class WebcamForm : ValdaLor.Forms.LocalForm
    {
        public WebcamForm()
        {
            InitializeComponent();
        }

        private void WebcamForm_Load(object sender, EventArgs e)
        {
            btnCapture.Enabled = false;
            lblState.Text = "دوربینی به این رایانه وصل نیست.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
