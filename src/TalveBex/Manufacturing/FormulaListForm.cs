/*
 * Loads rows from the database into a four-column ListView and keeps every loaded row in ListData,
 * so the search box can filter in memory without querying again. LoadListView is the single
 * refresh path: the add, edit and copy dialogs call it after an OK result, and so do delete and
 * clearing the search. Delete and the silver-row toggle run commands through SqlHelper and guard
 * with UserAccess checks. The edit, delete, toggle and copy buttons are enabled only while a row
 * is selected. Form-level KeyDown maps keyboard shortcuts onto the same handlers.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Manufacturing
{
    /// <summary>
    /// نمایش لیست مشخصه مشتری در فرایند تولید
    /// </summary>
    public partial class FormulaListForm : LocalForm
    {
        /// <summary>
        /// موجودیت کنترل دسترسی
        /// </summary>
        UserAccess Access;

        /// <summary>
        /// برای نگهداری لیست اقلام
        /// </summary>
        System.Collections.Generic.List<ListViewItem> ListData = new System.Collections.Generic.List<ListViewItem>();

        /// <summary>
        /// معمار پیش فرض
        /// </summary>
        public FormulaListForm()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because that is where the form's Name is assigned,
            // and the access lookup is keyed on it.
            Access = global::ValdaLor.Classes.UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);

            //تصویر اصلی نوار ابزار
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(ToolStrip1);
        }

        /// <summary>
        /// رخداد بارگذاری فرم
        /// </summary>
        void FormulaListForm_Load(object sender, global::System.EventArgs e)
        {
            // The list is filled on Load rather than in the constructor, so the query runs only
            // when the form is actually shown.
            LoadListView();
        }

        /// <summary>
        /// بارگذاری لیست مشخصه
        /// </summary>
        void LoadListView()
        {
            // Both collections are emptied together so that ListData stays the complete set behind
            // whatever the filter currently shows.
            ListView1.Items.Clear();
            ListData.Clear();

            //کوئری
            Utils.OpenConnection();
            // A reader over the shared SqlHelper connection; the connection opened just above must
            // still be open while the rows are read.
            global::System.Data.OleDb.OleDbDataReader RS = new global::System.Data.OleDb.OleDbCommand(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 631518797), global::TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (RS.Read())
            {
                //اطلاعات
                string[] values = new string[ListView1.Columns.Count];
                // The four columns are filled in header order, since the array is sized from
                // ListView1.Columns.Count.
                values[0] = RS[global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963593870)].ToString();
                values[1] = RS[global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143243540)].ToString();
                values[2] = RS[global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681953729)].ToString();
                values[3] = RS[global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1417377010)].ToString();
                ListViewItem newitem = new ListViewItem(values);
                // The Tag holds the record id as an int; the edit, delete, toggle and copy
                // handlers unbox it from the selected item.
                newitem.Tag = (int)RS[global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -182236919)];
                // Rows whose boolean column is false are painted silver; the toggle handler later
                // flips between silver and white.
                if (!(bool)RS[global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 171300244)])
                {
                    newitem.BackColor = global::System.Drawing.Color.Silver;
                }
                // The same ListViewItem instance goes into both lists, so the filter can re-add it
                // later without rebuilding it.
                ListData.Add(newitem);
                ListView1.Items.Add(newitem);
            }
            RS.Close();
            // Both the reader and the connection are closed before the UI work below, so the next
            // call to Utils.OpenConnection starts from a closed connection.
            global::TalveBex.Common.SqlHelper.Connection.Close();

            //تعداد رکورد ها
            ToolStripStatusLabelCount.Text = ListView1.Items.Count.ToString();

            // Rebuilding the items drops any selection, so the row-dependent buttons are reset to
            // match.
            editToolButton.Enabled =
                deleteToolButton.Enabled =
                    cancelDeleteToolButton.Enabled =
                        copyToolButton.Enabled =
                           false;

            //تنظیم مجدد فیلتر
            if (!string.IsNullOrEmpty(ToolStripTextBoxTex.Text))
                ToolStripTextBoxTex_TextChanged(null, null);

            // The columns are auto-sized unless the display setting AutoSizeList equals 2; that
            // value leaves the designer widths in place.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(ListView1);
        }

        /// <summary>
        /// تغییر آیتم انتخاب شده فهرست اطلاعات
        /// </summary>
        void ListView1_SelectedIndexChanged(global::System.Object sender, global::System.EventArgs e)
        {
            // Every row-dependent button follows the selection together. MultiSelect is off, so
            // the count here is only ever 0 or 1.
            if (ListView1.SelectedItems.Count > 0)
                editToolButton.Enabled =
                   deleteToolButton.Enabled =
                       cancelDeleteToolButton.Enabled =
                           copyToolButton.Enabled =
                           true;
            else
                editToolButton.Enabled =
                   deleteToolButton.Enabled =
                       cancelDeleteToolButton.Enabled =
                           copyToolButton.Enabled =
                               false;
        }

        /// <summary>
        /// کلیک روی ستون ها
        /// </summary>
        void ListView1_ColumnClick(global::System.Object sender, global::System.Windows.Forms.ColumnClickEventArgs e)
        {
            // The first header click creates the comparer for that column; later clicks hand the
            // new column to the same comparer instance, so it is never replaced.
            if (ListView1.ListViewItemSorter == null)
                ListView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)ListView1.ListViewItemSorter).UpdateComparer(e.Column);

            // Perform the sort with these new sort options.
            ListView1.Sort();
        }

        /// <summary>
        /// رخداد کلیک روی دکمه درج جدید
        /// </summary>
        void addToolButton_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // HasAccess gets true as its second argument on every call here; on denial the handler
            // returns without opening a dialog.
            if (!Access.HasAccess(AccessRules.Add, true)) return;

            //ایجاد فرم
            FormulaAddForm frm = new FormulaAddForm(0, global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037775435));
            // An id of 0 is passed for a new record; the list is reloaded only when the dialog
            // returns OK.
            if (frm.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
                LoadListView();
        }

        /// <summary>
        /// رخداد کلیک روی دکمه ویرایش
        /// </summary>
        void editToolButton_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // The designer also wires this handler to the ListView's DoubleClick event.
            if (!Access.HasAccess(AccessRules.Edit, true)) return;

            int CodeID = (int)ListView1.SelectedItems[0].Tag;

            //اگر در حالت در دست ورود باشد
            if (global::TalveBex.Common.SqlHelper.IsReferenced(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144288328), global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028671664), CodeID))
            {
                // Records that IsReferenced reports as in use are not opened for editing; only an
                // information message is shown.
                MessageBoxFa.Show(
                          global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 171300278),
                          global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544896167),
                          MessageBoxFaButtons.OK,
                          MessageBoxFaIcon.Information);
                return;
            }

            //ایجاد فرم
            FormulaAddForm frm = new FormulaAddForm(CodeID, global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528454269));
            // Same dialog as add, but it receives the selected record's id.
            if (frm.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
                LoadListView();
        }

        /// <summary>
        /// رخداد کلیک روی حذف اطلاعات
        /// </summary>
        void deleteToolButton_Click(global::System.Object sender, global::System.EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Delete, true)) return;

            int CodeID = (int)ListView1.SelectedItems[0].Tag;
            // Deletion is refused while IsReferenced reports the record as in use; the
            // confirmation prompt below is reached only otherwise.
            if (global::TalveBex.Common.SqlHelper.IsReferenced(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290152900), global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785011037), CodeID))
            {
                //عدم امکان حذف رکورد در حالت استفاده
                MessageBoxFa.Show(
                          global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1218212769),
                          global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435526535),
                          MessageBoxFaButtons.OK,
                          MessageBoxFaIcon.Information);
                return;
            }

            // Both commands run only after the user answers Yes.
            if (MessageBoxFa.Show(
                      global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061795158),
                      global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707287557),
                      MessageBoxFaButtons.YesNo,
                      MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // Each of the two commands is a looked-up string with the numeric id appended; the
                // int formatting keeps the appended part digits only. Both run on the connection
                // opened just above.
                global::TalveBex.Common.SqlHelper.ExecuteNonQuery(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1597938012) + CodeID.ToString());
                global::TalveBex.Common.SqlHelper.ExecuteNonQuery(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683470079) + CodeID.ToString());
                // The connection is closed here because LoadListView opens it again for its own
                // query.
                global::TalveBex.Common.SqlHelper.Connection.Close();

                //بارگذاری مجدد اطلاعات
                LoadListView();
            }
        }

        /// <summary>
        /// رخداد تغییر متن کادر متنی
        /// </summary>
        void ToolStripTextBoxTex_TextChanged(global::System.Object sender, global::System.EventArgs e)
        {
            // Clearing first detaches the shared items, since a ListViewItem that already belongs
            // to a ListView cannot be added again.
            ListView1.Items.Clear();

            string query = ToolStripTextBoxTex.Text;
            // The query and each cell are passed through the same NormalizeText, so both sides are
            // compared in the same normalized form. Contains is case-sensitive.
            query = Utilities.DateTools.NormalizeText(query);
            // An empty query restores every row from ListData, in load order.
            if (string.IsNullOrEmpty(query))
                ListView1.Items.AddRange(ListData.ToArray());
            else
                foreach (ListViewItem item in ListData)
                    for (int i = 0; i < item.SubItems.Count; i++)
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(query))
                        {
                            // A row is shown when any column contains the query. For example, "12"
                            // matches a row whose first column is "3120", even if no other column
                            // matches.
                            ListView1.Items.Add(item);
                            // Stopping at the first matching column keeps a row from being added
                            // once per matching column.
                            break;
                        }
                        
            //تعداد رکورد ها
            ToolStripStatusLabelCount.Text = ListView1.Items.Count.ToString();

            // The item list was rebuilt and the selection is gone, so the buttons are disabled
            // again.
            editToolButton.Enabled =
                   deleteToolButton.Enabled =
                       cancelDeleteToolButton.Enabled =
                           copyToolButton.Enabled =
                               false;
        }

        /// <summary>
        /// رخداد کلیک روی حذف نوار جستجو
        /// </summary>
        void ToolStripButtonCancelSearch_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // Clearing the text fires TextChanged, which restores all rows; the reload that
            // follows then queries the database fresh.
            ToolStripTextBoxTex.Text = "";
            LoadListView();
        }

        /// <summary>
        /// رخداد کلید جستجو
        /// </summary>
        void ToolStripTextBoxTex_KeyDown(global::System.Object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            //حذف جستجو
            if (e.KeyCode == global::System.Windows.Forms.Keys.F5)
            {
                // The designer sets KeyPreview, so this form-level handler sees keys even while
                // the search box has focus. F5 therefore clears the search and reloads from
                // anywhere on the form.
                ToolStripTextBoxTex.Text = "";
                LoadListView();
            }
            //درج جدید
            else if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.N)
            {
                // Ctrl+N does not depend on a selection; it goes through the same access check as
                // the add button.
                addToolButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.F)
            {
                ToolStripTextBoxTex.Focus();
            }

            // The remaining shortcuts act on the selected row, so they apply only while one
            // exists. Each one returns after firing so that only one action runs.
            if (ListView1.SelectedItems.Count > 0)
            {
                //ویرایش
                if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.E)
                {
                    editToolButton_Click(sender, e);
                    return;
                }
                 
                //حذف
                if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.D)
                {
                    deleteToolButton_Click(sender, e);
                    return;
                }
           
                //لغو حذف
                if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.Y)
                {
                    cancelDeleteToolButton_Click(sender, e);
                    return;
                }

                //کپی
                if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.C)
                {
                    // Ctrl+C with a row selected opens the copy dialog instead of leaving the key
                    // to the default copy behaviour.
                    copyToolButton_Click(sender, e);
                    return;
                }
            }
        }

        /// <summary>
        /// کلیک روی دکمه لغو حذف
        /// </summary>
        void cancelDeleteToolButton_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // Toggling uses the Edit permission rather than Delete.
            if (!Access.HasAccess(AccessRules.Edit, true)) return;

            int CodeID = (int)ListView1.SelectedItems[0].Tag;
            // The row's colour is flipped locally instead of reloading, so the list keeps its
            // current filter and sort order.
            if (ListView1.SelectedItems[0].BackColor == System.Drawing.Color.Silver)
                ListView1.SelectedItems[0].BackColor = System.Drawing.Color.White;
            else
                ListView1.SelectedItems[0].BackColor = System.Drawing.Color.Silver;

            Utils.OpenConnection();
            // The command text with the id appended runs once per click, whichever colour the row
            // had.
            global::TalveBex.Common.SqlHelper.ExecuteNonQuery(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -350399299) + CodeID.ToString());
            global::TalveBex.Common.SqlHelper.Connection.Close();

            //حذف انتخاب
            ListView1.SelectedItems.Clear();
        }

        /// <summary>
        /// تغییر متن فیلتر
        /// </summary>
        void ToolStripTextBoxTex_TextChanged_1(global::System.Object sender, global::System.EventArgs e)
        {
            // The designer wires the text box to this method, which forwards to the filter.
            // LoadListView calls the filter directly with null arguments.
            ToolStripTextBoxTex_TextChanged(sender, e);
        }

        /// <summary>
        /// نمایش یا عدم نمایش نوار ابزار جداول
        /// </summary>
        void ToolStripButtonShowHideToolbar_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // Hides or shows the top toolbar. The arrow image shows which way the next click will
            // go: down while the toolbar is hidden, up while it is visible.
            if (ToolStrip1.Visible)
            {
                ToolStrip1.Visible = false;
                ToolStripButtonShowHideToolbar.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                ToolStrip1.Visible = true;
                ToolStripButtonShowHideToolbar.Image = global::TalveBex.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// تنظیم مجدد عرض ستون ها
        /// </summary>
        void ToolStripButtonRefreshAutoSizeColumns_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // Resizes the columns on demand, including when the AutoSizeList setting skipped this
            // during the load.
            ControlTools.ListAutoSizeColumns(ListView1);
        }

        /// <summary>
        /// کلیک روی دکمه کپی اطلاعات
        /// </summary>
        void copyToolButton_Click(object sender, EventArgs e)
        {
            // Copying creates a new record, so it checks the Add permission rather than Edit.
            if (!Access.HasAccess(AccessRules.Add, true)) return;

            int CodeID = (int)ListView1.SelectedItems[0].Tag;

            //ایجاد فرم
            FormulaAddForm frm = new FormulaAddForm(CodeID, global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884835329));
            // The copy dialog receives the source record's id along with its own looked-up second
            // argument, and the list reloads only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
                LoadListView();
        }
    }
}
