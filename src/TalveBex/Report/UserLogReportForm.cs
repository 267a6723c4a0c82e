/*
 * Builds a report of user activity log entries, filtered by user and date range and sorted on two
 * chosen columns, and shows it as HTML in an embedded browser that can be printed or exported to
 * Excel or PDF. On load, the form fills the user and sort lists from the checked column list and
 * the People table, then restores saved sort and hidden-column settings keyed by the form's Text.
 * CreateReport calls GetLogs, which builds the SQL with GetOrderClause and GetFieldName and maps
 * rows through ReadLog. CreateReport then keeps only the checked columns and stores the result in
 * reportColumns and reportRows, which the Excel export reads again later. The Asc1 and Asc2 flags
 * hold the sort directions, and their setters keep the order buttons in step.
 */
namespace TalveBex.Report
{
    using TalveBex.Properties;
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

    public class UserLogReportForm : LocalForm
    {
        /// <summary>
        /// Direction of the first sort level; the setter also swaps the button image and tooltip,
        /// so assign through the property rather than the field to keep the UI in step.
        /// </summary>
        protected bool Asc1
        {
            get => this.asc1;
            set
            {
                this.asc1 = value;
                this.firstSortOrderButton.Image = (value) ? Resources.up_1_16 : Resources.down_1_16;
                this.toolTip1.SetToolTip(this.firstSortOrderButton, (value) ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Same as Asc1 for the second sort level; read by GetOrderClause and saved by
        /// saveSettingsButton_Click.
        /// </summary>
        protected bool Asc2
        {
            get => this.asc2;
            set
            {
                this.asc2 = value;
                this.secondSortOrderButton.Image = (value) ? Resources.up_1_16 : Resources.down_1_16;
                this.toolTip1.SetToolTip(this.secondSortOrderButton, (value) ? "صعودی" : "نزولی");
            }
        }

        private string[] columnTitles = new string[]
        {
            "شماره",
            "تاریخ",
            "نام کاربری",
            "شرح"
        };

        /// <summary>
        /// Users read in UserLogReportForm_Load, in the same order as they are added to
        /// userComboBox after its leading "all" entry.
        /// </summary>
        private List<UserItem> users = new List<UserItem>();

        private bool asc1 = true;

        private bool asc2 = true;

        /// <summary>
        /// Column names that ReadLog passes to the Log constructor.
        /// </summary>
        private string nameField = "Name";

        private string typeField = "Type";

        /// <summary>
        /// Font setup runs after InitializeComponent, because that method assigns its own fonts,
        /// which these calls then replace.
        /// </summary>
        public UserLogReportForm()
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref this.columnsCheckedListBox);
            this.createReportButton.Font = ControlTools.GetSoftwareFont();
            this.sortOptionsTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Load runs the setup in order: combos and date pickers first, then the DB read of users
        /// and saved settings, and ApplySettings last, because it looks up names in the sort combos
        /// filled here.
        /// </summary>
        private void UserLogReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the custom range; periodComboBox_SelectedIndexChanged ignores it, so the
            // dates set just below stay as today.
            this.periodComboBox.SelectedIndex = 0;
            // Paper setting 1 selects A5 (index 1) and 2 selects A4 (index 0); any other value
            // leaves no selection, which CreateReport treats as A4 because it only tests for index
            // 1.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.paperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.paperSizeComboBox.SelectedIndex = 0;
            }
            this.fromDatePicker.Value = new DateTime?(DateTime.Today);
            this.toDatePicker.Value = new DateTime?(DateTime.Today);
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDatePicker.UsePersianFormat = false;
                this.toDatePicker.UsePersianFormat = false;
            }
            // Every column starts checked. Item 0, the row number, is left out of both sort
            // combos, so combo index k holds checked-list item k+1.
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                this.columnsCheckedListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    this.firstSortComboBox.Items.Add(this.columnsCheckedListBox.Items[i]);
                    this.secondSortComboBox.Items.Add(this.columnsCheckedListBox.Items[i]);
                }
            }
            // This entry sits at index 0, so CreateReport reads any index above 0 as a single
            // user.
            this.userComboBox.Items.Add("همه");
            Utils.OpenConnection();
            // Lists rows with a negative ID or an active user flag, ordered by the same
            // surname-plus-name expression that is read back as column 1.
            OleDbDataReader reader = new OleDbCommand(("SELECT ID, [Surname] & SPACE(1) & [Name] FROM People WHERE ID < 0 OR IsActiveUser = YES ORDER BY [Surname] & SPACE(1) & [Name]"), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                UserItem user = new UserItem
                {
                    ID = (int)reader[("ID")],
                    FullName = reader[1].ToString().Trim()
                };
                this.users.Add(user);
                this.userComboBox.Items.Add(user);
            }
            reader.Close();
            // Saved settings are read while the connection opened above is still open; it is
            // closed right after.
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            this.userComboBox.SelectedIndex = 0;
            this.ApplySettings(sort, hiddenColumns);
        }

        /// <summary>
        /// With no saved sort, the defaults are combo index 1 and 2, which are full name then date,
        /// both ascending. A saved name missing from a combo keeps that level's default index but
        /// still takes the saved direction. Hidden columns are unchecked only when the saved sort
        /// has UseCustomShow set.
        /// </summary>
        private void ApplySettings(CustomSort sort, List<CustomShow> hiddenColumns)
        {
            int firstIndex = 1;
            int secondIndex = 2;
            bool firstAsc = true;
            bool secondAsc = true;
            if (sort != null)
            {
                int index = this.firstSortComboBox.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                {
                    firstIndex = index;
                }
                firstAsc = sort.Level1Asc;
                index = this.secondSortComboBox.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                {
                    secondIndex = index;
                }
                secondAsc = sort.Level2Asc;
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow show in hiddenColumns)
                    {
                        index = this.columnsCheckedListBox.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                        {
                            this.columnsCheckedListBox.SetItemChecked(index, false);
                        }
                    }
                }
            }
            this.firstSortComboBox.SelectedIndex = firstIndex;
            this.Asc1 = firstAsc;
            this.secondSortComboBox.SelectedIndex = secondIndex;
            this.Asc2 = secondAsc;
        }

        /// <summary>
        /// Maps both combo texts to SQL fields. For example, date descending then description
        /// ascending gives " ORDER BY DateAndTime DESC, [Desc]".
        /// </summary>
        private string GetOrderClause()
        {
            string clause = " ORDER BY ";
            clause += this.GetFieldName(this.firstSortComboBox.Text);
            if (!this.Asc1)
            {
                clause += " DESC";
            }
            clause += ", ";
            clause += this.GetFieldName(this.secondSortComboBox.Text);
            if (!this.Asc2)
            {
                clause += " DESC";
            }
            return clause;
        }
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void pageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        private void showReport_Click(object sender, EventArgs e)
        {
            this.CreateReport();
        }

        /// <summary>
        /// Builds a report from the current filters. When no column is checked, it warns and
        /// returns before touching reportColumns and reportRows, so an earlier report stays
        /// exportable.
        /// </summary>
        private void CreateReport()
        {
            if (this.columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(("هیچ ستونی برای نمایش انتخاب نشده است"), ("خطا"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? fromDate = this.fromDatePicker.Value;
            DateTime? toDate = this.toDatePicker.Value;
            this.reportColumns = new List<string>();
            this.reportRows = new List<string[]>();
            // A5 only at index 1; A4 for index 0 or no selection.
            bool pageA4 = this.paperSizeComboBox.SelectedIndex != 1;
            int? userId = null;
            if (this.userComboBox.SelectedIndex > 0)
            {
                // If the selected item is not a UserItem, the cast throws, the catch swallows it
                // and userId stays null, so the report covers all users.
                try
                {
                    userId = ((UserItem)this.userComboBox.SelectedItem).ID;
                }
                catch
                {
                }
            }
            // The title names only the ends that have a date; with both dates empty it is just the
            // range label.
            string title = ("بازه زمانی ");
            if (this.fromDatePicker.Value.HasValue)
            {
                title = title + "از " + DateTools.ToText(DateTools.ToLocal(this.fromDatePicker.Value.Value));
            }
            if (this.toDatePicker.Value.HasValue)
            {
                title = title + " تا " + DateTools.ToText(DateTools.ToLocal(this.toDatePicker.Value.Value));
            }
            List<ValdaLor.Classes.Log> logs = this.GetLogs(fromDate, toDate, userId);
            foreach (object item in this.columnsCheckedListBox.CheckedItems)
            {
                this.reportColumns.Add(item.ToString());
            }
            int row = 0;
            foreach (ValdaLor.Classes.Log log in logs)
            {
                row++;
                // These values follow the order of columnsCheckedListBox items, since the loop
                // below picks values[i] for checked item i. Keep both lists in step when adding a
                // column.
                string[] values = new string[]
                {
                    row.ToString(),
                    log.Name,
                    log.UserFullName,
                    DateTools.ToDateTimeText(log.DateAndTime),
                    log.Desc
                };
                int column = 0;
                string[] cells = new string[this.reportColumns.Count];
                // Copies checked values in list order. For example, with only the number and date
                // items checked, cells holds the row number and the date text.
                for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                {
                    if (this.columnsCheckedListBox.GetItemChecked(i))
                    {
                        cells[column] = values[i];
                        column++;
                    }
                }
                this.reportRows.Add(cells);
            }
            this.webBrowser1.Refresh();
            this.webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, this.reportColumns, this.reportRows, null, pageA4, null);
        }

        private void excelToolStripButton_Click(object sender, EventArgs e)
        {
            // Export needs a rendered report and at least one column; the DocumentText test comes
            // first, so reportColumns is not read before any report exists.
            if (this.webBrowser1.DocumentText == "" || this.reportColumns.Count == 0)
            {
                MessageBoxFa.Show(("برای ایجاد فایل تقویم هجری شمسی باید چند فایل را تک تک ایجاد نمایید"), ("خطا"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.saveFileDialog1.FileName, this.reportColumns, this.reportRows);
                return;
            }
        }

        private void pdfToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(("هیچ گزارشي وجود ندارد"), ("خطا"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.webBrowser1);
        }
        /// <summary>
        /// Only preset periods (index above 0) overwrite the pickers; Utils.SetDates gets both
        /// dates set to today and changes them through ref.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.periodComboBox.SelectedIndex > 0)
            {
                DateTime? fromDate = new DateTime?(DateTime.Today);
                DateTime? toDate = new DateTime?(DateTime.Today);
                Utils.SetDates(this.periodComboBox.SelectedIndex, ref fromDate, ref toDate);
                this.fromDatePicker.Value = fromDate;
                this.toDatePicker.Value = toDate;
            }
        }

        /// <summary>
        /// Collapses or restores the options panel and flips the arrow image to show which way the
        /// next click goes.
        /// </summary>
        private void leftRightButton_Click(object sender, EventArgs e)
        {
            if (this.splitContainer1.Panel1Collapsed)
            {
                this.splitContainer1.Panel1Collapsed = false;
                this.splitContainer1.Panel1.Show();
                this.leftRightButton.Image = Resources.Right_1_16;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = true;
                this.splitContainer1.Panel1.Hide();
                this.leftRightButton.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// "WHERE 1=1" lets the optional user condition be appended with AND. The "$W" marker stays
        /// in the text for Utils.GetDateCmd, which also gets the DateAndTime column and both dates.
        /// The order clause is appended last and refers to fields in this select list.
        /// </summary>
        private List<ValdaLor.Classes.Log> GetLogs(DateTime? fromDate, DateTime? toDate, int? userId)
        {
            List<ValdaLor.Classes.Log> logs = new List<ValdaLor.Classes.Log>();
            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd(
                QueryTools.GetSelect() + "Name, [Surname] & SPACE(1) & [Name] AS UserFullName, People.UserName, [Type], DateAndTime, [Desc], CheckList.ID AS Code FROM CheckList INNER JOIN People ON CheckList.UserID = People.ID WHERE 1=1" +
                    (!userId.HasValue ? "" : string.Format(" AND CheckList.UserID = {0}", userId)) +
                " $W" +
                this.GetOrderClause(),
                "DateAndTime",
                fromDate,
                toDate).ExecuteReader();
            while (reader.Read())
            {
                logs.Add(this.ReadLog(reader));
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return logs;
        }

        /// <summary>
        /// Maps one row into a Log. Each value is looked up by the column alias given in GetLogs'
        /// select list, so renaming an alias there means changing it here too.
        /// </summary>
        private ValdaLor.Classes.Log ReadLog(OleDbDataReader reader)
        {
            return new ValdaLor.Classes.Log((int)reader[this.typeField], reader[this.nameField].ToString())
            {
                Type = (int)reader[("Type")],
                DateAndTime = (DateTime)reader[("DateAndTime")],
                Desc = reader[("Desc")].ToString(),
                UserID = (int)reader[("Code")],
                UserName = reader[("UserName")].ToString(),
                UserFullName = reader[("UserFullName")].ToString().Trim()
            };
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even when a
        /// child control has focus. Each match returns, so only one action runs per key press.
        /// </summary>
        private void UserLogReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.CreateReport();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                this.excelToolStripButton_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.pdfToolStripButton_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Hides or shows the filter strip and flips the arrow image to match.
        /// </summary>
        private void toggleFilterButton_Click(object sender, EventArgs e)
        {
            if (this.filterToolStrip.Visible)
            {
                this.filterToolStrip.Visible = false;
                this.toggleFilterButton.Image = Resources.down_1_16;
                return;
            }
            this.filterToolStrip.Visible = true;
            this.toggleFilterButton.Image = Resources.up_1_16;
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                this.columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                this.columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden list. Unlike ApplySettings, it does
        /// not test UseCustomShow.
        /// </summary>
        private void defaultButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                this.columnsCheckedListBox.SetItemChecked(i, true);
            }
            foreach (CustomShow show in hiddenColumns)
            {
                int index = this.columnsCheckedListBox.Items.IndexOf(show.ColumnNameFa);
                if (index >= 0)
                {
                    this.columnsCheckedListBox.SetItemChecked(index, false);
                }
            }
        }

        private void firstSortOrderButton_Click(object sender, EventArgs e)
        {
            this.Asc1 = !this.Asc1;
        }

        private void secondSortOrderButton_Click(object sender, EventArgs e)
        {
            this.Asc2 = !this.Asc2;
        }

        /// <summary>
        /// Saves the current sort and hidden columns under the form's Text, the same key Load reads
        /// back, so a changed title no longer finds the saved settings. It updates an existing
        /// record by its ID, or inserts one and keeps the new ID.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            CustomSort existing = CustomSort.Get(this.Text);
            CustomSort settings = new CustomSort(0, this.Text)
            {
                Level1Name = this.firstSortComboBox.Text,
                Level1Asc = this.Asc1,
                Level2Name = this.secondSortComboBox.Text,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };
            if (existing == null)
            {
                settings.ID = CustomSort.Insert(settings);
            }
            else
            {
                settings.ID = existing.ID;
                CustomSort.Update(settings);
            }
            // Only unchecked columns are stored; on load, those names are unchecked again, and any
            // column not in the list stays checked.
            List<CustomShow> hiddenColumns = new List<CustomShow>();
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                if (!this.columnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.columnsCheckedListBox.Items[i]
                    };
                    hiddenColumns.Add(show);
                }
            }
            CustomShow.InsertGroup(this.Text, hiddenColumns);
            MessageBoxFa.Show(("ترتیب و تنظیمات ستون های نمایش ذخیره گردید"), ("پیام"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Turns a sort-combo title into its SQL field. The four titles in the sort combos each map
        /// to a field; any other text returns an empty string. The user-name title sorts on
        /// CheckList.UserID, not on a name column.
        /// </summary>
        private string GetFieldName(string columnName)
        {
            string field = "";
            if (!(columnName == ("نام کاربری")))
            {
                if (!(columnName == ("تاریخ")))
                {
                    if (!(columnName == ("نام و نام خانوادگی")))
                    {
                        if (columnName == ("شرح"))
                        {
                            field = "[Desc]";
                        }
                    }
                    else
                    {
                        field = "UserFullName";
                    }
                }
                else
                {
                    field = "DateAndTime";
                }
            }
            else
            {
                field = "CheckList.UserID";
            }
            return field;
        }

        /// <summary>
        /// Standard dispose: frees designer components only when called from Dispose(), then lets
        /// the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the toolstrips, options panel, browser and dialogs and wires
        /// every event handler used above. The columnsCheckedListBox item order set here must match
        /// the values array in CreateReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserLogReportForm));
            this.pageSetupToolStripButton = new ToolStripButton();
            this.printPreviewToolStripButton = new ToolStripButton();
            this.printToolStripButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.showToolStripButton = new ToolStripButton();
            this.excelToolStripButton = new ToolStripButton();
            this.pdfToolStripButton = new ToolStripButton();
            this.toggleFilterButton = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.columnsCheckedListBox = new CheckedListBox();
            this.sortOptionsGroupBox = new GroupBox();
            this.sortOptionsTableLayoutPanel = new TableLayoutPanel();
            this.secondSortOrderButton = new Button();
            this.firstSortComboBox = new ComboBox();
            this.secondSortComboBox = new ComboBox();
            this.firstSortOrderButton = new Button();
            this.sortLabel = new Label();
            this.orderLabel = new Label();
            this.statusStrip1 = new StatusStrip();
            this.selectAllButton = new ToolStripButton();
            this.deselectAllButton = new ToolStripButton();
            this.defaultButton = new ToolStripButton();
            this.saveSettingsButton = new ToolStripButton();
            this.createReportButton = new Button();
            this.webBrowser1 = new WebBrowser();
            this.saveFileDialog1 = new SaveFileDialog();
            this.filterToolStrip = new ToolStrip();
            this.leftRightButton = new ToolStripButton();
            this.userLabel = new ToolStripLabel();
            this.userComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.sortOptionsGroupBox.SuspendLayout();
            this.sortOptionsTableLayoutPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // pageSetupToolStripButton
            //
            this.pageSetupToolStripButton.Image = Resources.PrintSetup_16;
            this.pageSetupToolStripButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupToolStripButton.Name = "pageSetupToolStripButton";
            this.pageSetupToolStripButton.Size = new Size(101, 22);
            this.pageSetupToolStripButton.Text = "تنظیمات صفحه";
            this.pageSetupToolStripButton.Click += new EventHandler(this.pageSetupToolStripButton_Click);
            //
            // printPreviewToolStripButton
            //
            this.printPreviewToolStripButton.Image = Resources.PrintPreview_16;
            this.printPreviewToolStripButton.ImageTransparentColor = Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new Size(87, 22);
            this.printPreviewToolStripButton.Text = "پیش نمایش چاپ";
            this.printPreviewToolStripButton.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.printPreviewToolStripButton.Click += new EventHandler(this.printPreviewToolStripButton_Click);
            //
            // printToolStripButton
            //
            this.printToolStripButton.Image = Resources.Print_16;
            this.printToolStripButton.ImageTransparentColor = Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new Size(49, 22);
            this.printToolStripButton.Text = "چاپ";
            this.printToolStripButton.ToolTipText = "چاپ (Ctrl+P)";
            this.printToolStripButton.Click += new EventHandler(this.printToolStripButton_Click);
            //
            // mainToolStrip
            //
            this.mainToolStrip.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[]
            {
                this.printToolStripButton,
                this.printPreviewToolStripButton,
                this.pageSetupToolStripButton,
                this.toolStripSeparator1,
                this.paperSizeComboBox,
                this.showToolStripButton,
                this.excelToolStripButton,
                this.pdfToolStripButton,
                this.toggleFilterButton
            });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "toolStrip1";
            this.mainToolStrip.Size = new Size(1184, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "toolStrip1";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            //
            // paperSizeComboBox
            //
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paperSizeComboBox.Items.AddRange(new object[]
            {
                "A4",
                "A5"
            });
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new Size(75, 25);
            //
            // showToolStripButton
            //
            this.showToolStripButton.Image = Resources.Report_16;
            this.showToolStripButton.ImageTransparentColor = Color.Magenta;
            this.showToolStripButton.Name = "RecentToolStripButton";
            this.showToolStripButton.Size = new Size(60, 22);
            this.showToolStripButton.Text = "نمایش";
            this.showToolStripButton.ToolTipText = "اعمال تغییرات";
            this.showToolStripButton.Click += new EventHandler(this.showReport_Click);
            //
            // excelToolStripButton
            //
            this.excelToolStripButton.Image = Resources.Excel_16;
            this.excelToolStripButton.ImageTransparentColor = Color.Magenta;
            this.excelToolStripButton.Name = "toolStripButtonA4";
            this.excelToolStripButton.Size = new Size(102, 22);
            this.excelToolStripButton.Text = "ایجاد فایل اکسل";
            this.excelToolStripButton.ToolTipText = "ایجاد فایل اکسل با فرمت گزارش (Ctrl+X)";
            this.excelToolStripButton.Click += new EventHandler(this.excelToolStripButton_Click);
            //
            // pdfToolStripButton
            //
            this.pdfToolStripButton.Image = Resources.Pdf_16;
            this.pdfToolStripButton.ImageTransparentColor = Color.Magenta;
            this.pdfToolStripButton.Name = "PdfToolStripButton";
            this.pdfToolStripButton.Size = new Size(92, 22);
            this.pdfToolStripButton.Text = "ایجاد فایل PDF";
            this.pdfToolStripButton.ToolTipText = "ایجاد فایل PDF با فرمت گزارش (Ctrl+T)";
            this.pdfToolStripButton.Click += new EventHandler(this.pdfToolStripButton_Click);
            //
            // toggleFilterButton
            //
            this.toggleFilterButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleFilterButton.Image = Resources.up_1_16;
            this.toggleFilterButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleFilterButton.ImageTransparentColor = Color.Magenta;
            this.toggleFilterButton.Name = "toggleFilterButton";
            this.toggleFilterButton.Size = new Size(23, 22);
            this.toggleFilterButton.Click += new EventHandler(this.toggleFilterButton_Click);
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer1.Panel1.Controls.Add(this.sortOptionsGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.createReportButton);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1184, 361);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 10;
            //
            // columnsCheckedListBox
            //
            this.columnsCheckedListBox.Dock = DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[]
            {
                "شماره",
                "نام کاربری",
                "نام و نام خانوادگی",
                "تاریخ",
                "شرح"
            });
            this.columnsCheckedListBox.Location = new Point(0, 171);
            this.columnsCheckedListBox.Margin = new Padding(0);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new Size(200, 168);
            this.columnsCheckedListBox.TabIndex = 17;
            //
            // sortOptionsGroupBox
            //
            this.sortOptionsGroupBox.AutoSize = true;
            this.sortOptionsGroupBox.Controls.Add(this.sortOptionsTableLayoutPanel);
            this.sortOptionsGroupBox.Dock = DockStyle.Top;
            this.sortOptionsGroupBox.Location = new Point(0, 60);
            this.sortOptionsGroupBox.Name = "groupBoxSortOptions";
            this.sortOptionsGroupBox.Size = new Size(200, 111);
            this.sortOptionsGroupBox.TabIndex = 33;
            this.sortOptionsGroupBox.TabStop = false;
            this.sortOptionsGroupBox.Text = "تنظیمات مرتب سازی";
            //
            // sortOptionsTableLayoutPanel
            //
            this.sortOptionsTableLayoutPanel.AutoSize = true;
            this.sortOptionsTableLayoutPanel.ColumnCount = 2;
            this.sortOptionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.sortOptionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.sortOptionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.sortOptionsTableLayoutPanel.Controls.Add(this.secondSortOrderButton, 1, 2);
            this.sortOptionsTableLayoutPanel.Controls.Add(this.firstSortComboBox, 0, 1);
            this.sortOptionsTableLayoutPanel.Controls.Add(this.secondSortComboBox, 0, 2);
            this.sortOptionsTableLayoutPanel.Controls.Add(this.firstSortOrderButton, 1, 1);
            this.sortOptionsTableLayoutPanel.Controls.Add(this.sortLabel, 0, 0);
            this.sortOptionsTableLayoutPanel.Controls.Add(this.orderLabel, 1, 0);
            this.sortOptionsTableLayoutPanel.Dock = DockStyle.Fill;
            this.sortOptionsTableLayoutPanel.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.sortOptionsTableLayoutPanel.Location = new Point(3, 17);
            this.sortOptionsTableLayoutPanel.Margin = new Padding(1);
            this.sortOptionsTableLayoutPanel.Name = "tableLayoutPanelSortingOptions";
            this.sortOptionsTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            this.sortOptionsTableLayoutPanel.RowCount = 3;
            this.sortOptionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.sortOptionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.sortOptionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.sortOptionsTableLayoutPanel.Size = new Size(194, 91);
            this.sortOptionsTableLayoutPanel.TabIndex = 23;
            //
            // secondSortOrderButton
            //
            this.secondSortOrderButton.Dock = DockStyle.Fill;
            this.secondSortOrderButton.Image = Resources.up_1_16;
            this.secondSortOrderButton.Location = new Point(1, 59);
            this.secondSortOrderButton.Margin = new Padding(1);
            this.secondSortOrderButton.Name = "bitBtnSortingOptionSecondField";
            this.secondSortOrderButton.Size = new Size(48, 28);
            this.secondSortOrderButton.TabIndex = 32;
            this.secondSortOrderButton.UseVisualStyleBackColor = true;
            this.secondSortOrderButton.Click += new EventHandler(this.secondSortOrderButton_Click);
            //
            // firstSortComboBox
            //
            this.firstSortComboBox.Dock = DockStyle.Fill;
            this.firstSortComboBox.DropDownHeight = 300;
            this.firstSortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.firstSortComboBox.DropDownWidth = 142;
            this.firstSortComboBox.FormattingEnabled = true;
            this.firstSortComboBox.IntegralHeight = false;
            this.firstSortComboBox.Location = new Point(51, 29);
            this.firstSortComboBox.Margin = new Padding(1);
            this.firstSortComboBox.Name = "comboboxSortingOptionFirstField";
            this.firstSortComboBox.Size = new Size(142, 22);
            this.firstSortComboBox.TabIndex = 30;
            //
            // secondSortComboBox
            //
            this.secondSortComboBox.Dock = DockStyle.Fill;
            this.secondSortComboBox.DropDownHeight = 300;
            this.secondSortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.secondSortComboBox.FormattingEnabled = true;
            this.secondSortComboBox.IntegralHeight = false;
            this.secondSortComboBox.Location = new Point(51, 59);
            this.secondSortComboBox.Margin = new Padding(1);
            this.secondSortComboBox.Name = "comboboxSortingOptionSecondField";
            this.secondSortComboBox.Size = new Size(142, 22);
            this.secondSortComboBox.TabIndex = 29;
            //
            // firstSortOrderButton
            //
            this.firstSortOrderButton.Dock = DockStyle.Fill;
            this.firstSortOrderButton.Image = Resources.up_1_16;
            this.firstSortOrderButton.Location = new Point(1, 29);
            this.firstSortOrderButton.Margin = new Padding(1);
            this.firstSortOrderButton.Name = "bitBtnSortingOptionFirstField";
            this.firstSortOrderButton.Size = new Size(48, 28);
            this.firstSortOrderButton.TabIndex = 31;
            this.firstSortOrderButton.UseVisualStyleBackColor = true;
            this.firstSortOrderButton.Click += new EventHandler(this.firstSortOrderButton_Click);
            //
            // sortLabel
            //
            this.sortLabel.Dock = DockStyle.Fill;
            this.sortLabel.Location = new Point(53, 3);
            this.sortLabel.Name = "labelSortingOptionLevel1";
            this.sortLabel.Size = new Size(138, 25);
            this.sortLabel.TabIndex = 34;
            this.sortLabel.Text = "مرتب سازی اطلاعات بر اساس";
            this.sortLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // orderLabel
            //
            this.orderLabel.AutoSize = true;
            this.orderLabel.Dock = DockStyle.Fill;
            this.orderLabel.Location = new Point(1, 4);
            this.orderLabel.Margin = new Padding(1);
            this.orderLabel.Name = "toolStripMenuItem4";
            this.orderLabel.Size = new Size(48, 23);
            this.orderLabel.TabIndex = 35;
            this.orderLabel.Text = "ترتیب";
            this.orderLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.selectAllButton,
                this.deselectAllButton,
                this.defaultButton,
                this.saveSettingsButton
            });
            this.statusStrip1.Location = new Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(200, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            //
            // selectAllButton
            //
            this.selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = Color.Magenta;
            this.selectAllButton.Name = "toolStripButtonSelectAll";
            this.selectAllButton.Size = new Size(23, 20);
            this.selectAllButton.ToolTipText = "نمایش همه";
            this.selectAllButton.Click += new EventHandler(this.selectAllButton_Click);
            //
            // deselectAllButton
            //
            this.deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = Color.Magenta;
            this.deselectAllButton.Name = "toolStripButtonDeselectAll";
            this.deselectAllButton.Size = new Size(23, 20);
            this.deselectAllButton.ToolTipText = "عدم نمایش همه";
            this.deselectAllButton.Click += new EventHandler(this.deselectAllButton_Click);
            //
            // defaultButton
            //
            this.defaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.defaultButton.Image = Resources.SelectDefault_16;
            this.defaultButton.ImageTransparentColor = Color.Magenta;
            this.defaultButton.Name = "toolStripButtonDefault";
            this.defaultButton.Size = new Size(23, 20);
            this.defaultButton.ToolTipText = "حالت پیش فرض";
            this.defaultButton.Click += new EventHandler(this.defaultButton_Click);
            //
            // saveSettingsButton
            //
            this.saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = Color.Magenta;
            this.saveSettingsButton.Name = "toolStripButtonSaveSettings";
            this.saveSettingsButton.Size = new Size(23, 20);
            this.saveSettingsButton.ToolTipText = "ذخیره تنظیمات";
            this.saveSettingsButton.Click += new EventHandler(this.saveSettingsButton_Click);
            //
            // createReportButton
            //
            this.createReportButton.Dock = DockStyle.Top;
            this.createReportButton.Image = Resources.Report_48;
            this.createReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.createReportButton.Location = new Point(0, 0);
            this.createReportButton.Name = "bitBtnCreateReport";
            this.createReportButton.Size = new Size(200, 60);
            this.createReportButton.TabIndex = 19;
            this.createReportButton.Text = "ایجاد گزارش";
            this.createReportButton.UseVisualStyleBackColor = true;
            this.createReportButton.Click += new EventHandler(this.showReport_Click);
            //
            // webBrowser1
            //
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(980, 361);
            this.webBrowser1.TabIndex = 9;
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.FileName = "Excel";
            this.saveFileDialog1.Filter = "Excel|*.xls";
            //
            // filterToolStrip
            //
            this.filterToolStrip.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.filterToolStrip.Items.AddRange(new ToolStripItem[]
            {
                this.leftRightButton,
                this.userLabel,
                this.userComboBox,
                this.fromDateLabel,
                this.fromDatePicker,
                this.toDateLabel,
                this.toDatePicker,
                this.periodLabel,
                this.periodComboBox
            });
            this.filterToolStrip.Location = new Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new Size(1184, 25);
            this.filterToolStrip.TabIndex = 11;
            this.filterToolStrip.Text = "filterToolStrip";
            //
            // leftRightButton
            //
            this.leftRightButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.leftRightButton.Image = Resources.Right_1_16;
            this.leftRightButton.ImageTransparentColor = Color.Magenta;
            this.leftRightButton.Name = "buttonLeftRight";
            this.leftRightButton.Size = new Size(23, 22);
            this.leftRightButton.Click += new EventHandler(this.leftRightButton_Click);
            //
            // userLabel
            //
            this.userLabel.Name = "labelUsers";
            this.userLabel.Size = new Size(33, 22);
            this.userLabel.Text = "کاربر:";
            //
            // userComboBox
            //
            this.userComboBox.AccessibleName = "comboBoxUser";
            this.userComboBox.DropDownWidth = 121;
            this.userComboBox.FlatStyle = FlatStyle.Standard;
            this.userComboBox.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.userComboBox.HighlightMatches = false;
            this.userComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.userComboBox.Name = "comboBoxUser";
            this.userComboBox.Size = new Size(121, 25);
            //
            // fromDateLabel
            //
            this.fromDateLabel.Name = "labelUsersToolStrip";
            this.fromDateLabel.Size = new Size(44, 22);
            this.fromDateLabel.Text = "از تاریخ:";
            //
            // fromDatePicker
            //
            this.fromDatePicker.AccessibleName = "dateTimePicker1";
            this.fromDatePicker.BackColor = SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fromDatePicker.ForeColor = SystemColors.WindowText;
            this.fromDatePicker.Name = "dateTimePicker1";
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            //
            // toDateLabel
            //
            this.toDateLabel.Name = "labelUsersToolStrip3";
            this.toDateLabel.Size = new Size(44, 22);
            this.toDateLabel.Text = "تا تاریخ:";
            //
            // toDatePicker
            //
            this.toDatePicker.AccessibleName = "dateTimePicker2";
            this.toDatePicker.BackColor = SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toDatePicker.ForeColor = SystemColors.WindowText;
            this.toDatePicker.Name = "dateTimePicker2";
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            //
            // periodLabel
            //
            this.periodLabel.Name = "toolStripButton1";
            this.periodLabel.Size = new Size(61, 22);
            this.periodLabel.Text = "بازه زمانی:";
            //
            // periodComboBox
            //
            this.periodComboBox.AccessibleName = "toolStripComboBox1";
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new Font("B Yekan", 9f);
            this.periodComboBox.Items.AddRange(new object[]
            {
                "بازه زمانی دلخواه",
                "امروز",
                "سال جاری",
                "ماه جاری",
                "هفته جاری",
                "سال گذشته",
                "ماه گذشته",
                "هفته گذشته"
            });
            this.periodComboBox.Name = "toolStripComboBox1";
            this.periodComboBox.Size = new Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);
            //
            // UserLogReportForm
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "UserLogReportForm";
            this.Text = "Log رویدادهای کاربران";
            this.Load += new EventHandler(this.UserLogReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.UserLogReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.sortOptionsGroupBox.ResumeLayout(false);
            this.sortOptionsGroupBox.PerformLayout();
            this.sortOptionsTableLayoutPanel.ResumeLayout(false);
            this.sortOptionsTableLayoutPanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Entry in userComboBox; ToString supplies the shown text, and ID is what CreateReport
        /// passes to GetLogs as the user filter.
        /// </summary>
        private struct UserItem
        {
            public int ID;

            public string FullName;

            public override string ToString()
            {
                return this.FullName;
            }
        }

        /// <summary>
        /// Set by CreateReport and read by the Excel export; null until the first report is built.
        /// </summary>
        private List<string> reportColumns;

        /// <summary>
        /// One string array per log entry, each the same length as reportColumns.
        /// </summary>
        private List<string[]> reportRows;
        private IContainer components;
        private ToolStripButton pageSetupToolStripButton;

        private ToolStripButton printPreviewToolStripButton;

        private ToolStripButton printToolStripButton;

        private ToolStrip mainToolStrip;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton showToolStripButton;

        private ToolStripComboBox paperSizeComboBox;

        private SplitContainer splitContainer1;

        private ToolStripButton excelToolStripButton;

        private SaveFileDialog saveFileDialog1;

        private ToolStrip filterToolStrip;

        private ToolStripLabel userLabel;

        private ToolStripLabel fromDateLabel;

        private ToolStripLabel toDateLabel;

        private EasyCompletionToolStripComboBox userComboBox;

        private ToolStripButton pdfToolStripButton;

        private ToolStripLabel periodLabel;

        private ToolStripComboBox periodComboBox;

        private ValdaLor.ToolStripEasyDateTime fromDatePicker;

        private ValdaLor.ToolStripEasyDateTime toDatePicker;

        private ToolStripButton leftRightButton;

        private ToolStripButton toggleFilterButton;

        private CheckedListBox columnsCheckedListBox;

        private StatusStrip statusStrip1;

        private ToolStripButton selectAllButton;

        private ToolStripButton deselectAllButton;

        private ToolStripButton defaultButton;

        private Button createReportButton;

        private WebBrowser webBrowser1;

        private ToolStripButton saveSettingsButton;

        private GroupBox sortOptionsGroupBox;

        private TableLayoutPanel sortOptionsTableLayoutPanel;

        private Button secondSortOrderButton;

        private ComboBox firstSortComboBox;

        private ComboBox secondSortComboBox;

        private Button firstSortOrderButton;

        private Label sortLabel;

        private Label orderLabel;

        private ToolTip toolTip1;
    }
}
