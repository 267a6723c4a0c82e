using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TalveBex
{
    /// <summary>
    /// The window shown while the program starts. Program shows it on a thread of its own and
    /// moves its bar one step after each start step, from the start thread.
    /// </summary>
    public partial class SplashForm : LocalForm
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the bar one step. The form lives on the splash thread, so a call from another
        /// thread is passed to it; a call before the form is shown, or after it closed, is skipped.
        /// </summary>
        public void IncreaseProgress()
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(IncreaseProgress));
                return;
            }

            if (this.progressBar.Value < this.progressBar.Maximum)
                this.progressBar.PerformStep();
        }
    }
}
