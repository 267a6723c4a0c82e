/*
 * Declares input box options and results; IbfOutput pairs the entered text with how the dialog
 * closed, and the text sizes are 80, 160 and 240.
 */
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public enum IbfDialogResult{None,OK,Cancel}
    public enum InputBoxTextSize
    {
        Short=80,Medium=160,Long=240
    }
    public enum InputBoxValidateType
    {
        None,
        Integer,
        Fractional,
        Date,
        Time
    }
    public struct IbfOutput
    {
        public string ReturnedText;
        public IbfDialogResult Result;
    }
}
