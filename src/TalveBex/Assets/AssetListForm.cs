/*
 * Shows asset records from the V_Assets view in a right-to-left list, with a status bar giving the
 * row count and a total, and gives toolbar and keyboard actions to add, edit, hide, reactivate,
 * report on and import them from Excel. LoadAssets rebuilds the full list and caches every row in
 * allItems. FilterList then narrows what is displayed from that cache without querying the
 * database again. Each action that changes data calls LoadAssets afterwards, so the list, cache
 * and totals are rebuilt together. Access checks go through the UserAccess looked up from the
 * form's Name in the constructor.
 */
namespace TalveBex.Assets
{
    using TalveBex.Report;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A list form for assets. Its designer-built controls are wired to the handlers below by
    /// InitializeComponent, and its list contents come from LoadAssets and FilterList.
    /// </summary>
    public class AssetListForm : LocalForm
    {
        /// <summary>
        /// Permission set looked up from the form's Name, which InitializeComponent sets before the
        /// constructor reads it. Add, edit and delete handlers check it before acting.
        /// </summary>
        private UserAccess userAccess;
        /// <summary>
        /// Sum of ReceiptCount over rows whose Visible flag is true. LoadAssets recomputes it, and
        /// FilterList reuses it when the search box is empty.
        /// </summary>
        private double totalCount;
        private IContainer components;
        private ListView listView;
        private ColumnHeader colAssetID;
        private ColumnHeader colCategoryName;
        private ColumnHeader colAssetName;
        private ColumnHeader colReceiptCount;
        private ColumnHeader colStuffName;
        private ColumnHeader colStuffType;
        private ColumnHeader colPrice;
        private ColumnHeader colDescription;
        private ToolStrip searchToolStrip;
        private ToolStripLabel searchLabel;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton reloadButton;
        private ToolStrip mainToolStrip;
        private ToolStripButton newButton;
        private ToolStripButton editButton;
        private ToolStripButton deleteButton;
        private ToolStripButton excelButton;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusTitleLabel;
        private ToolStripStatusLabel assetCountLabel;
        private ColumnHeader colBarcode;
        private ColumnHeader colPrice2;
        private ToolStripButton inactiveButton;
        private ToolStripStatusLabel statusSeparatorLabel;
        private ToolStripStatusLabel totalLabel;
        private ToolStripButton printButton;
        private ToolStripButton searchButton;
        private ToolStripLabel searchDotLabel;
        private ToolStripButton hideToolbarButton;
        private ToolStripButton resizeColumnsButton;
        private ToolStripLabel supportModeLabel;
        /// <summary>
        /// Every row built by the last LoadAssets, including hidden ones. FilterList copies from
        /// this cache, so listView may hold fewer items than it does.
        /// </summary>
        private List<ListViewItem> allItems;

        public AssetListForm()
        {
            this.allItems = new List<ListViewItem>();
            this.InitializeComponent();
            // This must come after InitializeComponent, because base.Name is only assigned there.
            this.userAccess = UserAccess.GetFromTag(base.Name);
            // Passed by ref, so the helper may replace the listView reference itself.
            Utils.EditListViewCurrency(ref this.listView);
            ControlTools.SetFormFont(this);
            // When the display setting is 1, the main toolbar images are changed through the
            // helper instead of keeping the 48x48 designer images.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.mainToolStrip);
            }
            // Report access is governed by the "StuffList" permission, not this form's own one.
            // Without view rights, the print button and its Ctrl+R shortcut are both disabled.
            if (!UserAccess.GetFromTag("StuffList").HasAccess(AccessRules.View, false))
            {
                this.printButton.Enabled = this.printButton.Visible = false;
            }
            // In the AS software mode, adding and Excel import are turned off and the red notice
            // label is shown. Edit, delete and inactive still follow the selection.
            if (AppConstants.Software == Constants.Softwares.AS)
            {
                this.newButton.Enabled = this.excelButton.Enabled = false;
                this.supportModeLabel.Visible = true;
            }
        }

        private void AssetListForm_Load(object sender, EventArgs e)
        {
            this.LoadAssets();
        }

