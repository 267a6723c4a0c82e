/*
 * Shows the rows of the TaqsimList table in a list view and lets the user add, edit, delete or
 * bulk-load them, optionally limited to one tax year. LoadData queries the table, builds one item
 * per row and keeps every item in allItems; FilterList then rebuilds the visible list from
 * allItems as the search text changes, without going back to the database. Each item's Tag holds
 * its TaqsimID as an int, which the edit and delete handlers read. After a dialog reports OK, or
 * after a delete, the list is reloaded from the database.
 */
namespace TalveBex.Setting
{
    using ValdaLor;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using TalveBex;
    using System.Data.OleDb;

    public class TaxListForm : LocalForm
    {
        /// <summary>
        /// Built from the form's Name, so it must be read after InitializeComponent has set that
        /// name.
        /// </summary>
        private UserAccess userAccess;
        private ColumnHeader taxCodeColumn;
        private ColumnHeader taxColumn;
        private ColumnHeader yearColumn;
        private ListView taxListView;
        private ToolStripButton deleteButton;
        private ToolStripButton editButton;
        private ToolStripButton addButton;
        private ToolStrip mainToolStrip;
        private ToolStripStatusLabel recordCountLabel;
        private ToolStripStatusLabel recordCountCaptionLabel;
        private StatusStrip statusStrip;
        private ToolStrip searchToolStrip;
        private ToolStripLabel searchLabel;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton refreshButton;
        private ToolStripLabel yearLabel;
        private ToolStripComboBox yearComboBox;
        private ToolStripButton loadButton;
        private ToolStripButton resizeButton;
        private ToolStripButton toggleToolbarButton;
        /// <summary>
        /// Master copy of the rows from the last LoadData. The list view may show only a filtered
        /// subset of these same item objects.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();
        private IContainer components;

