/*
 * Shows asset entry records from an OleDb database in a ListView for a chosen date range, and
 * opens the forms that add, edit, delete and act on a selected asset. SearchASSET is the central
 * query. It reads each row, looks up the reader field for each visible column through
 * GetTableName, formats and colours the row, and caches every item in listViewItemList.
 * GetSearchItemList then narrows that cache by typed text without another query. The column set
 * comes from the designer or RemoveListColomns, minus the columns that CustomShow lists for this
 * form's Text. GetSortString turns the CustomSort levels into a suffix for the query. Database
 * work is wrapped between Utils.OpenConnection and closing SqlHelper.Connection.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using StringDecoder = ResourceTable.StringDecoder;
using DateFormatter = FormatHelpers.DateFormatter;
using DatabaseHelper = TalveBex.Common.SqlHelper;

namespace TalveBex.Asset {
    /// <summary>
    /// Row Tag values hold the integer record id. The edit, delete, lock, star, exit, allocation,
    /// report and print actions all read it from SelectedItems[0].Tag.
    /// </summary>
    public class AssetEntryListForm : LocalForm {
        /// <summary>
        /// Permissions looked up by this form's Name. The add, edit, delete, lock, barcode and
        /// serial actions check it before doing anything.
        /// </summary>
        private UserAccess userAccess;
        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton buttonADD;
        private ToolStripButton buttonEDIT;
        private ToolStripButton buttonDELETE;
        private ListView listView1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButtonSH;
        private ToolStripButton toolStripButtonAUTORESIZE;
        private ColumnHeader columnHeader4;
        private ToolStripButton buttonLOCK;
        private ToolStripButton buttonALLOC;
        private ToolStripButton buttonEXIT;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ToolStripLabel toolStripLabel4;
        private ToolStripEasyDateTime toolStripEasyDateTimeSTART;
        private ToolStripLabel toolStripLabel5;
        private ToolStripEasyDateTime toolStripEasyDateTimeEND;
        private ToolStripLabel toolStripLabel6;
        private ToolStripComboBox toolStripComboBoxDATESELECT;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ToolStripButton buttonNOLOCK;
        private ColumnHeader columnHeader1;
        private ToolStripButton toolStripButtonSETTING;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox toolStripComboBoxSTATUS;
        private ImageList imageList1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox toolStripComboBoxFILTER;
        private ToolStripButton buttonREPORT;
        private ToolStripButton buttonSERIAL;
        private ToolStripButton buttonBARCODE;
        private ToolStripButton buttonPRINT;
        /// <summary>
        /// Every item from the last SearchASSET run, including rows hidden by the text search.
        /// GetSearchItemList refills listView1 from this list, so it must be rebuilt whenever the
        /// query reruns.
        /// </summary>
        private List<ListViewItem> listViewItemList = new List<ListViewItem>();
        /// <summary>
        /// Header texts of the designer columns from index 1 on, captured once in the constructor.
        /// The settings dialog receives this list as the set of columns the user may hide.
        /// </summary>
        private List<string> fieldList = new List<string>();

        /// <summary>
        /// Order matters here. InitializeComponent must run first so that Name, the toolbar and the
        /// columns exist before access, fonts and currency headers are applied.
        /// </summary>
        public AssetEntryListForm() {
            InitializeComponent();
            userAccess = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolStrip1);
            ValdaLor.Code.Utils.EditListViewCurrency(ref listView1);
            // Starts at 1 to skip column 0, the 30-pixel blank column that only carries the row
            // image.
            for (int i = 1; i < listView1.Columns.Count; i++) {
                fieldList.Add(listView1.Columns[i].Text);
            }
            // For a user without view access to the related form, the exit and allocation buttons
            // are made invisible. Their Enabled flags are toggled again later, but Visible stays
            // false, which is why the key handler also checks Available before using these two
            // shortcuts.
            if (!UserAccess.GetFromTag(StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703341748)).HasAccess(AccessRules.View, false))
                buttonEXIT.Enabled = buttonEXIT.Visible = false;
            if (!UserAccess.GetFromTag(StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982454229)).HasAccess(AccessRules.View, false))
                buttonALLOC.Enabled = buttonALLOC.Visible = false;
        }

        /// <summary>
        /// Runs once the form is shown. It sets the default filters, drops the user's hidden
        /// columns and performs the first query.
        /// </summary>
        private void AssetEntryListForm_Load(object sender, EventArgs e) {
            // This is the first image in imageList1, so it gets index 0. SearchASSET and
            // buttonNOLOCK_Click use ImageIndex 0 to show it on a row.
            imageList1.Images.Add(StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097712816), Properties.Resources.star);

            // Index 0 means no numeric filter in SearchFiltered and no extra status fragment in
            // SearchASSET.
            toolStripComboBoxFILTER.SelectedIndex = toolStripComboBoxSTATUS.SelectedIndex = 0;
            // Setting this raises SelectedIndexChanged, which is wired to buttonSL_Click. That
            // handler ignores index 0, so the dates set below are kept.
            toolStripComboBoxDATESELECT.SelectedIndex = 0;
            // Default range is the last seven days. For example, if today is the 10th, the start
            // is the 3rd and the end is the 10th.
            toolStripEasyDateTimeSTART.Value = DateTime.Today.AddDays(-7);
            toolStripEasyDateTimeEND.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == ValdaLor.Code.Utils.dateLanguages.English) {
                toolStripEasyDateTimeSTART.UsePersianFormat = false;
                toolStripEasyDateTimeEND.UsePersianFormat = false;
            }

            // CustomShow.GetList is called with the connection opened, and the connection is
            // closed right after.
            ValdaLor.Code.Utils.OpenConnection();
            List<ValdaLor.Classes.CustomShow> csl = ValdaLor.Classes.CustomShow.GetList(Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            // Walks backwards because RemoveAt shifts the later columns down. A forward loop would
            // skip the column after each one removed.
            for (int i = listView1.Columns.Count - 1; i >= 0; i--) {
                if (csl.FindIndex(cs => cs.ColumnNameFa == listView1.Columns[i].Text) >= 0)
                    listView1.Columns.RemoveAt(i);
            }

            // The first query uses the defaults set above.
            SearchASSET();
        }

        /// <summary>
        /// Builds the sort suffix appended to the query in SearchASSET from the two CustomSort
        /// levels stored for this form. Returns an empty string when neither level maps to a known
        /// column.
        /// </summary>
        private string GetSortString() {
            CustomSort cs = CustomSort.Get(Text);
            string l1 = cs.Level1Name;
            string l2 = cs.Level2Name;

            // When the marker is found at position p greater than 0, only the first p-1 characters
            // are kept. For example, a marker at index 6 leaves 5 characters. A marker at index 0,
            // or no marker (-1), leaves the name unchanged.
            int p = l1.IndexOf(StringDecoder.HKOaS8HwvWp(unchecked(1365083000 - -1189207013) ^ -1740651133));
            if (p > 0)
                l1 = l1.Substring(0, p - 1);
            p = l2.IndexOf(StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -773385695));
            if (p > 0)
                l2 = l2.Substring(0, p - 1);

            // ColumnText returns an empty string for names it does not know, and that level is
            // then left out.
            string s1 = ColumnText(l1);
            string s2 = ColumnText(l2);

            if (s1 == "" && s2 == "")
                return "";

            // Prefix added once, followed by the level texts.
            string s = StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215107275);
            if (s1 != "") {
                s += s1;
                // Level1Asc false appends a descending marker after the first level only.
                if (!cs.Level1Asc)
                    s += StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1090475936);
            }
            // The separator goes in only when both levels are present. With only level 2 known,
            // the result is the prefix plus s2 (and its descending marker, if any).
            if (s1 != "" && s2 != "")
                s += StringDecoder.HKOaS8HwvWp(~1203905020 ^ -1203835865);
            if (s2 != "") {
                s += s2;
                if (!cs.Level2Asc)
                    s += StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677423446);
            }

            return s;
        }

        /// <summary>
        /// Rebuilds the list from the database using the date range, status, numeric filter and
        /// current column set. Every action that changes data calls this afterwards.
        /// </summary>
        private void SearchASSET() {
            // Hidden while rows are added, and shown again near the end.
            listView1.Visible = false;

            DateTime? from = toolStripEasyDateTimeSTART.Value;
            DateTime? to = toolStripEasyDateTimeEND.Value;

            listView1.Items.Clear();
            listViewItemList.Clear();

            // Status index 0 adds nothing. Indexes 1 and 2 each insert a different fragment into
            // the query between its two fixed parts.
            string enabledString = "";
            if (toolStripComboBoxSTATUS.SelectedIndex == 1)
                enabledString = StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1515818121);
            else if (toolStripComboBoxSTATUS.SelectedIndex == 2)
                enabledString = StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1515818307);

            // Sentinel for blank dates. A date column value not later than 2 January 1900 is shown
            // as an empty cell.
            DateTime emptyDate = new DateTime(1900, 1, 2);

            ValdaLor.Code.Utils.OpenConnection();
            // Query text is a fixed part, then the status fragment, then a second fixed part, then
            // the sort suffix. It goes to GetDateCmd together with another string and the nullable
            // from/to dates.
            OleDbDataReader rd = ValdaLor.Code.Utils.GetDateCmd(StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390535109) + enabledString + StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248821829) + GetSortString(), StringDecoder.HKOaS8HwvWp(-554021601 ^ -554335911), from, to).ExecuteReader();
            while (rd.Read()) {
                // The numeric filter is checked first, so a filtered-out row never has its cells
                // built.
                if (toolStripComboBoxFILTER.SelectedIndex > 0) {
                    double cost = double.Parse(rd[StringDecoder.HKOaS8HwvWp(-595879158 ^ -596355220)].ToString());
                    if (SearchFiltered(cost))
                        continue;
                }

                // Set when a date checked below is in the past. It turns the row yellow unless a
                // later rule overrides the colour.
                bool exp = false;
                // One slot per current column. Slot 0 stays null for the image column, and j
                // advances only when a branch writes a cell.
                string[] ss = new string[listView1.Columns.Count];
                int i, j = 1;
                for (i = 1; i < listView1.Columns.Count; i++) {
                    string colName = listView1.Columns[i].Text;
                    // For a header containing the marker, the text from the first '(' onward is
                    // cut and the rest trimmed. The header then matches the plain names compared
                    // below.
                    if (colName.Contains(StringDecoder.HKOaS8HwvWp(663566561 ^ 663593535))) {
                        int l = colName.IndexOf('(');
                        colName = colName.Substring(0, l).Trim();
                    }
                    // Maps the visible header to the reader field name. Names it does not know map
                    // to an empty string.
                    string tn = GetTableName(colName);
                    // These columns are copied as plain text.
                    if (colName == StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 438725084)
                        || colName == StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043759097)
                        || colName == StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42413156)
                        || colName == StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992460809)
                        || colName == StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721120554)
                        || colName == StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518947697)
                        || colName == StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13280222)
                        || colName == StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377395280)
                        || colName == StringDecoder.HKOaS8HwvWp(1284186864 ^ 1283991632)
                        || colName == StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101728966)) {
                        ss[j++] = rd[tn].ToString();
                    } else if (colName == StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391359813)) {
                        // Parsed as a date, then formatted through DateFormatter.
                        ss[j++] = DateFormatter.yMBhLEGehv(DateTime.Parse(rd[tn].ToString()));
                    } else if (colName == StringDecoder.HKOaS8HwvWp(791263173 ^ 791050645)
                        || colName == StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1089711052)
                        || colName == StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649962736)
                        || colName == StringDecoder.HKOaS8HwvWp(-851405128 ^ -850438024)
                        || colName == StringDecoder.HKOaS8HwvWp(148468104 ^ 148291432)) {
                        // Numeric columns are formatted with ToNumberStringList and its flag set
                        // to false.
                        ss[j++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(rd[tn].ToString()), false);
                    } else if (colName == StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649962518)
                        || colName == StringDecoder.HKOaS8HwvWp(702210279 ^ 701836873)) {
                        // Same formatting as above, but with the flag set to true.
                        ss[j++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(rd[tn].ToString()), true);
                    } else if (colName == StringDecoder.HKOaS8HwvWp(872672183 ^ 873211215)) {
                        // This date is read from a fixed field rather than from tn, and is blank
                        // at or before the sentinel.
                        DateTime date = (DateTime)rd[StringDecoder.HKOaS8HwvWp(671275364 ^ 671945754)];
                        if (date > emptyDate)
                            ss[j++] = DateFormatter.yMBhLEGehv(date);
                        else
                            ss[j++] = "";
                    } else if (colName == StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1869905941)) {
                        // A set date before today marks the row as expired. For example,
                        // yesterday's date shows and turns exp true, while today's does not.
                        DateTime date = (DateTime)rd[StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1175521366)];
                        if (date > emptyDate) {
                            ss[j++] = DateFormatter.yMBhLEGehv(date);
                            if (date < DateTime.Today)
                                exp = true;
                        } else {
                            ss[j++] = "";
                        }
                    } else if (colName == StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148778252)) {
                        // Line breaks are replaced so a multi-line value stays on one row of the
                        // list.
                        ss[j++] = rd[tn].ToString().Replace(Environment.NewLine, StringDecoder.HKOaS8HwvWp(-719158779 ^ -719156223));
                    }
                }
                // Cells come from ss, with cell 0 (the image column) left null.
                ListViewItem lvi = new ListViewItem(ss);
                // The record id is kept in Tag for every later action on the selected row.
                lvi.Tag = (int)rd[StringDecoder.HKOaS8HwvWp(663566561 ^ 662866185)];
                // Colours are assigned in order, so the later rule wins. Silver beats pink, and
                // pink beats yellow. An expired row with a negative amount shows pink.
                if (exp) {
                    lvi.BackColor = Color.Yellow;
                }
                if (double.Parse(rd[StringDecoder.HKOaS8HwvWp(1690353396 ^ 1691316882)].ToString()) < 0) {
                    lvi.BackColor = Color.Pink;
                }
                // A false flag gives silver. buttonLOCK_Click toggles the same colour locally.
                if (!bool.Parse(rd[StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 966772402)].ToString())) {
                    lvi.BackColor = Color.Silver;
                }
                // A true flag shows the image at index 0, which buttonNOLOCK_Click toggles
                // locally.
                if ((bool)rd[StringDecoder.HKOaS8HwvWp(-719158779 ^ -717227459)]) {
                    lvi.ImageIndex = 0;
                }
                listViewItemList.Add(lvi);
                listView1.Items.Add(lvi);
            }
            // Reader and connection are closed only after the loop ends.
            rd.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            toolStripStatusLabel2.Text = listView1.Items.Count.ToString();

            // The list was rebuilt with no selection, so all actions that need a selected row are
            // disabled.
            buttonDELETE.Enabled = buttonEDIT.Enabled = buttonLOCK.Enabled = buttonEXIT.Enabled = buttonALLOC.Enabled = buttonREPORT.Enabled = buttonNOLOCK.Enabled = false;

            listView1.Visible = true;

            // The indicator shows only when a positive SearchCount is set and the result has more
            // rows than it. For example, with SearchCount 100 and 150 rows, it is visible.
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && listViewItemList.Count > ValdaLor.Code.Utils.DisplayData.SearchCount) {
                toolStripButton1.Visible = toolStripLabel3.Visible = true;
            } else {
                toolStripButton1.Visible = toolStripLabel3.Visible = false;
            }

            // Re-applies any typed search text to the fresh cache, so the filter survives a
            // refresh.
            if (!string.IsNullOrEmpty(toolStripTextBox1.Text)) {
                GetSearchItemList();
            }

            // Column widths are fitted unless auto-size is disabled in the display settings.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != ValdaLor.Code.Utils.listAutoSize.Disable)
                ControlTools.ListAutoSizeColumns(listView1);
        }

        /// <summary>
        /// Returns true when a row should be skipped by the numeric filter selected in
        /// toolStripComboBoxFILTER.
        /// </summary>
        private bool SearchFiltered(double t) {
            // t goes through its display format, a marker is stripped out, and the text is parsed
            // back to a number. The sign is flipped when t is negative.
            double l = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(t, false).Replace(StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269087662), ""));
            if (t < 0)
                l *= -1;
            // Kept rows by index are: 1 for l < 0, 2 for l <= 0, 3 for l == 0, 4 for l >= 0, and 5
            // for l > 0. For example, l = 0 is kept by 2, 3 and 4 and skipped by 1 and 5.
            if (toolStripComboBoxFILTER.SelectedIndex == 1) {
                if (!(l < 0))
                    return true;
            } else if (toolStripComboBoxFILTER.SelectedIndex == 2) {
                if (!(l <= 0))
                    return true;
            } else if (toolStripComboBoxFILTER.SelectedIndex == 3) {
                if (l != 0)
                    return true;
            } else if (toolStripComboBoxFILTER.SelectedIndex == 4) {
                if (!(l >= 0))
                    return true;
            } else if (toolStripComboBoxFILTER.SelectedIndex == 5) {
                if (!(l > 0))
                    return true;
            }
            // Index 0, or any index not listed, keeps every row.
            return false;
        }

        /// <summary>
        /// With MultiSelect off, at most one row is selected. These seven buttons follow whether
        /// there is a selection.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e) {
            if (listView1.SelectedItems.Count > 0) {
                buttonDELETE.Enabled = buttonEDIT.Enabled = buttonLOCK.Enabled = buttonEXIT.Enabled = buttonALLOC.Enabled = buttonREPORT.Enabled = buttonNOLOCK.Enabled = true;
            } else {
                buttonDELETE.Enabled = buttonEDIT.Enabled = buttonLOCK.Enabled = buttonEXIT.Enabled = buttonALLOC.Enabled = buttonREPORT.Enabled = buttonNOLOCK.Enabled = false;
            }
        }

        /// <summary>
        /// A single comparer is created once and then updated with each clicked column index, so
        /// repeated clicks reuse it.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (listView1.ListViewItemSorter == null) {
                listView1.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            } else {
                ((ValdaLor.Code.ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView1.Sort();
        }

        /// <summary>
        /// Passing 0 to AssetEntryAddForm opens it for a new record. The list is reloaded only when
        /// the dialog returns OK.
        /// </summary>
        private void buttonADD_Click(object sender, EventArgs e) {
            if (!userAccess.HasAccess(AccessRules.Add, true))
                return;

            AssetEntryAddForm f = new AssetEntryAddForm(0);
            if (f.ShowDialog() == DialogResult.OK) {
                SearchASSET();
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. It relies on a selected row, whose Tag id is
        /// passed to AssetEntryAddForm for editing.
        /// </summary>
        private void buttonEDIT_Click(object sender, EventArgs e) {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            AssetEntryAddForm f = new AssetEntryAddForm((int)listView1.SelectedItems[0].Tag);
            if (f.ShowDialog() == DialogResult.OK) {
                SearchASSET();
            }
        }

        /// <summary>
        /// Each of three checks is called with a different pair of strings and the record id. If
        /// any check returns true, an information message is shown and nothing is deleted.
        /// </summary>
        private void buttonDELETE_Click(object sender, EventArgs e) {
            if (!userAccess.HasAccess(AccessRules.Delete, true))
                return;

            int id = (int)listView1.SelectedItems[0].Tag;

            if (DatabaseHelper.bnyYleACIS(StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036774688), StringDecoder.HKOaS8HwvWp(unchecked(994229886 + 962912358) ^ 1957090768), id)) {
                ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649072342), StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077822866), ValdaLor.Controls.MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (DatabaseHelper.bnyYleACIS(StringDecoder.HKOaS8HwvWp(-180808160 << 2 ^ -723184820), StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1090017342), id)) {
                ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1449612218), StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049350706), ValdaLor.Controls.MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (DatabaseHelper.bnyYleACIS(StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269170080), StringDecoder.HKOaS8HwvWp(570787628 ^ 570739736), id)) {
                ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.HKOaS8HwvWp(-649552140 ^ -648681526), StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992466655), ValdaLor.Controls.MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Only after all checks pass, and the user answers Yes, is the command with the id
            // appended run and the list reloaded.
            if (ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.HKOaS8HwvWp(211565431 ^ 211282647), StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097294844), ValdaLor.Controls.MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes) {
                ValdaLor.Code.Utils.OpenConnection();

                TalveBex.Common.SqlHelper.ExecuteNonQuery(StringDecoder.HKOaS8HwvWp(2119678726 ^ 2118828732) + id.ToString());

                TalveBex.Common.SqlHelper.Connection.Close();
                SearchASSET();
            }
        }

        /// <summary>
        /// Filters the cached rows on each keystroke, without querying.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e) {
            GetSearchItemList();
        }

        /// <summary>
        /// Clearing the text fires TextChanged, which refilters the old cache. SearchASSET then
        /// reloads from the database.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            toolStripTextBox1.Text = "";
            SearchASSET();
        }

        /// <summary>
        /// KeyPreview is true, so these shortcuts reach the form before the focused control.
        /// </summary>
        private void AssetEntryListForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                toolStripTextBox1.Text = "";
                SearchASSET();
            }
            else if (e.Control && e.KeyCode == Keys.N) buttonADD_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F) toolStripTextBox1.Focus();
            else if (e.Control && e.KeyCode == Keys.P) buttonPRINT_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.S) buttonSERIAL_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.B) buttonBARCODE_Click(sender, e);
            // This block is a separate if, not part of the chain above, so row shortcuts are
            // checked after any earlier match. They run only with a selected row.
            if (listView1.SelectedItems.Count > 0) {
                if (e.Control && e.KeyCode == Keys.E) buttonEDIT_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D) buttonDELETE_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y) buttonLOCK_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.X && buttonEXIT.Available) buttonEXIT_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.T && buttonALLOC.Available) buttonALLOC_Click(sender, e);
            }
        }

        /// <summary>
        /// Refills listView1 from listViewItemList, keeping rows where any cell contains the typed
        /// text. Both the text and each cell are passed through DateFormatter.moThiVCH1E before
        /// comparing.
        /// </summary>
        private void GetSearchItemList() {
            listView1.Items.Clear();
            string msg = DateFormatter.moThiVCH1E(toolStripTextBox1.Text);
            if (string.IsNullOrEmpty(msg)) {
                // Empty text (after conversion) restores every cached row.
                listView1.Items.AddRange(listViewItemList.ToArray());
            } else {
                foreach (ListViewItem lv in listViewItemList) {
                    // Stops at the first matching cell, so a row is added at most once.
                    for (int i = 0; i < lv.SubItems.Count; i++) {
                        if (DateFormatter.moThiVCH1E(lv.SubItems[i].Text).Contains(msg)) {
                            listView1.Items.Add(lv);
                            break;
                        }
                    }
                }
            }
            // The count reflects the filtered rows, not the query total.
            toolStripStatusLabel2.Text = listView1.Items.Count.ToString();
            buttonDELETE.Enabled = buttonEDIT.Enabled = buttonLOCK.Enabled = false;
        }

        /// <summary>
        /// Toggles the main button strip and switches the arrow image to match its state.
        /// </summary>
        private void buttonHIDESEARCH_Click(object sender, EventArgs e) {
            if (toolStrip1.Visible) {
                toolStrip1.Visible = false;
                toolStripButtonSH.Image = Properties.Resources.down_1_16;
            } else {
                toolStrip1.Visible = true;
                toolStripButtonSH.Image = Properties.Resources.up_1_16;
            }
        }

        private void buttonAUTORESIZE_Click(object sender, EventArgs e) {
            ControlTools.ListAutoSizeColumns(listView1);
        }

        /// <summary>
        /// Flips the row between silver and white locally, and runs a command with the record id.
        /// The colour is set without a reload, matching what SearchASSET shows for that flag.
        /// </summary>
        private void buttonLOCK_Click(object sender, EventArgs e) {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            int id = (int)listView1.SelectedItems[0].Tag;

            if (listView1.SelectedItems[0].BackColor == Color.Silver)
                listView1.SelectedItems[0].BackColor = Color.White;
            else
                listView1.SelectedItems[0].BackColor = Color.Silver;

            ValdaLor.Code.Utils.OpenConnection();

            TalveBex.Common.SqlHelper.ExecuteNonQuery(StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -43605428) + id.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            // Clearing the selection fires SelectedIndexChanged, which disables the row buttons.
            listView1.SelectedItems.Clear();
        }

        /// <summary>
        /// Opens the exit list for the selected record as a child of this form's MDI parent.
        /// </summary>
        private void buttonEXIT_Click(object sender, EventArgs e) {
            AssetExitListForm f = new AssetExitListForm((int)listView1.SelectedItems[0].Tag);
            f.MdiParent = ParentForm;
            f.Show();
        }

        /// <summary>
        /// Wired to the date preset combo. Index 0 leaves the dates as they are, and other indexes
        /// let Utils.SetDates set both dates. It does not query again.
        /// </summary>
        private void buttonSL_Click(object sender, EventArgs e) {
            if (toolStripComboBoxDATESELECT.SelectedIndex > 0) {
                DateTime? dF = DateTime.Today;
                DateTime? dT = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(toolStripComboBoxDATESELECT.SelectedIndex, ref dF, ref dT);
                toolStripEasyDateTimeSTART.Value = dF;
                toolStripEasyDateTimeEND.Value = dT;
            }
        }

        /// <summary>
        /// Runs a command with the id, then toggles the index 0 image locally to match the state
        /// SearchASSET would show after a reload.
        /// </summary>
        private void buttonNOLOCK_Click(object sender, EventArgs e) {
            int id = (int)listView1.SelectedItems[0].Tag;

            ValdaLor.Code.Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery(StringDecoder.HKOaS8HwvWp(-531560027 ^ -531860617) + id.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();

            if (listView1.SelectedItems[0].ImageIndex == 0) {
                listView1.SelectedItems[0].ImageIndex = -1;
            } else {
                listView1.SelectedItems[0].ImageIndex = 0;
            }
            listView1.SelectedItems.Clear();
        }

        /// <summary>
        /// Opens the allocation list for the selected record as an MDI child.
        /// </summary>
        private void buttonALLOC_Click(object sender, EventArgs e) {
            AssetAllocListForm f = new AssetAllocListForm((int)listView1.SelectedItems[0].Tag);
            f.MdiParent = ParentForm;
            f.Show();
        }

        /// <summary>
        /// On OK, this rebuilds the full column set, removes the newly hidden columns and reloads.
        /// A progress form stays open meanwhile.
        /// </summary>
        private void buttonSETTING_Click(object sender, EventArgs e) {
            if (new ValdaLor.Forms.ShowSettingsForm(Text, fieldList).ShowDialog() == DialogResult.OK) {
                TalveBex.Tools.AutoProgressForm apf = new TalveBex.Tools.AutoProgressForm();
                apf.Show();
                listView1.Visible = false;

                RemoveListColomns();

                List<ValdaLor.Classes.CustomShow> csl = ValdaLor.Classes.CustomShow.GetList(Text);
                // Backward loop so RemoveAt does not skip columns. CustomShow.GetList is called
                // here without opening the connection first.
                for (int i = listView1.Columns.Count - 1; i >= 0; i--) {
                    if (csl.FindIndex(cs => cs.ColumnNameFa == listView1.Columns[i].Text) >= 0)
                        listView1.Columns.RemoveAt(i);
                }

                // SearchASSET hides the list while filling it and makes it visible again at the
                // end.
                SearchASSET();

                apf.Close();
            }
        }

        /// <summary>
        /// Recreates all 22 columns in the designer's order and with the designer's widths, so
        /// hidden columns can be reapplied from a full set.
        /// </summary>
        private void RemoveListColomns() {
            for (int i = listView1.Columns.Count - 1; i >= 0; i--) {
                listView1.Columns.RemoveAt(i);
            }

            // Blank 30-pixel column 0 for the row image, which SearchASSET and fieldList skip.
            listView1.Columns.Add("", 30);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(148468104 ^ 148605540));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834093846), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-719158779 ^ -719222325), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(419068403 ^ 419063783), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450849556));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2111738146), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119517958), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105271923), 90);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(791263173 ^ 791330135), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036659916), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965935606), 100);
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(95321209 ^ 94482985));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2140369185));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1387178490));
            // These two headers embed CurrencyLabel.Currency between two fixed texts. SearchASSET
            // cuts such headers at '(' to match them.
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -978547997) + CurrencyLabel.Currency + StringDecoder.HKOaS8HwvWp(691982212 ^ 691983096));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1088495154) + CurrencyLabel.Currency + StringDecoder.HKOaS8HwvWp(unchecked(1523442357 - 605116873) ^ 918328720));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1737759776));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -92312463));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(unchecked(-2095057594 - -1590118812) ^ -504827878));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(2097299576 ^ 2098040680));
            listView1.Columns.Add(StringDecoder.HKOaS8HwvWp(702210279 ^ 702146667), 100);
        }

        /// <summary>
        /// Maps a CustomSort level name to the text used in the sort suffix. Unknown names give an
        /// empty string, which GetSortString treats as no sort on that level.
        /// </summary>
        private string ColumnText(string s) {
            string re = "";
            if (s == StringDecoder.HKOaS8HwvWp(627399468 ^ 627548352))
                re = StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1777788301);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(-1414074215 + 1696736951) ^ 282848812))
                re = StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13115110);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(-2095057594 - -1590118812) ^ -505137876))
                re = StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820738624);
            else if (s == StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208932040))
                re = StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11764824);
            else if (s == StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1189053004))
                re = StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982581483);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1089722004))
                re = StringDecoder.HKOaS8HwvWp(95321209 ^ 94490237);
            else if (s == StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870246661))
                re = StringDecoder.HKOaS8HwvWp(570787628 ^ 571094276);
            else if (s == StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888450912))
                re = StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464519374);
            else if (s == StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215114155))
                re = StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105496271);
            else if (s == StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239827981))
                re = StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1076985956);
            else if (s == StringDecoder.HKOaS8HwvWp(-531560027 ^ -531496181))
                re = StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240105467);
            else if (s == StringDecoder.HKOaS8HwvWp(2043916421 ^ 2044493525))
                re = StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1387178758);
            else if (s == StringDecoder.HKOaS8HwvWp(-207855590 ^ -208425348))
                re = StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530666790);
            else if (s == StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -75284368))
                re = StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 966771846);
            else if (s == StringDecoder.HKOaS8HwvWp(-194793891 ^ -194223931))
                re = StringDecoder.HKOaS8HwvWp(-488207197 ^ -488029555);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1711227001))
                re = StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1372251164);
            else if (s == StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514878625))
                re = StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 185867683);
            else if (s == StringDecoder.HKOaS8HwvWp(-156761445 ^ -156775301))
                re = StringDecoder.HKOaS8HwvWp(1629455947 ^ 1628460039);
            else if (s == StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38123556))
                re = StringDecoder.HKOaS8HwvWp(381488497 ^ 380813327);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(-1414074215 + 1696736951) ^ 282515520))
                re = StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982088723);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718092132))
                re = StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530666378);
            return re;
        }

        /// <summary>
        /// Maps a column header (without any currency suffix) to the field name read from the OleDb
        /// reader in SearchASSET. Unmatched names give an empty string.
        /// </summary>
        private string GetTableName(string s) {
            string re = "";
            if (s == StringDecoder.HKOaS8HwvWp(-194793891 ^ -194947663))
                re = StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1372226932);
            else if (s == StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -978122527))
                re = StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215193089);
            else if (s == StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248984277))
                re = StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1992072687);
            else if (s == StringDecoder.HKOaS8HwvWp(-194793891 ^ -194793399))
                re = StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -773339135);
            else if (s == StringDecoder.HKOaS8HwvWp(791263173 ^ 791259557))
                re = StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450863152);
            else if (s == StringDecoder.HKOaS8HwvWp(691982212 ^ 691109050))
                re = StringDecoder.HKOaS8HwvWp(-930041975 ^ -929096307);
            else if (s == StringDecoder.HKOaS8HwvWp(638436014 ^ 638533294))
                re = StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992504885);
            else if (s == StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1886926385))
                re = StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049530038);
            else if (s == StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42413376))
                re = StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 185860585);
            else if (s == StringDecoder.HKOaS8HwvWp(-975985856 ^ -976180768))
                re = StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859135760);
            else if (s == StringDecoder.HKOaS8HwvWp(-478606697 ^ -478543815))
                re = StringDecoder.HKOaS8HwvWp(269810889 ^ 270217631);
            else if (s == StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1991447207))
                re = StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -299870811);
            else if (s == StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2045947094))
                re = StringDecoder.HKOaS8HwvWp(791263173 ^ 791051107);
            else if (s == StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 439049294))
                re = StringDecoder.HKOaS8HwvWp(1629455947 ^ 1628457517);
            else if (s == StringDecoder.HKOaS8HwvWp(1176243283 ^ 1175700171))
                re = StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530666606);
            else if (s == StringDecoder.HKOaS8HwvWp(-739517272 ^ -740027898))
                re = StringDecoder.HKOaS8HwvWp(95321209 ^ 94497159);
            else if (s == StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859136256))
                re = StringDecoder.HKOaS8HwvWp(1589814297 ^ 1590520017);
            else if (s == StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527163373))
                re = StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -75283738);
            else if (s == StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049530376))
                re = StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464519670);
            else if (s == StringDecoder.HKOaS8HwvWp(872672183 ^ 873211047))
                re = StringDecoder.HKOaS8HwvWp(940525906 ^ 939558134);
            else if (s == StringDecoder.HKOaS8HwvWp(1284186864 ^ 1283992188))
                re = StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703637318);
            return re;
        }

        /// <summary>
        /// Passes the id and the texts of sub-items 3 and 4. Because it reads by position, it
        /// depends on the column order and on which columns are hidden.
        /// </summary>
        private void buttonASSETGENERALREPORT_Click(object sender, EventArgs e) {
            int id = (int)listView1.SelectedItems[0].Tag;
            string tafsili = listView1.SelectedItems[0].SubItems[3].Text;
            string moeen = listView1.SelectedItems[0].SubItems[4].Text;

            TalveBex.Report.AssetFullReportForm f = new TalveBex.Report.AssetFullReportForm(id, tafsili, moeen);
            f.MdiParent = ParentForm;
            f.Show();
        }

        /// <summary>
        /// Needs edit access but no selection. The list is reloaded only when the dialog returns
        /// OK.
        /// </summary>
        private void buttonBARCODE_Click(object sender, EventArgs e) {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            AssetBarcodeForm f = new AssetBarcodeForm();
            if (f.ShowDialog() == DialogResult.OK) {
                SearchASSET();
            }
        }

        /// <summary>
        /// Same pattern as the barcode action: edit access, a modal dialog, then a reload on OK.
        /// </summary>
        private void buttonSERIAL_Click(object sender, EventArgs e) {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            AssetSerialForm f = new AssetSerialForm();
            if (f.ShowDialog() == DialogResult.OK) {
                SearchASSET();
            }
        }

        /// <summary>
        /// Passes 0 when no row is selected, otherwise the selected record id.
        /// </summary>
        private void buttonPRINT_Click(object sender, EventArgs e) {
            int v = 0;
            if (listView1.SelectedItems.Count > 0)
                v = (int)listView1.SelectedItems[0].Tag;

            TalveBex.Report.AssetPrintForm f = new TalveBex.Report.AssetPrintForm(v);
            f.MdiParent = ParentForm;
            f.Show();
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout, wires events and sets the starting state. DoubleClick on the
        /// list runs the edit handler, the date preset combo runs buttonSL_Click, and buttonREPORT
        /// runs the general report handler. The status combo gets 3 items matching indexes 0–2, the
        /// filter combo 6 items matching SearchFiltered's 0–5, and the date combo 8 presets. The
        /// row buttons start disabled, and KeyPreview lets the form see shortcuts first.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetEntryListForm));
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            buttonADD = new ToolStripButton();
            buttonEDIT = new ToolStripButton();
            buttonDELETE = new ToolStripButton();
            buttonLOCK = new ToolStripButton();
            buttonEXIT = new ToolStripButton();
            buttonSERIAL = new ToolStripButton();
            buttonBARCODE = new ToolStripButton();
            buttonALLOC = new ToolStripButton();
            buttonREPORT = new ToolStripButton();
            buttonPRINT = new ToolStripButton();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            columnHeader13 = new ColumnHeader();
            columnHeader14 = new ColumnHeader();
            columnHeader15 = new ColumnHeader();
            columnHeader16 = new ColumnHeader();
            columnHeader17 = new ColumnHeader();
            columnHeader18 = new ColumnHeader();
            columnHeader19 = new ColumnHeader();
            columnHeader20 = new ColumnHeader();
            columnHeader21 = new ColumnHeader();
            columnHeader22 = new ColumnHeader();
            imageList1 = new ImageList(components);
            toolStrip2 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            toolStripTextBox1 = new ToolStripTextBox();
            toolStripButton1 = new ToolStripButton();
            toolStripLabel3 = new ToolStripLabel();
            toolStripComboBoxSTATUS = new ToolStripComboBox();
            toolStripLabel2 = new ToolStripLabel();
            toolStripComboBoxFILTER = new ToolStripComboBox();
            toolStripLabel4 = new ToolStripLabel();
            toolStripEasyDateTimeSTART = new ToolStripEasyDateTime();
            toolStripLabel5 = new ToolStripLabel();
            toolStripEasyDateTimeEND = new ToolStripEasyDateTime();
            toolStripLabel6 = new ToolStripLabel();
            toolStripComboBoxDATESELECT = new ToolStripComboBox();
            toolStripButton2 = new ToolStripButton();
            toolStripButtonSH = new ToolStripButton();
            toolStripButtonAUTORESIZE = new ToolStripButton();
            toolStripButtonSETTING = new ToolStripButton();
            buttonNOLOCK = new ToolStripButton();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new Font(StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1572543755), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2 });
            statusStrip1.Location = new Point(0, 389);
            statusStrip1.Name = StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097285014);
            statusStrip1.Size = new Size(1184, 22);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = StringDecoder.HKOaS8HwvWp(-180808160 << 2 ^ -723247250);
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91578671);
            toolStripStatusLabel1.Size = new Size(77, 17);
            toolStripStatusLabel1.Text = StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1981835837);
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = StringDecoder.HKOaS8HwvWp(957431639 ^ 957464215);
            toolStripStatusLabel2.Size = new Size(0, 17);
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font(StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649913034), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { buttonADD, buttonEDIT, buttonDELETE, buttonLOCK, buttonEXIT, buttonSERIAL, buttonBARCODE, buttonALLOC, buttonREPORT, buttonPRINT });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148248404);
            toolStrip1.Size = new Size(1184, 69);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834302140);
            // 
            // buttonADD
            // 
            buttonADD.Image = Properties.Resources.FolderAdd_48;
            buttonADD.ImageScaling = ToolStripItemImageScaling.None;
            buttonADD.ImageTransparentColor = Color.Magenta;
            buttonADD.Name = StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834556872);
            buttonADD.Size = new Size(52, 66);
            buttonADD.Text = StringDecoder.HKOaS8HwvWp(1618860084 ^ 1618409884);
            buttonADD.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonADD.ToolTipText = StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148294730);
            buttonADD.Click += new EventHandler(buttonADD_Click);
            // 
            // buttonEDIT
            // 
            buttonEDIT.Enabled = false;
            buttonEDIT.Image = Properties.Resources.FolderEdit_48;
            buttonEDIT.ImageScaling = ToolStripItemImageScaling.None;
            buttonEDIT.ImageTransparentColor = Color.Magenta;
            buttonEDIT.Name = StringDecoder.HKOaS8HwvWp(-478606697 ^ -479009921);
            buttonEDIT.Size = new Size(52, 66);
            buttonEDIT.Text = StringDecoder.HKOaS8HwvWp(1589814297 ^ 1590265261);
            buttonEDIT.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonEDIT.ToolTipText = StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1777516723);
            buttonEDIT.Click += new EventHandler(buttonEDIT_Click);
            // 
            // buttonDELETE
            // 
            buttonDELETE.Enabled = false;
            buttonDELETE.Image = Properties.Resources.FolderDelete_48;
            buttonDELETE.ImageScaling = ToolStripItemImageScaling.None;
            buttonDELETE.ImageTransparentColor = Color.Magenta;
            buttonDELETE.Name = StringDecoder.HKOaS8HwvWp(1690353396 ^ 1691050222);
            buttonDELETE.Size = new Size(52, 66);
            buttonDELETE.Text = StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1717577772);
            buttonDELETE.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonDELETE.ToolTipText = StringDecoder.HKOaS8HwvWp(2043916421 ^ 2044227277);
            buttonDELETE.Click += new EventHandler(buttonDELETE_Click);
            // 
            // buttonLOCK
            // 
            buttonLOCK.Enabled = false;
            buttonLOCK.Image = Properties.Resources.FolderCancel_48;
            buttonLOCK.ImageScaling = ToolStripItemImageScaling.None;
            buttonLOCK.ImageTransparentColor = Color.Magenta;
            buttonLOCK.Name = StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335024409);
            buttonLOCK.Size = new Size(82, 66);
            buttonLOCK.Text = StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703456382);
            buttonLOCK.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLOCK.ToolTipText = StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1676872439);
            buttonLOCK.Click += new EventHandler(buttonLOCK_Click);
            // 
            // buttonEXIT
            // 
            buttonEXIT.Enabled = false;
            buttonEXIT.Image = Properties.Resources.FolderUp_48;
            buttonEXIT.ImageScaling = ToolStripItemImageScaling.None;
            buttonEXIT.ImageTransparentColor = Color.Magenta;
            buttonEXIT.Name = StringDecoder.HKOaS8HwvWp(-450765353 ^ -450232009);
            buttonEXIT.Size = new Size(76, 66);
            buttonEXIT.Text = StringDecoder.HKOaS8HwvWp(2119678726 ^ 2118828200);
            buttonEXIT.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonEXIT.ToolTipText = StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1088702594);
            buttonEXIT.Click += new EventHandler(buttonEXIT_Click);
            // 
            // buttonSERIAL
            // 
            buttonSERIAL.Image = Properties.Resources.FolderEdit_48;
            buttonSERIAL.ImageScaling = ToolStripItemImageScaling.None;
            buttonSERIAL.ImageTransparentColor = Color.Magenta;
            buttonSERIAL.Name = StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2031320256);
            buttonSERIAL.Size = new Size(69, 66);
            buttonSERIAL.Text = StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1076422790);
            buttonSERIAL.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonSERIAL.ToolTipText = StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1719512088);
            buttonSERIAL.Click += new EventHandler(buttonSERIAL_Click);
            // 
            // buttonBARCODE
            // 
            buttonBARCODE.Image = Properties.Resources.FolderEdit_48;
            buttonBARCODE.ImageScaling = ToolStripItemImageScaling.None;
            buttonBARCODE.ImageTransparentColor = Color.Magenta;
            buttonBARCODE.Name = StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -26660044);
            buttonBARCODE.Size = new Size(61, 66);
            buttonBARCODE.Text = StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269962138);
            buttonBARCODE.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonBARCODE.ToolTipText = StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248088479);
            buttonBARCODE.Click += new EventHandler(buttonBARCODE_Click);
            // 
            // buttonALLOC
            // 
            buttonALLOC.Enabled = false;
            buttonALLOC.Image = Properties.Resources.FolderDown_48;
            buttonALLOC.ImageScaling = ToolStripItemImageScaling.None;
            buttonALLOC.ImageTransparentColor = Color.Magenta;
            buttonALLOC.Name = StringDecoder.HKOaS8HwvWp(310797584 ^ 312155868);
            buttonALLOC.Size = new Size(78, 66);
            buttonALLOC.Text = StringDecoder.HKOaS8HwvWp(627399468 ^ 627535024);
            buttonALLOC.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonALLOC.ToolTipText = StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13968350);
            buttonALLOC.Click += new EventHandler(buttonALLOC_Click);
            // 
            // buttonREPORT
            // 
            buttonREPORT.Enabled = false;
            buttonREPORT.Image = Properties.Resources.FolderPrint_48;
            buttonREPORT.ImageScaling = ToolStripItemImageScaling.None;
            buttonREPORT.ImageTransparentColor = Color.Magenta;
            buttonREPORT.Name = StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240382251);
            buttonREPORT.Size = new Size(72, 66);
            buttonREPORT.Text = StringDecoder.HKOaS8HwvWp(957431639 ^ 957105019);
            buttonREPORT.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonREPORT.ToolTipText = StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1270468532);
            buttonREPORT.Click += new EventHandler(buttonASSETGENERALREPORT_Click);
            // 
            // buttonPRINT
            // 
            buttonPRINT.Image = Properties.Resources.FolderPrint_48;
            buttonPRINT.ImageScaling = ToolStripItemImageScaling.None;
            buttonPRINT.ImageTransparentColor = Color.Magenta;
            buttonPRINT.Name = StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188296998);
            buttonPRINT.Size = new Size(62, 66);
            buttonPRINT.Text = StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1088712568);
            buttonPRINT.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonPRINT.ToolTipText = StringDecoder.HKOaS8HwvWp(702210279 ^ 700947571);
            buttonPRINT.Click += new EventHandler(buttonPRINT_Click);
            // 
            // listView1
            // 
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8, columnHeader9, columnHeader10, columnHeader11, columnHeader12, columnHeader13, columnHeader14, columnHeader15, columnHeader16, columnHeader17, columnHeader18, columnHeader19, columnHeader20, columnHeader21, columnHeader22 });
            listView1.Dock = DockStyle.Fill;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(0, 94);
            listView1.MultiSelect = false;
            listView1.Name = StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1515154503);
            listView1.RightToLeftLayout = true;
            listView1.Size = new Size(1184, 295);
            listView1.SmallImageList = imageList1;
            listView1.TabIndex = 2;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.ColumnClick += new ColumnClickEventHandler(listView1_ColumnClick);
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
            listView1.DoubleClick += new EventHandler(buttonEDIT_Click);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "";
            columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = StringDecoder.HKOaS8HwvWp(unchecked(1523442357 - 605116873) ^ 918450944);
            // 
            // columnHeader3
            // 
            columnHeader3.Text = StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91691287);
            columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859973106);
            columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386314132);
            columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677221692);
            // 
            // columnHeader7
            // 
            columnHeader7.Text = StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1128428417);
            columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088054448);
            columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530130928);
            columnHeader9.Width = 90;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = StringDecoder.HKOaS8HwvWp(unchecked(994229886 + 962912358) ^ 1956942966);
            columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = StringDecoder.HKOaS8HwvWp(791263173 ^ 791330149);
            columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = StringDecoder.HKOaS8HwvWp(-719158779 ^ -719222613);
            columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = StringDecoder.HKOaS8HwvWp(-531560027 ^ -530659339);
            // 
            // columnHeader14
            // 
            columnHeader14.Text = StringDecoder.HKOaS8HwvWp(211565431 ^ 211023121);
            // 
            // columnHeader15
            // 
            columnHeader15.Text = StringDecoder.HKOaS8HwvWp(unchecked(-1215587753 + -328862741) ^ -1543618500);
            // 
            // columnHeader16
            // 
            columnHeader16.Text = StringDecoder.HKOaS8HwvWp(-739517272 ^ -740028590);
            // 
            // columnHeader17
            // 
            columnHeader17.Text = StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91894901);
            // 
            // columnHeader18
            // 
            columnHeader18.Text = StringDecoder.HKOaS8HwvWp(unchecked(1365083000 - -1189207013) ^ -1741647459);
            // 
            // columnHeader19
            // 
            columnHeader19.Text = StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42723662);
            // 
            // columnHeader20
            // 
            columnHeader20.Text = StringDecoder.HKOaS8HwvWp(1614355623 ^ 1614205535);
            // 
            // columnHeader21
            // 
            columnHeader21.Text = StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1991447527);
            // 
            // columnHeader22
            // 
            columnHeader22.Text = StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208860752);
            columnHeader22.Width = 100;
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new Font(StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105283463), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripLabel1, toolStripTextBox1, toolStripButton1, toolStripLabel3, toolStripComboBoxSTATUS, toolStripLabel2, toolStripComboBoxFILTER, toolStripLabel4, toolStripEasyDateTimeSTART, toolStripLabel5, toolStripEasyDateTimeEND, toolStripLabel6, toolStripComboBoxDATESELECT, toolStripButton2, toolStripButtonSH, toolStripButtonAUTORESIZE, toolStripButtonSETTING, buttonNOLOCK });
            toolStrip2.Location = new Point(0, 69);
            toolStrip2.Name = StringDecoder.HKOaS8HwvWp(-488207197 ^ -487762383);
            toolStrip2.Size = new Size(1184, 25);
            toolStrip2.TabIndex = 4;
            toolStrip2.Text = StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119983508);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = StringDecoder.HKOaS8HwvWp(894429186 >> 2 ^ 223878906);
            toolStripLabel1.Size = new Size(49, 22);
            toolStripLabel1.Text = StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043839833);
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1376891430);
            toolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
            toolStripTextBox1.Font = new Font(StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1090068302), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripTextBox1.Name = StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501969395);
            toolStripTextBox1.Size = new Size(100, 25);
            toolStripTextBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources.Search_16;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1376891456);
            toolStripButton1.Size = new Size(65, 22);
            toolStripButton1.Text = StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530399416);
            toolStripButton1.Visible = false;
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 12813528);
            toolStripLabel3.Size = new Size(20, 22);
            toolStripLabel3.Text = StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 334776247);
            toolStripLabel3.Visible = false;
            // 
            // toolStripComboBoxSTATUS
            // 
            toolStripComboBoxSTATUS.AutoSize = false;
            toolStripComboBoxSTATUS.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxSTATUS.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxSTATUS.Font = new Font(StringDecoder.HKOaS8HwvWp(unchecked(1025946125 - -249567071) ^ 1275512104), 9F);
            toolStripComboBoxSTATUS.Items.AddRange(new object[] {
                StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917413387),
                StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -299728039),
                StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335113075) });
            toolStripComboBoxSTATUS.Name = StringDecoder.HKOaS8HwvWp(unchecked(249655073 + -943015329) ^ -694078676);
            toolStripComboBoxSTATUS.Size = new Size(80, 22);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = StringDecoder.HKOaS8HwvWp(-156761445 ^ -157034447);
            toolStripLabel2.Size = new Size(37, 22);
            toolStripLabel2.Text = StringDecoder.HKOaS8HwvWp(1589814297 ^ 1590521895);
            // 
            // toolStripComboBoxFILTER
            // 
            toolStripComboBoxFILTER.AccessibleName = StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -10519590);
            toolStripComboBoxFILTER.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxFILTER.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxFILTER.Font = new Font(StringDecoder.HKOaS8HwvWp(791263173 ^ 791264129), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripComboBoxFILTER.Items.AddRange(new object[] {
                StringDecoder.HKOaS8HwvWp(294222915 ^ 293889591),
                StringDecoder.HKOaS8HwvWp(unchecked(1025946125 - -249567071) ^ 1275828490),
                StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049688692),
                StringDecoder.HKOaS8HwvWp(663566561 ^ 662726729),
                StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1089749966),
                StringDecoder.HKOaS8HwvWp(381488497 ^ 380657049) });
            toolStripComboBoxFILTER.Name = StringDecoder.HKOaS8HwvWp(1690353396 ^ 1691217666);
            toolStripComboBoxFILTER.Size = new Size(120, 25);
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.Name = StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030961210);
            toolStripLabel4.Size = new Size(44, 22);
            toolStripLabel4.Text = StringDecoder.HKOaS8HwvWp(1614355623 ^ 1613948069);
            // 
            // toolStripEasyDateTimeSTART
            // 
            toolStripEasyDateTimeSTART.BackColor = SystemColors.Window;
            toolStripEasyDateTimeSTART.CalendarRightToLeft = RightToLeft.Yes;
            toolStripEasyDateTimeSTART.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toolStripEasyDateTimeSTART.Font = new Font(StringDecoder.HKOaS8HwvWp(691982212 ^ 691979200), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripEasyDateTimeSTART.ForeColor = SystemColors.WindowText;
            toolStripEasyDateTimeSTART.Name = StringDecoder.HKOaS8HwvWp(unchecked(-1414074215 + 1696736951) ^ 282250264);
            toolStripEasyDateTimeSTART.RightToLeft = RightToLeft.No;
            toolStripEasyDateTimeSTART.Size = new Size(100, 22);
            toolStripEasyDateTimeSTART.UsePersianFormat = true;
            // 
            // toolStripLabel5
            // 
            toolStripLabel5.Name = StringDecoder.HKOaS8HwvWp(663566561 ^ 663148849);
            toolStripLabel5.Size = new Size(44, 22);
            toolStripLabel5.Text = StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555418710);
            // 
            // toolStripEasyDateTimeEND
            // 
            toolStripEasyDateTimeEND.BackColor = SystemColors.Window;
            toolStripEasyDateTimeEND.CalendarRightToLeft = RightToLeft.Yes;
            toolStripEasyDateTimeEND.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toolStripEasyDateTimeEND.Font = new Font(StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1350124801), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripEasyDateTimeEND.ForeColor = SystemColors.WindowText;
            toolStripEasyDateTimeEND.Name = StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859387730);
            toolStripEasyDateTimeEND.RightToLeft = RightToLeft.No;
            toolStripEasyDateTimeEND.Size = new Size(100, 22);
            toolStripEasyDateTimeEND.UsePersianFormat = true;
            // 
            // toolStripLabel6
            // 
            toolStripLabel6.Name = StringDecoder.HKOaS8HwvWp(unchecked(-2095057594 - -1590118812) ^ -504576308);
            toolStripLabel6.Size = new Size(61, 22);
            toolStripLabel6.Text = StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1676911838);
            // 
            // toolStripComboBoxDATESELECT
            // 
            toolStripComboBoxDATESELECT.AutoSize = false;
            toolStripComboBoxDATESELECT.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxDATESELECT.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxDATESELECT.Font = new Font(StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119677762), 9F);
            toolStripComboBoxDATESELECT.Items.AddRange(new object[] {
                StringDecoder.HKOaS8HwvWp(1430948041 ^ 1430351189),
                StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -12067078),
                StringDecoder.HKOaS8HwvWp(-194793891 ^ -194491491),
                StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1869654739),
                StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820043442),
                StringDecoder.HKOaS8HwvWp(1589814297 ^ 1590247911),
                StringDecoder.HKOaS8HwvWp(663566561 ^ 663150323),
                StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25922784) });
            toolStripComboBoxDATESELECT.Name = StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386906042);
            toolStripComboBoxDATESELECT.Size = new Size(80, 22);
            toolStripComboBoxDATESELECT.SelectedIndexChanged += new EventHandler(buttonSL_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Properties.Resources.Refresh_16;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = StringDecoder.HKOaS8HwvWp(-450765353 ^ -450171165);
            toolStripButton2.Size = new Size(91, 22);
            toolStripButton2.Text = StringDecoder.HKOaS8HwvWp(872672183 ^ 872951859);
            toolStripButton2.ToolTipText = StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464786220);
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // 
            // toolStripButtonSH
            // 
            toolStripButtonSH.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonSH.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonSH.Image = Properties.Resources.up_1_16;
            toolStripButtonSH.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButtonSH.ImageTransparentColor = Color.Magenta;
            toolStripButtonSH.Name = StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148261264);
            toolStripButtonSH.Size = new Size(23, 22);
            toolStripButtonSH.Click += new EventHandler(buttonHIDESEARCH_Click);
            // 
            // toolStripButtonAUTORESIZE
            // 
            toolStripButtonAUTORESIZE.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonAUTORESIZE.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonAUTORESIZE.Image = Properties.Resources.Resize_16;
            toolStripButtonAUTORESIZE.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButtonAUTORESIZE.ImageTransparentColor = Color.Magenta;
            toolStripButtonAUTORESIZE.Name = StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -773041351);
            toolStripButtonAUTORESIZE.Size = new Size(23, 22);
            toolStripButtonAUTORESIZE.Text = StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390787763);
            toolStripButtonAUTORESIZE.Click += new EventHandler(buttonAUTORESIZE_Click);
            // 
            // toolStripButtonSETTING
            // 
            toolStripButtonSETTING.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonSETTING.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonSETTING.Image = Properties.Resources.Settings_16;
            toolStripButtonSETTING.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButtonSETTING.ImageTransparentColor = Color.Magenta;
            toolStripButtonSETTING.Name = StringDecoder.HKOaS8HwvWp(1284186864 ^ 1283506394);
            toolStripButtonSETTING.Size = new Size(23, 22);
            toolStripButtonSETTING.Text = StringDecoder.HKOaS8HwvWp(~-833993323 ^ 832773882);
            toolStripButtonSETTING.Click += new EventHandler(buttonSETTING_Click);
            // 
            // buttonNOLOCK
            // 
            buttonNOLOCK.Alignment = ToolStripItemAlignment.Right;
            buttonNOLOCK.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonNOLOCK.Enabled = false;
            buttonNOLOCK.Image = Properties.Resources.Star_16;
            buttonNOLOCK.ImageScaling = ToolStripItemImageScaling.None;
            buttonNOLOCK.ImageTransparentColor = Color.Magenta;
            buttonNOLOCK.Name = StringDecoder.HKOaS8HwvWp(826220229 ^ 825361531);
            buttonNOLOCK.Size = new Size(23, 22);
            buttonNOLOCK.Text = StringDecoder.HKOaS8HwvWp(1629455947 ^ 1628609699);
            buttonNOLOCK.Click += new EventHandler(buttonNOLOCK_Click);
            // 
            // AssetEntryListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1184, 411);
            Controls.Add(listView1);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject(StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42247118));
            KeyPreview = true;
            Name = StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718180860);
            Text = StringDecoder.HKOaS8HwvWp(310797584 ^ 310661734);
            Load += new EventHandler(AssetEntryListForm_Load);
            KeyDown += new KeyEventHandler(AssetEntryListForm_KeyDown);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
