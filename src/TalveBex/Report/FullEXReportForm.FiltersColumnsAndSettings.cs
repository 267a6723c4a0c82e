/*
 * Handles the filter, column-choice and sort-setting controls of the report form. typeComboBox
 * decides the mode: index 0 works on the summary column list, and any other index works on the
 * detail list. The select, deselect, default and save handlers all act on whichever list matches
 * that mode. The group and category handlers refill dependent combo boxes from database queries;
 * each opens the shared connection through Utils.OpenConnection and closes it when done. The arrow
 * buttons flip sort-direction flags, the save handlers store those flags with the unchecked
 * columns, and selectDefaultButton_Click reads the saved column list back.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using static Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;
namespace TalveBex.Report
{
    public partial class FullEXReportForm : LocalForm
    {
        /// <summary>
        /// Index 0 shows groupBox1 with columnsCheckedListBox and hides groupBox2 with
        /// altColumnsCheckedListBox. Any other index does the reverse, so only one column list is
        /// visible at a time. The other handlers below use the same index-0 test, so the visible
        /// list is always the one they act on.
        /// </summary>
        private void typeComboBox_SelectedIndexChanged(
          object sender,
          EventArgs e)
        {
            if ((this.typeComboBox.SelectedIndex == 0))
            {
                this.groupBox1.Visible = this.columnsCheckedListBox.Visible = true;
                this.groupBox2.Visible = this.altColumnsCheckedListBox.Visible = false;
            }
            else
            { // Detail
                this.groupBox1.Visible = this.columnsCheckedListBox.Visible = false;
                this.groupBox2.Visible = this.altColumnsCheckedListBox.Visible = true;
            }
        }

        /// <summary>
        /// The box is always cleared, given its placeholder and set to it before anything else. So
        /// if the group selection is the placeholder (index 0) or nothing (-1), the sub-group box
        /// keeps just that placeholder selected.
        /// </summary>
        private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            subGroupComboBox.Items.Clear();
            subGroupComboBox.Items.Add(rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318405183));
            subGroupComboBox.SelectedIndex = 0;
            if (groupComboBox.SelectedIndex <= 0)
                return;
            // The cast holds only when every item past index 0 is a EasyClevelitemSet. Index 0
            // is the placeholder entry, which the check above skips.
            EasyClevelitemSet parent = (EasyClevelitemSet)groupComboBox.SelectedItem;
            // The connection is opened before the command is built and closed only after the
            // reader has been read to the end and closed.
            Utils.OpenConnection();
            // The query text is built by appending the selected parent's itemColumn value, so a
            // change in that field's type or meaning changes the SQL that runs.
            using (OleDbDataReader reader = new OleDbCommand(rZjvg2FBcFa(~-1070040343 ^ 1071088836) + parent.itemColumn, TalveBex.Common.SqlHelper.Connection).ExecuteReader())
            {
                // Each row becomes a new item appended after the placeholder, so the placeholder
                // stays at index 0 and the rows keep the query's order.
                while (reader.Read())
                {
                    EasyClevelitemSet item = new EasyClevelitemSet();
                    item.itemName = (reader[rZjvg2FBcFa(1057651064 ^ 1057629310)]).ToString();
                    // This is an unboxing cast, so it throws InvalidCastException unless the
                    // column value is a boxed int; a DBNull value, for example, makes it throw.
                    item.itemColumn = (int)reader[rZjvg2FBcFa(1448029553 ^ 1447672663)];
                    subGroupComboBox.Items.Add(item);
                }
                reader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Rebuilds itemComboBox from the selected category. tableR is filled only when
        /// PersonSeparation is 2, and whereR only when a category past the placeholder is selected.
        /// Both are joined between two fixed query fragments. When no category is chosen and
        /// PersonSeparation is not 2, both parts are empty and the query runs with neither filter
        /// nor table part.
        /// </summary>
        private void categoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tableR = "";
            if (Utils.DisplayData.PersonSeparation == 2)
                tableR = rZjvg2FBcFa(-415259143 ^ -416056339);
            string whereR = "";
            if (categoryComboBox.SelectedIndex > 0)
            {
                // If the selected item is not a ClassitemSet, the cast throws, the catch swallows
                // it, and whereR stays empty, so the query runs with no category filter.
                try
                {
                    ClassitemSet prj = (ClassitemSet)categoryComboBox.SelectedItem;
                    whereR = rZjvg2FBcFa(1088587136 ^ 1089429580) + prj.itemColumn;
                }
                catch { }
            }
            // The item list is cleared and the placeholder added before the query, so the
            // placeholder always ends up at index 0.
            itemComboBox.Items.Clear();
            itemComboBox.Items.Add(rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318310377));
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825617652) + whereR + tableR + rZjvg2FBcFa(~-1613724798 ^ 1612946515), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ClassitemSet tmp = new ClassitemSet();
                tmp.itemColumn = (int)reader[rZjvg2FBcFa(-964567666 ^ -964441174)];
                tmp.itemName = (reader[rZjvg2FBcFa(-1967434004 ^ -1967640324)]).ToString();
                // The extra field is appended only when ShowMobile is 2 and the field is
                // non-empty. DBNull.ToString() returns an empty string, so a null field is also
                // left out and the name stays as read.
                if (Utils.DisplayData.ShowMobile == 2 && (reader[rZjvg2FBcFa(960989332 ^ 960863278)]).ToString() != "")
                    tmp.itemName += rZjvg2FBcFa(-877601422 ^ -877564762) + (reader[rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853094110)]).ToString();
                itemComboBox.Items.Add(tmp);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Index 0 is the placeholder added above, so the box always ends with the placeholder
            // selected, even when the query returned no rows.
            itemComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Ctrl shortcuts: R shows the report, P opens the print dialog, Q opens print preview, X
        /// exports to Excel and T exports to PDF. Keys pressed without Ctrl do nothing. The early
        /// returns mean at most one action runs per key press.
        /// </summary>
        private void FullEXReportForm_KeyDown(
          object sender,
          KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.showReportButton_Click(sender, e);
            }
            else
            {
                if (e.Control && e.KeyCode == Keys.P)
                {
                    webBrowser.ShowPrintDialog();
                    return;
                }
                if (e.Control && e.KeyCode == Keys.Q)
                {
                    webBrowser.ShowPrintPreviewDialog();
                    return;
                }
                if (e.Control && e.KeyCode == Keys.X)
                {
                    this.excelButton_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.T)
                {
                    this.pdfButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Checks every item in the list for the current mode and leaves the other list untouched.
        /// </summary>
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            if (this.typeComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                {
                    this.columnsCheckedListBox.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < this.altColumnsCheckedListBox.Items.Count; i++)
                {
                    this.altColumnsCheckedListBox.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Same as selectAllButton_Click, but unchecks every item in the list for the current mode.
        /// </summary>
        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            if (this.typeComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                {
                    this.columnsCheckedListBox.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < this.altColumnsCheckedListBox.Items.Count; i++)
                {
                    this.altColumnsCheckedListBox.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Restores saved visibility in two steps. First every item is checked, then each column
        /// named in the saved CustomShow list is unchecked. With no saved entries, every column
        /// ends up checked.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            if (this.typeComboBox.SelectedIndex == 0)
            {
                // Summary settings are keyed by the form's Text, and detail settings by
                // defaultServiceName. Both save methods and this load must use the same keys.
                List<CustomShow> CustomShow = global::ValdaLor.Classes.CustomShow.GetList(this.Text);
                for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                {
                    this.columnsCheckedListBox.SetItemChecked(i, true);
                }
                foreach (CustomShow cs in CustomShow)
                {
                    // IndexOf finds a match only if a list item equals cs.ColumnNameFa. A saved
                    // name with no matching item returns -1 and is skipped, so entries for columns
                    // no longer in the list are ignored.
                    int i = this.columnsCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                    if (i >= 0)
                    {
                        this.columnsCheckedListBox.SetItemChecked(i, false);
                    }
                }
            }
            else
            {
                List<CustomShow> CustomShow = global::ValdaLor.Classes.CustomShow.GetList(this.defaultServiceName);
                for (int i = 0; i < this.altColumnsCheckedListBox.Items.Count; i++)
                {
                    this.altColumnsCheckedListBox.SetItemChecked(i, true);
                }
                foreach (CustomShow cs in CustomShow)
                {
                    int i = this.altColumnsCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                    if (i >= 0)
                    {
                        this.altColumnsCheckedListBox.SetItemChecked(i, false);
                    }
                }
            }
        }

        private void collapseButton_Click(object sender, EventArgs e)
        {
            // filterToolStrip1's visibility decides the state, and filterToolStrip2 is always set to match
            // it. The image is down while they are hidden and up while they are shown.
            if (this.filterToolStrip1.Visible)
            {
                this.filterToolStrip1.Visible = this.filterToolStrip2.Visible = false;
                this.collapseButton.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.filterToolStrip1.Visible = this.filterToolStrip2.Visible = true;
                this.collapseButton.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Each arrow button flips one sort-direction flag. 1A and 1B flip Asc1 and Asc2 (summary
        /// levels one and two), and 2A and 2B flip Asc1Detail and Asc2Detail. The save methods
        /// store these flags as Level1Asc and Level2Asc.
        /// </summary>
        private void upButton1A_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void upButton1B_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void upButton2A_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void upButton2B_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        /// <summary>
        /// Mode index 0 saves the summary settings, and any other index saves the detail settings
        /// under defaultServiceName.
        /// </summary>
        private void saveColumnsButton_Click(object sender, EventArgs e)
        {
            if (this.typeComboBox.SelectedIndex == 0)
            {
                SaveSummarySettings();
                return;
            }
            SaveDetailSettings(this.defaultServiceName);
        }

        /// <summary>
        /// Saves the summary sort levels and hidden columns under this.Text. The sort record is
        /// inserted or updated, so there is one record per key. Then every unchecked column is
        /// gathered into a list and handed to CustomShow.InsertGroup under the same key, and a
        /// confirmation message follows.
        /// </summary>
        private void SaveSummarySettings()
        {
            CustomSort existing = CustomSort.Get(this.Text);
            // The record is built with ID 0 and gets its real ID below. UseCustomShow is always
            // set to true, whatever the checkbox states are.
            CustomSort sort = new CustomSort(0, this.Text)
            {
                Level1Name = this.comboBox1A.Text,
                Level1Asc = Asc1,
                Level2Name = this.comboBox1B.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            // Example: on the first save, Get returns null, so Insert runs and its returned ID is
            // stored on sort. A later save finds that record, copies its ID and calls Update
            // instead of inserting again.
            if (existing == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = existing.ID;
                CustomSort.Update(sort);
            }
            // The stored list holds hidden (unchecked) columns, not shown ones, which is why
            // selectDefaultButton_Click checks everything and then unchecks these. If every column
            // is checked, an empty list is passed.
            List<CustomShow> hidden = new List<CustomShow>();
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                if (!this.columnsCheckedListBox.GetItemChecked(i))
                {
                    // The string cast requires each list item to be a string. This name is the
                    // same one that selectDefaultButton_Click later matches with IndexOf.
                    CustomShow cs = new CustomShow() { FormName = this.Text, ColumnNameFa = (string)this.columnsCheckedListBox.Items[i] };
                    hidden.Add(cs);
                }
            }
            CustomShow.InsertGroup(this.Text, hidden);
            MessageBoxFa.Show(rZjvg2FBcFa(275406766 ^ 275089340), rZjvg2FBcFa(-1444247061 << 5 ^ 1028764756), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Follows the same steps as SaveSummarySettings, but uses comboBox2A and comboBox2B,
        /// Asc1Detail and Asc2Detail, and altColumnsCheckedListBox, keyed by formName. The caller
        /// passes defaultServiceName, which is the key selectDefaultButton_Click reads for detail
        /// mode.
        /// </summary>
        private void SaveDetailSettings(string formName)
        {
            CustomSort existing = CustomSort.Get(formName);
            CustomSort sort = new CustomSort(0, formName)
            {
                Level1Name = this.comboBox2A.Text,
                Level1Asc = Asc1Detail,
                Level2Name = this.comboBox2B.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };
            if (existing == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = existing.ID;
                CustomSort.Update(sort);
            }
            List<CustomShow> hidden = new List<CustomShow>();
            for (int i = 0; i < this.altColumnsCheckedListBox.Items.Count; i++)
            {
                if (!this.altColumnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow() { FormName = formName, ColumnNameFa = (string)this.altColumnsCheckedListBox.Items[i] };
                    hidden.Add(cs);
                }
            }
            CustomShow.InsertGroup(formName, hidden);
            MessageBoxFa.Show(rZjvg2FBcFa(~-1046345579 ^ 1045573496), rZjvg2FBcFa(-2098359381 ^ -2098390369), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Compares the input against a fixed sequence of strings and returns the string paired
        /// with the first match. The == test is ordinal and case-sensitive, so a name that differs
        /// only in case does not match.
        /// </summary>
        private string MapColumnName(string columnName)
        {
            string result = "";
            if (columnName == rZjvg2FBcFa(960989332 ^ 960978930))
                result = rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066893746);
            else if (columnName == rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544971337))
                result = rZjvg2FBcFa(-551650198 << 6 ^ -946769624);
            else if (columnName == rZjvg2FBcFa(-102519951 ^ -102509067))
                result = rZjvg2FBcFa(-793172157 ^ -794067575);
            else if (columnName == rZjvg2FBcFa(-758537276 ^ -758882090))
                result = rZjvg2FBcFa(-1877390468 ^ -1878508286);
            else if (columnName == rZjvg2FBcFa(270083595 ^ 269685137))
                result = rZjvg2FBcFa(-551650198 << 6 ^ -946967544);
            else if (columnName == rZjvg2FBcFa(-102519951 ^ -102721743))
                result = rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824459394);
            else if (columnName == rZjvg2FBcFa(~1437605499 ^ -1437808346))
                result = rZjvg2FBcFa(1745344209 ^ 1745748357);
            else if (columnName == rZjvg2FBcFa(1823214336 ^ 1824490998))
                result = rZjvg2FBcFa(-2098359381 ^ -2098268741);
            else if (columnName == rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136488019))
                result = rZjvg2FBcFa(~-1070040343 ^ 1071051614);
            else if (columnName == rZjvg2FBcFa(1462897363 ^ 1462838137))
                result = rZjvg2FBcFa(-1800961704 >> 3 ^ -226001115);
            else if (columnName == rZjvg2FBcFa(247937210 ^ 247726332))
                result = rZjvg2FBcFa(-1681968941 ^ -1683077609);
            else if (columnName == rZjvg2FBcFa(1079162343 ^ 1079085517))
                result = rZjvg2FBcFa(1345605820 >> 5 ^ 42754735);
            else if (columnName == rZjvg2FBcFa(-758537276 ^ -758539342))
                result = rZjvg2FBcFa(408332891 >> 2 ^ 102102592);
            else if (columnName == rZjvg2FBcFa(-1915102089 ^ -1915742393))
                result = rZjvg2FBcFa(-1459781741 ^ -1460558125);
            else if (columnName == rZjvg2FBcFa(520529216 >> 2 ^ 130187276))
                result = rZjvg2FBcFa(-1915102089 ^ -1915125423);
            else if (columnName == rZjvg2FBcFa(~-1070040343 ^ 1069858462))
                result = rZjvg2FBcFa(2141036344 ^ 2141045310);
            else if (columnName == rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178288791))
                result = rZjvg2FBcFa(1590776606 ^ 1590759410);
            else if (columnName == rZjvg2FBcFa(-1800961704 >> 3 ^ -224933273))
                result = rZjvg2FBcFa(-1812476915 ^ -1812900763);
            else if (columnName == rZjvg2FBcFa(~1076683889 ^ -1076878892))
                result = rZjvg2FBcFa(170044174 ^ 170136142);
            else if (columnName == rZjvg2FBcFa(-1548764280 ^ -1548975648))
                result = rZjvg2FBcFa(-1884560593 ^ -1884456005);
            else if (columnName == rZjvg2FBcFa(-1719753468 ^ -1719821934))
                result = rZjvg2FBcFa(520529216 >> 2 ^ 130547724);
            else if (columnName == rZjvg2FBcFa(~-1384077923 ^ 1384080116))
                result = rZjvg2FBcFa(-1719753468 ^ -1719732146);
            else if (columnName == rZjvg2FBcFa(-1303784569 ^ -1303445399))
                result = rZjvg2FBcFa(1475742669 ^ 1474628611);
            else if (columnName == rZjvg2FBcFa(~1076683889 ^ -1076508556))
                result = rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135504763);
            // If no branch matched, result is still the empty string set at the start, so callers
            // get "" for any unknown column name.
            return result;
        }
    }
}
