namespace TalveBex.Tools
{
    using ValdaLor.Forms;

    /// <summary>
    /// Window with a running bar that the lists show while they rebuild their columns and reload;
    /// it has no control box, so the caller must close it.
    /// </summary>
    public partial class AutoProgressForm : LocalForm
    {
        public AutoProgressForm()
        {
            this.InitializeComponent();
        }
    }
}
