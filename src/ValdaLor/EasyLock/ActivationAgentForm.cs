namespace ValdaLor.EasyLock 
{
    public partial class ActivationAgentForm : ValdaLor.Forms.LocalForm 
    {
    }
}