        public TaxListForm()
        {
            this.InitializeComponent();
            // InitializeComponent sets base.Name, which is why it has to run before this lookup.
            this.userAccess = UserAccess.GetFromTag(base.Name);
            Utils.EditListViewCurrency(ref this.taxListView);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.mainToolStrip);
            }
        }

        private void TaxListForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the entry LoadData treats as "no year filter".
            this.yearComboBox.Items.Add("همه");
            // The year range comes from the Persian calendar. For a current year Y, the loop adds
            // Y-20 through Y+10, which is 31 entries after the first item.
            int year = new PersianCalendar().GetYear(DateTime.Today);
            for (int i = year - 20; i < (year + 11); i++)
            {
                this.yearComboBox.Items.Add(i.ToString());
            }
            // This selects the current year by its text, so the first load is already filtered to
            // that year.
            this.yearComboBox.SelectedItem = year.ToString();
            this.LoadData();
        }

        /// <summary>
        /// Rebuilds both allItems and the visible list from the database and drops any search
        /// filter. Callers that want the search box to match the list clear it first.
        /// </summary>
        private void LoadData()
        {
            string str = "";
            if (this.yearComboBox.SelectedIndex != 0)
            {
                str = str + " WHERE TaxYear=?";
            }
            this.taxListView.Items.Clear();
            this.allItems.Clear();
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT TaqsimID, Tax, TaxYear FROM [TaqsimList]" + str, TalveBex.Common.SqlHelper.Connection);
            if (this.yearComboBox.SelectedIndex != 0)
            {
                // OleDb binds '?' placeholders by position, not by name. This one value fills the
                // single placeholder in the WHERE clause.
                command.Parameters.AddWithValue("@TaxYear", int.Parse(this.yearComboBox.Text));
            }
            OleDbDataReader dataReader = command.ExecuteReader();
            while (dataReader.Read())
            {
                // The sub-item order (year, tax, TaqsimID) must match the column order added in
                // InitializeComponent. The tax is parsed as a double and shown with N0, rounded to
                // a whole number with group separators.
                ListViewItem item = new ListViewItem(new string[] { dataReader["TaxYear"].ToString(), double.Parse(dataReader["Tax"].ToString()).ToString("N0"), dataReader["TaqsimID"].ToString() });
                item.Tag = (int) dataReader["TaqsimID"];
                this.allItems.Add(item);
                this.taxListView.Items.Add(item);
            }
            dataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.recordCountLabel.Text = this.taxListView.Items.Count.ToString();
            // Rebuilding the list clears the selection, so both buttons are reset to disabled
            // until a row is chosen again.
            this.editButton.Enabled = this.deleteButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.taxListView);
            }
        }

        private void taxListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.taxListView.SelectedItems.Count > 0)
            {
                this.editButton.Enabled = this.deleteButton.Enabled = true;
            }
            else
            {
                this.editButton.Enabled = this.deleteButton.Enabled = false;
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Add, true))
            {
                // Passing 0 opens the dialog for a new entry. The edit handler passes the selected
                // row's TaqsimID instead.
                if (new TaxAddForm(0).ShowDialog() == DialogResult.OK)
                {
                    this.LoadData();
                }
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if (this.taxListView.SelectedItems.Count == 0) return;
            if (this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                // Reached by the button, Ctrl+E or a double-click; with no row selected it returns
                // above.
                TaxAddForm form = new TaxAddForm((int) this.taxListView.SelectedItems[0].Tag);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.LoadData();
                }
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // The access check runs before the confirmation prompt, so a user without delete
            // rights never sees the prompt.
            if (this.userAccess.HasAccess(AccessRules.Delete, true) && (MessageBoxFa.Show("این موارد حذف شوند؟", "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes))
            {
                Utils.OpenConnection();
                // Each selected row is deleted with its own statement on the shared connection.
                // The list is reloaded only after all of them have run.
                for (int i = 0; i < this.taxListView.SelectedItems.Count; i++)
                {
                    string str = "DELETE FROM [TaqsimList] WHERE TaqsimID=" + ((int) this.taxListView.SelectedItems[i].Tag).ToString();
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(str);
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadData();
            }
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            this.FilterList();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged and runs FilterList on the old items. LoadData
            // then replaces them, leaving the box and the list in step.
            this.searchTextBox.Text = "";
            this.LoadData();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            // The Add and Edit flags are combined into one value for a single access check.
            if (this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true) && (new TaxLoadForm().ShowDialog() == DialogResult.OK))
            {
                this.LoadData();
            }
        }

        private void taxListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first column click creates the sorter. Later clicks pass the new column to the
            // existing comparer instead of replacing it.
            if (this.taxListView.ListViewItemSorter == null)
            {
                this.taxListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer) this.taxListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.taxListView.Sort();
        }

        private void yearComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child control has focus.
        /// </summary>
        private void TaxListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadData();
            }
            else if (e.Control && (e.KeyCode == Keys.N))
            {
                this.addButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.L))
            {
                this.loadButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.F))
            {
                this.searchTextBox.Focus();
            }
            // Ctrl+E and Ctrl+D act only when a row is selected. Ctrl+N and Ctrl+L work without a
            // selection.
            if (this.taxListView.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    this.editButton_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.deleteButton_Click(sender, e);
                }
            }
        }

        private void toggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                // The arrow image shows which way the next click will move the main toolbar.
                this.toggleToolbarButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                this.mainToolStrip.Visible = true;
                this.toggleToolbarButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void resizeButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.taxListView);
        }

        /// <summary>
        /// Matches the normalized search text against every sub-item's displayed text. The tax
        /// column is therefore matched in its N0 form, and each item is added at most once because
        /// of the break.
        /// </summary>
        private void FilterList()
        {
            this.taxListView.Items.Clear();
            string text = Utilities.DateTools.NormalizeText(this.searchTextBox.Text);
            if (string.IsNullOrEmpty(text))
            {
                this.taxListView.Items.AddRange(this.allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(text))
                        {
                            this.taxListView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            // Items.Clear drops any selection, so the count is refreshed and edit and delete are
            // disabled again.
            this.recordCountLabel.Text = this.taxListView.Items.Count.ToString();
            this.editButton.Enabled = this.deleteButton.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Edit and delete start disabled, and a double-click on the list is wired to the edit
        /// handler. Columns are added in year, tax, code order to match the sub-item arrays built
        /// in LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TaxListForm));
            this.taxCodeColumn = new ColumnHeader();
            this.taxColumn = new ColumnHeader();
            this.yearColumn = new ColumnHeader();
            this.taxListView = new ListView();
            this.deleteButton = new ToolStripButton();
            this.editButton = new ToolStripButton();
            this.addButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.loadButton = new ToolStripButton();
            this.recordCountLabel = new ToolStripStatusLabel();
            this.recordCountCaptionLabel = new ToolStripStatusLabel();
            this.statusStrip = new StatusStrip();
            this.searchToolStrip = new ToolStrip();
            this.searchLabel = new ToolStripLabel();
            this.searchTextBox = new ToolStripTextBox();
            this.yearLabel = new ToolStripLabel();
            this.yearComboBox = new ToolStripComboBox();
            this.refreshButton = new ToolStripButton();
            this.toggleToolbarButton = new ToolStripButton();
            this.resizeButton = new ToolStripButton();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.searchToolStrip.SuspendLayout();
            base.SuspendLayout();
            this.taxCodeColumn.Text = "کد مالیاتی";
            this.taxCodeColumn.Width = 0x8a;
            this.taxColumn.Text = "مالیات";
            this.taxColumn.Width = 0x93;
            this.yearColumn.Text = "سال";
            this.yearColumn.Width = 0x4c;
            this.taxListView.Columns.AddRange(new ColumnHeader[] { this.yearColumn, this.taxColumn, this.taxCodeColumn });
            this.taxListView.Dock = DockStyle.Fill;
            this.taxListView.FullRowSelect = true;
            this.taxListView.GridLines = true;
            this.taxListView.HideSelection = false;
            this.taxListView.Location = new Point(0, 0x5e);
            this.taxListView.Name = "L8dxQaptirs";
            this.taxListView.RightToLeftLayout = true;
            this.taxListView.Size = new Size(0x1f8, 0xde);
            this.taxListView.TabIndex = 7;
            this.taxListView.UseCompatibleStateImageBehavior = false;
            this.taxListView.View = View.Details;
            this.taxListView.ColumnClick += new ColumnClickEventHandler(this.taxListView_ColumnClick);
            this.taxListView.SelectedIndexChanged += new EventHandler(this.taxListView_SelectedIndexChanged);
            this.taxListView.DoubleClick += new EventHandler(this.editButton_Click);
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = Color.Magenta;
            this.deleteButton.Name = "DzCwH4GJHN5";
            this.deleteButton.Size = new Size(0x34, 0x42);
            this.deleteButton.Text = "حذف";
            this.deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = "حذف";
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            this.editButton.Enabled = false;
            this.editButton.Image = Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = Color.Magenta;
            this.editButton.Name = "MCYCZB6A7p6";
            this.editButton.Size = new Size(0x34, 0x42);
            this.editButton.Text = "ویرایش";
            this.editButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = "ویرایش";
            this.editButton.Click += new EventHandler(this.editButton_Click);
            this.addButton.Image = Properties.Resources.FolderAdd_48;
            this.addButton.ImageScaling = ToolStripItemImageScaling.None;
            this.addButton.ImageTransparentColor = Color.Magenta;
            this.addButton.Name = "TdWcapIGSAF";
            this.addButton.Size = new Size(0x34, 0x42);
            this.addButton.Text = "افزودن";
            this.addButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.addButton.ToolTipText = "افزودن";
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.mainToolStrip.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolStrip.ImageScalingSize = new Size(0x30, 0x30);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.addButton, this.editButton, this.deleteButton, this.loadButton });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "PFLIrMagHs";
            this.mainToolStrip.Size = new Size(0x1f8, 0x45);
            this.mainToolStrip.TabIndex = 6;
            this.mainToolStrip.Text = "toolStrip2";
            this.loadButton.Image = Properties.Resources.FolderDown_48;
            this.loadButton.ImageScaling = ToolStripItemImageScaling.None;
            this.loadButton.ImageTransparentColor = Color.Magenta;
            this.loadButton.Name = "YLGFYSIbMnX";
            this.loadButton.Size = new Size(0x57, 0x42);
            this.loadButton.Text = "بارگذاری";
            this.loadButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.loadButton.ToolTipText = "انتخاب فایل";
            this.loadButton.Click += new EventHandler(this.loadButton_Click);
            this.recordCountLabel.Name = "RlCuuNSI5Rl";
            this.recordCountLabel.Size = new Size(0, 0x11);
            this.recordCountCaptionLabel.Name = "CIrq51TYV3J";
            this.recordCountCaptionLabel.Size = new Size(0x4d, 0x11);
            this.recordCountCaptionLabel.Text = "تعداد رکورد :";
            this.statusStrip.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.recordCountCaptionLabel, this.recordCountLabel });
            this.statusStrip.Location = new Point(0, 0x13c);
            this.statusStrip.Name = "XbfBcSJLIGe";
            this.statusStrip.Size = new Size(0x1f8, 0x16);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            this.searchToolStrip.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchToolStrip.Items.AddRange(new ToolStripItem[] { this.searchLabel, this.searchTextBox, this.yearLabel, this.yearComboBox, this.refreshButton, this.toggleToolbarButton, this.resizeButton });
            this.searchToolStrip.Location = new Point(0, 0x45);
            this.searchToolStrip.Name = "ZRMxZmD8F0f";
            this.searchToolStrip.Size = new Size(0x1f8, 0x19);
            this.searchToolStrip.TabIndex = 8;
            this.searchToolStrip.Text = "toolStrip3";
            this.searchLabel.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchLabel.Name = "BB6BxCI2jGP";
            this.searchLabel.Size = new Size(0x31, 0x16);
            this.searchLabel.Text = "جستجو : ";
            this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchTextBox.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchTextBox.Name = "Q4yCm78lgik";
            this.searchTextBox.Size = new Size(100, 0x19);
            this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
            this.yearLabel.Name = "Pmty6pw9KNv";
            this.yearLabel.Size = new Size(0x23, 0x16);
            this.yearLabel.Text = "سال  : ";
            this.yearComboBox.DropDownHeight = 300;
            this.yearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.yearComboBox.FlatStyle = FlatStyle.Standard;
            this.yearComboBox.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.yearComboBox.IntegralHeight = false;
            this.yearComboBox.Name = "fUvr9vT2BUe";
            this.yearComboBox.Size = new Size(100, 0x19);
            this.yearComboBox.SelectedIndexChanged += new EventHandler(this.yearComboBox_SelectedIndexChanged);
            this.refreshButton.Image = Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = Color.Magenta;
            this.refreshButton.Name = "QtqvrMQp74H";
            this.refreshButton.Size = new Size(0x5b, 0x16);
            this.refreshButton.Text = "به روز رسانی";
            this.refreshButton.ToolTipText = "به روز رسانی";
            this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
            this.toggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = Color.Magenta;
            this.toggleToolbarButton.Name = "X3rLl7G5rh4";
            this.toggleToolbarButton.Size = new Size(0x17, 0x16);
            this.toggleToolbarButton.Click += new EventHandler(this.toggleToolbarButton_Click);
            this.resizeButton.Alignment = ToolStripItemAlignment.Right;
            this.resizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.resizeButton.Image = Properties.Resources.Resize_16;
            this.resizeButton.ImageScaling = ToolStripItemImageScaling.None;
            this.resizeButton.ImageTransparentColor = Color.Magenta;
            this.resizeButton.Name = "YUbAVY7pajQ";
            this.resizeButton.Size = new Size(0x17, 0x16);
            this.resizeButton.Text = "تغییر سایز لیست";
            this.resizeButton.Click += new EventHandler(this.resizeButton_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f8, 0x152);
            base.Controls.Add(this.taxListView);
            base.Controls.Add(this.searchToolStrip);
            base.Controls.Add(this.mainToolStrip);
            base.Controls.Add(this.statusStrip);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "sLdcdQZLoiu";
            this.Text = "لیست مالیات";
            base.Load += new EventHandler(this.TaxListForm_Load);
            base.KeyDown += new KeyEventHandler(this.TaxListForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
