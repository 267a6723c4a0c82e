using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// A checked list with a search box above it. SetData gives the full list; typing in TxtSearch
    /// shows only the items that contain the text, and an empty search shows the full list again
    /// in SetData's order. The check marks belong to the items, so they survive any filtering;
    /// callers clear TxtSearch before reading CheckedList by index.
    /// </summary>
    public class EasyListCheckedBox : UserControl
    {
        private readonly TextBox _txtSearch;
        private readonly CheckedListBox _checkedList;
        private string[] _data = new string[0];
        private bool[] _checked = new bool[0];
        /// <summary>
        /// For each row now in CheckedList, its index in _data.
        /// </summary>
        private readonly List<int> _shown = new List<int>();
        private bool _filling;

        public EasyListCheckedBox()
        {
            _txtSearch = new TextBox { Dock = DockStyle.Top };
            _checkedList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            _txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            _checkedList.ItemCheck += new ItemCheckEventHandler(checkedList_ItemCheck);
            Controls.Add(_checkedList);
            Controls.Add(_txtSearch);
        }

        /// <summary>
        /// The search box; setting its Text filters the list.
        /// </summary>
        public TextBox TxtSearch
        {
            get { return _txtSearch; }
        }

        /// <summary>
        /// The list as now shown.
        /// </summary>
        public CheckedListBox CheckedList
        {
            get { return _checkedList; }
        }

        /// <summary>
        /// Replaces the full list. Every item starts unchecked, and the current search text is
        /// applied at once.
        /// </summary>
        public void SetData(string[] data)
        {
            _data = data ?? new string[0];
            _checked = new bool[_data.Length];
            Fill();
        }

        private void Fill()
        {
            string search = _txtSearch.Text.Trim();
            _filling = true;
            _checkedList.BeginUpdate();
            try
            {
                _checkedList.Items.Clear();
                _shown.Clear();
                for (int i = 0; i < _data.Length; i++)
                {
                    string item = _data[i] ?? "";
                    if (search.Length == 0 || item.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        _checkedList.Items.Add(item, _checked[i]);
                        _shown.Add(i);
                    }
                }
            }
            finally
            {
                _checkedList.EndUpdate();
                _filling = false;
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Fill();
        }

        private void checkedList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Filling sets the stored marks itself; only the user's (or a caller's) changes are
            // written back.
            if (_filling || e.Index < 0 || e.Index >= _shown.Count)
            {
                return;
            }
            _checked[_shown[e.Index]] = e.NewValue == CheckState.Checked;
        }
    }
}
