using System.Windows.Forms;
namespace ValdaLor.Controls
{
    public enum MessageBoxFaButtons
    {
        AbortRetryIgnore,
        OK,
        OKCancel,
        RetryCancel,
        YesNo,
        YesNoCancel
    }
    /// <summary>
    /// Sets which button has focus when the box opens; Button3 applies only to three-button
    /// layouts.
    /// </summary>
    public enum MessageBoxFaDefaultButton
    {
        Button1,Button2,Button3
    }
}
