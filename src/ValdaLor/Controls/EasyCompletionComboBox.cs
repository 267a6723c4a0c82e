using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// A combo box that, while the user types, lists under itself every item whose text matches
    /// what was typed (anywhere in the text, by MatchingMethod). Picking a match sets SelectedIndex
    /// to that item, so Items and SelectedIndex keep their usual meaning.
    /// </summary>
    public class EasyCompletionComboBox : ComboBox
    {
        private readonly CompletionList _completion;

        public EasyCompletionComboBox()
        {
            _completion = new CompletionList(this);
        }

        /// <summary>
        /// Draws the matched part of each listed item in bold.
        /// </summary>
        [DefaultValue(true)]
        public bool HighlightMatches
        {
            get { return _completion.HighlightMatches; }
            set { _completion.HighlightMatches = value; }
        }

        /// <summary>
        /// How the typed text is matched against the items: as plain text, with * and ? as
        /// wildcards, or as a regular expression.
        /// </summary>
        [DefaultValue(StringMatchingMethod.NoWildcards)]
        public StringMatchingMethod MatchingMethod
        {
            get { return _completion.MatchingMethod; }
            set { _completion.MatchingMethod = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _completion.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The list of matches shown under a combo box while the user types. It is written once and
    /// attached to the combo of EasyCompletionComboBox and to the hosted combo of
    /// EasyCompletionToolStripComboBox. The list is a child of the combo's form, laid over the
    /// other controls, and never takes the focus: the user goes on typing in the combo, and the
    /// keys Down, Up, Enter, Tab and Escape work the list from there.
    /// </summary>
    internal class CompletionList : IMessageFilter, IDisposable
    {
        private const int WmKeyDown = 0x100;
        private readonly ComboBox _owner;
        private readonly ListBox _list;
        /// <summary>
        /// Item index in the combo for each row of the list, since the list holds only the matches.
        /// </summary>
        private readonly List<int> _indexes = new List<int>();
        /// <summary>
        /// The matched part (start, length) of each row, used when HighlightMatches draws it.
        /// </summary>
        private readonly List<Point> _matches = new List<Point>();

        public bool HighlightMatches = true;
        public StringMatchingMethod MatchingMethod = StringMatchingMethod.NoWildcards;

        public CompletionList(ComboBox owner)
        {
            _owner = owner;

            _list = new CompletionListBox();
            _list.BorderStyle = BorderStyle.FixedSingle;
            _list.IntegralHeight = false;
            _list.TabStop = false;
            _list.DrawMode = DrawMode.OwnerDrawFixed;
            _list.DrawItem += List_DrawItem;
            _list.MouseClick += List_MouseClick;
            _list.MouseMove += List_MouseMove;
            _list.Visible = false;

            _owner.TextUpdate += Owner_TextUpdate;
            _owner.Leave += Owner_Leave;
            _owner.DropDown += Owner_Hide;
            _owner.LocationChanged += Owner_Hide;
            _owner.HandleDestroyed += Owner_Hide;
        }

        private bool Visible
        {
            get { return _list.Visible; }
        }

        /// <summary>
        /// Finds where pattern matches text by the chosen method; the result's X is the start and
        /// Y the length, or X is -1 when it does not match. A regular expression that does not
        /// parse yet (the user is still typing it) is matched as plain text.
        /// </summary>
        internal static Point Match(string text, string pattern, StringMatchingMethod method)
        {
            if (method == StringMatchingMethod.NoWildcards)
            {
                int start = text.IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase);
                return new Point(start, start < 0 ? 0 : pattern.Length);
            }

            Regex regex = null;
            if (method == StringMatchingMethod.UseRegexs)
            {
                try
                {
                    regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                }
                catch (ArgumentException) { }
            }
            if (regex == null)
            {
                string escaped = Regex.Escape(pattern);
                if (method == StringMatchingMethod.UseWildcards)
                    escaped = escaped.Replace(@"\*", ".*").Replace(@"\?", ".");
                regex = new Regex(escaped, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }
            System.Text.RegularExpressions.Match m = regex.Match(text);
            return m.Success ? new Point(m.Index, m.Length) : new Point(-1, 0);
        }

        private void Owner_TextUpdate(object sender, EventArgs e)
        {
            Fill(_owner.Text);
            if (_list.Items.Count > 0)
                Show();
            else
                Hide();
        }

        /// <summary>
        /// Puts every item that matches text into the list, in the combo's order.
        /// </summary>
        private void Fill(string text)
        {
            _list.BeginUpdate();
            _list.Items.Clear();
            _indexes.Clear();
            _matches.Clear();
            if (text.Length > 0)
            {
                for (int i = 0; i < _owner.Items.Count; i++)
                {
                    string itemText = _owner.GetItemText(_owner.Items[i]);
                    Point match = Match(itemText, text, MatchingMethod);
                    if (match.X >= 0)
                    {
                        _list.Items.Add(itemText);
                        _indexes.Add(i);
                        _matches.Add(match);
                    }
                }
            }
            if (_list.Items.Count > 0)
                _list.SelectedIndex = 0;
            _list.EndUpdate();
        }

        /// <summary>
        /// Opens the list under the combo (over it when the form has no room below), as wide as
        /// the combo's DropDownWidth and as tall as the rows need, up to DropDownHeight. A combo
        /// that is on no form gets no list.
        /// </summary>
        private void Show()
        {
            Form form = _owner.FindForm();
            if (form == null || _owner.Parent == null)
                return;
            if (_list.Parent != form)
                form.Controls.Add(_list);
            _list.Font = _owner.Font;
            _list.RightToLeft = _owner.RightToLeft;
            _list.ItemHeight = _owner.ItemHeight;
            int height = Math.Min(_owner.DropDownHeight, _list.Items.Count * _list.ItemHeight + 2);
            Point top = form.PointToClient(_owner.Parent.PointToScreen(_owner.Location));
            Point location = new Point(top.X, top.Y + _owner.Height);
            if (location.Y + height > form.ClientSize.Height && top.Y - height >= 0)
                location.Y = top.Y - height;
            _list.Bounds = new Rectangle(location, new Size(Math.Max(_owner.Width, _owner.DropDownWidth), height));
            _list.BringToFront();
            if (!Visible)
            {
                _list.Visible = true;
                Application.AddMessageFilter(this);
            }
        }

        private void Hide()
        {
            Application.RemoveMessageFilter(this);
            _list.Visible = false;
        }

        private void Owner_Hide(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Sets the combo to the item of the given list row, then closes the list.
        /// </summary>
        private void Pick(int row)
        {
            Hide();
            if (row < 0 || row >= _indexes.Count)
                return;
            _owner.SelectedIndex = _indexes[row];
            _owner.SelectAll();
        }

        /// <summary>
        /// While the list is open its keys are taken here, before the combo sees them (the combo
        /// would move its own selection on Up and Down, and the form would take Enter and Escape
        /// for its accept and cancel buttons). Tab picks the row and moves on as usual.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WmKeyDown || !Visible)
                return false;
            Control target = Control.FromChildHandle(m.HWnd);
            if (target != _owner && (target == null || target.Parent != _owner))
                return false;
            switch ((Keys)(int)m.WParam & Keys.KeyCode)
            {
                case Keys.Down:
                    if (_list.SelectedIndex < _list.Items.Count - 1)
                        _list.SelectedIndex++;
                    return true;
                case Keys.Up:
                    if (_list.SelectedIndex > 0)
                        _list.SelectedIndex--;
                    return true;
                case Keys.Return:
                    Pick(_list.SelectedIndex);
                    return true;
                case Keys.Escape:
                    Hide();
                    return true;
                case Keys.Tab:
                    Pick(_list.SelectedIndex);
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Closes the list when the focus leaves the combo.
        /// </summary>
        private void Owner_Leave(object sender, EventArgs e)
        {
            Hide();
        }

        private void List_MouseClick(object sender, MouseEventArgs e)
        {
            Pick(_list.IndexFromPoint(e.Location));
        }

        /// <summary>
        /// The row under the pointer is selected, so Enter picks what the mouse points at.
        /// </summary>
        private void List_MouseMove(object sender, MouseEventArgs e)
        {
            int row = _list.IndexFromPoint(e.Location);
            if (row >= 0 && row != _list.SelectedIndex)
                _list.SelectedIndex = row;
        }

        /// <summary>
        /// Draws a row; with HighlightMatches the matched part of the text is drawn in bold.
        /// </summary>
        private void List_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= _list.Items.Count)
                return;
            string text = (string)_list.Items[e.Index];
            bool rtl = _list.RightToLeft == RightToLeft.Yes;
            TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
            if (rtl)
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            Point match = _matches[e.Index];
            if (!HighlightMatches || match.Y == 0)
            {
                TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor, flags);
                return;
            }
            // Drawn in three pieces, before, match and after, each placed after the width of the
            // ones before it (from the right edge when the text runs right to left).
            string[] parts = { text.Substring(0, match.X), text.Substring(match.X, match.Y), text.Substring(match.X + match.Y) };
            using (Font bold = new Font(e.Font, FontStyle.Bold))
            {
                int offset = 0;
                for (int i = 0; i < parts.Length; i++)
                {
                    if (parts[i].Length == 0)
                        continue;
                    Font font = i == 1 ? bold : e.Font;
                    int width = TextRenderer.MeasureText(e.Graphics, parts[i], font, e.Bounds.Size, flags).Width;
                    Rectangle bounds = rtl
                        ? new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - offset, e.Bounds.Height)
                        : new Rectangle(e.Bounds.Left + offset, e.Bounds.Top, e.Bounds.Width - offset, e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, parts[i], font, bounds, e.ForeColor, flags);
                    offset += width;
                }
            }
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
            // A list on a form that is being disposed goes with the form's other controls.
            if (_list.Parent == null || !_list.Parent.Disposing)
                _list.Dispose();
        }

        /// <summary>
        /// A list box that cannot be selected, so a click in it leaves the focus in the combo.
        /// </summary>
        private class CompletionListBox : ListBox
        {
            public CompletionListBox()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }
    }
}
