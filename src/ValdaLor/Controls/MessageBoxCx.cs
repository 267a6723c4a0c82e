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
    /// <summary>
    /// Picks the picture and the sound of the box; Hand, Stop and Error are told apart although
    /// they sound the same.
    /// </summary>
    public enum MessageBoxFaIcon
    {
        None,
        Information,
        Error,
        Question,
        Warning,
        Asterisk,
        Exclamation,
        Hand,
        Stop
    }
    /// <summary>
    /// The values follow DialogResult, so None is 0 and No is 7.
    /// </summary>
    public enum MBFDialogResult
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }
}
