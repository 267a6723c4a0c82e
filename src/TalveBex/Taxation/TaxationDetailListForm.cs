/*
 * Shows tax detail rows as a filterable, searchable list and lets the user add, edit, delete and
 * print them. The Load handler fills the template, group, year and month filter combos. LoadList
 * runs on each activation and after each accepted child dialog: it builds a WHERE clause from
 * those filters, or from the template id given to the constructor, then reads the joined rows into
 * both the ListItems cache and the list view. FilterList narrows the view from that cache by text,
 * without touching the database. Each row's Tag holds its record id, which edit, delete and print
 * read from the selected row.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace TalveBex.Taxation
{
    public class TaxationDetailListForm : LocalForm
    {
        /// <summary>
        /// Permission checker looked up by the form's Name; Add, Edit and Delete actions consult it
        /// before opening dialogs or deleting.
        /// </summary>
        private UserAccess Access;
        /// <summary>
        /// Template id the list is bound to; 0 means all rows, filtered by the toolbar combos,
        /// while any other value limits rows to BASE_ID equal to it and disables those combos.
        /// </summary>
        private int RefId;
        /// <summary>
        /// Filled from the TAXTMPLT_LST row for RefId in LoadList and then pushed into the year,
        /// month and template combos; they stay 0 when RefId is 0 or no row matches.
        /// </summary>
        private int EnhsnsPercntg, GrupTaxtnId, TaxTablTyp;
        /// <summary>
        /// Every row from the last LoadList, kept so FilterList can rebuild the visible list by
        /// search text without another query.
        /// </summary>
        private List<ListViewItem> ListItems = new List<ListViewItem>();

        private IContainer components;
        private StatusStrip StatusStrip;
        private ToolStrip MainToolStrip;
        private ToolStripButton AddButton;
        private ToolStripButton EditButton;
        private ToolStripButton DeleteButton;
        private ListView DetailListView;
        private ColumnHeader YearColumn;
        private ToolStripStatusLabel CountTitleLabel;
        private ToolStripStatusLabel CountLabel;
        private ToolStrip FilterToolStrip;
        private ToolStripLabel SearchLabel;
        private ToolStripTextBox SearchTextBox;
        private ToolStripButton RefreshButton;
        private ColumnHeader MonthColumn;
        private ColumnHeader TemplateColumn;
        private ColumnHeader GroupColumn;
        private ColumnHeader WageColumn;
        private ToolStripButton PrintButton;
        private ToolStripButton SearchButton;
        private ToolStripLabel SearchHintLabel;
        private ToolStripLabel TemplateLabel;
        private EasyCompletionToolStripComboBox TemplateComboBox;
        private ToolStripLabel YearLabel;
        private ToolStripComboBox YearComboBox;
        private ToolStripLabel MonthLabel;
        private ToolStripComboBox MonthComboBox;
        private ToolStripLabel GroupLabel;
        private EasyCompletionToolStripComboBox GroupComboBox;
        private ToolStripButton GroupAddButton;
        private ColumnHeader TaxableIncomeColumn;
        private ColumnHeader InsuranceColumn;
        private ColumnHeader NetInsuranceColumn;
        private ToolStripButton ToggleToolbarButton;
        private ToolStripButton ResizeColumnsButton;
        private ColumnHeader FollowPercentColumn;
        private ColumnHeader FollowTaxationColumn;

        /// <summary>
        /// InitializeComponent must run first because it sets Name, which the access lookup uses.
        /// Toolbar images are swapped only when the display setting's image size is 1.
        /// </summary>
        public TaxationDetailListForm(int bID)
        {
            InitializeComponent();
            Access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(MainToolStrip);
            }
            RefId = bID;
        }

        /// <summary>
        /// Year entries span the Persian year of today minus 20 through plus 10, so 1403 gives
        /// 1383..1413, after one leading non-year entry that LoadList reads as no year filter.
        /// Index 0 of the template and group combos is the placeholder for all; the template
        /// placeholder is a ComboItem with Id 0, but the group placeholder is a plain string.
        /// </summary>
        private void TaxationDetailListForm_Load(object sender, EventArgs e)
        {
            YearComboBox.Items.Add("ماهانه");
            int thisYear = new PersianCalendar().GetYear(DateTime.Today);
            for (int iY = thisYear - 20; iY < thisYear + 11; iY++)
            {
                YearComboBox.Items.Add(iY.ToString());
            }
            YearComboBox.SelectedItem = thisYear.ToString();
            MonthComboBox.SelectedIndex = 0;

            ComboItem item = new ComboItem();
            {
                item.Id = 0;
                item.Title = "<همه>";
            }
            TemplateComboBox.Items.Add(item);
            GroupComboBox.Items.Add("<همه>");

            Utils.OpenConnection();
            OleDbDataReader odr = new OleDbCommand("SELECT ID, NAME FROM TAXTMPLT_LST", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (odr.Read())
            {
                item = new ComboItem();
                item.Id = (int)odr["ID"];
                item.Title = odr["NAME"].ToString();
                TemplateComboBox.Items.Add(item);
            }
            // Each reader is closed before the next command runs on the shared connection, and the
            // connection itself is closed once both combos are filled.
            odr.Close();

            odr = new OleDbCommand("SELECT * FROM PCGRUP_TAXT_LST ORDER BY NAME", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (odr.Read())
            {
                item = new ComboItem();
                item.Id = (int)odr["ID"];
                item.Title = odr["NAME"].ToString();
                GroupComboBox.Items.Add(item);
            }
            odr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            GroupComboBox.SelectedIndex = 0;
            TemplateComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Hides the list while rebuilding it, then restores the search filter and column sizing,
        /// and disables the row buttons because the old selection is gone.
        /// </summary>
        private void LoadList()
        {
            DetailListView.Visible = false;
            string query = "";
            if (RefId == 0)
            {
                bool filtrSet = false;
                if (YearComboBox.SelectedIndex != 0)
                {
                    // Each active filter appends "cond AND "; with year 1402 and month 3 the text
                    // is " YEAR = 1402 AND  MONTH = 3 AND ", and cutting the last four characters
                    // removes the trailing "AND " before "WHERE " is prefixed.
                    query = query + " YEAR = " + YearComboBox.Text + " AND ";
                    filtrSet = true;
                }
                if (MonthComboBox.SelectedIndex != 0)
                {
                    // The month index doubles as the month number: index 0 is no filter and
                    // indexes 1..12 match the 13 items in the month combo.
                    query = query + " MONTH = " + MonthComboBox.SelectedIndex + " AND ";
                    filtrSet = true;
                }
                if (TemplateComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        ComboItem selected = (ComboItem)TemplateComboBox.SelectedItem;
                        query = query + " TAXT_TMPLT_ID = " + selected.Id.ToString() + " AND ";
                        filtrSet = true;
                    }
                    catch
                    {
                    }
                }
                // Only indexes above 0 are cast, since index 0 of the group combo is a string
                // rather than a ComboItem.
                if (GroupComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        ComboItem selected = (ComboItem)GroupComboBox.SelectedItem;
                        query = query + " TAXATION_DETAIL_LST.GRUP_TAXT_ID = " + selected.Id.ToString() + " AND ";
                        filtrSet = true;
                    }
                    catch
                    {
                    }
                }
                if (filtrSet)
                {
                    query = query.Substring(0, query.Length - 4);
                    query = "WHERE " + query;
                }
            }
            else
            {
                // A bound template replaces all toolbar filters, so those controls are disabled to
                // show they have no effect.
                query = "WHERE BASE_ID = " + RefId.ToString();
                YearComboBox.Enabled = MonthComboBox.Enabled = TemplateComboBox.Enabled =
                    GroupComboBox.Enabled = YearLabel.Enabled = MonthLabel.Enabled =
                    TemplateLabel.Enabled = GroupLabel.Enabled = false;
            }

            DetailListView.Items.Clear();
            ListItems.Clear();
            Utils.OpenConnection();
            // The inner joins mean a detail row appears only when both its group and its template
            // row exist.
            OleDbDataReader odr = new OleDbCommand(@"SELECT TAXATION_DETAIL_LST.ID, MONTH, YEAR, TAXTMPLT_LST.NAME AS TMP_NAME, 
                PCGRUP_TAXT_LST.NAME AS TX_NAME, WAGE_TO_INSURE, INSURANCE, TO_FIN_PLAN_FUND AS FOLOW_PRSNTG, TO_TXATN_FUND AS FOLOW_TAXATION, 
                NET_INSURANCE, NET_FOLOW, TAXABLE_INCOME, TAXATION_DETAIL_LST.USED_TAXT_TABLE_TYPE " + @"
                FROM (TAXATION_DETAIL_LST INNER JOIN PCGRUP_TAXT_LST ON TAXATION_DETAIL_LST.GRUP_TAXT_ID = PCGRUP_TAXT_LST.ID) 
                INNER JOIN TAXTMPLT_LST ON TAXATION_DETAIL_LST.BASE_ID = TAXTMPLT_LST.ID " + @"
                " + query + " " + @"
                ORDER BY BASE_ID, TAXATION_DETAIL_LST.ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (odr.Read())
            {
                int x = 0;
                // One empty sub-item per column is created up front, so the x++ writes below fill
                // columns in the designer's column order; reordering columns needs the same change
                // here.
                ListViewItem llV = new ListViewItem(new string[DetailListView.Columns.Count]);
                llV.SubItems[x++].Text = odr["YEAR"].ToString();
                llV.SubItems[x++].Text = odr["MONTH"].ToString();
                llV.SubItems[x++].Text = odr["TMP_NAME"].ToString();
                // The group cell combines the used table type with the group name passed through
                // DateTools.ToDisplayText, for example "2 - " followed by the name.
                llV.SubItems[x++].Text = int.Parse(odr["USED_TAXT_TABLE_TYPE"].ToString()).ToString() +
                    " - " + DateTools.ToDisplayText(odr["TX_NAME"].ToString());
                llV.SubItems[x++].Text = odr["WAGE_TO_INSURE"].ToString();
                llV.SubItems[x++].Text = double.Parse(odr["INSURANCE"].ToString()).ToString();
                llV.SubItems[x++].Text = double.Parse(odr["FOLOW_PRSNTG"].ToString()).ToString();
                llV.SubItems[x++].Text = double.Parse(odr["FOLOW_TAXATION"].ToString()).ToString();
                llV.SubItems[x++].Text = double.Parse(odr["NET_INSURANCE"].ToString()).ToString();
                llV.SubItems[x++].Text = odr["TAXABLE_INCOME"].ToString();
                // The record id kept here is what edit, delete and print use to address the row.
                llV.Tag = (int)odr["ID"];
                ListItems.Add(llV);
                DetailListView.Items.Add(llV);
            }
            odr.Close();
            // For a bound template its own settings are read and shown in the disabled year, month
            // and template combos; the template is selected by matching its GRUP_TAXT_ID against
            // the template combo's ids.
            if (RefId != 0)
            {
                odr = new OleDbCommand("SELECT * FROM TAXTMPLT_LST WHERE ID = " + RefId, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (odr.Read())
                {
                    GrupTaxtnId = int.Parse(odr["GRUP_TAXT_ID"].ToString());
                    EnhsnsPercntg = int.Parse(odr["ENHSNS_PERCNTG"].ToString());
                    TaxTablTyp = int.Parse(odr["EXTRA_TABLE_TYPE"].ToString());
                }
                odr.Close();
                YearComboBox.Text = EnhsnsPercntg.ToString();
                MonthComboBox.SelectedIndex = TaxTablTyp;
                foreach (ComboItem item in TemplateComboBox.Items)
                {
                    if (item.Id == GrupTaxtnId)
                    {
                        TemplateComboBox.SelectedItem = item;
                        break;
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            CountLabel.Text = DetailListView.Items.Count.ToString();
            DeleteButton.Enabled = EditButton.Enabled = PrintButton.Enabled = false;
            DetailListView.Visible = true;
            // The search button and hint show only when a positive SearchCount is set and the
            // cache holds more rows than it; a SearchCount of 0 keeps them hidden.
            if (Utils.DisplayData.SearchCount > 0 && ListItems.Count > Utils.DisplayData.SearchCount)
            {
                SearchHintLabel.Visible = SearchButton.Visible = true;
            }
            else
            {
                SearchHintLabel.Visible = SearchButton.Visible = false;
            }
            // Reapplies any search text still in the box so a reload keeps the user's narrowed
            // view.
            if (!string.IsNullOrEmpty(SearchTextBox.Text))
                FilterList();
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(DetailListView);
        }

        private void DetailListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DetailListView.SelectedItems.Count > 0)
            {
                DeleteButton.Enabled = EditButton.Enabled = PrintButton.Enabled = true;
            }
            else
            {
                DeleteButton.Enabled = EditButton.Enabled = PrintButton.Enabled = false;
            }
        }

        /// <summary>
        /// The comparer is created on the first header click and updated with the new column on
        /// later clicks, then the list is re-sorted.
        /// </summary>
        private void DetailListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (DetailListView.ListViewItemSorter == null)
            {
                DetailListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)DetailListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            DetailListView.Sort();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Add, true))
                return;
            // Passes 0 as the row id, where EditButton_Click passes the selected row's id; the
            // list reloads only when the dialog returns OK.
            if (new TaxationDetailAddForm(0, RefId).ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // This guard matters because a double-click on the list is also wired here and can
            // arrive with no row selected.
            if (DetailListView.SelectedItems.Count == 0) return;
            if (!Access.HasAccess(AccessRules.Edit, true))
                return;
            if (new TaxationDetailAddForm((int)DetailListView.SelectedItems[0].Tag, RefId).ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }
        /// <summary>
        /// Reads the first selected row without checking the count; it is reached from the Delete
        /// button, enabled only while a row is selected, or from Ctrl+D, which checks the selection
        /// first.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Delete, true))
                return;
            int id;
            id = (int)DetailListView.SelectedItems[0].Tag;
            if (MessageBoxFa.Show("آیا از حذف این مورد اطمینان دارید؟",
                "حذف رکورد", MessageBoxFaButtons.YesNo,
                MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                new OleDbCommand("DELETE FROM TAXATION_DETAIL_LST WHERE ID = " + id.ToString(),
                    TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                LoadList();
            }
        }

        /// <summary>
        /// Filtering runs on every keystroke, against the cached rows only.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            SearchTextBox.Text = "";
            LoadList();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. F5
        /// clears the search box, which triggers a filter pass, then reloads from the database.
        /// Ctrl+E, Ctrl+D, Ctrl+P and Ctrl+G act only while a row is selected.
        /// </summary>
        private void TaxationDetailListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                SearchTextBox.Text = "";
                LoadList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                AddButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                SearchTextBox.Focus();
            }
            if (DetailListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    EditButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    DeleteButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    PrintButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.G)
                {
                    GroupAddButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Both the search text and each cell go through NormalizeText before a substring test, and
        /// the loop stops at the first matching cell so a row is added once. Empty search text
        /// restores all cached rows. Selection is lost, so the row buttons are disabled and the
        /// count label updated.
        /// </summary>
        private void FilterList()
        {
            DetailListView.Items.Clear();
            string SearchString = Utilities.DateTools.NormalizeText(SearchTextBox.Text);
            if (string.IsNullOrEmpty(SearchString))
            {
                DetailListView.Items.AddRange(ListItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in ListItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(SearchString))
                        {
                            DetailListView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            CountLabel.Text = DetailListView.Items.Count.ToString();
            DeleteButton.Enabled = EditButton.Enabled = PrintButton.Enabled = false;
        }

        /// <summary>
        /// Hides or shows the action toolbar and swaps the arrow image to match the new state.
        /// </summary>
        private void ToggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (MainToolStrip.Visible)
            {
                MainToolStrip.Visible = false;
                ToggleToolbarButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                MainToolStrip.Visible = true;
                ToggleToolbarButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void ResizeColumnsButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(DetailListView);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Passes the selected row's record id together with the constant 2.
            new TaxationPrintForm((int)DetailListView.SelectedItems[0].Tag, 2).ShowDialog();
        }

        /// <summary>
        /// Hides the list during the filter pass so it is repainted once at the end.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            DetailListView.Visible = false;
            FilterList();
            DetailListView.Visible = true;
        }

        /// <summary>
        /// Reloading here refreshes the list each time the form regains focus, including after
        /// child dialogs close.
        /// </summary>
        private void TaxationDetailListForm_Activated(object sender, EventArgs e)
        {
            LoadList();
        }

        private void GroupAddButton_Click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Add, true))
                return;
            if (new TaxationDetailGroupForm(RefId).ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        /// <summary>
        /// Frees the designer's component container, if one was created, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler used above, including the list
        /// double-click that opens editing. The list columns are added in the order LoadList fills
        /// sub-items.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaxationDetailListForm));
            this.StatusStrip = new StatusStrip();
            this.CountTitleLabel = new ToolStripStatusLabel();
            this.CountLabel = new ToolStripStatusLabel();
            this.MainToolStrip = new ToolStrip();
            this.AddButton = new ToolStripButton();
            this.EditButton = new ToolStripButton();
            this.DeleteButton = new ToolStripButton();
            this.PrintButton = new ToolStripButton();
            this.GroupAddButton = new ToolStripButton();
            this.DetailListView = new ListView();
            this.YearColumn = new ColumnHeader();
            this.MonthColumn = new ColumnHeader();
            this.TemplateColumn = new ColumnHeader();
            this.GroupColumn = new ColumnHeader();
            this.WageColumn = new ColumnHeader();
            this.InsuranceColumn = new ColumnHeader();
            this.FollowPercentColumn = new ColumnHeader();
            this.FollowTaxationColumn = new ColumnHeader();
            this.NetInsuranceColumn = new ColumnHeader();
            this.TaxableIncomeColumn = new ColumnHeader();
            this.FilterToolStrip = new ToolStrip();
            this.SearchLabel = new ToolStripLabel();
            this.SearchTextBox = new ToolStripTextBox();
            this.SearchButton = new ToolStripButton();
            this.SearchHintLabel = new ToolStripLabel();
            this.TemplateLabel = new ToolStripLabel();
            this.TemplateComboBox = new EasyCompletionToolStripComboBox();
            this.YearLabel = new ToolStripLabel();
            this.YearComboBox = new ToolStripComboBox();
            this.MonthLabel = new ToolStripLabel();
            this.MonthComboBox = new ToolStripComboBox();
            this.GroupLabel = new ToolStripLabel();
            this.GroupComboBox = new EasyCompletionToolStripComboBox();
            this.RefreshButton = new ToolStripButton();
            this.ToggleToolbarButton = new ToolStripButton();
            this.ResizeColumnsButton = new ToolStripButton();
            this.StatusStrip.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.FilterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip
            // 
            this.StatusStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.StatusStrip.Items.AddRange(new ToolStripItem[] {
            this.CountTitleLabel,
            this.CountLabel});
            this.StatusStrip.Location = new Point(0, 365);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new Size(1201, 22);
            this.StatusStrip.TabIndex = 0;
            this.StatusStrip.Text = "";
            // 
            // CountTitleLabel
            // 
            this.CountTitleLabel.Name = "CountTitleLabel";
            this.CountTitleLabel.Size = new Size(77, 17);
            this.CountTitleLabel.Text = "";
            // 
            // CountLabel
            // 
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new Size(0, 17);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MainToolStrip.ImageScalingSize = new Size(48, 48);
            this.MainToolStrip.Items.AddRange(new ToolStripItem[] {
            this.AddButton,
            this.EditButton,
            this.DeleteButton,
            this.PrintButton,
            this.GroupAddButton});
            this.MainToolStrip.Location = new Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new Size(1201, 69);
            this.MainToolStrip.TabIndex = 1;
            this.MainToolStrip.Text = "";
            // 
            // AddButton
            // 
            this.AddButton.Image = Properties.Resources.FolderAdd_48;
            this.AddButton.ImageScaling = ToolStripItemImageScaling.None;
            this.AddButton.ImageTransparentColor = Color.Magenta;
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(52, 66);
            this.AddButton.Text = "";
            this.AddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.AddButton.ToolTipText = "";
            this.AddButton.Click += new EventHandler(this.AddButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Enabled = false;
            this.EditButton.Image = Properties.Resources.FolderEdit_48;
            this.EditButton.ImageScaling = ToolStripItemImageScaling.None;
            this.EditButton.ImageTransparentColor = Color.Magenta;
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new Size(52, 66);
            this.EditButton.Text = "";
            this.EditButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.EditButton.ToolTipText = "";
            this.EditButton.Click += new EventHandler(this.EditButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Image = Properties.Resources.FolderDelete_48;
            this.DeleteButton.ImageScaling = ToolStripItemImageScaling.None;
            this.DeleteButton.ImageTransparentColor = Color.Magenta;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(52, 66);
            this.DeleteButton.Text = "";
            this.DeleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.DeleteButton.ToolTipText = "";
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Enabled = false;
            this.PrintButton.Image = Properties.Resources.FolderPrint_48;
            this.PrintButton.ImageScaling = ToolStripItemImageScaling.None;
            this.PrintButton.ImageTransparentColor = Color.Magenta;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new Size(52, 66);
            this.PrintButton.Text = "";
            this.PrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.PrintButton.ToolTipText = "";
            this.PrintButton.Click += new EventHandler(this.PrintButton_Click);
            // 
            // GroupAddButton
            // 
            this.GroupAddButton.Image = Properties.Resources.FolderAdd_48;
            this.GroupAddButton.ImageScaling = ToolStripItemImageScaling.None;
            this.GroupAddButton.ImageTransparentColor = Color.Magenta;
            this.GroupAddButton.Name = "GroupAddButton";
            this.GroupAddButton.Size = new Size(69, 66);
            this.GroupAddButton.Text = "";
            this.GroupAddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.GroupAddButton.ToolTipText = "";
            this.GroupAddButton.Click += new EventHandler(this.GroupAddButton_Click);
            // 
            // DetailListView
            // 
            this.DetailListView.Columns.AddRange(new ColumnHeader[] {
            this.YearColumn,
            this.MonthColumn,
            this.TemplateColumn,
            this.GroupColumn,
            this.WageColumn,
            this.InsuranceColumn,
            this.FollowPercentColumn,
            this.FollowTaxationColumn,
            this.NetInsuranceColumn,
            this.TaxableIncomeColumn});
            this.DetailListView.Dock = DockStyle.Fill;
            this.DetailListView.FullRowSelect = true;
            this.DetailListView.GridLines = true;
            this.DetailListView.HideSelection = false;
            this.DetailListView.Location = new Point(0, 94);
            this.DetailListView.MultiSelect = false;
            this.DetailListView.Name = "DetailListView";
            this.DetailListView.RightToLeftLayout = true;
            this.DetailListView.Size = new Size(1201, 271);
            this.DetailListView.TabIndex = 2;
            this.DetailListView.UseCompatibleStateImageBehavior = false;
            this.DetailListView.View = View.Details;
            this.DetailListView.ColumnClick += new ColumnClickEventHandler(this.DetailListView_ColumnClick);
            this.DetailListView.SelectedIndexChanged += new EventHandler(this.DetailListView_SelectedIndexChanged);
            this.DetailListView.DoubleClick += new EventHandler(this.EditButton_Click);
            // 
            // YearColumn
            // 
            this.YearColumn.Text = "";
            this.YearColumn.Width = 100;
            // 
            // MonthColumn
            // 
            this.MonthColumn.Text = "";
            this.MonthColumn.Width = 130;
            // 
            // TemplateColumn
            // 
            this.TemplateColumn.Text = "";
            // 
            // GroupColumn
            // 
            this.GroupColumn.Text = "";
            this.GroupColumn.Width = 70;
            // 
            // WageColumn
            // 
            this.WageColumn.Text = "";
            this.WageColumn.Width = 130;
            // 
            // InsuranceColumn
            // 
            this.InsuranceColumn.Text = "";
            this.InsuranceColumn.Width = 220;
            // 
            // FollowPercentColumn
            // 
            this.FollowPercentColumn.Text = "";
            this.FollowPercentColumn.Width = 130;
            // 
            // FollowTaxationColumn
            // 
            this.FollowTaxationColumn.Text = "";
            this.FollowTaxationColumn.Width = 110;
            // 
            // NetInsuranceColumn
            // 
            this.NetInsuranceColumn.Text = "";
            this.NetInsuranceColumn.Width = 180;
            // 
            // TaxableIncomeColumn
            // 
            this.TaxableIncomeColumn.Text = "";
            this.TaxableIncomeColumn.Width = 200;
            // 
            // FilterToolStrip
            // 
            this.FilterToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FilterToolStrip.Items.AddRange(new ToolStripItem[] {
            this.SearchLabel,
            this.SearchTextBox,
            this.SearchButton,
            this.SearchHintLabel,
            this.TemplateLabel,
            this.TemplateComboBox,
            this.YearLabel,
            this.YearComboBox,
            this.MonthLabel,
            this.MonthComboBox,
            this.GroupLabel,
            this.GroupComboBox,
            this.RefreshButton,
            this.ToggleToolbarButton,
            this.ResizeColumnsButton});
            this.FilterToolStrip.Location = new Point(0, 69);
            this.FilterToolStrip.Name = "FilterToolStrip";
            this.FilterToolStrip.Size = new Size(1201, 25);
            this.FilterToolStrip.TabIndex = 4;
            this.FilterToolStrip.Text = "";
            // 
            // SearchLabel
            // 
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new Size(49, 22);
            this.SearchLabel.Text = "";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.SearchTextBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new Size(100, 25);
            this.SearchTextBox.TextChanged += new EventHandler(this.SearchTextBox_TextChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Image = Properties.Resources.Search_16;
            this.SearchButton.ImageTransparentColor = Color.Magenta;
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new Size(65, 22);
            this.SearchButton.Text = "";
            this.SearchButton.Visible = false;
            this.SearchButton.Click += new EventHandler(this.SearchButton_Click);
            // 
            // SearchHintLabel
            // 
            this.SearchHintLabel.Name = "SearchHintLabel";
            this.SearchHintLabel.Size = new Size(20, 22);
            this.SearchHintLabel.Text = "";
            this.SearchHintLabel.Visible = false;
            // 
            // TemplateLabel
            // 
            this.TemplateLabel.Name = "TemplateLabel";
            this.TemplateLabel.Size = new Size(45, 22);
            this.TemplateLabel.Text = "";
            // 
            // TemplateComboBox
            // 
            this.TemplateComboBox.FlatStyle = FlatStyle.Standard;
            this.TemplateComboBox.Font = new Font("", 8.25F);
            this.TemplateComboBox.HighlightMatches = false;
            this.TemplateComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.TemplateComboBox.Name = "TemplateComboBox";
            this.TemplateComboBox.Size = new Size(200, 25);
            // 
            // YearLabel
            // 
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new Size(35, 22);
            this.YearLabel.Text = "";
            // 
            // YearComboBox
            // 
            this.YearComboBox.DropDownHeight = 200;
            this.YearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YearComboBox.FlatStyle = FlatStyle.Standard;
            this.YearComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.YearComboBox.IntegralHeight = false;
            this.YearComboBox.Name = "YearComboBox";
            this.YearComboBox.Size = new Size(90, 25);
            // 
            // MonthLabel
            // 
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new Size(27, 22);
            this.MonthLabel.Text = "";
            // 
            // MonthComboBox
            // 
            this.MonthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MonthComboBox.FlatStyle = FlatStyle.Standard;
            this.MonthComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MonthComboBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.MonthComboBox.Name = "MonthComboBox";
            this.MonthComboBox.Size = new Size(90, 25);
            // 
            // GroupLabel
            // 
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new Size(45, 22);
            this.GroupLabel.Text = "";
            // 
            // GroupComboBox
            // 
            this.GroupComboBox.DropDownHeight = 300;
            this.GroupComboBox.FlatStyle = FlatStyle.Standard;
            this.GroupComboBox.Font = new Font("", 8.25F);
            this.GroupComboBox.HighlightMatches = false;
            this.GroupComboBox.IntegralHeight = false;
            this.GroupComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.GroupComboBox.Name = "GroupComboBox";
            this.GroupComboBox.Size = new Size(200, 25);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Image = Properties.Resources.Refresh_16;
            this.RefreshButton.ImageTransparentColor = Color.Magenta;
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new Size(91, 22);
            this.RefreshButton.Text = "";
            this.RefreshButton.ToolTipText = "";
            this.RefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // 
            // ToggleToolbarButton
            // 
            this.ToggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
            this.ToggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToggleToolbarButton.Image = Properties.Resources.up_1_16;
            this.ToggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
            this.ToggleToolbarButton.ImageTransparentColor = Color.Magenta;
            this.ToggleToolbarButton.Name = "ToggleToolbarButton";
            this.ToggleToolbarButton.Size = new Size(23, 22);
            this.ToggleToolbarButton.Click += new EventHandler(this.ToggleToolbarButton_Click);
            // 
            // ResizeColumnsButton
            // 
            this.ResizeColumnsButton.Alignment = ToolStripItemAlignment.Right;
            this.ResizeColumnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ResizeColumnsButton.Image = Properties.Resources.Resize_16;
            this.ResizeColumnsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.ResizeColumnsButton.ImageTransparentColor = Color.Magenta;
            this.ResizeColumnsButton.Name = "ResizeColumnsButton";
            this.ResizeColumnsButton.Size = new Size(23, 22);
            this.ResizeColumnsButton.Text = "";
            this.ResizeColumnsButton.Click += new EventHandler(this.ResizeColumnsButton_Click);
            // 
            // TaxationDetailListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1201, 387);
            this.Controls.Add(this.DetailListView);
            this.Controls.Add(this.FilterToolStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.StatusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TaxationDetailListForm";
            this.Text = "";
            this.Activated += new EventHandler(this.TaxationDetailListForm_Activated);
            this.Load += new EventHandler(this.TaxationDetailListForm_Load);
            this.KeyDown += new KeyEventHandler(this.TaxationDetailListForm_KeyDown);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.FilterToolStrip.ResumeLayout(false);
            this.FilterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Combo entry pairing a database id with the text to display.
        /// </summary>
        private class ComboItem
        {
            public int Id;
            public string Title;

            /// <summary>
            /// The combo boxes show an item through ToString, so this returns Title.
            /// </summary>
            public override string ToString()
            {
                return this.Title;
            }
        }
    }
}
