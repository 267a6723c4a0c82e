/*
 * On load, wraps the HTML from VersionHistory.GetHistory in a right-to-left UTF-8 page with a
 * white block and shows it in the docked browser control.
 */
namespace TalveBex.About
{
    using System;
    using System.Windows.Forms;
    using ValdaLor.Code;
    using ValdaLor.Forms;

    /// <summary>
    /// تاریخچه نسخه ها: صفحه VersionHistory در یک مرورگر
    /// </summary>
    public partial class HistoryForm : LocalForm
    {
        public HistoryForm()
        {
            this.InitializeComponent();
        }

        private void HistoryForm_Load(object sender, EventArgs e)
        {
            // GetHistory's text is inserted as markup, so any tags it contains render as HTML.
            this.wbHistory.DocumentText = "<HTML><HEAD>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\r\n</HEAD><BODY dir=\"rtl\"> <DIV style=\"background-color: white\"> \r\n" + VersionHistory.GetHistory() + "\r\n</DIV>\r\n\t\t</BODY></HTML>";
        }
    }
}
