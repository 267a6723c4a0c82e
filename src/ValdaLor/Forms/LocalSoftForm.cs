namespace ValdaLor.Forms
{
    /// <summary>
    /// Base of the salary, fee and help forms; like LocalForm it adds nothing to Form.
    /// </summary>
    public class LocalSoftForm : LocalForm
    {
    }
}