        /// <summary>
        /// Rebuilds the list from the database. It clears the view, the cache and the total, then
        /// reads V_Assets newest-first and creates one item per row. Afterwards it updates the
        /// status labels, resets the selection buttons and reapplies any search text. Every
        /// data-changing handler ends by calling it.
        /// </summary>
        private void LoadAssets()
        {
            this.listView.Items.Clear();
            this.allItems.Clear();
            this.totalCount = 0.0;
            Utils.OpenConnection();
            // SELECT * from the view. Each column is read by name below, so the order of columns
            // in the view does not matter.
            OleDbDataReader reader = new OleDbCommand("select * from V_Assets order by AssetID desc", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // The array is sized to the column count and filled in the same order as the ten
                // ColumnHeaders added in InitializeComponent. Adding a field here means adding a
                // column there too, or the index overruns.
                string[] strArray = new string[this.listView.Columns.Count];
                int num = 0;
                strArray[num++] = reader["AssetID"].ToString();
                strArray[num++] = reader["Barcode"].ToString();
                strArray[num++] = reader["CategoryName"].ToString();
                strArray[num++] = reader["AssetName"].ToString();
                // double.Parse throws on an empty or null value. The view is therefore expected to
                // always return a number for ReceiptCount, Price and Price2.
                strArray[num++] = Utils.ToNumberStringList(double.Parse(reader["ReceiptCount"].ToString()), false);
                strArray[num++] = reader["StuffName"].ToString();
                strArray[num++] = reader["StuffTypeName"].ToString();
                strArray[num++] = Utils.ToNumberStringList(double.Parse(reader["Price"].ToString()), true);
                strArray[num++] = Utils.ToNumberStringList(double.Parse(reader["Price2"].ToString()), true);
                // Line breaks are replaced with spaces so a description stays on one list row.
                strArray[num++] = reader["Description"].ToString().Replace(Environment.NewLine, " ");
                // A direct cast from the reader value. A DBNull in Visible throws here.
                bool visible = (bool) reader["Visible"];
                ListViewItem item1 = new ListViewItem(strArray);
                // The AssetID is kept in Tag, so the edit, delete and inactive handlers can find
                // the record whatever column the list is sorted by.
                item1.Tag = (int) reader["AssetID"];
                // Only visible rows add to the total. For example, rows with ReceiptCount 3
                // (visible), 5 (hidden) and 2 (visible) give a totalCount of 5.
                if (visible)
                {
                    this.totalCount += double.Parse(reader["ReceiptCount"].ToString());
                }
                else
                {
                    // Hidden rows stay in the list but are painted silver. FilterList uses this
                    // colour to leave them out of its total.
                    item1.BackColor = Color.Silver;
                }
                this.allItems.Add(item1);
                this.listView.Items.Add(item1);
            }
            // The reader is closed before the shared connection, and both are closed before any UI
            // work, so later handlers can call Utils.OpenConnection again.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.totalLabel.Text = Utils.ToNumberStringList(this.totalCount, true) + " " + CurrencyLabel.Currency;
            this.assetCountLabel.Text = this.listView.Items.Count.ToString();
            // The rebuilt list has no selection, so the buttons that need one are disabled until
            // SelectedIndexChanged fires.
            this.deleteButton.Enabled = this.inactiveButton.Enabled = this.editButton.Enabled = false;
            this.listView.Visible = true;
            // With SearchCount 500 and 800 cached rows, the explicit search button appears and
            // typing no longer filters live. With SearchCount 0 or fewer rows, the button stays
            // hidden.
            if ((Utils.DisplayData.SearchCount > 0) && (this.allItems.Count > Utils.DisplayData.SearchCount))
            {
                this.searchButton.Visible = this.searchDotLabel.Visible = true;
            }
            else
            {
                this.searchButton.Visible = this.searchDotLabel.Visible = false;
            }
            // Reapplies the current search so that a reload after an edit keeps the user's filter.
            if (!string.IsNullOrEmpty(this.searchTextBox.Text))
            {
                this.FilterList();
            }
            // Column auto-sizing runs on every load unless the display setting is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.listView);
            }
        }

        /// <summary>
        /// Keeps the edit, delete and inactive buttons in step with the selection. MultiSelect is
        /// off, so there is at most one selected item.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView.SelectedItems.Count > 0)
            {
                this.editButton.Enabled = this.deleteButton.Enabled = this.inactiveButton.Enabled = true;
            }
            else
            {
                this.editButton.Enabled = this.deleteButton.Enabled = this.inactiveButton.Enabled = false;
            }
        }

        /// <summary>
        /// Does not remove the row. It sets Visible to False on the selected asset after a Yes/No
        /// confirmation, so the row comes back silver on reload.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            // Reads the Tag set in LoadAssets. The button is only enabled while an item is
            // selected, so index 0 exists when the button is used.
            int tag = (int) this.listView.SelectedItems[0].Tag;
            if (MessageBoxFa.Show("آیا از حذف کالای مورد نظر اطمینان دارید؟", "هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The id is concatenated into the SQL, not passed as a parameter. It comes from an
                // int Tag, so only digits are inserted.
                new OleDbCommand("update Assets set Visible=False where AssetID=" + tag.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadAssets();
            }
        }

        /// <summary>
        /// Opens the add dialog with id 0 and reloads only when the dialog returns OK.
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Add, true) && (new AssetAddForm(0).ShowDialog() == DialogResult.OK))
            {
                this.LoadAssets();
            }
        }

        /// <summary>
        /// Reloads first and then empties the box. The TextChanged event from clearing the box then
        /// runs FilterList over the fresh cache.
        /// </summary>
        private void clearSearch_Click(object sender, EventArgs e)
        {
            this.LoadAssets();
            this.searchTextBox.Text = "";
        }

        /// <summary>
        /// Filters live on every keystroke only while the list is small enough. Above the
        /// SearchCount threshold, filtering waits for the search button.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            if ((Utils.DisplayData.SearchCount <= 0) || (this.allItems.Count <= Utils.DisplayData.SearchCount))
            {
                this.FilterList();
            }
        }

        /// <summary>
        /// On the first header click a comparer is created for that column. Later clicks pass the
        /// new column to the same comparer before re-sorting.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.listView.ListViewItemSorter == null)
            {
                this.listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer) this.listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.listView.Sort();
        }

        private void reloadButton_Click(object sender, EventArgs e)
        {
            this.LoadAssets();
        }

        /// <summary>
        /// Requires both Add and Edit rights, since an import can insert rows and update existing
        /// ones.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
            {
                this.ImportFromExcel();
            }
        }

        /// <summary>
        /// Describes the expected spreadsheet columns and the target fields, then runs the modal
        /// import wizard. The wizard hands the rows to SaveExcelRows. The list is reloaded whatever
        /// the wizard's result.
        /// </summary>
        private void ImportFromExcel()
        {
            // A two-row description table, eight strings per column, paired with SaveExcelRows as
            // the save callback that receives the parsed rows and the update flag.
            ExcelData data = new ExcelData(new string[,] { { "AssetID", "شماره حساب کالا", "Int32", "", "کد حسابداری کالای مورد نظر.", "False", "False", "" }, { 
                "Barcode", "بارکد", "String", "", "بارکد کالای مورد نظر.", "False", "False", ""
             }
         }, new Func<List<ExcelRow>, bool, bool>(SaveExcelRows));
            // The fields are added in the order listed here, and SaveExcelRows reads row values by
            // position.
            data.Fields.Add(new ExcelField("AssetID", false, "آی دی حساب مورد نظر را وارد کنید", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("Barcode", false, "بارکد حساب مورد نظر را وارد کنید", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("StuffName", true, "نام کالای وابسته به این حساب را وارد کنید", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("CategoryName", true, "نام طبقه فرعی کالای وابسته به این حساب را وارد کنید", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("AssetName", true, "نام حساب را وارد کنید", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("ReceiptCount", true, "", null, ExcelDataType.Double, 0.0));
            data.Fields.Add(new ExcelField("Description", true, "", null, ExcelDataType.Double, 0.0));
            data.Fields.Add(new ExcelField("StuffTypeCode", true, "جنس کالا رابارداری نمایید", null, ExcelDataType.String, ""));
            // ShowDialog blocks, so LoadAssets runs only after the wizard closes.
            new ExcelImportWizardForm(data).ShowDialog();
            this.LoadAssets();
        }

        /// <summary>
        /// Saves imported rows into StuffTypes and StuffCategory on the shared connection. For each
        /// valid row it finds or creates a stuff type, looks up a category, and then inserts it,
        /// updates it (when updateExisting is true) or marks it Ignored. It always returns true and
        /// reports each row's outcome through AddResult and Desc.
        /// </summary>
        private static bool SaveExcelRows(List<ExcelRow> rows, bool updateExisting)
        {
            // The category type used in the StuffCategory lookup. It is fixed at 1, matching the
            // constant 1 written by the insert and the update.
            int stuffTypeId = 0;
            int stuffCategory = 1;
            int categoryId = 0;
            Utils.OpenConnection();
            int lastCategoryId = 0;
            // New ids are made by hand from the current maximum. If the table is empty, max
            // returns DBNull, the cast throws and is swallowed, and the counter stays 0, so the
            // first new id is 1.
            OleDbCommand command = new OleDbCommand("select max(CategoryID) from Categories", TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastCategoryId = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            int lastStuffTypeId = 0;
            command = new OleDbCommand("select max(StuffTypeID) from StuffTypes", TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastStuffTypeId = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            // Rows not marked valid are skipped and keep whatever AddResult the wizard gave them.
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
                        OleDbDataReader reader;
                        // An empty type code falls back to StuffTypeID 1 without querying.
                        if (((string) rows[i].Values[4]) == "")
                        {
                            stuffTypeId = 1;
                        }
                        else
                        {
                            // An unknown code is inserted as a new StuffTypes row with the next
                            // id. For example, with a max of 7, two new codes get 8 and 9 during
                            // the same import.
                            command = new OleDbCommand("select * from StuffTypes where Code=?", TalveBex.Common.SqlHelper.Connection);
                            command.Parameters.AddWithValue("p1", (string) rows[i].Values[4]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows)
                            {
                                reader.Read();
                                stuffTypeId = (int) reader["StuffTypeID"];
                            }
                            else
                            {
                                stuffTypeId = 0;
                            }
                            reader.Close();
                            // Zero here means the lookup found no row.
                            if (stuffTypeId == 0)
                            {
                                lastStuffTypeId++;
                                command = new OleDbCommand("insert into StuffTypes(StuffTypeID,Name,StuffCategory) values(?,?,1)", TalveBex.Common.SqlHelper.Connection);
                                command.Parameters.AddWithValue("p1", lastStuffTypeId);
                                command.Parameters.AddWithValue("p2", (string) rows[i].Values[4]);
                                command.ExecuteNonQuery();
                                stuffTypeId = lastStuffTypeId;
                            }
                        }
                        // The category is matched by the text in Values[0] together with the fixed
                        // stuffCategory value 1.
                        command = new OleDbCommand("select * from StuffCategory where Name=? and StuffCategory=?", TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue("p1", (string) rows[i].Values[0]);
                        command.Parameters.AddWithValue("p2", stuffCategory);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            categoryId = (int) reader["CategoryID"];
                        }
                        else
                        {
                            categoryId = 0;
                        }
                        reader.Close();
                        // Removes the hidden marker character from Values[3] before it is written
                        // as ParentID.
                        rows[i].Values[3] = ((string) rows[i].Values[3]).Replace(StringTools.AddHiddenChar(), "");
                        // No match means an insert with the next local id. The counter is only
                        // incremented here, so ids stay unique within one import run.
                        if (categoryId == 0)
                        {
                            lastCategoryId++;
                            command = new OleDbCommand("insert into StuffCategory(CategoryID,Name,Code,CategoryType,ParentID,StuffCategory,StuffTypeID,LogoPath,Visible,UseID,HaveChild) values(?,?,?,?,?,1,?,'Null',true,?,false)", TalveBex.Common.SqlHelper.Connection);
                            command.Parameters.AddWithValue("p1", lastCategoryId);
                            command.Parameters.AddWithValue("p2", (string) rows[i].Values[1]);
                            command.Parameters.AddWithValue("p3", (string) rows[i].Values[0]);
                            command.Parameters.AddWithValue("p4", (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue("p5", (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue("p6", (double) rows[i].Values[5]);
                            command.Parameters.AddWithValue("p7", (double) rows[i].Values[6]);
                            command.Parameters.AddWithValue("p8", (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue("p9", stuffTypeId);
                            command.Parameters.AddWithValue("p10", User.CurrentUser.ID);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // The existing record keyed by categoryId is overwritten with the row
                            // values, and Visible and LogoPath are reset to the same constants the
                            // insert uses.
                            command = new OleDbCommand("update StuffCategory set Name=?, Code=?, CategoryType=?, ParentID=? ,StuffCategory=1, StuffTypeID=?, LogoPath='Null', Visible=true, UseID=? where CategoryID=?", TalveBex.Common.SqlHelper.Connection);
                            command.Parameters.AddWithValue("p1", (string) rows[i].Values[1]);
                            command.Parameters.AddWithValue("p2", (string) rows[i].Values[0]);
                            command.Parameters.AddWithValue("p3", (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue("p4", (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue("p5", (double) rows[i].Values[5]);
                            command.Parameters.AddWithValue("p6", (double) rows[i].Values[6]);
                            command.Parameters.AddWithValue("p7", (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue("p8", stuffTypeId);
                            command.Parameters.AddWithValue("p9", User.CurrentUser.ID);
                            command.Parameters.AddWithValue("p10", categoryId);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // The category exists and updates were not requested, so the row is
                            // left unchanged.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception in the row, including a failed cast of a value, marks only
                        // that row as failed. The loop then continues with the next row.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = "ثبت دسته بندی مربوط به این کالا با اشکال مواجه شده است";
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // The result does not reflect row failures. Callers read AddResult on each row
            // instead.
            return true;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the list does. F5 clears the search and
        /// reloads, and the Ctrl shortcuts call the same handlers as the buttons, with their
        /// permission checks.
        /// </summary>
        private void AssetListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadAssets();
            }
            else if (e.Control && (e.KeyCode == Keys.N))
            {
                this.newButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.X))
            {
                this.excelButton_Click(sender, e);
            }
            else if ((e.Control && (e.KeyCode == Keys.R)) && this.printButton.Visible)
            {
                this.printButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.F))
            {
                this.searchTextBox.Focus();
            }
            // Selection-dependent shortcuts are checked separately from the chain above.
            // Ctrl+E/D/Y do nothing when no item is selected, even though the handlers index
            // SelectedItems[0].
            if (this.listView.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    this.editButton_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.deleteButton_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.Y))
                {
                    this.inactiveButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. It opens the add/edit dialog with the selected
        /// AssetID and reloads only on OK.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Edit, true) && (new AssetAddForm((int) this.listView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK))
            {
                this.LoadAssets();
            }
        }

        /// <summary>
        /// Sets Visible to True for the selected asset, which brings a silver row back into the
        /// total after the reload.
        /// </summary>
        private void inactiveButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                int tag = (int) this.listView.SelectedItems[0].Tag;
                Utils.OpenConnection();
                TalveBex.Common.SqlHelper.ExecuteNonQuery("update Assets set Visible=True where AssetID=" + tag.ToString());
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadAssets();
            }
        }

        /// <summary>
        /// Opens the report as a non-modal child of this form's MDI parent.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            new AssetReportForm { MdiParent = base.ParentForm }.Show();
        }

        /// <summary>
        /// Toggles the main toolbar, and swaps the arrow icon to show which way the next click will
        /// go.
        /// </summary>
        private void hideToolbarButton_Click(object sender, EventArgs e)
        {
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                this.hideToolbarButton.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.mainToolStrip.Visible = true;
                this.hideToolbarButton.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void resizeColumnsButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.listView);
        }

        /// <summary>
        /// The list is hidden during filtering so it is not redrawn after each added item. This
        /// path is used when live filtering is off because of the row count.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            this.listView.Visible = false;
            this.FilterList();
            this.listView.Visible = true;
        }

        /// <summary>
        /// Refills the list from the allItems cache using the normalized search text, then
        /// recomputes the count and total labels and disables the selection buttons, because the
        /// old selection may be gone.
        /// </summary>
        private void FilterList()
        {
            double num = 0.0;
            double num2 = 0.0;
            this.listView.Items.Clear();
            // The query and each cell pass through the same normalization, so the match compares
            // like with like.
            string str = StringTools.MakePersianString(this.searchTextBox.Text);
            // An empty search restores every cached item and reuses totalCount instead of summing
            // again.
            if (string.IsNullOrEmpty(str))
            {
                this.listView.Items.AddRange(this.allItems.ToArray());
                num = this.totalCount;
            }
            else
            {
                // An item is added when any of its cells contains the text. The break after the
                // first match keeps each item from being added more than once.
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (StringTools.MakePersianString(item.SubItems[i].Text).Contains(str))
                        {
                            this.listView.Items.Add(item);
                            // Silver (hidden) rows are shown but not summed. A matched row adds
                            // the parsed text of column 8 to the total only when it parses as a
                            // double.
                            if ((item.BackColor == Color.Silver) || !double.TryParse(item.SubItems[8].Text, out num2))
                            {
                                break;
                            }
                            num += num2;
                            break;
                        }
                    }
                }
            }
            // The total is formatted the same way as in LoadAssets, followed by the currency
            // label.
            this.totalLabel.Text = Utils.ToNumberStringList(num, true) + " " + CurrencyLabel.Currency;
            this.assetCountLabel.Text = this.listView.Items.Count.ToString();
            this.editButton.Enabled = this.inactiveButton.Enabled = this.deleteButton.Enabled = false;
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, adds the ten columns in the order LoadAssets
        /// fills them, and connects every event handler. It also sets the form Name that the
        /// constructor uses for its access lookup.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssetListForm));
            this.listView = new ListView();
            this.colAssetID = new ColumnHeader();
            this.colBarcode = new ColumnHeader();
            this.colCategoryName = new ColumnHeader();
            this.colAssetName = new ColumnHeader();
            this.colReceiptCount = new ColumnHeader();
            this.colStuffName = new ColumnHeader();
            this.colStuffType = new ColumnHeader();
            this.colPrice = new ColumnHeader();
            this.colPrice2 = new ColumnHeader();
            this.colDescription = new ColumnHeader();
            this.searchToolStrip = new ToolStrip();
            this.searchLabel = new ToolStripLabel();
            this.searchTextBox = new ToolStripTextBox();
            this.searchButton = new ToolStripButton();
            this.searchDotLabel = new ToolStripLabel();
            this.reloadButton = new ToolStripButton();
            this.hideToolbarButton = new ToolStripButton();
            this.resizeColumnsButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.newButton = new ToolStripButton();
            this.editButton = new ToolStripButton();
            this.deleteButton = new ToolStripButton();
            this.inactiveButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.supportModeLabel = new ToolStripLabel();
            this.statusStrip = new StatusStrip();
            this.statusTitleLabel = new ToolStripStatusLabel();
            this.assetCountLabel = new ToolStripStatusLabel();
            this.statusSeparatorLabel = new ToolStripStatusLabel();
            this.totalLabel = new ToolStripStatusLabel();
            this.searchToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            base.SuspendLayout();
            this.listView.Columns.AddRange(new ColumnHeader[] { this.colAssetID, this.colBarcode, this.colCategoryName, this.colAssetName, this.colReceiptCount, this.colStuffName, this.colStuffType, this.colPrice, this.colPrice2, this.colDescription });
            this.listView.Dock = DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new Point(0, 94);
            this.listView.MultiSelect = false;
            this.listView.Name = "LV";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new Size(1042, 277);
            this.listView.TabIndex = 10;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            this.listView.SelectedIndexChanged += new EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new EventHandler(this.editButton_Click);
            this.colAssetID.Text = "شماره حساب";
            this.colAssetID.Width = 50;
            this.colBarcode.Text = "بارکد";
            this.colBarcode.Width = 80;
            this.colCategoryName.Text = "نام فرعی";
            this.colCategoryName.Width = 130;
            this.colAssetName.Text = "کد کالا";
            this.colAssetName.Width = 70;
            this.colReceiptCount.Text = "موجودی حساب";
            this.colReceiptCount.Width = 80;
            this.colStuffName.Text = "نام کالا";
            this.colStuffName.Width = 80;
            this.colStuffType.Text = "جنس کالا";
            this.colStuffType.Width = 80;
            this.colPrice.Text = "مبلغ خرید";
            this.colPrice.Width = 100;
            this.colPrice2.Text = "مبلغ فروش";
            this.colPrice2.Width = 100;
            this.colDescription.Text = "توضیحات";
            this.colDescription.Width = 200;
            this.searchToolStrip.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchToolStrip.Items.AddRange(new ToolStripItem[] { this.searchLabel, this.searchTextBox, this.searchButton, this.searchDotLabel, this.reloadButton, this.hideToolbarButton, this.resizeColumnsButton });
            this.searchToolStrip.Location = new Point(0, 69);
            this.searchToolStrip.Name = "SpecialTB";
            this.searchToolStrip.Size = new Size(1042, 25);
            this.searchToolStrip.TabIndex = 11;
            this.searchToolStrip.Text = "toolStrip1";
            this.searchLabel.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchLabel.Name = "toolStripLabel3";
            this.searchLabel.Size = new Size(49, 22);
            this.searchLabel.Text = "جستجو";
            this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchTextBox.Name = "SearchText";
            this.searchTextBox.Size = new Size(100, 25);
            this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
            this.searchButton.Image = TalveBex.Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = Color.Magenta;
            this.searchButton.Name = "SB";
            this.searchButton.Size = new Size(65, 22);
            this.searchButton.Text = "شروع جستجو";
            this.searchButton.Visible = false;
            this.searchButton.Click += new EventHandler(this.searchButton_Click);
            this.searchDotLabel.Name = "toolStripStatusLabel1";
            this.searchDotLabel.Size = new Size(20, 22);
            this.searchDotLabel.Text = ".";
            this.searchDotLabel.Visible = false;
            this.reloadButton.Image = TalveBex.Properties.Resources.Refresh_16;
            this.reloadButton.ImageTransparentColor = Color.Magenta;
            this.reloadButton.Name = "SSB";
            this.reloadButton.Size = new Size(91, 22);
            this.reloadButton.Text = "بازگذاری مجدد";
            this.reloadButton.ToolTipText = "بارگذاری مجدد تمام رکوردها";
            this.reloadButton.Click += new EventHandler(this.reloadButton_Click);
            this.hideToolbarButton.Alignment = ToolStripItemAlignment.Right;
            this.hideToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hideToolbarButton.Image = TalveBex.Properties.Resources.up_1_16;
            this.hideToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
            this.hideToolbarButton.ImageTransparentColor = Color.Magenta;
            this.hideToolbarButton.Name = "HideTB";
            this.hideToolbarButton.Size = new Size(23, 22);
            this.hideToolbarButton.Click += new EventHandler(this.hideToolbarButton_Click);
            this.resizeColumnsButton.Alignment = ToolStripItemAlignment.Right;
            this.resizeColumnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.resizeColumnsButton.Image = TalveBex.Properties.Resources.Resize_16;
            this.resizeColumnsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.resizeColumnsButton.ImageTransparentColor = Color.Magenta;
            this.resizeColumnsButton.Name = "ReFormatList";
            this.resizeColumnsButton.Size = new Size(23, 22);
            this.resizeColumnsButton.Text = "toolStripButton1";
            this.resizeColumnsButton.Click += new EventHandler(this.resizeColumnsButton_Click);
            this.mainToolStrip.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolStrip.ImageScalingSize = new Size(48, 48);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.newButton, this.editButton, this.deleteButton, this.inactiveButton, this.printButton, this.excelButton, this.supportModeLabel });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "MainTB";
            this.mainToolStrip.Size = new Size(1042, 69);
            this.mainToolStrip.TabIndex = 9;
            this.mainToolStrip.Text = "toolStrip2";
            this.newButton.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.newButton.ImageScaling = ToolStripItemImageScaling.None;
            this.newButton.ImageTransparentColor = Color.Magenta;
            this.newButton.Name = "NEW";
            this.newButton.Size = new Size(52, 66);
            this.newButton.Text = "جدید";
            this.newButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.newButton.ToolTipText = "اضافه کردن حساب جدید CTRL+N";
            this.newButton.Click += new EventHandler(this.newButton_Click);
            this.editButton.Enabled = false;
            this.editButton.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = Color.Magenta;
            this.editButton.Name = "EDIT";
            this.editButton.Size = new Size(52, 66);
            this.editButton.Text = "ویرایش";
            this.editButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = "ویرایش حساب انتخاب شده    ";
            this.editButton.Click += new EventHandler(this.editButton_Click);
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = Color.Magenta;
            this.deleteButton.Name = "DEL";
            this.deleteButton.Size = new Size(52, 66);
            this.deleteButton.Text = "حذف";
            this.deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = "حذف حساب انتخاب شده    ";
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            this.inactiveButton.Enabled = false;
            this.inactiveButton.Image = TalveBex.Properties.Resources.FolderCancel_48;
            this.inactiveButton.ImageScaling = ToolStripItemImageScaling.None;
            this.inactiveButton.ImageTransparentColor = Color.Magenta;
            this.inactiveButton.Name = "INACTIVE";
            this.inactiveButton.Size = new Size(86, 66);
            this.inactiveButton.Text = "فوق العاده";
            this.inactiveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.inactiveButton.ToolTipText = "غیر فعال سازی حساب انتخاب شده    ";
            this.inactiveButton.Click += new EventHandler(this.inactiveButton_Click);
            this.printButton.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.printButton.ImageScaling = ToolStripItemImageScaling.None;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = "PRINT";
            this.printButton.Size = new Size(52, 66);
            this.printButton.Text = "چپی";
            this.printButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printButton.ToolTipText = "تهیه گزارش از لیست حساب ها    ";
            this.printButton.Click += new EventHandler(this.printButton_Click);
            this.excelButton.Image = TalveBex.Properties.Resources.FolderExcel_48;
            this.excelButton.ImageScaling = ToolStripItemImageScaling.None;
            this.excelButton.ImageTransparentColor = Color.Magenta;
            this.excelButton.Name = "EXCEL";
            this.excelButton.Size = new Size(77, 66);
            this.excelButton.Text = "اکسل";
            this.excelButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.excelButton.ToolTipText = "واردات اطلاعات از اکسل    ";
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            this.supportModeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.supportModeLabel.ForeColor = Color.Red;
            this.supportModeLabel.Name = "lblWinRegFirst";
            this.supportModeLabel.Size = new Size(632, 66);
            this.supportModeLabel.Text = "نرم افزار بلیطخونه در حالت پشتیبانی می باشد و شما مجوز افزودن حساب جدید, حذف کردن حساب و غیر فعال کردن حساب را ندارید.";
            this.supportModeLabel.Visible = false;
            this.statusStrip.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusTitleLabel, this.assetCountLabel, this.statusSeparatorLabel, this.totalLabel });
            this.statusStrip.Location = new Point(0, 371);
            this.statusStrip.Name = "StatusBar";
            this.statusStrip.Size = new Size(1042, 22);
            this.statusStrip.TabIndex = 8;
            this.statusStrip.Text = "statusStrip1";
            this.statusTitleLabel.Name = "toolStripStatusLabel1";
            this.statusTitleLabel.Size = new Size(77, 17);
            this.statusTitleLabel.Text = "حسابها موجود در لیست";
            this.assetCountLabel.Name = "AssetCount";
            this.assetCountLabel.Size = new Size(0, 17);
            this.statusSeparatorLabel.Name = "toolStripStatusLabel2";
            this.statusSeparatorLabel.Size = new Size(12, 17);
            this.statusSeparatorLabel.Text = "|";
            this.totalLabel.Name = "toolStripStatusLabel3";
            this.totalLabel.Size = new Size(52, 17);
            this.totalLabel.Text = "ریال";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1042, 393);
            base.Controls.Add(this.listView);
            base.Controls.Add(this.searchToolStrip);
            base.Controls.Add(this.mainToolStrip);
            base.Controls.Add(this.statusStrip);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "StuffListForm";
            this.Text = "فهرست حساب های کل";
            base.Load += new EventHandler(this.AssetListForm_Load);
            base.KeyDown += new KeyEventHandler(this.AssetListForm_KeyDown);
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
