/*
 * Builds a tabular report from a database query and shows it as HTML in the embedded browser,
 * where it can be printed or exported. On load, the form fills the column list, the two sort
 * combos and the account combo, then applies the sort order and hidden columns saved under the
 * form's title. GetReport reads the checked columns, builds an ordering clause from the two sort
 * levels, runs a date-filtered command and turns each record into a string array. It stores the
 * result in headers and rows, which the Excel export reads later. The PDF and print actions work
 * on whatever document the browser currently holds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using TalveBex.Properties;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Report
{
    public partial class BackupReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Captions of the checked columns from the latest GetReport, in list order; the Excel
        /// export writes these as its header row.
        /// </summary>
        List<string> headers;
        /// <summary>
        /// One string array per record from the latest GetReport, with cells in the same order as
        /// headers.
        /// </summary>
        List<string[]> rows;

        /// <summary>
        /// Filled once on Load; each item is also added to cmbAccount after the leading non-account
        /// entry at index 0.
        /// </summary>
        List<AccountItem> accounts = new List<AccountItem>();

        /// <summary>
        /// Backing fields for the two sort directions; both start ascending until ApplySettings
        /// runs on Load.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        /// <summary>
        /// Assign through this property rather than the field, so the direction button's arrow
        /// image and tooltip always match the stored direction.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                btnSort1Direction.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(btnSort1Direction, value ? StringTable.Decoder.Get(-948475466 ^ -948460532) : StringTable.Decoder.Get(1178129529 ^ 719633607 ^ 1826399606));
            }
        }

        /// <summary>
        /// Same as Asc1, but for the second sort level and its button.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                btnSort2Direction.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(btnSort2Direction, value ? StringTable.Decoder.Get(1590776606 ^ 1590795940) : StringTable.Decoder.Get(unchecked(-(-2057710072)) ^ 2057757744));
            }
        }

        /// <summary>
        /// Font changes come after InitializeComponent because the controls they touch only exist
        /// once it has run.
        /// </summary>
        public BackupReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref chkColumns);
            btnGetReport.Font = ControlTools.GetSoftwareFont();
            tblSort.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        private void BackupReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the one entry cmbPeriod_SelectedIndexChanged ignores, so selecting it
            // here does not overwrite the dates set just below.
            cmbPeriod.SelectedIndex = 0;

            // A PaperSize of 1 gives landscape (index 1) and 2 gives portrait (index 0); any other
            // value leaves nothing selected, and GetReport then treats index -1 as portrait.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)  //Letter
            {
                cmbOrientation.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) //A4
            {
                cmbOrientation.SelectedIndex = 0;
            }

            // The default range runs from one month before today up to today.
            dtFrom.Value = DateTime.Today.AddMonths(-1);
            dtTo.Value = DateTime.Today;

            // A DateLanguage of 1 switches both pickers off the Persian format that the designer
            // turned on.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                dtFrom.UsePersianFormat = false;
                dtTo.UsePersianFormat = false;
            }

            // Every column starts checked. Item 0 is left out of both sort combos, so combo index
            // k always names chkColumns item k+1.
            for (int i = 0; i < chkColumns.Items.Count; i++)
            {
                chkColumns.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmbSort1.Items.Add(chkColumns.Items[i]);
                    cmbSort2.Items.Add(chkColumns.Items[i]);
                }
            }

            // This leading entry sits at index 0; GetReport adds an account filter only when
            // SelectedIndex is above 0.
            cmbAccount.Items.Add(StringTable.Decoder.Get(1198137904 ^ 1197755364));

            // The connection stays open while accounts and the saved settings are read, and is
            // closed after both.
            ValdaLor.Code.Utils.OpenConnection();

            // Each record gives an ID, cast straight to int, and a Name; every item goes into both
            // the accounts list and the combo.
            OleDbDataReader reader = new OleDbCommand(StringTable.Decoder.Get(1088587136 ^ 1089717844), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                AccountItem item;
                item.ID = (int)reader[StringTable.Decoder.Get(unchecked(-(2065779766)) ^ -2065799980)];
                item.Name = reader[StringTable.Decoder.Get(unchecked(-1561875805 + 929472971) ^ -632985114)].ToString();
                accounts.Add(item);
                cmbAccount.Items.Add(item);
            }
            reader.Close();

            // Saved settings are keyed by the form's title text, so changing Text would separate
            // the form from what it saved before.
            CustomSort customSort = CustomSort.Get(this.Text);
            List<CustomShow> customShows = CustomShow.GetList(this.Text);

            TalveBex.Common.SqlHelper.Connection.Close();

            // Selecting index 0 makes the first report run with no account filter.
            cmbAccount.SelectedIndex = 0;
            ApplySettings(customSort, customShows);
        }

        /// <summary>
        /// Starts from combo indexes 1 and 2 (chkColumns items 2 and 3) and ascending order. A
        /// saved name that is not found in its combo keeps that default, but the saved direction is
        /// still applied. When UseCustomShow is set, saved hidden columns are unchecked; this
        /// relies on Load having checked every column first.
        /// </summary>
        private void ApplySettings(CustomSort customSort, List<CustomShow> customShows)
        {
            int sort1Index = 1;
            int sort2Index = 2;
            bool sort1Asc = true;
            bool sort2Asc = true;
            if (customSort != null)
            {
                int index = cmbSort1.Items.IndexOf(customSort.Level1Name);
                if (index >= 0)
                    sort1Index = index;
                sort1Asc = customSort.Level1Asc;
                index = cmbSort2.Items.IndexOf(customSort.Level2Name);
                if (index >= 0)
                    sort2Index = index;
                sort2Asc = customSort.Level2Asc;
                if (customSort.UseCustomShow)
                {
                    foreach (CustomShow show in customShows)
                    {
                        index = chkColumns.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                            chkColumns.SetItemChecked(index, false);
                    }
                }
            }
            // Directions go through Asc1 and Asc2 so the buttons are redrawn; assigning the fields
            // would leave stale arrows.
            cmbSort1.SelectedIndex = sort1Index;
            Asc1 = sort1Asc;
            cmbSort2.SelectedIndex = sort2Index;
            Asc2 = sort2Asc;
        }

        /// <summary>
        /// Joins four table strings around the two field names from GetFieldName. The second and
        /// fourth strings are added only when their level is descending. A caption that
        /// GetFieldName does not map adds an empty string in its place.
        /// </summary>
        string GetOrderBy()
        {
            string orderBy = StringTable.Decoder.Get(-1416365556 ^ -1416586180);
            orderBy += GetFieldName(cmbSort1.Text);
            if (!Asc1)
                orderBy += StringTable.Decoder.Get(1375875704 ^ 1375818800);
            orderBy += StringTable.Decoder.Get(unchecked(-1903696146 + -114195696) ^ -2017849444);
            orderBy += GetFieldName(cmbSort2.Text);
            if (!Asc2)
                orderBy += StringTable.Decoder.Get(unchecked(-(1099524981)) ^ -1099566397);
            return orderBy;
        }

        /// <summary>
        /// Print, preview and page setup act on whatever document the browser holds, even if no
        /// report has been built.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Both the toolbar button and the large btnGetReport button in the side panel are wired to
        /// this handler.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            GetReport();
        }

        /// <summary>
        /// Builds headers and rows from the checked columns, queries with the date range, account
        /// filter and ordering, then renders the result as an HTML table.
        /// </summary>
        private void GetReport()
        {
            // With nothing checked, the method returns before headers, rows or the document
            // change, so the previous report stays on screen.
            if (chkColumns.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(StringTable.Decoder.Get(-948475466 ^ -948370830), StringTable.Decoder.Get(~634727282 ^ -634757703), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Either date may be null when the period combo cleared it; both are passed to
            // GetDateCmd unchanged.
            DateTime? date1 = dtFrom.Value;
            DateTime? date2 = dtTo.Value;

            headers = new List<string>();
            rows = new List<string[]>();

            // Only index 1 gives landscape; index 0 and the unselected index -1 both give
            // portrait.
            bool portrait = cmbOrientation.SelectedIndex != 1;

            string accName = "";
            // Any index above 0 holds an AccountItem. If the cast fails, accName stays empty and
            // the query runs without an account filter.
            if (cmbAccount.SelectedIndex > 0)
            {
                try
                {
                    AccountItem item = (AccountItem)cmbAccount.SelectedItem;
                    accName = StringTable.Decoder.Get(~1037563468 ^ -1037671167) + item.ID.ToString() + StringTable.Decoder.Get(1968068309 ^ 1968164317);
                }
                catch
                {
                }
            }

            // The from part and the to part are appended to the title only when that date is set.
            string title = StringTable.Decoder.Get(~-1613724798 ^ 1613518283);
            if (dtFrom.Value != null) title += StringTable.Decoder.Get(1549181892 ^ 1549353104) + DateText.Arrange(DateText.FromDate(dtFrom.Value.Value));
            if (dtTo.Value != null) title += StringTable.Decoder.Get(993018747 >> 4 ^ 62744889) + DateText.Arrange(DateText.FromDate(dtTo.Value.Value));

            // CheckedItems follows list order, so header order matches list order rather than the
            // order in which columns were checked.
            foreach (object i in chkColumns.CheckedItems)
                headers.Add(i.ToString());

            ValdaLor.Code.Utils.OpenConnection();
            // The command text is the base string, then the optional account piece, then the
            // ordering clause; the dates go to GetDateCmd separately.
            OleDbDataReader reader = ValdaLor.Code.Utils.GetDateCmd(StringTable.Decoder.Get(1927249465 ^ 1926117917) + accName + StringTable.Decoder.Get(-2098359381 ^ -2098987319) + GetOrderBy(), StringTable.Decoder.Get(-181260811 ^ -180809889), date1, date2).ExecuteReader();
            int rowNumber = 0;
            while (reader.Read())
            {
                // Counts from 1 for each record read, so the third record gets row number 3.
                rowNumber++;
                int index = 0;
                string[] values = new string[chkColumns.CheckedItems.Count];
                foreach (object i in chkColumns.CheckedItems)
                {
                    // Two captions are handled directly: one gets the running row number, and one
                    // gets a field parsed as a date and reformatted. Every other caption is read
                    // from the field that GetFieldName maps it to.
                    if (i.ToString() == StringTable.Decoder.Get(312821437 ^ 312835799))
                        values[index++] = rowNumber.ToString();
                    else if (i.ToString() == StringTable.Decoder.Get(270083595 ^ 270082757))
                        values[index++] = DateText.FromDateTime(DateTime.Parse(reader[StringTable.Decoder.Get(-1435525781 ^ -1436237887)].ToString()));
                    else
                        values[index++] = reader[GetFieldName(i.ToString())].ToString();
                }

                // Copies values cell by cell into a row sized by headers.Count; both counts come
                // from the same CheckedItems collection, which does not change during the loop.
                int rowIndex = 0;
                string[] row = new string[headers.Count];
                for (int column = 0; column < chkColumns.CheckedItems.Count; column++)
                {
                    row[rowIndex] = values[column];
                    rowIndex++;
                }
                rows.Add(row);
            }
            reader.Close();

            // The command's connection is closed only after the reader, because the reader reads
            // through that connection.
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser.Refresh();
            // The two null arguments are passed straight to the builder; portrait selects the page
            // layout.
            webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, headers, rows, null, portrait, null);
        }

        /// <summary>
        /// Writes the stored headers and rows, not the page in the browser, and only after a report
        /// has filled them. Cancelling the save dialog does nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if ((webBrowser.DocumentText != "") && (headers.Count > 0))
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, headers, rows);
                }
            }
            else
            {
                MessageBoxFa.Show(StringTable.Decoder.Get(unchecked(1185986605 + -1007712080) ^ 179190807), StringTable.Decoder.Get(-181260811 ^ -181230399), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }

        /// <summary>
        /// Exports the browser's current document; the only check is that the document text is not
        /// empty.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            if ((webBrowser.DocumentText != ""))
            {
                ValdaLor.Code.Utils.ExportPdf(webBrowser);
            }
            else
            {
                MessageBoxFa.Show(StringTable.Decoder.Get(~-967980411 ^ 968811408), StringTable.Decoder.Get(~-1070040343 ^ 1070009378), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }

        /// <summary>
        /// Index 0 leaves the dates as they are; other indexes have SetDates set them, starting
        /// from today: the last three leave the to date, the from date or both empty.
        /// </summary>
        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cmbPeriod.SelectedIndex > 0))
            {
                DateTime? date1 = DateTime.Today;
                DateTime? date2 = DateTime.Today;

                // Both dates start as today and go in by ref; whatever SetDates leaves in them,
                // including null, is copied into the pickers.
                ValdaLor.Code.Utils.SetDates(cmbPeriod.SelectedIndex, ref date1, ref date2);

                dtFrom.Value = date1;
                dtTo.Value = date2;
            }
        }

        /// <summary>
        /// Collapses or restores the column and sort panel and flips the arrow icon to match the
        /// new state.
        /// </summary>
        private void btnTogglePanel_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                btnTogglePanel.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                btnTogglePanel.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Because KeyPreview is set, these Ctrl shortcuts reach the form even when a child control
        /// has focus: R builds the report, P prints, Q previews, X exports to Excel and T exports
        /// to PDF.
        /// </summary>
        private void BackupReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.R)
                GetReport();
            else if (e.Control && e.KeyCode == Keys.P)
                webBrowser.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webBrowser.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.X)
                btnExcel_Click(sender, e);
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.T)
                btnPdf_Click(sender, e);
        }

        /// <summary>
        /// Hides or shows the filter strip; the arrow icon points down while the strip is hidden
        /// and up while it is shown.
        /// </summary>
        private void btnToggleFilter_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                btnToggleFilter.Image = Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                btnToggleFilter.Image = Resources.up_1_16;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkColumns.Items.Count; i++)
            {
                chkColumns.SetItemChecked(i, true);
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkColumns.Items.Count; i++)
            {
                chkColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Rereads the saved hidden columns on each click, checks every column, then unchecks the
        /// saved ones. Unlike ApplySettings, this ignores the UseCustomShow flag.
        /// </summary>
        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> customShows = CustomShow.GetList(this.Text);
            for (int i = 0; i < chkColumns.Items.Count; i++)
            {
                chkColumns.SetItemChecked(i, true);
            }

            foreach (CustomShow i in customShows)
            {
                int index = chkColumns.Items.IndexOf(i.ColumnNameFa);
                if (index >= 0)
                    chkColumns.SetItemChecked(index, false);
            }
        }

        /// <summary>
        /// Toggles through the property so the button's image and tooltip follow the new direction.
        /// </summary>
        private void btnSort1Direction_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnSort2Direction_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves both sort levels and directions, always with UseCustomShow set. A new record takes
        /// the ID returned by Insert; an existing one keeps its ID and is updated.
        /// </summary>
        private void btnSaveDefault_Click(object sender, EventArgs e)
        {
            CustomSort customSort = CustomSort.Get(this.Text);
            CustomSort newSort = new CustomSort(0, this.Text);
            newSort.Level1Name = cmbSort1.Text;
            newSort.Level1Asc = Asc1;
            newSort.Level2Name = cmbSort2.Text;
            newSort.Level2Asc = Asc2;
            newSort.UseCustomShow = true;
            if (customSort == null)
                newSort.ID = CustomSort.Insert(newSort);
            else
            {
                newSort.ID = customSort.ID;
                CustomSort.Update(newSort);
            }

            // Only the unchecked columns are saved, as hidden ones, and the whole group is passed
            // to InsertGroup under the form's title. The cast requires every list item to be a
            // string.
            List<CustomShow> hiddenColumns = new List<CustomShow>();
            for (int i = 0; i < chkColumns.Items.Count; i++)
            {
                if (!chkColumns.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow();
                    show.FormName = this.Text;
                    show.ColumnNameFa = (string)chkColumns.Items[i];
                    hiddenColumns.Add(show);
                }
            }
            CustomShow.InsertGroup(this.Text, hiddenColumns);

            MessageBoxFa.Show(StringTable.Decoder.Get(812739800 ^ -1284414056 ^ -2096115374), StringTable.Decoder.Get(-102519951 ^ -102555067), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps four column captions to database field names and returns an empty string for any
        /// other caption. The third caption maps to the same field string that Load reads as the
        /// account name.
        /// </summary>
        private string GetFieldName(string columnName)
        {
            string fieldName = "";
            if (columnName == StringTable.Decoder.Get(1198137904 ^ 1198139134))
                fieldName = StringTable.Decoder.Get(unchecked(-(1099524981)) ^ -1099057631);
            else if (columnName == StringTable.Decoder.Get(unchecked(-1702711823 - -1384621116) ^ -318145597))
                fieldName = StringTable.Decoder.Get(-785065101 ^ -784335327);
            else if (columnName == StringTable.Decoder.Get(-1320466367 ^ -1320471343))
                fieldName = StringTable.Decoder.Get(unchecked(-1561875805 + 929472971) ^ -632985114);
            else if (columnName == StringTable.Decoder.Get(170044174 ^ 169972552))
                fieldName = StringTable.Decoder.Get(144235526 ^ 143915376);
            return fieldName;
        }

        /// <summary>
        /// Combo item for an account; ToString returns Name, so the combo displays the name while
        /// GetReport reads the ID back through a cast.
        /// </summary>
        private struct AccountItem
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
