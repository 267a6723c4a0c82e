/*
 * Declares the form's controls (toolbar, search strip, status strip, list view and its column
 * headers) plus a backing list of every loaded row. The list view shows only the rows that pass
 * the search filter, while allItems keeps all of them so a filter can be widened again without
 * querying the database.
 */
using System.Windows.Forms;
using ValdaLor.Controls;
namespace TalveBex.Taxation 
{
    partial class MasterListForm
    {
        /// <summary>
        /// LoadData refills this on every reload, and FilterList rebuilds the visible rows from it.
        /// An item added only to the list view would vanish at the next search.
        /// </summary>
        private System.Collections.Generic.List<ListViewItem> allItems = new System.Collections.Generic.List<ListViewItem>();

        private StatusStrip statusStrip1;
        private ColumnHeader CodeChL;
        private ColumnHeader NameChL;
        private ColumnHeader TaxCodeChL;
        private ColumnHeader ServiceCol;
        private ColumnHeader StatusChL;
        private ColumnHeader ConnectionStringCol;
        private ToolStripStatusLabel StatusCountLabel;
        private ToolStripStatusLabel StatusCountValue;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStrip SearchToolStrip;
        private ToolStripLabel StripLabelSearch;
        private ToolStripTextBox txtSearch;
        private ToolStripButton toolStripButton1;
        private ListView MasterListView;
        private ToolStripButton HiddenToolStripButton;
        private ToolStripButton ResizeColSToolStripButton;
        private ToolStripButton DocumentEditToolStripButton;
        private ToolStripButton DocumentDeleteToolStripButton;
        private ToolStripButton ActiveToolStripButton;
    }
}
