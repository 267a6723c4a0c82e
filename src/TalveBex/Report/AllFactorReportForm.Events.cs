/*
 * Event handlers for a report form. They export and print the report shown in wbReport, reshape
 * the filter panel for each browse type, fill dependent combo boxes from database queries, and
 * save column-visibility and sort choices. BrowseType drives most of them: index 0 shows the
 * chlcbSources list and the summary sort controls, higher indices show chlcbServers and the
 * keyword filters, and the select, deselect, verify and save handlers pick their list from the
 * same index. The two handlers that query the database call Utils.OpenConnection, read rows with
 * an OleDbDataReader over SqlHelper.Connection, then close the reader and the connection before
 * returning. The four GetPageTitle methods map docType to a title string, and each returns an
 * empty string for any type it has no case for.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace TalveBex.Report
{
    public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm
    {
        #region Common

        /// <summary>
        /// Writes lstColumns and lstRows to the file chosen in sfdSaveFileDialog through
        /// Utils.ExportExcel. It shows an error box and returns early when wbReport has no document
        /// text or lstColumns is empty.
        /// </summary>
        private void bReport_Click(object sender, EventArgs e)
        {
            if (wbReport.DocumentText == "" || lstColumns.Count == 0)
            {
                MessageBoxFa.Show(StrLib.Get(1549181892 ^ 1549328142), StrLib.Get(1823214336 ^ 1823244852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // The export runs only when the dialog returns OK, so cancelling writes nothing.
            if (sfdSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(sfdSaveFileDialog.FileName, lstColumns, lstRows);
            }
        }

        /// <summary>
        /// Reconfigures the filter panel for the chosen browse type and, for indices 1 to 3,
        /// refills both keyword combo boxes from person_types.
        /// </summary>
        private void BrowseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows gbConires and chlcbSources and disables every keyword, server and
            // source control.
            if (BrowseType.SelectedIndex == 0)
            {
                gbConires.Visible = chlcbSources.Visible = true;
                gbTimeConstraint.Visible = chlcbServers.Visible = false;
                BrowserWord.Enabled = cbKeywordRanges.Enabled = cbKeyword.Enabled = txtKeyword.Enabled = false;
                ServersToolStripLabel.Enabled = cbServers.Enabled = false;
                SourcesToolStripLabel.Enabled = cbSources.Enabled = false;
            }
            else
            {
                // Every other index shows the time constraint group and chlcbServers and enables
                // the filters before the keyword lists are rebuilt.
                gbConires.Visible = chlcbSources.Visible = false;
                gbTimeConstraint.Visible = chlcbServers.Visible = true;
                BrowserWord.Enabled = cbKeywordRanges.Enabled = cbKeyword.Enabled = txtKeyword.Enabled = true;
                ServersToolStripLabel.Enabled = cbServers.Enabled = true;
                SourcesToolStripLabel.Enabled = cbSources.Enabled = true;

                // Both lists are cleared first, so switching modes repeatedly does not stack
                // entries from an earlier mode.
                cbKeywordRanges.Items.Clear();
                cbKeyword.Items.Clear();
                // Index 1 takes every person type, index 2 only those with Type above 0, and index
                // 3 only those with Type equal to 0. For example, a person type with Type 2
                // appears under 1 and 2 but not under 3.
                if (BrowseType.SelectedIndex == 1)
                {
                    // Each list gets one leading entry before the person types, and that entry is
                    // what index 0 selects at the end.
                    cbKeywordRanges.Items.Add(StrLib.Get(1290231178 ^ 1290346638));
                    cbKeyword.Items.Add(StrLib.Get(1590776606 ^ 1591684634));

                    foreach (PersonTypeClass _pt in person_types)
                    {
                        cbKeywordRanges.Items.Add(_pt);
                        // Only person types with a non-empty Icon1 become entries in cbKeyword. Each
                        // entry takes that person type's ID, so both lists share IDs.
                        if (_pt.Icon1 != "")
                        {
                            KalaClass2 _km = new KalaClass2();
                            _km.Caption = _pt.Icon1;
                            _km.ID = _pt.ID;
                            cbKeyword.Items.Add(_km);
                        }
                    }
                }
                else if (BrowseType.SelectedIndex == 2)
                {
                    cbKeywordRanges.Items.Add(StrLib.Get(~1494061677 ^ -1493430112));
                    cbKeyword.Items.Add(StrLib.Get(-1099524981 ^ -1099372103));
                    foreach (PersonTypeClass _pt in person_types)
                    {
                        if (_pt.Type > 0)
                        {
                            cbKeywordRanges.Items.Add(_pt);
                            if (_pt.Icon1 != "")
                            {
                                KalaClass2 _km = new KalaClass2();
                                _km.Caption = _pt.Icon1;
                                _km.ID = _pt.ID;
                                cbKeyword.Items.Add(_km);
                            }
                        }
                    }
                }
                else if (BrowseType.SelectedIndex == 3)
                {
                    // Index 3 turns the server and source controls back off after the shared
                    // enabling above, so among the keyword modes only this one leaves them
                    // disabled.
                    ServersToolStripLabel.Enabled = cbServers.Enabled = false;
                    SourcesToolStripLabel.Enabled = cbSources.Enabled = false;

                    cbKeywordRanges.Items.Add(StrLib.Get(275406766 ^ 274998014));
                    cbKeyword.Items.Add(StrLib.Get(unchecked(-1239677399 + -1004297193) ^ 2050086672));
                    foreach (PersonTypeClass _pt in person_types)
                    {
                        if (_pt.Type == 0)
                        {
                            cbKeywordRanges.Items.Add(_pt);
                            if (_pt.Icon1 != "")
                            {
                                KalaClass2 _km = new KalaClass2();
                                _km.Caption = _pt.Icon1;
                                _km.ID = _pt.ID;
                                cbKeyword.Items.Add(_km);
                            }
                        }
                    }
                }
                // In modes 1 to 3 each list holds at least its leading entry at this point, so
                // index 0 exists in both.
                cbKeywordRanges.SelectedIndex = 0;
                cbKeyword.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Passes the rendered browser control to Utils.ExportPdf, or shows an error box and
        /// returns when wbReport has no document text yet.
        /// </summary>
        private void ExportToExcelToolStripButton_Click(object sender, EventArgs e)
        {
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show(StrLib.Get(-777899477 ^ -777067327), StrLib.Get(~-200805825 ^ 200836340), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(wbReport);
        }
 
        /// <summary>
        /// Keyboard shortcuts reuse the existing handlers: Ctrl+R calls bPriview_Click, Ctrl+P and
        /// Ctrl+Q open the browser's print and print preview dialogs, Ctrl+X runs the bReport
        /// export and Ctrl+T runs the Utils.ExportPdf handler. Only the first matching branch runs.
        /// </summary>
        private void AllFactorReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                bPriview_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                bReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                ExportToExcelToolStripButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Index 0 leaves the date boxes untouched. Any later index lets Utils.SetDates derive both
        /// dates, and the results fill txtFromDate and txtToDate.
        /// </summary>
        private void cbUsersFromBranches_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUsersFromBranches.SelectedIndex > 0)
            {
                // Both dates start as today and are passed by ref, so SetDates can change either
                // one in place.
                DateTime? _date1 = DateTime.Today;
                DateTime? _date2 = DateTime.Today;

                Utils.SetDates(cbUsersFromBranches.SelectedIndex, ref _date1, ref _date2);

                txtFromDate.Value = _date1;
                txtToDate.Value = _date2;
            }
        }
        
        /// <summary>
        /// متن عنوان فاکتور را بر می گرداند
        /// </summary>
        private string GetPageTitle()
        {
            string _txt = "";

            // The switch has no default, so a docType without a case here leaves the title empty.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    _txt = StrLib.Get(1375875704 ^ 1375803790);
                    break;

                case DocTypes.SellFactor:
                    _txt = StrLib.Get(2141036344 ^ 2141106970);
                    break;

                case DocTypes.ReturnFactor:
                    _txt = StrLib.Get(-551650198 << 6 ^ -946063666);
                    break;

                case DocTypes.BackFactor:
                    _txt = StrLib.Get(~104558742 ^ -104356891);
                    break;

                case DocTypes.PreSellFactor:
                    _txt = StrLib.Get(-793172157 ^ -793113719);
                    break;

                case DocTypes.Factor:
                    _txt = StrLib.Get(-2058712238 ^ -2059078082);
                    break;
            }
            return _txt;
        }

        /// <summary>
        /// متن عنوان مربوط به ای دی را بر می گرداند
        /// </summary>
        private string GetPageTitleID()
        {
            string _txt = "";

            // This method has the same six cases as GetPageTitle. A new document type needs a case
            // in each of the four title methods, or that title comes back empty.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    _txt = StrLib.Get(-1933739638 >> 3 ^ -241577283);
                    break;

                case DocTypes.SellFactor:
                    _txt = StrLib.Get(-1719753468 ^ -1720702864);
                    break;

                case DocTypes.ReturnFactor:
                    _txt = StrLib.Get(unchecked(1185986605 + -1007712080) ^ 179232437);
                    break;

                case DocTypes.BackFactor:
                    _txt = StrLib.Get(unchecked(1283519245 - -1186934943) ^ -1823568894);
                    break;

                case DocTypes.PreSellFactor:
                   _txt = StrLib.Get(-872298405 ^ -871401539);
                    break;

                case DocTypes.Factor:
                    _txt = StrLib.Get(994147409 ^ 995078247);
                    break;
            }
            return _txt;
        }

        /// <summary>
        /// متن عنوان مربوط و تاریخ صندوق را بر می گرداند
        /// </summary>
        private string GetPageTitleDate()
        {
            string _txt = "";

            switch (docType)
            {
                case DocTypes.BuyFactor:
                    _txt = StrLib.Get(-954350404 ^ -955069630);
                    break;

                case DocTypes.SellFactor:
                    _txt = StrLib.Get(1345605820 >> 5 ^ 42908125);
                    break;

                case DocTypes.ReturnFactor:
                    _txt = StrLib.Get(-2065875670 ^ -2066605540);
                    break;

                case DocTypes.BackFactor:
                    _txt = StrLib.Get(1994744645 ^ 1995067605);
                    break;

                case DocTypes.PreSellFactor:
                    _txt = StrLib.Get(1994744645 ^ 1995070475);
                    break;

                case DocTypes.Factor:
                    _txt = StrLib.Get(1994744645 ^ 1995057275);
                    break;
            }
            return _txt;
        }

        /// <summary>
        /// متن عنوان مربوط به سال را بر می گرداند
        /// </summary>
        private string GetPageTitleRadif()
        {
            string _txt = "";

            switch (docType)
            {
                case DocTypes.BuyFactor:
                    _txt = StrLib.Get(1745344209 ^ 1745399053);
                    break;

                case DocTypes.SellFactor:
                    _txt = StrLib.Get(-1681968941 ^ -1682918025);
                    break;

                case DocTypes.ReturnFactor:
                    _txt = StrLib.Get(812739800 ^ -1284414056 ^ -2096134494);
                    break;

                case DocTypes.BackFactor:
                    _txt = StrLib.Get(960989332 ^ 961024656);
                    break;

                case DocTypes.PreSellFactor:
                   _txt = StrLib.Get(-551650198 << 6 ^ -946816650);
                    break;

                case DocTypes.Factor:
                    _txt = StrLib.Get(-1367278326 ^ -1366338740);
                    break;
            }
            return _txt;
        }

        /// <summary>
        /// Toggles the left panel of scMain by setting Panel1Collapsed together with the matching
        /// Show or Hide call. The button image becomes Right_1_16 when the panel opens and
        /// Left_1_16 when it collapses.
        /// </summary>
        private void BackToolStripButton_Click(object sender, EventArgs e)
        {
            if (scMain.Panel1Collapsed)
            {
                scMain.Panel1Collapsed = false;
                scMain.Panel1.Show();
                BackToolStripButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                scMain.Panel1Collapsed = true;
                scMain.Panel1.Hide();
                BackToolStripButton.Image = Properties.Resources.Left_1_16;
            }
        }

        private void cbServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cbSources is reset to its single leading entry before the early return. That way,
            // codes from an earlier group never remain when no group is chosen.
            cbSources.Items.Clear();
            cbSources.Items.Add(StrLib.Get(176979950 >> 5 ^ 6009875));
            cbSources.SelectedIndex = 0;

            // Index 0 of cbServers is the leading placeholder and not a real KalaClass2, so the
            // cast below is reached only for real groups.
            if (cbServers.SelectedIndex <= 0)
                return;

            KalaClass2 _km = (KalaClass2)cbServers.SelectedItem;
            // Opens the shared connection that the command below uses; the end of this handler
            // closes it again.
            Utils.OpenConnection();
            OleDbDataReader _dr;
            // The command text is a fixed prefix with the chosen item's numeric ID appended.
            _dr = new OleDbCommand(StrLib.Get(1927249465 ^ 1926365939) + _km.ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (_dr.Read())
            {
                KalaClass2 _item = new KalaClass2();
                // Each row supplies a caption and an ID, and the ID value is cast straight to int.
                _item.Caption = _dr[StrLib.Get(1927249465 ^ 1927226175)].ToString();
                _item.ID = (int)_dr[StrLib.Get(2077970548 ^ -1550610043 ^ -665954345)];
                cbSources.Items.Add(_item);
            }
            // The reader is closed before the shared connection it reads from.
            _dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Index 0 shows the range combo, index 1 the keyword combo, and any other index the
        /// free-text box, so exactly one of the three is visible afterwards.
        /// </summary>
        private void BrowserWord_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BrowserWord.SelectedIndex == 0)
            {
                cbKeywordRanges.Visible = true;
                cbKeyword.Visible = txtKeyword.Visible = false;
            }
            else if (BrowserWord.SelectedIndex == 1)
            {
                cbKeyword.Visible = true;
                cbKeywordRanges.Visible = txtKeyword.Visible = false;
            }
            else
            {
                txtKeyword.Visible = true;
                cbKeywordRanges.Visible = cbKeyword.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds cbKeywordRanges from a query that takes up to two optional fragments. One is
        /// added when PersonSeparation is 2, and the other carries the chosen person type's ID when
        /// SearchKeywordComboBox is past its leading entry.
        /// </summary>
        private void SearchKeywordComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _strCode2 = "";

            if (Utils.DisplayData.PersonSeparation == 2)
            {
                _strCode2 = StrLib.Get(-1416365556 ^ -1415633896);
            }

            string _strCode = "";
            if (SearchKeywordComboBox.SelectedIndex > 0)
            {
                // If the selected item is not a PersonTypeClass, the cast throws, the catch
                // swallows it and _strCode stays empty, so the query runs without that fragment.
                try
                {
                    PersonTypeClass _pt = (PersonTypeClass)SearchKeywordComboBox.SelectedItem;
                    _strCode = StrLib.Get(1307431465 ^ 1306540005) + _pt.ID.ToString();
                }
                catch
                {
                }
            }

            cbKeywordRanges.Items.Clear();
            cbKeywordRanges.Items.Add(StrLib.Get(1198137904 ^ 1197901834));

            Utils.OpenConnection();
            OleDbDataReader _dr;
            // The fragments are joined in a fixed order: base text, type fragment, separation
            // fragment, closing text.
            _dr = new OleDbCommand(StrLib.Get(1804126683 ^ 1803818897) + _strCode + _strCode2 + StrLib.Get(-807976326 ^ -807689644), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (_dr.Read())
            {
                PersonTypeClass _item = new PersonTypeClass();
                _item.ID = (int)_dr[StrLib.Get(170044174 ^ 169917738)];
                _item.Caption = _dr[StrLib.Get(-2065779766 ^ -2065836582)].ToString();
                // When ShowMobile is 2 and the row has a non-empty value in that column, the
                // caption gets a separator and that value appended.
                if (Utils.DisplayData.ShowMobile == 2 && _dr[StrLib.Get(1927249465 ^ 1927113347)].ToString() != "")
                {
                    _item.Caption += StrLib.Get(948062718 ^ 948172842) + _dr[StrLib.Get(unchecked(-1239677399 + -1004297193) ^ 2050866938)].ToString();
                }
                cbKeywordRanges.Items.Add(_item);
            }
            _dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The leading entry added after the clear makes index 0 valid even when the query
            // returns no rows.
            cbKeywordRanges.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles OpenToolStrip and notSearchToolStrip together. OpenToolStrip's current
        /// visibility decides the direction, and the arrow image changes to match.
        /// </summary>
        private void SaveToolStripButton_Click(object sender, EventArgs e)
        {
            if (OpenToolStrip.Visible)
            {
                OpenToolStrip.Visible = notSearchToolStrip.Visible = false;
                SaveToolStripButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                OpenToolStrip.Visible = notSearchToolStrip.Visible = true;
                SaveToolStripButton.Image = Properties.Resources.up_1_16;
            }
        }

        #endregion Common

        #region Sort
        private void dsbAll_Click(object sender, EventArgs e)
        {
            // The loop bound is re-read on every pass, and it follows the same test as the body.
            // Summary mode (type 0) walks chlcbSources; any other type walks
            // chlcbServers. Both must stay keyed on BrowseType, or the index could run past
            // the other list.
            for (int i = 0; i < ((BrowseType.SelectedIndex == 0) ? chlcbSources.Items.Count : chlcbServers.Items.Count); i++)
            {
                if(BrowseType.SelectedIndex == 0) chlcbSources.SetItemChecked(i, true); else chlcbServers.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Uses the same list choice as dsbAll_Click, but unchecks every item instead of checking
        /// it.
        /// </summary>
        private void tsbDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ((BrowseType.SelectedIndex == 0) ? chlcbSources.Items.Count : chlcbServers.Items.Count); i++)
            {
                if (BrowseType.SelectedIndex == 0) chlcbSources.SetItemChecked(i, false); else chlcbServers.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every item in the active list, then unchecks each item whose text matches a
        /// stored CustomShow ColumnNameFa. Summary mode reads the entries stored under the form's
        /// Text, and other modes read those stored under detailReportName.
        /// </summary>
        private void tsbSelectVerified_Click(object sender, EventArgs e)
        {
            if (BrowseType.SelectedIndex == 0)
            {
                List<CustomShow> _LOUD = CustomShow.GetList(Text);
                for (int i = 0; i < chlcbSources.Items.Count; i++)
                {
                    chlcbSources.SetItemChecked(i, true);
                }
                foreach (CustomShow CS in _LOUD)
                {
                    // Stored names with no matching item are skipped, because IndexOf returns -1
                    // for them. On chlcbSources the items are strings, as the cast in SortF1
                    // shows.
                    int index = chlcbSources.Items.IndexOf(CS.ColumnNameFa);
                    if (index >= 0)
                    {
                        chlcbSources.SetItemChecked(index, false);
                    }
                }
            }
            else
            {
                List<CustomShow> _LOUD = CustomShow.GetList(detailReportName);
                for (int i = 0; i < chlcbServers.Items.Count; i++)
                {
                    chlcbServers.SetItemChecked(i, true);
                }
                foreach (CustomShow CS in _LOUD)
                {
                    int index = chlcbServers.Items.IndexOf(CS.ColumnNameFa);
                    if (index >= 0)
                    {
                        chlcbServers.SetItemChecked(index, false);
                    }
                }
            }
        }

        /// <summary>
        /// These four handlers only flip direction flags and reorder nothing themselves. SortF1
        /// reads Asc1 and Asc2 when it saves.
        /// </summary>
        private void bUserUp_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void bConUp_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Like the two handlers above, this only flips a flag. Asc1Detail and Asc2Detail are not
        /// read anywhere in these handlers.
        /// </summary>
        private void bFromDate_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void bToDate_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }
        
        /// <summary>
        /// Summary mode saves through SortF1 under the form's Text, and every other mode goes
        /// through SaveCustomSort with detailReportName.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (BrowseType.SelectedIndex == 0)
            {
                SortF1();
            }
            else
            {
                SaveCustomSort(detailReportName);
            }
        }

        /// <summary>
        /// Stores the form's two-level sort, then passes every unchecked chlcbSources item to
        /// CustomShow.InsertGroup under the same form name. tsbSelectVerified_Click reads that list
        /// back to restore the same checks.
        /// </summary>
        private void SortF1()
        {
            CustomSort _oldSort = CustomSort.Get(Text);
            // The level names come from the current text of cbBranch and cbUsers, paired with the
            // Asc1 and Asc2 flags toggled by bUserUp and bConUp.
            CustomSort _sort = new CustomSort(0, Text)
            {
                Level1Name = cbBranch.Text,
                Level1Asc = Asc1,
                Level2Name = cbUsers.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            // Without a stored record, Insert returns the new ID, which goes onto _sort. Otherwise
            // the old record's ID is kept and the record is updated.
            if (_oldSort == null)
            {
                _sort.ID = CustomSort.Insert(_sort);
            }
            else
            {
                _sort.ID = _oldSort.ID;
                CustomSort.Update(_sort);
            }

            List<CustomShow> _hidden = new List<CustomShow>();
            for (int i = 0; i < chlcbSources.Items.Count; i++)
            {
                if (!chlcbSources.GetItemChecked(i))
                {
                    // Each item is cast to string, so chlcbSources must hold strings here or the
                    // cast throws.
                    CustomShow CS = new CustomShow() { FormName = Text, ColumnNameFa = (string)chlcbSources.Items[i] };
                    _hidden.Add(CS);
                }
            }
            CustomShow.InsertGroup(Text, _hidden);

            // The confirmation appears only after both the sort write and the hidden-column write
            // have returned.
            MessageBoxFa.Show(StrLib.Get(-925280436 ^ -925462690), StrLib.Get(2057710072 ^ 2057740492), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        #endregion Sort
    }
}
