/*
 * Shows the person records as a filterable list view with toolbar actions for adding, editing,
 * deleting, activating, printing and reporting. The form load fills the group combo from
 * PersonTypeTable and drops any columns hidden in the saved display settings, then calls FillList.
 * FillList queries PersonTable with an optional group filter and the saved sort order, and builds
 * one ListViewItem per row. Each item goes into both the visible list and ItemHaystack, so
 * FilterList can later rebuild the view from the cache without running the query again. Toolbar
 * handlers read the PersonId stored in the selected item's Tag, and most of them refill or patch
 * the list after changing data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using System.Data.OleDb;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Framework;
using TalveBex.Dafater;
using TalveBex.Factor;
using TalveBex.Tools;

namespace TalveBex.Framework
{
    /// <summary>
    /// Which columns and buttons appear depends on the session's access groups, the configured
    /// software edition and per-tag view rights, all checked in the constructor.
    /// </summary>
    public class PersonListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Rights for this form, looked up by the form's Name; every add, edit, delete, activate
        /// and Excel action checks them before doing anything.
        /// </summary>
        UserAccess ua;
        /// <summary>
        /// Person groups read at load time, in the same order they are added to the group combo
        /// after its "all groups" entry.
        /// </summary>
        List<BLS> pcl = new List<BLS>();
        /// <summary>
        /// Every item from the last FillList, whatever the search text. FilterList copies matches
        /// from here into lvPersons, and delete removes from both so they stay in step.
        /// </summary>
        List<ListViewItem> ItemHaystack = new List<ListViewItem>();
        /// <summary>
        /// Column titles captured in the constructor after the access-group trim but before hidden
        /// columns are removed, so the settings dialog gets every column the user may choose from.
        /// </summary>
        List<string> coltit = new List<string>();

        private System.ComponentModel.IContainer components;
        private StatusStrip ssStatus;
        private ToolStrip tsToolbar;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ListView lvPersons;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ToolStripStatusLabel tsslCountLabel;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ToolStripStatusLabel tsslCount;
        private ToolStrip tsSearch;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox tstbSearch;
        private ToolStripButton tsbRefresh;
        private ColumnHeader columnHeader7;
        private ToolStripButton tsbExcel;
        private ToolStripLabel tslGroup;
        private EasyCompletionToolStripComboBox tscbGroup;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbActivate;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ToolStripButton tsbSearch;
        private ToolStripLabel tslSearchHint;
        private ToolStripButton tsbToggleToolbar;
        private ToolStripButton tsbAutoSize;
        private ToolStripButton tsbReport;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ToolStripButton tsbExcelSend;
        private ColumnHeader columnHeader14;
        private ToolStripButton tsbSettings;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader27;
        private ToolStripButton tsbPersonInfo;
        private ToolStripButton tsbContract;

        /// <summary>
        /// One row of PersonTypeTable, added to the group combo as the item object so FillList can
        /// read BLId back from the selection.
        /// </summary>
        struct BLS
        {
            public int BLId;
            public string BLNameFa;

            /// <summary>
            /// The combo displays items through ToString, so this makes it show the group name.
            /// </summary>
            public override string ToString()
            {
                return this.BLNameFa;
            }
        }

        /// <summary>
        /// The order matters: the designer must create the controls before columns can be trimmed,
        /// and coltit must be read after the trim so it matches the layout FillfixedColms rebuilds.
        /// </summary>
        public PersonListForm()
        {
            InitializeComponent();
            ua = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(tsToolbar);
            }
            int i;
            // Without "chek1" only indices 0 to 27 are kept (the first 28 designer columns). The
            // loop runs backwards so each RemoveAt leaves the lower indices unchanged. With all 51
            // columns present, indices 50 down to 28 are removed.
            if (!AppSession.AccessGroups.Contains("chek1"))
            {
                for (i = lvPersons.Columns.Count - 1; i >= 28; i--)
                {
                    lvPersons.Columns.RemoveAt(i);
                }
            }
            for (i = 0; i < lvPersons.Columns.Count; i++)
            {
                coltit.Add(lvPersons.Columns[i].Text);
            }
            // This is an exact string match, so the visitor and reader groups lose print and
            // contract; any other group value keeps them.
            if (AppSession.AccessGroups == "visitor" || AppSession.AccessGroups == "reader")
            {
                tsbPrint.Visible=tsbPrint.Enabled=tsbContract.Visible=tsbContract.Enabled = false;
            }
            if (AppConstants.Software == Constants.Softwares.Guard)
            {
                tsbContract.Enabled = tsbContract.Visible = false;
            }
            // Report and person-info buttons start out hidden in the designer; only these editions
            // show them, and the view-right checks below can hide them again.
            if (AppConstants.Software == Constants.Softwares.Accounting || AppConstants.Software == Constants.Softwares.AccountingPlus || AppConstants.Software == Constants.Softwares.AS)
            {
                tsbReport.Visible = tsbPersonInfo.Visible = true;
            }
            if (AppConstants.Software == Constants.Softwares.Loan || AppConstants.Software == Constants.Softwares.Finance)
            {
                tsbReport.Visible = true;
            }
            // Only the AS edition shows the separate Excel-send button, which the designer creates
            // hidden and disabled.
            if (AppConstants.Software == Constants.Softwares.AS)
            {
                tsbExcelSend.Visible = tsbExcelSend.Enabled = true;
                tsbExcel.ToolTipText = "نمایش تابلو اعتبار شرکت نمونه";
            }
            // A missing view right on either tag overrides the edition rules above, so the button
            // stays hidden whatever the edition.
            if (!UserAccess.GetFromTag("tablo_procedure").HasAccess(AccessRules.View, false))
            {
                tsbReport.Visible = tsbReport.Enabled = false;
            }
            if (!UserAccess.GetFromTag("pccode").HasAccess(AccessRules.View, false))
            {
                tsbPersonInfo.Visible = tsbPersonInfo.Enabled = false;
            }
        }

        /// <summary>
        /// The list is hidden while columns are pruned and rows loaded, and FillList makes it
        /// visible again at its end.
        /// </summary>
        private void PersonListForm_Load(object sender, EventArgs e)
        {
            lvPersons.Visible = false;
            // Index 0 is the "all groups" entry, and FillList treats any SelectedIndex above 0 as
            // a real group.
            tscbGroup.Items.Add("همه گروهها");
            Utils.OpenConnection();
            // Each row becomes a BLS that goes into both pcl and the combo, so the combo indices
            // from 1 on follow this query's ORDER BY.
            OleDbDataReader dr = new OleDbCommand("SELECT BLId,BLNameFa FROM PersonTypeTable ORDER BY BLNameFa", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                BLS t = new BLS();
                t.BLId = (int)dr["BLId"];
                t.BLNameFa = dr["BLNameFa"].ToString();
                pcl.Add(t);
                tscbGroup.Items.Add(t);
            }
            dr.Close();
            // The saved hidden-column list is fetched before the connection is closed, and it is
            // keyed by the form's Text.
            List<CustomShow> csl = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            tscbGroup.SelectedIndex = 0;
            // A column is dropped when its header text equals a ColumnNameFa in the hidden list.
            // The loop goes backwards so removals do not skip the next column.
            for (int i = lvPersons.Columns.Count - 1; i >= 0; i--)
            {
                if (csl.FindIndex(cs => cs.ColumnNameFa == lvPersons.Columns[i].Text) >= 0)
                {
                    lvPersons.Columns.RemoveAt(i);
                }
            }
            FillList();
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two saved sort levels for this form. For example,
        /// level 1 ascending and level 2 descending give " ORDER BY &lt;level1&gt;, &lt;level2&gt;
        /// DESC", each name passed through QSubStr. The leading space lets the clause be appended
        /// straight after the query text.
        /// </summary>
        string GetSortString()
        {
            CustomSort cs = CustomSort.Get(this.Text);
            string str = " ORDER BY ";
            str += cs.Level1Name.QSubStr();
            if (!cs.Level1Asc) str += " DESC";
            str += ", ";
            str += cs.Level2Name.QSubStr();
            if (!cs.Level2Asc) str += " DESC";
            return str;
        }

        /// <summary>
        /// Reloads every row from the database and rebuilds both ItemHaystack and the view. The
        /// group combo has no change handler here, so a new group choice takes effect on the next
        /// FillList, such as a refresh or F5.
        /// </summary>
        void FillList()
        {
            lvPersons.Visible = false;
            lvPersons.Items.Clear();
            ItemHaystack.Clear();
            string blsearch = "";
            // The try/catch leaves blsearch empty, so the query is unfiltered, when the selected
            // item cannot be cast to BLS.
            if (tscbGroup.SelectedIndex > 0)
            {
                try
                {
                    BLS t = (BLS)tscbGroup.SelectedItem;
                    blsearch = " WHERE PersonTable.BLId=" + t.BLId.ToString();
                }
                catch { }
            }
            // Dates on or before this value show as blank. For example, a stored 1900-01-01 gives
            // an empty cell, while a later date goes through ToPersianDate.
            DateTime ds = new DateTime(1900, 1, 2);
            Utils.OpenConnection();
            string ss = GetSortString();
            // The LEFT JOIN keeps persons whose BLId has no match in PersonTypeTable, with a null
            // group name, and the WHERE clause must come before the ORDER BY from GetSortString.
            OleDbDataReader dr = new OleDbCommand("SELECT PersonTable.*,PersonTypeTable.BLNameFa FROM PersonTable LEFT JOIN PersonTypeTable ON PersonTable.BLId=PersonTypeTable.BLId" + blsearch+ ss, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                // ci advances once per column on every path, so it stays equal to i and the cell
                // array lines up with the column order.
                int ci = 0;
                string[] sa = new string[lvPersons.Columns.Count];
                for (int i = 0; i < lvPersons.Columns.Count; i++)
                {
                    // The three date columns are matched by header text and read from their base
                    // DateTime fields rather than from the column name.
                    if (lvPersons.Columns[i].Text == "PersonTable.BirthDateFa")
                    {
                        DateTime d1 = (DateTime)dr["BirthDate"];
                        if (d1 > ds)
                        {
                            sa[ci++] = d1.ToPersianDate();
                        }
                        else
                        {
                            sa[ci++] = "";
                        }
                        continue;
                    }
                    if (lvPersons.Columns[i].Text == "IDDateFa")
                    {
                        DateTime d2 = (DateTime)dr["IDDate"];
                        if (d2 > ds)
                        {
                            sa[ci++] = d2.ToPersianDate();
                        }
                        else
                        {
                            sa[ci++] = "";
                        }
                        continue;
                    }
                    if (lvPersons.Columns[i].Text == "PersonTable.CreateDateTimeFa")
                    {
                        DateTime d3 = (DateTime)dr["CreateDateTime"];
                        if (d3 > ds)
                        {
                            sa[ci++] = d3.ToPersianDate();
                        }
                        else
                        {
                            sa[ci++] = "";
                        }
                        continue;
                    }
                    // Every other column is read by passing its header text through QSubStr to get
                    // the reader field name.
                    sa[ci++] = dr[lvPersons.Columns[i].Text.QSubStr()].ToString();
                }
                // Rows with InFuzzyCenter false are painted Silver. That colour is the only marker
                // the selection and activate handlers use to tell inactive persons apart.
                bool b1 = (bool)dr["InFuzzyCenter"];
                ListViewItem lvl = new ListViewItem(sa);
                // PersonId kept in Tag is what every selected-row action passes to the database or
                // to the forms it opens.
                lvl.Tag = (int)dr["PersonId"];
                if (!b1)
                {
                    lvl.BackColor = Color.Silver;
                }
                ItemHaystack.Add(lvl);
                lvPersons.Items.Add(lvl);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            tsslCount.Text = lvPersons.Items.Count.ToString();
            // No item is selected after a reload, so every selection-dependent button is reset to
            // disabled.
            tsbDelete.Enabled=tsbEdit.Enabled=tsbActivate.Enabled = tsbContract.Enabled = tsbPrint.Enabled = tsbReport.Enabled=tsbPersonInfo.Enabled = false;
            // With SearchCount above 0 and more items than that, live filtering is turned off and
            // the explicit search button is shown. For example, with SearchCount 500 and 800 rows
            // the button appears and typing does not filter. A SearchCount of 0 keeps live
            // filtering however many rows there are.
            if (Utils.DisplayData.SearchCount > 0 && ItemHaystack.Count>Utils.DisplayData.SearchCount)
            {
                tslSearchHint.Visible = tsbSearch.Visible = true;
            }
            else
            {
                tslSearchHint.Visible = tsbSearch.Visible = false;
            }
            // Any search text still in the box is applied again to the freshly loaded items.
            if (!String.IsNullOrEmpty(tstbSearch.Text))
            {
                FilterList();
            }
            // A setting of 2 skips automatic column sizing, and the auto-size button stays
            // available.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lvPersons);
            }
            lvPersons.Visible = true;
        }

        /// <summary>
        /// Edit, delete, print, contract and activate need only a selection, but report and person
        /// info are enabled only when the selected row is not Silver (inactive).
        /// </summary>
        private void lvPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvPersons.SelectedItems.Count > 0)
            {
                tsbDelete.Enabled = tsbEdit.Enabled = tsbPrint.Enabled = tsbContract.Enabled = tsbActivate.Enabled = true;
                if (lvPersons.SelectedItems[0].BackColor != Color.Silver)
                {
                    tsbReport.Enabled=tsbPersonInfo.Enabled = true;
                }
            }
            else
            {
                tsbDelete.Enabled = tsbEdit.Enabled = tsbPrint.Enabled = tsbContract.Enabled = tsbActivate.Enabled =tsbReport.Enabled=tsbPersonInfo.Enabled = false;
            }
        }

        /// <summary>
        /// The first click creates the comparer and later clicks update the same one with the
        /// clicked column, then the items are sorted again.
        /// </summary>
        private void lvPersons_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lvPersons.ListViewItemSorter == null)
            {
                lvPersons.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)lvPersons.ListViewItemSorter).UpdateComparer(e.Column);
            }
            lvPersons.Sort();
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Add, true)) return;
            // Id 0 opens the add form for a new person, and the list is reloaded only if the
            // dialog returns OK.
            PersonAddForm pfrm = new PersonAddForm(0, -1);
            if (pfrm.ShowDialog() == DialogResult.OK)
            {
                FillList();
            }
        }

        /// <summary>
        /// This handler is also wired to the list's DoubleClick in InitializeComponent, and it
        /// edits the first selected item's PersonId.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Edit, true)) return;
            PersonAddForm pfrm = new PersonAddForm((int)lvPersons.SelectedItems[0].Tag, -1);
            if (pfrm.ShowDialog() == DialogResult.OK)
            {
                FillList();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Delete, true)) return;
            int pi = (int)lvPersons.SelectedItems[0].Tag;
            // The loan connector check can veto deletion before the user is asked to confirm.
            if (!EasyBanksLoanConnector.PersonDeletable(pi)) return;
            if (MessageBoxFa.Show("آیا از حذف این شخص اطمینان دارید؟", "حذف شخص", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // In the salary editions and AS, the person's PersonnelWorkTable rows are deleted
                // before the PersonTable row.
                if (AppConstants.Software== Constants.Softwares.Salary || AppConstants.Software == Constants.Softwares.SalaryPlus || AppConstants.Software == Constants.Softwares.AS)
                {
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM PersonnelWorkTable WHERE PersonnelId=" + pi.ToString());
                }
                TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM PersonTable WHERE PersonId=" + pi.ToString());
                TalveBex.Common.SqlHelper.Connection.Close();
                // The item is removed from the cache first, while SelectedItems[0] still refers to
                // it. After it leaves the view it is no longer selected, and the list is updated
                // without another query.
                ItemHaystack.Remove(lvPersons.SelectedItems[0]);
                lvPersons.SelectedItems[0].Remove();
            }
        }

        private void tstbSearch_TextChanged(object sender, EventArgs e)
        {
            // This mirrors the threshold in FillList: above it, filtering waits for the search
            // button.
            if (Utils.DisplayData.SearchCount > 0 && ItemHaystack.Count > Utils.DisplayData.SearchCount) return;
            FilterList();
        }

        /// <summary>
        /// Clearing the text fires TextChanged, which may filter against the old item set before
        /// FillList reloads.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            tstbSearch.Text = "";
            FillList();
        }

        private void tsbExcel_Click(object sender, EventArgs e)
        {
            // The Excel actions need add or edit rights, and the list is refilled after the export
            // whichever path ran.
            if (!ua.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;
            // Sessions with "chek1" in any edition except AS get the send routine on this button;
            // the rest get TableExcelP.
            if (AppSession.AccessGroups.Contains("chek1") && AppConstants.Software != Constants.Softwares.AS)
            {
                TabloExcel.TableExcelSend();
            }
            else
            {
                TabloExcel.TableExcelP();
            }
            FillList();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// control.
        /// </summary>
        private void PersonListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 does the same as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                tstbSearch.Text = "";
                FillList();
                return;
            }
            if (e.Control && e.KeyCode == Keys.N)
            {
                tsbNew_Click(sender, e);
                return;
            }
            // Ctrl+X without Alt and Ctrl+Alt+X are separate actions, and the Alt variant does
            // something only in the AS edition.
            if (e.Control && !e.Alt && e.KeyCode == Keys.X)
            {
                tsbExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.Alt && e.KeyCode == Keys.X)
            {
                if (AppConstants.Software== Constants.Softwares.AS)
                {
                    tsbExcelSend_Click(sender, e);
                }
                return;
            }
            // Ctrl+F does not return, but none of the later checks match F, so nothing else runs.
            if (e.Control && e.KeyCode == Keys.F)
            {
                tstbSearch.Focus();
            }
            // The selection-based shortcuts call the handlers directly, which read
            // SelectedItems[0], so they are reached only when a row is selected.
            if (lvPersons.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    tsbEdit_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D)
                {
                    tsbDelete_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.P)
                {
                    tsbPrint_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.Y)
                {
                    tsbActivate_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.R)
                {
                    // Report, person info and contract also require the button to be enabled and
                    // visible, so their shortcuts follow the same edition, access and selection
                    // rules as the buttons.
                    if (tsbReport.Enabled && tsbReport.Visible)
                    {
                        tsbReport_Click(sender, e);
                    }
                    return;
                }
                if (e.Control && e.KeyCode == Keys.J)
                {
                    if (tsbPersonInfo.Enabled && tsbPersonInfo.Visible)
                    {
                        tsbPersonInfo_Click(sender, e);
                    }
                }
                if (e.Control && e.KeyCode == Keys.Q)
                {
                    if (tsbContract.Enabled && tsbContract.Visible)
                    {
                        tsbContract_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Flips the person's active state in the database and updates the row colour to match,
        /// without reloading the list.
        /// </summary>
        private void tsbActivate_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Edit, true)) return;
            int pi = (int)lvPersons.SelectedItems[0].Tag;
            // PersonId 1 cannot be deactivated under these session or edition conditions.
            if (pi == 1)
            {
                if (AppSession.AccessGroups.Contains("IsL呦nuser") || AppConstants.Software == Constants.Softwares.Guard)
                {
                    MessageBoxFa.Show("امکان غیر فعال سازی این شخص وجود ندارد", "غیرفعال سازی شخص", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            // The colour flip mirrors the toggle the UPDATE below performs on InFuzzyCenter, so
            // the row matches the stored value without a reload.
            if (lvPersons.SelectedItems[0].BackColor == Color.Silver)
            {
                lvPersons.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                lvPersons.SelectedItems[0].BackColor = Color.Silver;
            }
            Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE PersonTable SET InFuzzyCenter = IIF(InFuzzyCenter=FALSE,TRUE,FALSE) WHERE PersonId=" + pi.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            // Clearing the selection raises SelectedIndexChanged, which disables the selection
            // buttons, so report and person-info rights are checked again against the new colour.
            lvPersons.SelectedItems.Clear();
        }

        /// <summary>
        /// Opens a modal print dialog for the selected person's id.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            PersonPrintForm pfrm = new PersonPrintForm((int)lvPersons.SelectedItems[0].Tag);
            pfrm.ShowDialog();
        }

        /// <summary>
        /// This is the manual path used when the item count is above the SearchCount threshold, and
        /// the list is hidden while it is repopulated.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            lvPersons.Visible = false;
            FilterList();
            lvPersons.Visible = true;
        }

        /// <summary>
        /// Rebuilds the view from ItemHaystack without querying. An item is kept when any of its
        /// cells, after RemoveRedundantSpaces, contains the normalized search text.
        /// </summary>
        private void FilterList()
        {
            lvPersons.Items.Clear();
            // The search text is normalized the same way as the cell text, so differences in
            // spacing do not block a match.
            string sd = CustomTools.RemoveRedundantSpaces(tstbSearch.Text);
            if (String.IsNullOrEmpty(sd))
            {
                // Empty or spaces-only text restores every cached item.
                lvPersons.Items.AddRange(ItemHaystack.ToArray());
            }
            else
            {
                // The break stops at the first matching cell, so an item is added at most once
                // even when several cells match.
                foreach (ListViewItem lvt in ItemHaystack)
                {
                    for (int i = 0; i < lvt.SubItems.Count; i++)
                    {
                        if (CustomTools.RemoveRedundantSpaces(lvt.SubItems[i].Text).Contains(sd))
                        {
                            lvPersons.Items.Add(lvt);
                            break;
                        }
                    }
                }
            }
            tsslCount.Text = lvPersons.Items.Count.ToString();
            // Rebuilding the items clears the selection, so the selection buttons are disabled to
            // match.
            tsbDelete.Enabled=tsbEdit.Enabled=tsbPrint.Enabled = tsbContract.Enabled = tsbActivate.Enabled=tsbReport.Enabled=tsbPersonInfo.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the main toolbar, and the arrow image shows which way the next click will
        /// go.
        /// </summary>
        private void tsbToggleToolbar_Click(object sender, EventArgs e)
        {
            if (tsToolbar.Visible)
            {
                tsToolbar.Visible = false;
                tsbToggleToolbar.Image = TalveBex.Properties.Resources.down_1_16;
                return;
            }
            tsToolbar.Visible = true;
            tsbToggleToolbar.Image = TalveBex.Properties.Resources.up_1_16;
        }

        /// <summary>
        /// Sizes the columns on demand, even when the AutoSizeList setting skips sizing inside
        /// FillList.
        /// </summary>
        private void tsbAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lvPersons);
        }

        /// <summary>
        /// Report and contract open as non-modal children of this form's MDI parent, while print
        /// and person info open as modal dialogs.
        /// </summary>
        private void tsbReport_Click(object sender, EventArgs e)
        {
            DaftarMoeenReportForm dmrfrm = new DaftarMoeenReportForm((int)lvPersons.SelectedItems[0].Tag);
            dmrfrm.MdiParent = this.ParentForm;
            dmrfrm.Show();
        }

        /// <summary>
        /// Runs the send routine directly, unlike tsbExcel, which chooses between routines by
        /// access group and edition.
        /// </summary>
        private void tsbExcelSend_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;
            TabloExcel.TableExcelSend();
            FillList();
        }

        /// <summary>
        /// Sends the form Text as the settings key and coltit as the full set of column choices.
        /// </summary>
        private void tsbSettings_Click(object sender, EventArgs e)
        {
            ShowSettingsForm ssfrm = new ShowSettingsForm(this.Text, coltit);
            if (ssfrm.ShowDialog() == DialogResult.OK)
            {
                AutoProgressForm apfrm = new AutoProgressForm();
                apfrm.Show();
                lvPersons.Visible = false;
                // Columns removed earlier cannot be restored, so the whole layout is rebuilt
                // before the new hidden list is applied.
                FillfixedColms();
                List<CustomShow> csl = CustomShow.GetList(this.Text);

                // This is the same backward removal as in the form load, using the settings just
                // saved.
                for (int i = lvPersons.Columns.Count - 1; i >= 0; i--)
                {
                    if (csl.FindIndex(cs => cs.ColumnNameFa == lvPersons.Columns[i].Text) >= 0)
                    {
                        lvPersons.Columns.RemoveAt(i);
                    }
                }
                // FillList must run after the columns change because each row's cells are built
                // from the current column list.
                FillList();
                apfrm.Close();
            }
        }

        /// <summary>
        /// Rebuilds the same layout the designer and constructor produce: 28 base columns, plus 23
        /// more with "chek1", 51 in total. Header texts must match the designer's, since
        /// hidden-column matching and FillList use them.
        /// </summary>
        private void FillfixedColms()
        {
            // Removal goes from the end so the indices still to be removed stay valid.
            for (int i = lvPersons.Columns.Count - 1; i >= 0; i--)
            {
                lvPersons.Columns.RemoveAt(i);
            }
            lvPersons.Columns.Add("کد", 40);
            lvPersons.Columns.Add("نام", 90);
            lvPersons.Columns.Add("نام خانوادگی", 70);
            lvPersons.Columns.Add("نام پدر", 70);
            lvPersons.Columns.Add("محل تولد", 120);
            lvPersons.Columns.Add("شماره شناسنامه", 120);
            lvPersons.Columns.Add("نام صادر کننده", 100);
            lvPersons.Columns.Add("محل صدور", 100);
            lvPersons.Columns.Add("کد ملی", 100);
            lvPersons.Columns.Add("تاریخ زمان ثبت شخص", 120);
            lvPersons.Columns.Add("نام واحد کاری", 150);
            lvPersons.Columns.Add("تاریخ تولد");
            lvPersons.Columns.Add("جنسیت");
            lvPersons.Columns.Add("شماره تلفن منزل");
            lvPersons.Columns.Add("شماره تلفن محل کار", 100);
            lvPersons.Columns.Add("آدرس منزل");
            lvPersons.Columns.Add("آدرس محل کار");
            lvPersons.Columns.Add("وضعیت تاهل");
            lvPersons.Columns.Add("توضیحات");
            lvPersons.Columns.Add("تاریخ صدور شناسنامه");
            lvPersons.Columns.Add("نام گروه شخص");
            lvPersons.Columns.Add("توضیحات دیگر");
            lvPersons.Columns.Add("شماره موبایل");
            lvPersons.Columns.Add("شماره موبایل 2");
            lvPersons.Columns.Add("کد پستی");
            lvPersons.Columns.Add("شماره حساب");
            lvPersons.Columns.Add("شماره کارت");
            lvPersons.Columns.Add("پست الکترونیک");
            // This mirrors the constructor's trim: the extra columns exist only for sessions with
            // "chek1".
            if (AppSession.AccessGroups.Contains("chek1"))
            {
                lvPersons.Columns.Add("نام پدر همسر");
                lvPersons.Columns.Add("نام اول همسر");
                lvPersons.Columns.Add("نام خانوادگی همسر");
                lvPersons.Columns.Add("محل تولد همسر");
                lvPersons.Columns.Add("شماره شناسنامه همسر");
                lvPersons.Columns.Add("نام صادر کننده همسر");
                lvPersons.Columns.Add("محل صدور همسر");
                lvPersons.Columns.Add("کد ملی همسر");
                lvPersons.Columns.Add("تاریخ صدور شناسنامه همسر");
                lvPersons.Columns.Add("نام پدر دوم");
                lvPersons.Columns.Add("نام اول دوم");
                lvPersons.Columns.Add("شماره شناسنامه دوم");
                lvPersons.Columns.Add("محل صدور دوم");
                lvPersons.Columns.Add("نام خانوادگی دوم");
                lvPersons.Columns.Add("محل تولد دوم");
                lvPersons.Columns.Add("کد ملی دوم");
                lvPersons.Columns.Add("نام صادر کننده دوم");
                lvPersons.Columns.Add("تاریخ صدور شناسنامه دوم");
                lvPersons.Columns.Add("نام خانوادگی همسر دوم");
                lvPersons.Columns.Add("نام دوم همسر");
                lvPersons.Columns.Add("تاریخ تولد همسر");
                lvPersons.Columns.Add("تاریخ تولد دوم");
                lvPersons.Columns.Add("تاریخ تولد همسر دوم");
            }
        }

        /// <summary>
        /// Opens a modal details dialog for the selected person.
        /// </summary>
        private void tsbPersonInfo_Click(object sender, EventArgs e)
        {
            ShowPersonForm spfrm = new ShowPersonForm((int)lvPersons.SelectedItems[0].Tag);
            spfrm.ShowDialog();
        }

        /// <summary>
        /// The contract form gets the selected PersonId and opens beside this form under the same
        /// MDI parent.
        /// </summary>
        private void tsbContract_Click(object sender, EventArgs e)
        {
            ContractPrintForm cpf = new ContractPrintForm((int)lvPersons.SelectedItems[0].Tag);
            cpf.MdiParent = this.ParentForm;
            cpf.Show();
        }

        /// <summary>
        /// Disposes the designer's component container when there is one, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that builds the two toolbars, the status strip and the 51 list columns.
        /// It also wires the events, including DoubleClick to edit and KeyPreview for the
        /// shortcuts. Selection-dependent buttons start disabled, and the edition-specific buttons
        /// start hidden until the constructor shows them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonListForm));
            this.ssStatus = new StatusStrip();
            this.tsslCountLabel = new ToolStripStatusLabel();
            this.tsslCount = new ToolStripStatusLabel();
            this.tsToolbar = new ToolStrip();
            this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.tsbActivate = new ToolStripButton();
            this.tsbExcel = new ToolStripButton();
            this.tsbExcelSend = new ToolStripButton();
            this.tsbReport = new ToolStripButton();
            this.tsbPersonInfo = new ToolStripButton();
            this.tsbContract = new ToolStripButton();
            this.lvPersons = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.columnHeader14 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader16 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.columnHeader19 = new ColumnHeader();
            this.columnHeader20 = new ColumnHeader();
            this.columnHeader21 = new ColumnHeader();
            this.columnHeader22 = new ColumnHeader();
            this.columnHeader23 = new ColumnHeader();
            this.columnHeader24 = new ColumnHeader();
            this.columnHeader25 = new ColumnHeader();
            this.columnHeader26 = new ColumnHeader();
            this.columnHeader27 = new ColumnHeader();
            this.columnHeader28 = new ColumnHeader();
            this.columnHeader29 = new ColumnHeader();
            this.columnHeader30 = new ColumnHeader();
            this.columnHeader31 = new ColumnHeader();
            this.columnHeader32 = new ColumnHeader();
            this.columnHeader33 = new ColumnHeader();
            this.columnHeader34 = new ColumnHeader();
            this.columnHeader35 = new ColumnHeader();
            this.columnHeader36 = new ColumnHeader();
            this.columnHeader37 = new ColumnHeader();
            this.columnHeader38 = new ColumnHeader();
            this.columnHeader39 = new ColumnHeader();
            this.columnHeader40 = new ColumnHeader();
            this.columnHeader41 = new ColumnHeader();
            this.columnHeader42 = new ColumnHeader();
            this.columnHeader43 = new ColumnHeader();
            this.columnHeader44 = new ColumnHeader();
            this.columnHeader45 = new ColumnHeader();
            this.columnHeader46 = new ColumnHeader();
            this.columnHeader47 = new ColumnHeader();
            this.columnHeader48 = new ColumnHeader();
            this.columnHeader49 = new ColumnHeader();
            this.columnHeader50 = new ColumnHeader();
            this.columnHeader51 = new ColumnHeader();
            this.tsSearch = new ToolStrip();
            this.tslSearch = new ToolStripLabel();
            this.tstbSearch = new ToolStripTextBox();
            this.tsbSearch = new ToolStripButton();
            this.tslSearchHint = new ToolStripLabel();
            this.tslGroup = new ToolStripLabel();
            this.tscbGroup = new EasyCompletionToolStripComboBox();
            this.tsbRefresh = new ToolStripButton();
            this.tsbToggleToolbar = new ToolStripButton();
            this.tsbAutoSize = new ToolStripButton();
            this.tsbSettings = new ToolStripButton();
            this.ssStatus.SuspendLayout();
            this.tsToolbar.SuspendLayout();
            this.tsSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssStatus
            // 
            this.ssStatus.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ssStatus.Items.AddRange(new ToolStripItem[] {
            this.tsslCountLabel,
            this.tsslCount});
            this.ssStatus.Location = new Point(0, 357);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new Size(1216, 22);
            this.ssStatus.TabIndex = 0;
            this.ssStatus.Text = "statusStrip1";
            // 
            // tsslCountLabel
            // 
            this.tsslCountLabel.Name = "tsslCountLabel";
            this.tsslCountLabel.Size = new Size(77, 17);
            this.tsslCountLabel.Text = "تعداد اشخاص:";
            // 
            // tsslCount
            // 
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Size = new Size(0, 17);
            // 
            // tsToolbar
            // 
            this.tsToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsToolbar.Items.AddRange(new ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbPrint,
            this.tsbActivate,
            this.tsbExcel,
            this.tsbExcelSend,
            this.tsbReport,
            this.tsbPersonInfo,
            this.tsbContract});
            this.tsToolbar.Location = new Point(0, 0);
            this.tsToolbar.Name = "tsToolbar";
            this.tsToolbar.Size = new Size(1216, 69);
            this.tsToolbar.TabIndex = 1;
            this.tsToolbar.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.tsbNew.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbNew.ImageTransparentColor = Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new Size(52, 66);
            this.tsbNew.Text = "جدید";
            this.tsbNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbNew.ToolTipText = "شخص جدید (Ctrl+N)";
            this.tsbNew.Click += new EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Enabled = false;
            this.tsbEdit.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(52, 66);
            this.tsbEdit.Text = "ویرایش";
            this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbEdit.ToolTipText = "ویرایش شخص (Ctrl+E)";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(52, 66);
            this.tsbDelete.Text = "حذف";
            this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbDelete.ToolTipText = "حذف شخص (Ctrl+D)";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Enabled = false;
            this.tsbPrint.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.tsbPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(52, 66);
            this.tsbPrint.Text = "چاپ";
            this.tsbPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbPrint.ToolTipText = "چاپ مشخصات شخص (Ctrl+P)";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            // 
            // tsbActivate
            // 
            this.tsbActivate.Enabled = false;
            this.tsbActivate.Image = TalveBex.Properties.Resources.FolderCancel_48;
            this.tsbActivate.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbActivate.ImageTransparentColor = Color.Magenta;
            this.tsbActivate.Name = "tsbActivate";
            this.tsbActivate.Size = new Size(82, 66);
            this.tsbActivate.Text = "فعال/غیرفعال";
            this.tsbActivate.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbActivate.ToolTipText = "فعال یا غیرفعال سازی شخص (Ctrl+Y)";
            this.tsbActivate.Click += new EventHandler(this.tsbActivate_Click);
            // 
            // tsbExcel
            // 
            this.tsbExcel.Image = TalveBex.Properties.Resources.FolderExcel_48;
            this.tsbExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbExcel.ImageTransparentColor = Color.Magenta;
            this.tsbExcel.Name = "tsbExcel";
            this.tsbExcel.Size = new Size(77, 66);
            this.tsbExcel.Text = "تابلو اعتبار";
            this.tsbExcel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbExcel.ToolTipText = "نمایش تابلو اعتبار (Ctrl+X)";
            this.tsbExcel.Click += new EventHandler(this.tsbExcel_Click);
            // 
            // tsbExcelSend
            // 
            this.tsbExcelSend.Enabled = false;
            this.tsbExcelSend.Image = TalveBex.Properties.Resources.FolderExcel_48;
            this.tsbExcelSend.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbExcelSend.ImageTransparentColor = Color.Magenta;
            this.tsbExcelSend.Name = "tsbExcelSend";
            this.tsbExcelSend.Size = new Size(77, 66);
            this.tsbExcelSend.Text = "ارسال تابلو";
            this.tsbExcelSend.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbExcelSend.ToolTipText = "ارسال تابلو اعتبار (Ctrl+Alt+X)";
            this.tsbExcelSend.Visible = false;
            this.tsbExcelSend.Click += new EventHandler(this.tsbExcelSend_Click);
            // 
            // tsbReport
            // 
            this.tsbReport.Enabled = false;
            this.tsbReport.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.tsbReport.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbReport.ImageTransparentColor = Color.Magenta;
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Size = new Size(112, 66);
            this.tsbReport.Text = "گزارش دفتر معین";
            this.tsbReport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbReport.ToolTipText = "گزارش دفتر معین شخص (Ctrl+R)";
            this.tsbReport.Visible = false;
            this.tsbReport.Click += new EventHandler(this.tsbReport_Click);
            // 
            // tsbPersonInfo
            // 
            this.tsbPersonInfo.Enabled = false;
            this.tsbPersonInfo.Image = TalveBex.Properties.Resources.FolderInfo_48;
            this.tsbPersonInfo.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbPersonInfo.ImageTransparentColor = Color.Magenta;
            this.tsbPersonInfo.Name = "tsbPersonInfo";
            this.tsbPersonInfo.Size = new Size(83, 66);
            this.tsbPersonInfo.Text = "اطلاعات شخص";
            this.tsbPersonInfo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbPersonInfo.ToolTipText = "نمایش اطلاعات شخص (Ctrl+J)";
            this.tsbPersonInfo.Visible = false;
            this.tsbPersonInfo.Click += new EventHandler(this.tsbPersonInfo_Click);
            // 
            // tsbContract
            // 
            this.tsbContract.Enabled = false;
            this.tsbContract.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.tsbContract.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbContract.ImageTransparentColor = Color.Magenta;
            this.tsbContract.Name = "tsbContract";
            this.tsbContract.Size = new Size(69, 66);
            this.tsbContract.Text = "قرارداد";
            this.tsbContract.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbContract.ToolTipText = "چاپ قرارداد (Ctrl+Q)";
            this.tsbContract.Click += new EventHandler(this.tsbContract_Click);
            // 
            // lvPersons
            // 
            this.lvPersons.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51});
            this.lvPersons.Dock = DockStyle.Fill;
            this.lvPersons.FullRowSelect = true;
            this.lvPersons.GridLines = true;
            this.lvPersons.HideSelection = false;
            this.lvPersons.Location = new Point(0, 94);
            this.lvPersons.MultiSelect = false;
            this.lvPersons.Name = "lvPersons";
            this.lvPersons.RightToLeftLayout = true;
            this.lvPersons.Size = new Size(1216, 263);
            this.lvPersons.TabIndex = 2;
            this.lvPersons.UseCompatibleStateImageBehavior = false;
            this.lvPersons.View = View.Details;
            this.lvPersons.ColumnClick += new ColumnClickEventHandler(this.lvPersons_ColumnClick);
            this.lvPersons.SelectedIndexChanged += new EventHandler(this.lvPersons_SelectedIndexChanged);
            this.lvPersons.DoubleClick += new EventHandler(this.tsbEdit_Click);
            // 
            // columnHeader1 .. columnHeader51
            // 
            this.columnHeader1.Text = "کد";
            this.columnHeader1.Width = 40;
            this.columnHeader2.Text = "نام";
            this.columnHeader2.Width = 90;
            this.columnHeader3.Text = "نام خانوادگی";
            this.columnHeader3.Width = 70;
            this.columnHeader4.Text = "نام پدر";
            this.columnHeader4.Width = 70;
            this.columnHeader5.Text = "محل تولد";
            this.columnHeader5.Width = 120;
            this.columnHeader6.Text = "شماره شناسنامه";
            this.columnHeader6.Width = 120;
            this.columnHeader7.Text = "نام صادر کننده";
            this.columnHeader7.Width = 100;
            this.columnHeader8.Text = "محل صدور";
            this.columnHeader8.Width = 100;
            this.columnHeader9.Text = "کد ملی";
            this.columnHeader9.Width = 100;
            this.columnHeader10.Text = "تاریخ زمان ثبت شخص";
            this.columnHeader10.Width = 120;
            this.columnHeader11.Text = "نام واحد کاری";
            this.columnHeader11.Width = 150;
            this.columnHeader12.Text = "تاریخ تولد";
            this.columnHeader13.Text = "جنسیت";
            this.columnHeader14.Text = "شماره تلفن منزل";
            this.columnHeader15.Text = "شماره تلفن محل کار";
            this.columnHeader15.Width = 100;
            this.columnHeader16.Text = "آدرس منزل";
            this.columnHeader17.Text = "آدرس محل کار";
            this.columnHeader18.Text = "وضعیت تاهل";
            this.columnHeader19.Text = "توضیحات";
            this.columnHeader20.Text = "تاریخ صدور شناسنامه";
            this.columnHeader21.Text = "نام گروه شخص";
            this.columnHeader22.Text = "توضیحات دیگر";
            this.columnHeader23.Text = "شماره موبایل";
            this.columnHeader24.Text = "شماره موبایل 2";
            this.columnHeader25.Text = "کد پستی";
            this.columnHeader26.Text = "شماره حساب";
            this.columnHeader27.Text = "شماره کارت";
            this.columnHeader28.Text = "پست الکترونیک";
            this.columnHeader29.Text = "نام پدر همسر";
            this.columnHeader30.Text = "نام اول همسر";
            this.columnHeader31.Text = "نام خانوادگی همسر";
            this.columnHeader32.Text = "محل تولد همسر";
            this.columnHeader33.Text = "شماره شناسنامه همسر";
            this.columnHeader34.Text = "نام صادر کننده همسر";
            this.columnHeader35.Text = "محل صدور همسر";
            this.columnHeader36.Text = "کد ملی همسر";
            this.columnHeader37.Text = "تاریخ صدور شناسنامه همسر";
            this.columnHeader38.Text = "نام پدر دوم";
            this.columnHeader39.Text = "نام اول دوم";
            this.columnHeader40.Text = "شماره شناسنامه دوم";
            this.columnHeader41.Text = "محل صدور دوم";
            this.columnHeader42.Text = "نام خانوادگی دوم";
            this.columnHeader43.Text = "محل تولد دوم";
            this.columnHeader44.Text = "کد ملی دوم";
            this.columnHeader45.Text = "نام صادر کننده دوم";
            this.columnHeader46.Text = "تاریخ صدور شناسنامه دوم";
            this.columnHeader47.Text = "نام خانوادگی همسر دوم";
            this.columnHeader48.Text = "نام دوم همسر";
            this.columnHeader49.Text = "تاریخ تولد همسر";
            this.columnHeader50.Text = "تاریخ تولد دوم";
            this.columnHeader51.Text = "تاریخ تولد همسر دوم";
            // 
            // tsSearch
            // 
            this.tsSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsSearch.Items.AddRange(new ToolStripItem[] {
            this.tslSearch,
            this.tstbSearch,
            this.tsbSearch,
            this.tslSearchHint,
            this.tslGroup,
            this.tscbGroup,
            this.tsbRefresh,
            this.tsbToggleToolbar,
            this.tsbAutoSize,
            this.tsbSettings});
            this.tsSearch.Location = new Point(0, 69);
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new Size(1216, 25);
            this.tsSearch.TabIndex = 4;
            this.tsSearch.Text = "toolStrip2";
            // 
            // tslSearch
            // 
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new Size(49, 22);
            this.tslSearch.Text = "جستجو:";
            // 
            // tstbSearch
            // 
            this.tstbSearch.AccessibleName = "جستجو";
            this.tstbSearch.BorderStyle = BorderStyle.FixedSingle;
            this.tstbSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tstbSearch.Name = "tstbSearch";
            this.tstbSearch.Size = new Size(150, 25);
            this.tstbSearch.TextChanged += new EventHandler(this.tstbSearch_TextChanged);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = TalveBex.Properties.Resources.Search_16;
            this.tsbSearch.ImageTransparentColor = Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new Size(65, 22);
            this.tsbSearch.Text = "جستجو";
            this.tsbSearch.Visible = false;
            this.tsbSearch.Click += new EventHandler(this.tsbSearch_Click);
            // 
            // tslSearchHint
            // 
            this.tslSearchHint.Name = "tslSearchHint";
            this.tslSearchHint.Size = new Size(20, 22);
            this.tslSearchHint.Text = "|";
            this.tslSearchHint.Visible = false;
            // 
            // tslGroup
            // 
            this.tslGroup.Name = "tslGroup";
            this.tslGroup.Size = new Size(71, 22);
            this.tslGroup.Text = "گروه اشخاص:";
            // 
            // tscbGroup
            // 
            this.tscbGroup.AccessibleName = "گروه اشخاص";
            this.tscbGroup.DropDownHeight = 300;
            this.tscbGroup.FlatStyle = FlatStyle.Standard;
            this.tscbGroup.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tscbGroup.HighlightMatches = false;
            this.tscbGroup.IntegralHeight = false;
            this.tscbGroup.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.tscbGroup.Name = "tscbGroup";
            this.tscbGroup.Size = new Size(150, 25);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = TalveBex.Properties.Resources.Refresh_16;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(91, 22);
            this.tsbRefresh.Text = "بازخوانی";
            this.tsbRefresh.ToolTipText = "بازخوانی لیست (F5)";
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            // 
            // tsbToggleToolbar
            // 
            this.tsbToggleToolbar.Alignment = ToolStripItemAlignment.Right;
            this.tsbToggleToolbar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbToggleToolbar.Image = TalveBex.Properties.Resources.up_1_16;
            this.tsbToggleToolbar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbToggleToolbar.ImageTransparentColor = Color.Magenta;
            this.tsbToggleToolbar.Name = "tsbToggleToolbar";
            this.tsbToggleToolbar.Size = new Size(23, 22);
            this.tsbToggleToolbar.Click += new EventHandler(this.tsbToggleToolbar_Click);
            // 
            // tsbAutoSize
            // 
            this.tsbAutoSize.Alignment = ToolStripItemAlignment.Right;
            this.tsbAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbAutoSize.Image = TalveBex.Properties.Resources.Resize_16;
            this.tsbAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbAutoSize.ImageTransparentColor = Color.Magenta;
            this.tsbAutoSize.Name = "tsbAutoSize";
            this.tsbAutoSize.Size = new Size(23, 22);
            this.tsbAutoSize.Text = "تنظیم اندازه ستونها";
            this.tsbAutoSize.Click += new EventHandler(this.tsbAutoSize_Click);
            // 
            // tsbSettings
            // 
            this.tsbSettings.Alignment = ToolStripItemAlignment.Right;
            this.tsbSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSettings.Image = TalveBex.Properties.Resources.Settings_16;
            this.tsbSettings.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbSettings.ImageTransparentColor = Color.Magenta;
            this.tsbSettings.Name = "tsbSettings";
            this.tsbSettings.Size = new Size(23, 22);
            this.tsbSettings.Text = "تنظیمات نمایش";
            this.tsbSettings.Click += new EventHandler(this.tsbSettings_Click);
            // 
            // PersonListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1216, 379);
            this.Controls.Add(this.lvPersons);
            this.Controls.Add(this.tsSearch);
            this.Controls.Add(this.tsToolbar);
            this.Controls.Add(this.ssStatus);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PersonListForm";
            this.Text = "لیست اشخاص";
            this.Load += new EventHandler(this.PersonListForm_Load);
            this.KeyDown += new KeyEventHandler(this.PersonListForm_KeyDown);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.tsToolbar.ResumeLayout(false);
            this.tsToolbar.PerformLayout();
            this.tsSearch.ResumeLayout(false);
            this.tsSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
