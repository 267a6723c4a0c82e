/*
 * Turns a ComboBox into a multi-column picker: a read-only DataGridView inside a UserControl is
 * shown in a ControlHostDropDown popup in place of the native list. SetData builds a string
 * DataTable and a matching ComboBoxItem in Items for each row, then assigns DataSource, which runs
 * BindData to build the grid columns and bind them through a BindingSource. When the user types,
 * OnKeyDown raises _isTyping, and OnTextChanged then filters rows by prefix and shows, hides or
 * auto-selects. Clicks, Enter, Tab and Escape all end in SelectRow, which sets Text, the stored
 * item and SelectedIndex. ShowHeader, GridLine, DisplayColumnNo and ValueColumnNo are read when
 * data is bound, so set them before SetData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using ControlHosting;
using System.Windows.Forms.Design;

namespace ValdaLor.Controls
{
    /// <summary>
    /// Summary description for MultiColumnComboBox.
    /// </summary>
    public class EasyMultiColumnComboBox : ComboBox
    {
        /// <summary>
        /// Created once in the constructor around _container and disposed in Dispose.
        /// </summary>
        private readonly ControlHostDropDown _popup;
        private DataGridView _dgv;
        private UserControl _container;
        /// <summary>
        /// WndProc consumes these two mouse messages so the native list never opens; they toggle
        /// the grid popup instead.
        /// </summary>
        private const int WmLButtonDown = 0x201;
        private const int WmLButtonDblClk = 0x203;
        /// <summary>
        /// Set by every key press and cleared once text handling, a grid click or closing the
        /// drop-down is done; OnTextChanged filters only while it is true.
        /// </summary>
        private bool _isTyping;
        /// <summary>
        /// Index last reported through OnSelectedIndexChanged; OnTextChanged compares against it to
        /// decide whether to raise the event again.
        /// </summary>
        private int _lastSelectedIndex = -1;
        /// <summary>
        /// Rewritten by CalculateDropDownWidth as the sum of ColumnWidth; the initial 200 only
        /// sizes the grid in InitializeGrid.
        /// </summary>
        private int _dropDownWidth = 200;
        /// <summary>
        /// Column index used for an item's Text; ValueColumnNo (default 0) gives its Value.
        /// </summary>
        private int _displayColumnNo = 1;
        /// <summary>
        /// Caps the height of the row area in pixels; the header and margins are added on top in
        /// ShowDropDown.
        /// </summary>
        private int _maxDropDownHeight = 200;
        private bool _showHeader = true;

        /// <summary>
        /// Assigning runs BindData at once, so column names, widths, ShowHeader and GridLine must
        /// already be set. With null, column setup is skipped but the binding source is still
        /// rebound.
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource =value ;
                BindData();
            }
        }
        /// <summary>
        /// Column names; each becomes a grid column's DataPropertyName. Null makes the grid
        /// auto-generate columns.
        /// </summary>
        public string[] SourceDataString
        {
            get { return _sourceDataString; }
            set { _sourceDataString = value; }
        }

        /// <summary>
        /// Header captions by position; where the array is null or too short, the column name is
        /// shown.
        /// </summary>
        public string[] SourceDataHeader
        {
            get { return _sourceDataHeader; }
            set { _sourceDataHeader = value; }
        }

        /// <summary>
        /// Widths as strings, by column position. An entry of 0 or one that does not parse hides
        /// the column and keeps it out of the text filter. Example: {"0","80","120"} hides the
        /// first column, searches the other two, and gives a 200 drop-down width and a 220 popup.
        /// </summary>
        public string[] ColumnWidth
        {
            get { return _columnWidth; }
            set { _columnWidth = value; }
        }

        /// <summary>
        /// Read by SetData when Items are built and by SelectRow; changing it later does not
        /// rebuild existing Items.
        /// </summary>
        public int DisplayColumnNo
        {
            get { return _displayColumnNo; }
            set { _displayColumnNo = value; }
        }

        public int ValueColumnNo
        {
            get { return _valueColumnNo; }
            set { _valueColumnNo = value; }
        }

        public int MaxDropDownHeight
        {
            get { return _maxDropDownHeight; }
            set { _maxDropDownHeight = value; }
        }

        public bool ShowHeader
        {
            get { return _showHeader; }
            set { _showHeader = value; }
        }

        public GridLines GridLine
        {
            get { return _gridLine; }
            set { _gridLine = value; }
        }

        /// <summary>
        /// Hides the base SelectedItem. SelectRow sets it and ClearData clears it; the setter alone
        /// changes neither Text nor SelectedIndex.
        /// </summary>
        public ComboBoxItem SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// InitializeGrid must run before the popup is created because it creates _container. The
        /// font is assigned before FontChanged is subscribed, so the handler is called by hand at
        /// the end to copy it to the grid.
        /// </summary>
        public EasyMultiColumnComboBox()
        {

            HighlightMatches = false;
            Font = new Font("微软雅黑", 9);
            DropDownStyle = ComboBoxStyle.DropDown;
            // Built-in completion is off; matching is done by ApplyFilter on the grid rows.
            AutoCompleteMode = AutoCompleteMode.None;
            InitializeGrid();

            _bindingSource = new BindingSource();

            FontChanged += ComboBox_FontChanged;

            _popup = new ControlHostDropDown(_container);
            ComboBox_FontChanged(null, null);
        }

        /// <summary>
        /// Builds the grid and its container once; columns are added later by CreateColumns.
        /// </summary>
        private void InitializeGrid()
        {
            _dgv = new DataGridView();
            _dgv.AllowUserToAddRows = false;
            _dgv.AllowUserToDeleteRows = false;
            _dgv.AllowUserToResizeColumns = false;
            _dgv.AllowUserToResizeRows = false;
            _dgv.AutoGenerateColumns = false;
            _dgv.BackgroundColor = Color.White;
            _dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _dgv.Location = new Point(0, 0);
            _dgv.MultiSelect = false;
            _dgv.Name = "_dgv";
            _dgv.ReadOnly = true;
            _dgv.RowHeadersVisible = false;
            _dgv.RowHeadersWidth = 25;
            _dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Placeholder size; ShowDropDown resizes the grid and container to the popup each time
            // it opens.
            _dgv.Size = new Size(_dropDownWidth, _maxDropDownHeight);
            _dgv.TabIndex = 0;
            _dgv.DefaultCellStyle.Font = Font;
            _dgv.CellClick += Grid_CellClick;
            _dgv.CellMouseEnter += Grid_CellMouseEnter;
            _dgv.KeyDown += Grid_KeyDown;

            _container = new UserControl();
            _container.Name = "dgvlistcontainer";
            _container.Size = _dgv.Size;
            _container.Controls.Add(_dgv);
        }

        /// <summary>
        /// Columns are rebuilt only when a table is present, but the binding source is always
        /// rebound so a null table empties the grid.
        /// </summary>
        private void BindData()
        {
            if (DataSource != null)
            {
                // Detaches the grid before its columns are cleared and recreated.
                _dgv.DataSource = null;
                CreateColumns();
                CalculateDropDownWidth();

                _dgv.ColumnHeadersVisible = ShowHeader;
                switch (GridLine)
                {
                    case GridLines.None:
                        _dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                        break;
                    case GridLines.Vertical:
                        _dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                        break;
                    case GridLines.Horizontal:
                        _dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                        break;
                    case GridLines.Both:
                        _dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                        break;
                }
            }

            // Drops any sort left over from a previous table before the new one is attached.
            _bindingSource.Sort = null;
            _bindingSource.DataSource = _dataSource;
            _dgv.DataSource = _bindingSource;

            // Preselects the first row so Enter or Tab has a row to commit right away.
            if (_dgv.Rows.Count > 0)
            {
                _dgv.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Adds one text column per name in SourceDataString. Example: names {"Code","Name"} with
        /// widths {"0","80"} give a hidden Code column and an 80-wide Name column; a name with no
        /// width entry gets 100 and stays visible.
        /// </summary>
        private void CreateColumns()
        {
            if (_sourceDataString != null)
            {
                _dgv.AutoGenerateColumns = false;
                _dgv.BorderStyle = BorderStyle.None;
                _dgv.Columns.Clear();

                for (int i = 0; i < _sourceDataString.Length; i++)
                {
                    DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Column_" + _sourceDataString[i];
                    dgvCol.DataPropertyName = _sourceDataString[i];
                    dgvCol.HeaderText = (_sourceDataHeader != null && _sourceDataHeader.Length > i) ? _sourceDataHeader[i] : _sourceDataString[i];

                    if (_columnWidth != null && _columnWidth.Length > i)
                    {
                        int w;
                        // A failed parse leaves w at 0, so the column is hidden.
                        int.TryParse(_columnWidth[i], out w);
                        if (w == 0)
                        {
                            dgvCol.Width = w;
                            dgvCol.Visible = false;
                        }
                        else
                        {
                            dgvCol.Width = w;
                            dgvCol.Visible = true;
                        }
                    }
                    else
                    {
                        dgvCol.Width = 100;
                        dgvCol.Visible = true;
                    }

                    _dgv.Columns.Add(dgvCol);
                }
            }
            else
            {
                // Without names, columns are generated from the table, and ApplyColumnWidths later
                // sizes them by position.
                _dgv.AutoGenerateColumns = true;
                _dgv.Columns.Clear();
            }
        }

        /// <summary>
        /// Sums every ColumnWidth entry, hidden ones included as 0; with a null array the width is
        /// 0 and the popup is 20 wide.
        /// </summary>
        private void CalculateDropDownWidth()
        {
            _dropDownWidth = 0;
            if (_columnWidth != null)
            {
                for (int i = 0; i < _columnWidth.Length; i++)
                {
                    _dropDownWidth += Convert.ToInt32(_columnWidth[i]);
                }
            }
        }

        /// <summary>
        /// Filters by the current Text, then re-applies widths by position; any exception from
        /// either step is swallowed and the grid stays as it was.
        /// </summary>
        private void FilterItems()
        {
            try
            {
                ApplyFilter(Text);
                ApplyColumnWidths();
            }
            catch { }
        }

        /// <summary>
        /// Matches widths to grid columns by index; entries beyond the column count are ignored,
        /// and 0 or unparsable hides the column.
        /// </summary>
        private void ApplyColumnWidths()
        {
            if (_columnWidth == null)
            {
                return;
            }

            for (int i = 0; i < _columnWidth.Length; i++)
            {
                int w;
                int.TryParse(_columnWidth[i], out w);
                if (_dgv.Columns.Count > i)
                {
                    if (w == 0)
                    {
                        _dgv.Columns[i].Width = w;
                        _dgv.Columns[i].Visible = false;
                    }
                    else
                    {
                        _dgv.Columns[i].Width = w;
                        _dgv.Columns[i].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Joins a prefix LIKE test for each column whose width is positive. Example: widths
        /// {"0","80","120"} on Code, Name, Spell with text "zh" give "Name LIKE 'zh%' OR Spell LIKE
        /// 'zh%'". Whitespace-only text clears the filter. With no positive width the string stays
        /// empty, Substring throws, and the catch keeps the previous filter.
        /// </summary>
        private void ApplyFilter(string searchString)
        {
            try
            {
                if (searchString.Trim().Length > 0 && _dgv.Columns.Count > 0)
                {
                    // The escaped value is the untrimmed text, so leading and trailing spaces take
                    // part in the match.
                    string escaped = EscapeLikeValue(searchString);
                    string f = "";
                    for (int i = 0; i < _dgv.Columns.Count; i++)
                        if (int.Parse(_columnWidth[i]) > 0)
                            f += _dgv.Columns[i].DataPropertyName + " LIKE '" + escaped + "%' OR ";
                    // Cuts off the trailing " OR " (four characters) left by the loop.
                    _bindingSource.Filter = f.Substring(0, f.Length - 4);
                }
                else
                {
                    _bindingSource.Filter = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Prepares text for a DataColumn expression LIKE: brackets and the wildcards % and * are
        /// wrapped in brackets so they match literally, and single quotes are doubled. Example:
        /// "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Resets the selection, the text and Items, and empties the rows of the table currently
        /// bound before SetData replaces it.
        /// </summary>
        private void ClearData()
        {
            _selectedItem = null;
            Text = "";
            Items.Clear();

            if (DataSource != null)
                DataSource.Clear();
        }

        private ComboBoxItem _selectedItem;

        /// <summary>
        /// The widths array and the data's column count must both match the number of titles, or an
        /// exception is thrown before anything is cleared. The titles array is changed in place:
        /// each title is trimmed and spaces become underscores, e.g. " Item Name " turns into
        /// "Item_Name". The same array is stored as SourceDataString, so grid DataPropertyNames
        /// match the DataTable column names.
        /// </summary>
        public void SetData(string[] titles, string[] widths, string[,] data)
        {
            if (titles.Length != widths.Length || titles.Length != data.GetLength(1))
            {
                throw (new Exception("数据以及表头数不一致"));
            }

            ClearData();
            SourceDataString = titles;
            ColumnWidth = widths;

            int cn = titles.Length;
            int rn = data.GetLength(0);

            DataTable dt = new DataTable();
            DataColumn[] dc = new DataColumn[cn];

            for (int i = 0; i < cn; i++)
            {
                titles[i] = titles[i].Trim().Replace(" ", "_");
                dc[i] = new DataColumn(titles[i]);
                dc[i].DataType = Type.GetType("System.String");
                dt.Columns.Add(dc[i]);
            }
            // Items get one ComboBoxItem per row, so an Items index equals a DataTable row index,
            // which SelectRow relies on.
            Items.Clear();
            for (int i = 0; i < rn; i++)
            {
                var row = dt.NewRow();
                var com = new ComboBoxItem();
                for (int j = 0; j < cn; j++)
                {
                    row[j] = data[i, j];
                    com.ItemData.Add(data[i, j]);
                }
                dt.Rows.Add(row);
                // DisplayColumnNo and ValueColumnNo must be smaller than the column count, or the
                // row indexer throws.
                com.Text = (string)row[_displayColumnNo];
                com.Value = (string)row[_valueColumnNo];

                Items.Add(com);
            }
            // Assigned last so BindData sees the new names and widths.
            DataSource = dt;
        }

        protected override void Dispose(bool disposing)
        {
            // The popup is released along with the combo box.
            if (disposing)
                _popup.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // The popup is placed when it opens, so it is closed whenever the combo box moves.
            HideDropDown();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keep a constant width on the popup
            _popup.Width = Width;
        }

        /// <summary>
        /// If the native list is open, it is closed while Text and the caret selection are saved
        /// and restored around the close. Height is min(MaxDropDownHeight, rows × row height) plus
        /// top and bottom margins, plus one row height when the header shows. Example: 30 rows of
        /// 22 px with a 200 cap give 200 plus the margins, and 22 more with a header.
        /// </summary>
        private void ShowDropDown()
        {
            if (DesignMode) { return; }

            if (base.DroppedDown)
            {
                BeginUpdate();
                string text = this.Text;
                int selectionStart = SelectionStart; int selectionLength = SelectionLength;
                base.DroppedDown = false;
                Text = text;
                Select(selectionStart, selectionLength);
                EndUpdate();
            }

            // Adjust the size of the popup list according to the column widths
            // and the number of items to be displayed.
            int h = Math.Min(MaxDropDownHeight, _dgv.RowCount * _dgv.RowTemplate.Height) + Margin.Bottom + Margin.Top;
            if (ShowHeader)
            {
                h += _dgv.RowTemplate.Height;
            }

            _popup.Height = h;
            // Overrides the width set in OnSizeChanged: column total plus 20.
            _popup.Width = _dropDownWidth + 20;
            _dgv.Size = _popup.Size;
            _container.Size = _popup.Size;

            _popup.ShowForControl(this, new Size(0, 0));
        }

        /// <summary>
        /// Does nothing when the popup is closed; otherwise closes it and returns focus to the text
        /// box.
        /// </summary>
        private void HideDropDown()
        {
            if (_popup.Visible)
            {
                _popup.Close();
                Focus();
            }
        }

        /// <summary>
        /// Button-down and double-click never reach the base control. A click toggles the popup:
        /// with no selection it filters by the current text, otherwise it clears the filter so
        /// every row shows.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WmLButtonDown:
                case WmLButtonDblClk:

                    if (_popup.Visible)
                    {
                        // Hide the popup when the combo box is clicked.
                        HideDropDown();
                    }
                    else
                    {
                        //not select
                        if (SelectedIndex < 0)
                        {
                            FilterItems();
                        }
                        else
                        {
                            _bindingSource.Filter = null;
                        }

                        ShowDropDown();
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// The flag is cleared first so the Text assignment in SelectRow is not treated as typing.
        /// The row used is the one hover has already selected.
        /// </summary>
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _isTyping = false;
            if (_dgv.SelectedRows.Count > 0)
            {
                SelectRow(_dgv.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Builds an item from the row's display and value cells and copies every cell into
        /// ItemData. The Items index is found by searching the DataTable rather than using the grid
        /// row index, because a filtered grid renumbers rows. With duplicate text and value pairs,
        /// the first match wins. A null row or an empty display cell gives no item, empty text and
        /// index -1.
        /// </summary>
        private void SelectRow(DataGridViewRow dgvRow)
        {
            var index = -1;
            ComboBoxItem item = null;
            if (dgvRow != null)
            {
                if (dgvRow.Cells.Count > _displayColumnNo && dgvRow.Cells.Count > _valueColumnNo && dgvRow.Cells[_displayColumnNo].Value!=null)
                {
                    item = new ComboBoxItem
                    {
                        Text = dgvRow.Cells[_displayColumnNo].Value.ToString(),
                        Value = dgvRow.Cells[_valueColumnNo].Value.ToString()
                    };
                    for (int i = 0; i < dgvRow.Cells.Count; i++)
                    {
                        item.ItemData.Add(dgvRow.Cells[i].Value.ToString());
                    }

                    for (int j = 0; j < DataSource.Rows.Count && j < Items.Count; j++)
                    {
                        if (DataSource.Rows[j][_displayColumnNo].ToString() == item.Text && DataSource.Rows[j][_valueColumnNo].ToString() == item.Value)
                        {
                            index = j;
                            break;
                        }
                    }
                }
            }
            
            _selectedItem = item;
            Text = _selectedItem == null ? "" : _selectedItem.Text;

            Select(0, Text.Length);
            HideDropDown();

            // Set last, so SelectedIndexChanged handlers already see the new Text and stored item.
            SelectedIndex = index;
        }

        /// <summary>
        /// Tab is handled here before focus moves on. With the popup open it commits the selected
        /// row, or clears the selection if none is selected; the key is still passed to the base so
        /// focus moves as usual.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                if (_popup.Visible)
                {
                    SelectRow(_dgv.SelectedRows.Count > 0 ? _dgv.SelectedRows[0] : null) ;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Any key marks the next TextChanged as typing.
            _isTyping = true;

            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Return:
                    if (_popup.Visible && _dgv.SelectedRows.Count > 0)
                    {
                        SelectRow(_dgv.SelectedRows[0]);

                    }
                    Select(0, Text.Length);
                    Focus();
                    break;

                case Keys.Escape:

                    // Escape clears the selection and the text (SelectRow with null), then closes
                    // the popup.
                    SelectRow(null);
                    _popup.Close();
                    Focus();
                    break;

                // Sends focus to the grid so later arrow keys move within it. If the popup is
                // already open, selection steps from the first row to the second.
                case Keys.Down:
                    _popup.Focus();
                    _container.Focus();
                    _dgv.Focus();

                    FilterItems();

                    if (!_popup.Visible)
                    {
                        ShowDropDown();
                    }
                    else if (_dgv.Rows.Count > 1)
                    {
                        _dgv.Rows[0].Selected = false;
                        _dgv.Rows[1].Selected = true;
                        // The current cell is set to the row's first visible cell, since a hidden
                        // column's cell cannot become current.
                        for (int i = 0; i < _dgv.Rows[1].Cells.Count; i++)
                            if (_dgv.Rows[1].Cells[i].Visible)
                            {
                                _dgv.CurrentCell = _dgv.Rows[1].Cells[i];
                                break;
                            }
                    }
                    break;

                case Keys.Up:
                    _popup.Close();
                    Focus();
                    break;

                // Unhandled keys go to the base and are not suppressed.
                default:
                    base.OnKeyDown(e);
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            _isTyping = false;
            base.OnDropDownClosed(e);
        }

        /// <summary>
        /// Records the index so OnTextChanged can tell whether it has already been reported.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this._lastSelectedIndex = this.SelectedIndex;
        }

        /// <summary>
        /// Reacts only to typing while the control has focus. After filtering: exactly one matching
        /// row is committed at once, no rows hide the popup, and several rows show it.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_isTyping || !Focused)
            {
                return;
            }
            FilterItems();
            var draw = _dgv.Rows.Count != 0;
            if (_dgv.Rows.Count == 1)
            {
                SelectRow(_dgv.Rows[0]);
                draw = false;
            }
            
            if (draw)
            {
                ShowDropDown();
            }
            else
            {
                HideDropDown();
            }
            // Clearing the text also clears the selection index.
            if (this.Text == "")
            {
                this.SelectedIndex = -1;
            }

            if (this._lastSelectedIndex != this.SelectedIndex)
            {
                // Calls the base handler directly, so the event fires but _lastSelectedIndex is
                // not updated on this path.
                base.OnSelectedIndexChanged(EventArgs.Empty);
            }


            _isTyping = false;
        }

        /// <summary>
        /// Hover selects the row, so a click or Enter commits the row under the mouse; the header's
        /// row index of -1 is ignored.
        /// </summary>
        private void Grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                _dgv.Rows[e.RowIndex].Selected = true;
                _dgv.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Handles keys while the grid has focus, after Down moved it there: Return and Tab commit,
        /// Escape clears.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (_dgv.SelectedRows.Count > 0)
                {
                    SelectRow(_dgv.SelectedRows[0]);
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                SelectRow(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also called from the constructor to copy the initial font.
        /// </summary>
        private void ComboBox_FontChanged(object sender, EventArgs e)
        {
            _dgv.Font = Font;
        }

        /// <summary>
        /// Indicates whether the drop down is currently displayed.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool DroppedDown
        {
            // Reports whether the grid popup is showing, not the native list.
            get
            {
                return _popup.Visible;
            }
            set
            {
                // Shows or hides the popup directly, without the resizing that ShowDropDown does.
                _popup.Visible = value;
                // Do not allow the default drop down to appear.
                base.DroppedDown = false;
            }
        }

        public bool HighlightMatches
        {
            get { return _highlightMatches; }
            set { _highlightMatches = value; }
        }
        private bool _highlightMatches;

        /// <summary>
        /// Passes through to the base but is hidden from the property grid and from designer
        /// serialization; the constructor sets DropDownStyle and AutoCompleteMode itself.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteSource AutoCompleteSource
        {
            get { return base.AutoCompleteSource; }
            set { base.AutoCompleteSource = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get { return base.AutoCompleteCustomSource; }
            set { base.AutoCompleteCustomSource = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteMode AutoCompleteMode
        {
            get { return base.AutoCompleteMode; }
            set { base.AutoCompleteMode = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public new ComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        /// <summary>
        /// The table last assigned; Items and the grid both mirror its rows.
        /// </summary>
        private DataTable _dataSource;
        private string[] _sourceDataString;
        private string[] _sourceDataHeader;
        private string[] _columnWidth;
        private int _valueColumnNo = 0;

        /// <summary>
        /// Sits between the table and the grid: ApplyFilter and WndProc set its Filter and BindData
        /// resets its Sort, leaving the table untouched.
        /// </summary>
        private BindingSource _bindingSource;

        /// <summary>
        /// Mapped to the grid's cell border style in BindData.
        /// </summary>
        private GridLines _gridLine = GridLines.Both;
    }
}
