/*
 * Lets code running on any thread change Windows Forms controls, list views, progress bars, tool
 * strip items and forms by moving each change onto the thread that owns the control. Every public
 * method has the same shape. When InvokeRequired is true on the control, the owning ToolStrip or
 * the form passed in, the method wraps itself in a matching private delegate and calls Invoke.
 * That runs the same method again on the owning thread, where the check is false and the else
 * branch applies the change. Invoke is synchronous, so the caller blocks until the change is done,
 * and an exception thrown on the UI thread is rethrown to the caller. The class keeps no state, so
 * calls do not depend on each other.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Management;
using Microsoft.Win32;
using ValdaLor.Controls;

namespace ThreadSafeUI
{
    class CrossThread
    {
        /// <summary>
        /// Each private delegate mirrors its public method's signature exactly, so Invoke can call
        /// the method back; the object[] passed with it must list the arguments in parameter order.
        /// </summary>
        private delegate void SetTextCallback(Control ctrl, string text);
        public static void SetText(Control ctrl, string text)
        {
            CrossThread.SetTextCallback callback;

            // Off the UI thread this re-enters SetText through Invoke; on the second pass
            // InvokeRequired is false, so Text is set on the owning thread and the recursion stops
            // there.
            if (ctrl.InvokeRequired)
            {
                callback = new CrossThread.SetTextCallback(CrossThread.SetText);
                // Invoke waits for the UI thread to run the callback, so the UI thread must not
                // itself be blocked waiting on the calling thread, or neither can go on.
                ctrl.Invoke(callback, new object[] { ctrl, text });
            }
            else
            {
                ctrl.Text = text;
            }
        }
        private delegate void SetEnabledCallback(Control ctrl, bool en);
        public static void SetEnabled(Control ctrl, bool en)
        {
            CrossThread.SetEnabledCallback callback;

            if (ctrl.InvokeRequired)
            {
                callback = new CrossThread.SetEnabledCallback(CrossThread.SetEnabled);
                ctrl.Invoke(callback, new object[] { ctrl, en });
            }
            else
            {
                ctrl.Enabled = en;
            }
        }
        private delegate void SetVisibleCallback(Control ctrl, bool en);
        public static void SetVisible(Control ctrl, bool en)
        {
            CrossThread.SetVisibleCallback callback;

            if (ctrl.InvokeRequired)
            {
                callback = new CrossThread.SetVisibleCallback(CrossThread.SetVisible);
                ctrl.Invoke(callback, new object[] { ctrl, en });
            }
            else
            {
                ctrl.Visible = en;
            }
        }
        private delegate void SetBackColorCallback(Control ctrl, System.Drawing.Color color);
        public static void SetBackColor(Control ctrl, System.Drawing.Color color)
        {
            CrossThread.SetBackColorCallback callback;

            if (ctrl.InvokeRequired)
            {
                callback = new CrossThread.SetBackColorCallback(CrossThread.SetBackColor);
                ctrl.Invoke(callback, new object[] { ctrl, color });
            }
            else
            {
                ctrl.BackColor = color;
            }
        }
        private delegate void SetForeColorCallback(Control ctrl, System.Drawing.Color color);
        public static void SetForeColor(Control ctrl, System.Drawing.Color color)
        {
            CrossThread.SetForeColorCallback callback;

            if (ctrl.InvokeRequired)
            {
                callback = new CrossThread.SetForeColorCallback(CrossThread.SetForeColor);
                ctrl.Invoke(callback, new object[] { ctrl, color });
            }
            else
            {
                ctrl.ForeColor = color;
            }
        }
        private delegate void SetFocusCallback(Control ctrl);
        public static void SetFocus(Control ctrl)
        {
            CrossThread.SetFocusCallback callback;

            if (ctrl.InvokeRequired)
            {
                callback = new CrossThread.SetFocusCallback(CrossThread.SetFocus);
                ctrl.Invoke(callback, new object[] { ctrl });
            }
            else
            {
                // Focus reports whether it took focus, but the result is dropped here, so callers
                // cannot tell whether it worked.
                ctrl.Focus();
            }
        }
        private delegate void AddListItemCallback(System.Windows.Forms.ListView list, string[] data, object tag);
        public static void AddListItem(System.Windows.Forms.ListView list, string[] data, object tag)
        {
            CrossThread.AddListItemCallback callback;

            if (list.InvokeRequired)
            {
                callback = new CrossThread.AddListItemCallback(CrossThread.AddListItem);
                list.Invoke(callback, new object[] { list, data, tag });
            }
            else
            {
                // The first string becomes the item text and each later string a subitem, filling
                // the ListView columns left to right; the item stores tag in Tag unchanged.
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(data);
                item.Tag = tag;
                list.Items.Add(item);
            }
        }
        private delegate void AddColoredListItemCallback(System.Windows.Forms.ListView list, string[] data, object tag, System.Drawing.Color backColor);
        public static void AddColoredListItem(System.Windows.Forms.ListView list, string[] data, object tag, System.Drawing.Color backColor)
        {
            CrossThread.AddColoredListItemCallback callback;

            if (list.InvokeRequired)
            {
                callback = new CrossThread.AddColoredListItemCallback(CrossThread.AddColoredListItem);
                list.Invoke(callback, new object[] { list, data, tag, backColor });
            }
            else
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(data);
                item.Tag = tag;
                // The colour applies to this item only; other rows keep their own BackColor.
                item.BackColor = backColor;
                list.Items.Add(item);
            }
        }
        private delegate void AddImageListItemCallback(System.Windows.Forms.ListView list, string[] data, object tag, System.Drawing.Color backColor, int imageIndex);
        public static void AddImageListItem(System.Windows.Forms.ListView list, string[] data, object tag, System.Drawing.Color backColor, int imageIndex)
        {
            CrossThread.AddImageListItemCallback callback;

            if (list.InvokeRequired)
            {
                callback = new CrossThread.AddImageListItemCallback(CrossThread.AddImageListItem);
                list.Invoke(callback, new object[] { list, data, tag, backColor, imageIndex });
            }
            else
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(data);
                item.Tag = tag;
                item.BackColor = backColor;
                // Any negative index, such as -1, leaves ImageIndex unset, so the row shows no
                // image; 0 or more selects that image from the list's image list.
                if (imageIndex > -1)
                {
                    item.ImageIndex = imageIndex;
                }

                list.Items.Add(item);
            }
        }
        private delegate void ClearListCallback(System.Windows.Forms.ListView list);
        public static void ClearList(System.Windows.Forms.ListView list)
        {
            CrossThread.ClearListCallback callback;

            if (list.InvokeRequired)
            {
                callback = new CrossThread.ClearListCallback(CrossThread.ClearList);
                list.Invoke(callback, new object[] { list });
            }
            else
            {
                // Only the items are removed; columns and other list settings stay as they are.
                list.Items.Clear();
            }
        }
        private delegate void CloseFormCallback(Form frm);
        public static void CloseForm(Form frm)
        {
            CrossThread.CloseFormCallback callback;

            if (frm.InvokeRequired)
            {
                callback = new CrossThread.CloseFormCallback(CrossThread.CloseForm);
                frm.Invoke(callback, new object[] { frm });
            }
            else
            {
                frm.Close();
            }
        }
        private delegate void CloseFormWithResultCallback(Form frm, DialogResult res);
        public static void CloseFormWithResult(Form frm, DialogResult res)
        {
            CrossThread.CloseFormWithResultCallback callback;

            if (frm.InvokeRequired)
            {
                callback = new CrossThread.CloseFormWithResultCallback(CrossThread.CloseFormWithResult);
                frm.Invoke(callback, new object[] { frm, res });
            }
            else
            {
                // DialogResult is set before Close so that code waiting on ShowDialog receives res
                // rather than the default result.
                frm.DialogResult = res;
                frm.Close();
            }
        }
        private delegate void StepProgressCallback(System.Windows.Forms.ProgressBar progress);
        public static void StepProgress(System.Windows.Forms.ProgressBar progress)
        {
            CrossThread.StepProgressCallback callback;

            if (progress.InvokeRequired)
            {
                callback = new CrossThread.StepProgressCallback(CrossThread.StepProgress);
                progress.Invoke(callback, new object[] { progress });
            }
            else
            {
                // Value must stay within Minimum and Maximum: with Maximum 10 and Value 10, one
                // more step throws ArgumentOutOfRangeException on the UI thread, and Invoke
                // rethrows it to the worker.
                progress.Value += 1;
            }
        }
        private delegate void SetProgressValueCallback(System.Windows.Forms.ProgressBar progress, int value);
        public static void SetProgressValue(System.Windows.Forms.ProgressBar progress, int value)
        {
            CrossThread.SetProgressValueCallback callback;

            if (progress.InvokeRequired)
            {
                callback = new CrossThread.SetProgressValueCallback(CrossThread.SetProgressValue);
                progress.Invoke(callback, new object[] { progress, value });
            }
            else
            {
                // A value outside Minimum to Maximum throws ArgumentOutOfRangeException here, and
                // it reaches the caller through Invoke the same way.
                progress.Value = value;
            }
        }
        private delegate void SetProgressMaximumCallback(System.Windows.Forms.ProgressBar progress, int max);
        public static void SetProgressMaximum(System.Windows.Forms.ProgressBar progress, int max)
        {
            CrossThread.SetProgressMaximumCallback callback;

            if (progress.InvokeRequired)
            {
                callback = new CrossThread.SetProgressMaximumCallback(CrossThread.SetProgressMaximum);
                progress.Invoke(callback, new object[] { progress, max });
            }
            else
            {
                // With Minimum and Value both at 0, a Maximum of 50 gives StepProgress room for
                // exactly 50 steps.
                progress.Maximum = max;
            }
        }
        private delegate void SetToolItemTextCallback(System.Windows.Forms.ToolStripItem tool, string text);
        public static void SetToolItemText(ToolStripItem tool, string text)
        {
            CrossThread.SetToolItemTextCallback callback;
            // A ToolStripItem is not a Control and has no InvokeRequired, so the thread check goes
            // through the ToolStrip that holds it; Owner is read without a null check, so the item
            // must already sit on a strip.
            if (tool.Owner.InvokeRequired)
            {
                callback = new CrossThread.SetToolItemTextCallback(CrossThread.SetToolItemText);
                tool.Owner.Invoke(callback, new object[] { tool, text });
            }
            else
            {
                tool.Text = text;
            }
        }
        private delegate void SetToolItemEnabledCallback(System.Windows.Forms.ToolStripItem tool, bool en);
        public static void SetToolItemEnabled(ToolStripItem tool, bool en)
        {
            CrossThread.SetToolItemEnabledCallback callback;

            if (tool.Owner.InvokeRequired)
            {
                callback = new CrossThread.SetToolItemEnabledCallback(CrossThread.SetToolItemEnabled);
                tool.Owner.Invoke(callback, new object[] { tool, en });
            }
            else
            {
                tool.Enabled = en;
            }
        }
        private delegate void SetToolStripEnabledCallback(System.Windows.Forms.ToolStrip tool, bool en);
        public static void SetToolStripEnabled(System.Windows.Forms.ToolStrip tool, bool en)
        {
            CrossThread.SetToolStripEnabledCallback callback;

            // Unlike a single item, a ToolStrip is a Control, so it is checked and invoked
            // directly.
            if (tool.InvokeRequired)
            {
                callback = new CrossThread.SetToolStripEnabledCallback(CrossThread.SetToolStripEnabled);
                tool.Invoke(callback, new object[] { tool, en });
            }
            else
            {
                tool.Enabled = en;
            }
        }
        private delegate void SetToolStripVisibleCallback(System.Windows.Forms.ToolStrip tool, bool en);
        public static void SetToolStripVisible(System.Windows.Forms.ToolStrip tool, bool en)
        {
            CrossThread.SetToolStripVisibleCallback callback;

            if (tool.InvokeRequired)
            {
                callback = new CrossThread.SetToolStripVisibleCallback(CrossThread.SetToolStripVisible);
                tool.Invoke(callback, new object[] { tool, en });
            }
            else
            {
                tool.Visible = en;
            }
        }
        private delegate void ShowAgentCallback(TalveBex.About.ProfileForm frm);
        public static void ShowAgent(TalveBex.About.ProfileForm frm)
        {
            CrossThread.ShowAgentCallback callback;

            if (frm.InvokeRequired)
            {
                callback = new CrossThread.ShowAgentCallback(CrossThread.ShowAgent);
                frm.Invoke(callback, new object[] { frm });
            }
            else
            {
                // Both agent controls become visible in one assignment, then the form height is
                // set to 236 while its width stays the same.
                frm.txtAgent.Visible = frm.lblAgent.Visible = true;
                frm.Size = new Size(frm.Size.Width, 236);
            }
        }
        private delegate void NavigateCallback(Form frm, WebBrowser ctrl, string link);
        public static void Navigate(Form frm, WebBrowser ctrl, string link)
        {
            CrossThread.NavigateCallback callback;

            // The thread check uses the form rather than the browser, so the WebBrowser must have
            // been created on the form's thread.
            if (frm.InvokeRequired)
            {
                callback = new CrossThread.NavigateCallback(CrossThread.Navigate);
                frm.Invoke(callback, new object[] { frm, ctrl, link });
            }
            else
            {
                ctrl.Navigate(link);
            }
        }
        private delegate void ShowToolTipCallback(Form frm, EasyToolTip tool, string text, Control ctrl);
        public static void ShowToolTip(Form frm, EasyToolTip tool, string text, Control ctrl)
        {
            CrossThread.ShowToolTipCallback callback;

            if (frm.InvokeRequired)
            {
                callback = new CrossThread.ShowToolTipCallback(CrossThread.ShowToolTip);
                frm.Invoke(callback, new object[] { frm, tool, text, ctrl });
            }
            else
            {
                // The point is half the control's size, using integer division: a 120 by 31
                // control gives (60, 15).
                Point center = new Point(ctrl.Width / 2, ctrl.Height / 2);
                tool.Show(text, ctrl, center, 5000);
            }
        }
    }
}
