/*
 * Builds a filterable work report as an HTML table in an embedded browser, with printing, page
 * setup, PDF and XML export. On load the form fills the car park filter and an in-memory cache of
 * timing records from the database, then restores the saved sort and hidden-column settings.
 * Choosing a car park reloads the person list from the timing table. CreateReport reads the work
 * view with the chosen filters and sort order, works out durations for each row from the in, out
 * and continuation times, and fills one string per checked column. It also sums the last seven
 * columns into a totals row. The header and row lists it fills are what the XML export writes, and
 * sort choices and unchecked columns are saved and reloaded under the form's Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report {
    public class WorkReportForm : ValdaLor.Forms.LocalForm {
        /// <summary>
        /// Header texts and cell rows of the last built report, in checked-column order. They are
        /// null until CreateReport first runs, replaced on every run, and read by the XML export.
        /// </summary>
        private List<string> columnHeaders;
        private List<string[]> reportRows;
        private IContainer components;
        private ToolStrip filterToolStrip;
        private ToolStripLabel personLabel;
        private ToolStrip mainToolStrip;
        private ToolStripButton printButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton pageSetupButton;
        private SaveFileDialog saveFileDialog;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripComboBox orientationComboBox;
        private SplitContainer splitContainer;
        private CheckedListBox columnsCheckedListBox;
        private WebBrowser reportBrowser;
        private ToolStripButton reportButton;
        private ToolStripButton excelButton;
        private EasyCompletionToolStripComboBox personComboBox;
        private ToolStripButton pdfButton;
        private ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ToolStripLabel carParkLabel;
        private EasyCompletionToolStripComboBox carParkComboBox;
        private ToolStrip optionsToolStrip;
        private ToolStripCheckBox fullWorkCheckBox;
        private ToolStripCheckBox overtimeCheckBox;
        private ToolStripButton togglePanelButton;
        private Button createReportButton;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private ToolStripButton toggleToolbarsButton;
        private ToolStripButton saveSettingsButton;
        private GroupBox sortGroupBox;
        private TableLayoutPanel sortTableLayoutPanel;
        private Button sort2DirectionButton;
        private ComboBox sort1ComboBox;
        private ComboBox sort2ComboBox;
        private Button sort1DirectionButton;
        private Label sortHeaderLabel;
        private Label directionLabel;
        private ToolTip toolTip;
        /// <summary>
        /// Direction of the first sort level. Setting it also swaps the arrow image and tooltip on
        /// its button, so ApplySettings and the click handler go through this property rather than
        /// the field to keep button and state in step.
        /// </summary>
        protected bool Asc1 {
            get { return asc1; }
            set {
                asc1 = value;
                sort1DirectionButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort1DirectionButton, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Same as Asc1, for the second sort level.
        /// </summary>
        protected bool Asc2 {
            get { return asc2; }
            set {
                asc2 = value;
                sort2DirectionButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort2DirectionButton, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Both directions start ascending, matching the up arrows that InitializeComponent puts on
        /// the two direction buttons.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;
        /// <summary>
        /// Timing rows loaded once in LoadData. GetTimingName and GetTimingDuration search this
        /// list by Id while a report is built.
        /// </summary>
        private List<TimingInfo> timings = new List<TimingInfo>();

        /// <summary>
        /// The shared software font is applied after the designer layout, so it overrides the fonts
        /// set in InitializeComponent; the sort panel and the large report button get theirs
        /// separately.
        /// </summary>
        public WorkReportForm() {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            createReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Runs once when the form loads. The database work is left to LoadData at the end, after
        /// the sort lists exist, so that saved sort names can be found in them.
        /// </summary>
        private void WorkReportForm_Load(object sender, EventArgs e) {
            // Index 0 is the empty period entry, for which the period handler leaves the dates
            // alone, so the range set below stays in effect.
            periodComboBox.SelectedIndex = 0;
            // PaperSize 1 selects the second orientation entry and 2 selects the first. Any other
            // value leaves no orientation selected, which CreateReport treats as portrait because
            // only index 1 means landscape.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1) {
                orientationComboBox.SelectedIndex = 1;
            } else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) {
                orientationComboBox.SelectedIndex = 0;
            }
            // The default range runs from one month before today up to today.
            fromDate.Value = DateTime.Today.AddMonths(-1);
            toDate.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1) {
                fromDate.UsePersianFormat = false;
                toDate.UsePersianFormat = false;
            }
            periodComboBox.SelectedIndex = 0;
            // Every column starts checked, and ApplySettings may later uncheck saved hidden ones.
            // List box positions 0, 9 and 17 are left out of both sort lists, so sort positions
            // are shifted from list box positions: sort index 0 is list box item 1, and sort index
            // 1 is item 2.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++) {
                columnsCheckedListBox.SetItemChecked(i, true);
                switch (i) {
                    case 0: continue;
                    case 9: continue;
                    case 17: continue;
                }
                sort1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                sort2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
            }
            LoadData();
        }

        /// <summary>
        /// Fills the car park filter and the timing cache, reads the saved settings, then closes
        /// the connection and selects the first entries before applying the settings.
        /// </summary>
        private void LoadData() {
            // The placeholder is added first so that index 0 means no car park filter.
            // CreateReport and the car park handler only filter when the index is above 0.
            carParkComboBox.Items.Add("غنایم");
            ValdaLor.Code.Utils.OpenConnection();
            var reader = new System.Data.OleDb.OleDbCommand("SELECT tblCarPark.CarParkDSCode, tblCarPark.Fname FROM tblCarPark ORDER BY tblCarPark.CarParkDSCode", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            TimingInfo timing;
            ValdaLor.Classes.CustomSort sort;
            List<ValdaLor.Classes.CustomShow> hiddenColumns;
            while (reader.Read()) {
                // ComboItem is a struct, so each item is a separate value boxed into the list, and
                // its ToString supplies the displayed text.
                ComboItem item = default(ComboItem);
                item.Id = (int)reader["CarParkDSCode"];
                item.Text = reader["Fname"].ToString();
                carParkComboBox.Items.Add(item);
            }
            reader.Close();
            timing = new TimingInfo();
            // All timing rows are cached whatever car park is chosen. WOJ becomes the start and WF
            // the end that GetTimingDuration uses.
            reader = new System.Data.OleDb.OleDbCommand("SELECT CarParkTimingDSCode, Value, WYF, WOJ, WRF, WF FROM tblCarParkTiming", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read()) {
                timing = new TimingInfo();
                timing.Name = reader["Value"].ToString();
                timing.Id = (int)reader["CarParkTimingDSCode"];
                timing.StartTime = (int)reader["WOJ"];
                timing.EndTime = (int)reader["WF"];
                timings.Add(timing);
            }
            reader.Close();
            // Both settings lookups are keyed by the form's Text, the same key that
            // saveSettingsButton_Click writes under.
            sort = ValdaLor.Classes.CustomSort.Get(this.Text);
            hiddenColumns = ValdaLor.Classes.CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selecting index 0 raises carParkComboBox_SelectedIndexChanged, which is what fills
            // the person list. The next line relies on that list having a first item.
            carParkComboBox.SelectedIndex = 0;
            personComboBox.SelectedIndex = 0;
            ApplySettings(sort, hiddenColumns);
        }

        /// <summary>
        /// Restores the two sort levels, their directions and the hidden columns. It falls back to
        /// sort positions 1 and 2, ascending, when nothing is saved or when a saved name is not in
        /// the sort list. Hidden columns are reapplied only when the saved record has UseCustomShow
        /// set; they are matched by display text, and names missing from the list are skipped.
        /// </summary>
        private void ApplySettings(ValdaLor.Classes.CustomSort sort, List<ValdaLor.Classes.CustomShow> hiddenColumns) {
            int sort1Index = 1;
            int sort2Index = 2;
            bool sort1Asc = true;
            bool sort2Asc = true;
            if (sort != null) {
                int index = sort1ComboBox.Items.IndexOf(sort.Level1Name);
                if (index >= 0) {
                    sort1Index = index;
                }
                sort1Asc = sort.Level1Asc;
                index = sort2ComboBox.Items.IndexOf(sort.Level2Name);
                if (index >= 0) {
                    sort2Index = index;
                }
                sort2Asc = sort.Level2Asc;
                if (sort.UseCustomShow) {
                    foreach (ValdaLor.Classes.CustomShow column in hiddenColumns) {
                        index = columnsCheckedListBox.Items.IndexOf(column.ColumnNameFa);
                        if (index >= 0) {
                            columnsCheckedListBox.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // Directions are set through Asc1 and Asc2 so that the button images match the loaded
            // state.
            sort1ComboBox.SelectedIndex = sort1Index;
            Asc1 = sort1Asc;
            sort2ComboBox.SelectedIndex = sort2Index;
            Asc2 = sort2Asc;
        }

        /// <summary>
        /// Builds the ORDER BY list from the two sort selections, each mapped to its database
        /// column by GetColumnName. Example: the first level on the column that maps to FDate
        /// ascending, and the second on the one that maps to InTime descending, gives "FDate,
        /// InTime DESC".
        /// </summary>
        private string GetOrderBy() {
            string orderBy = "";
            orderBy += GetColumnName(sort1ComboBox.Text);
            if (!Asc1) {
                orderBy += " DESC";
            }
            orderBy += ", ";
            orderBy += GetColumnName(sort2ComboBox.Text);
            if (!Asc2) {
                orderBy += " DESC";
            }
            return orderBy;
        }

        /// <summary>
        /// These three handlers only open the browser's own print, preview and page setup dialogs
        /// on the document currently shown.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e) {
            reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e) {
            reportBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e) {
            reportBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Wired to both report buttons and to Ctrl+R. Headers and rows are rebuilt from scratch on
        /// each run, so the previous report's data is discarded even when this run finds no rows.
        /// </summary>
        private void CreateReport(object sender, EventArgs e) {
            // At least one checked column is required. Without one nothing is queried and the
            // previous report stays on screen.
            if (columnsCheckedListBox.CheckedItems.Count == 0) {
                ValdaLor.Controls.MessageBoxFa.Show("حداقل یک ستون را انتخاب کنید.", "تذکر", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            columnHeaders = new List<string>();
            reportRows = new List<string[]>();
            DateTime? dateFrom = fromDate.Value;
            DateTime? dateTo = toDate.Value;
            string carParkFilter = "";
            string carParkTitle = "";
            // Index 0 is the placeholder. If the selected item is not a ComboItem, the cast throws
            // and the exception is swallowed, leaving both the filter and the title part empty.
            if (carParkComboBox.SelectedIndex > 0) {
                try {
                    ComboItem carPark = (ComboItem)carParkComboBox.SelectedItem;
                    carParkFilter = " AND CarParkDSCode=" + carPark.Id.ToString();
                    carParkTitle = "پاركينگ: " + carPark.Text;
                } catch {
                }
            }
            string timingFilter = "";
            string timingTitle = "";
            // The person list holds timing records, so filtering by person means filtering on
            // CarParkTimingDSCode.
            if (personComboBox.SelectedIndex > 0) {
                try {
                    ComboItem timing = (ComboItem)personComboBox.SelectedItem;
                    timingFilter = " AND CarParkTimingDSCode=" + timing.Id.ToString();
                    timingTitle = "، ساعت كاري: " + timing.Text;
                } catch {
                }
            }
            // Only orientation index 1 gives landscape; index 0 or no selection gives portrait.
            bool portrait = true;
            if (orientationComboBox.SelectedIndex == 1) {
                portrait = false;
            }
            string title = "گزارش كاركرد  " + carParkTitle + timingTitle;
            // A date appears in the title only for a bound that holds a value, and it is always
            // shown as a Persian date whatever format the picker uses.
            if (dateFrom.HasValue) {
                title += "  از تاریخ: " + DateTools.DateConverter.FixDirection(DateTools.DateConverter.ToPersianDate(fromDate.Value.Value));
            }
            if (dateTo.HasValue) {
                title += "  تا تاریخ: " + DateTools.DateConverter.FixDirection(DateTools.DateConverter.ToPersianDate(toDate.Value.Value));
            }
            // Eight total cells: a fixed label first, then one slot for each of the last seven
            // list box columns. A slot is filled further down only when its column is checked.
            string[] totals = new string[] { "تاريخ", "", "", "", "", "", "", "" };
            ValdaLor.Code.Utils.OpenConnection();
            // The filters are appended to an always-true WHERE 1=1 so that each optional clause
            // can start with AND. The date bounds and the column name Date are passed to
            // GetDateCmd separately.
            var reader = ValdaLor.Code.Utils.GetDateCmd("SELECT * FROM V_CarParkWork WHERE 1=1" + timingFilter + carParkFilter + " ORDER BY " + GetOrderBy(), "Date", dateFrom, dateTo).ExecuteReader();
            // Headers follow the checked order, which is list box order, and the values for each
            // row are filled in that same order below.
            foreach (object item in columnsCheckedListBox.CheckedItems) {
                columnHeaders.Add(item.ToString());
            }
            int rowNumber = 0;
            // Running sums for the totals row. The working and mission counts go with their summed
            // durations.
            int totalPresence = 0, totalPass = 0, totalOvertime = 0, workingCount = 0, missionCount = 0, totalInvolveDay = 0, totalInvolveHoliday = 0, totalWorking = 0, totalMission = 0;
            while (reader.Read()) {
                // An exception anywhere in a row, for example from casting a null field, drops
                // that row from the output. Sums already added for the row before the failure are
                // kept.
                try {
                    DateTime date = (DateTime)reader["Date"];
                    int inTime = (int)reader["InTime"];
                    int outTime = (int)reader["OutTime"];
                    // Times past 1440, one day in minutes, are wrapped for display: an OutTime of
                    // 1500 is shown as 60.
                    if (outTime > 1440) {
                        outTime -= 1440;
                    }
                    // Presence uses the stored fields rather than the wrapped outTime. For
                    // example, InTime 480 and OutTime 1000 give 520.
                    int presence = (int)reader["OutTime"] - (int)reader["InTime"];
                    string continuousCarPark = "";
                    int continuousIn = 0;
                    int continuousOut = 0;
                    // A null field gives an empty string here, so these checks test for missing
                    // values. A continuation is considered only when ContinuousIN is set.
                    if (reader["ContinuousIN"].ToString() != "") {
                        continuousCarPark = GetTimingName((int)reader["ContinuousIN"]);
                        if (reader["ContinuousInTime"].ToString() != "") {
                            continuousIn = (int)reader["ContinuousInTime"];
                        }
                        if (reader["ContinuousOutTime"].ToString() != "") {
                            continuousOut = (int)reader["ContinuousOutTime"];
                            if (continuousOut > 1440) {
                                continuousOut -= 1440;
                            }
                        }
                        // The continuation adds its own span to presence, wrapped across midnight.
                        // For example, in 1380 and out 60 give -1320, and adding 1440 makes it
                        // 120.
                        if (reader["ContinuousOutTime"].ToString() != "" && reader["ContinuousInTime"].ToString() != "") {
                            int continuousDuration = (int)reader["ContinuousOutTime"] - (int)reader["ContinuousInTime"];
                            if (continuousDuration < 0) {
                                continuousDuration += 1440;
                            }
                            presence += continuousDuration;
                        }
                    }
                    // Pass time is the sum of up to four optional fields and overtime the sum of
                    // four others; a missing field counts as zero.
                    int passTime = 0;
                    if (reader["PassTime"].ToString() != "") {
                        passTime += (int)reader["PassTime"];
                    }
                    if (reader["TransitTime"].ToString() != "") {
                        passTime += (int)reader["TransitTime"];
                    }
                    if (reader["ContinuousTransferTime"].ToString() != "") {
                        passTime += (int)reader["ContinuousTransferTime"];
                    }
                    if (reader["ContinuousMissionTime"].ToString() != "") {
                        passTime += (int)reader["ContinuousMissionTime"];
                    }
                    int overtime = 0;
                    if (reader["OverTime"].ToString() != "") {
                        overtime += (int)reader["OverTime"];
                    }
                    if (reader["MissionTime"].ToString() != "") {
                        overtime += (int)reader["MissionTime"];
                    }
                    if (reader["ContinuousOverTime"].ToString() != "") {
                        overtime += (int)reader["ContinuousOverTime"];
                    }
                    if (reader["ContinuousTransferOverTime"].ToString() != "") {
                        overtime += (int)reader["ContinuousTransferOverTime"];
                    }
                    string status = "";
                    // Working rows show presence in their status. When fullWorkCheckBox is
                    // checked, the pass time is replaced by presence.
                    if ((bool)reader["IsWorking"]) {
                        status = "حضور.....(" + ValdaLor.Classes.Zaman.GetTime(presence) + ")";
                        workingCount++;
                        totalWorking += presence;
                        if (fullWorkCheckBox.Checked) {
                            passTime = presence;
                        }
                    }
                    string mission = "";
                    // OvertimeType 1 adds one mission of the timing's length. Type -1 counts as
                    // two missions and doubles the length: a 480 timing gives 960 and adds 2 to
                    // the count. With overtimeCheckBox checked, that duration replaces the summed
                    // overtime.
                    if (reader["OvertimeType"].ToString() == "1") {
                        int missionDuration = GetTimingDuration((int)reader["CarParkTimingDSCode"]);
                        mission = "گواهي ماموريت رسمي در مسير.....(" + ValdaLor.Classes.Zaman.GetTime(missionDuration) + ")";
                        missionCount++;
                        totalMission += GetTimingDuration((int)reader["CarParkTimingDSCode"]);
                        if (overtimeCheckBox.Checked) {
                            overtime = missionDuration;
                        }
                    } else if (reader["OvertimeType"].ToString() == "-1") {
                        int doubleMission = GetTimingDuration((int)reader["CarParkTimingDSCode"]);
                        mission = "گواهي ماموريت رسمي در مسير..... ( 2 برای " + ValdaLor.Classes.Zaman.GetTime(doubleMission * 2) + ")";
                        missionCount += 2;
                        totalMission += doubleMission * 2;
                        if (overtimeCheckBox.Checked) {
                            overtime = doubleMission * 2;
                        }
                    }
                    // The involve values are parsed from their text, and an empty field gives 0.
                    int involveDay = 0;
                    if (reader["InvolveDay"].ToString() != "") {
                        involveDay = int.Parse(reader["InvolveDay"].ToString());
                    }
                    int involveHoliday = 0;
                    if (reader["InvolveWH"].ToString() != "") {
                        involveHoliday = int.Parse(reader["InvolveWH"].ToString());
                    }
                    // Sums are added before the cells are built, so rowNumber and the totals count
                    // every row that got this far.
                    totalPresence += presence;
                    totalPass += passTime;
                    totalOvertime += overtime;
                    totalInvolveDay += involveDay;
                    totalInvolveHoliday += involveHoliday;
                    rowNumber++;
                    int index = 0;
                    string[] values = new string[columnsCheckedListBox.CheckedItems.Count];
                    // Columns with special handling are matched by their display text. All others
                    // fall through to the raw field named by GetColumnName, so a new list box item
                    // also needs a mapping there.
                    foreach (object column in columnsCheckedListBox.CheckedItems) {
                        if (column.ToString() == "ردیف") {
                            values[index++] = rowNumber.ToString();
                        } else if (column.ToString() == "تاريخ") {
                            values[index++] = DateTools.DateConverter.ToDisplayDate(date);
                        } else if (column.ToString() == "تاريخ شمسي") {
                            values[index++] = DateTools.DateConverter.ToPersianDate(date);
                        } else if (column.ToString() == "تاريخ ميلادي") {
                            values[index++] = DateTools.DateConverter.ToGregorianDate(date);
                        } else if (column.ToString() == "نام فرد") {
                            values[index++] = GetTimingName((int)reader["CarParkTimingDSCode"]);
                        } else if (column.ToString() == "زمان ورود") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(inTime);
                        } else if (column.ToString() == "زمان خروج") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(outTime);
                        } else if (column.ToString() == "پاركينگ همراه") {
                            // The continuation cells stay empty when the row has no continuation.
                            if (continuousCarPark != "") {
                                values[index++] = continuousCarPark;
                            } else {
                                values[index++] = "";
                            }
                        } else if (column.ToString() == "زمان ورود ادامه دار") {
                            if (continuousCarPark != "") {
                                values[index++] = ValdaLor.Classes.Zaman.GetTime(continuousIn);
                            } else {
                                values[index++] = "";
                            }
                        } else if (column.ToString() == "زمان خروج ادامه دار") {
                            if (continuousCarPark != "") {
                                values[index++] = ValdaLor.Classes.Zaman.GetTime(continuousOut);
                            } else {
                                values[index++] = "";
                            }
                        } else if (column.ToString() == "مدت حضور") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(presence);
                        } else if (column.ToString() == "مدت تردد") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(passTime);
                        } else if (column.ToString() == "وضعيت") {
                            values[index++] = status;
                        } else if (column.ToString() == "اضافه كار") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(overtime);
                        } else if (column.ToString() == "گواهي ماموريت") {
                            values[index++] = mission;
                        } else if (column.ToString() == "شمول روز") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(involveDay);
                        } else if (column.ToString() == "شمول روزهاي تعطيل") {
                            values[index++] = ValdaLor.Classes.Zaman.GetTime(involveHoliday);
                        } else {
                            values[index++] = reader[GetColumnName(column.ToString())].ToString();
                        }
                    }
                    {
                        // Copies the values into a row sized by the header count; both come from
                        // the checked items, so the lengths match.
                        int target = 0;
                        {
                            string[] row = new string[columnHeaders.Count];
                            for (int k = 0; k < columnsCheckedListBox.CheckedItems.Count; k++) {
                                row[target] = values[k];
                                target++;
                            }
                            reportRows.Add(row);
                        }
                    }
                } catch {
                }
            }
            // Positions Count-7 to Count-1 are the last seven list box items, and their check
            // states decide which total slots are filled. Reordering or appending items shifts
            // this mapping. When none is checked, the totals row is dropped by passing null.
            bool noTotals = true;
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 7)) {
                totals[1] = ValdaLor.Classes.Zaman.GetTime(totalPresence);
                noTotals = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 6)) {
                totals[2] = ValdaLor.Classes.Zaman.GetTime(totalPass);
                noTotals = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 5)) {
                totals[3] = workingCount.ToString() + "(" + ValdaLor.Classes.Zaman.GetTime(totalWorking) + ")";
                noTotals = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 4)) {
                totals[4] = ValdaLor.Classes.Zaman.GetTime(totalOvertime);
                noTotals = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3)) {
                totals[5] = missionCount.ToString() + "(" + ValdaLor.Classes.Zaman.GetTime(totalMission) + ")";
                noTotals = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2)) {
                totals[6] = ValdaLor.Classes.Zaman.GetTime(totalInvolveDay);
                noTotals = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1)) {
                totals[7] = ValdaLor.Classes.Zaman.GetTime(totalInvolveHoliday);
                noTotals = false;
            }
            if (noTotals) {
                totals = null;
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The export buttons later test DocumentText to see whether a report exists.
            reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, columnHeaders, reportRows, totals, portrait, null);
        }

        /// <summary>
        /// Returns the name of the first cached timing with that Id, or an empty string when none
        /// matches.
        /// </summary>
        private string GetTimingName(int id) {
            foreach (TimingInfo timing in timings) {
                if (timing.Id == id) {
                    return timing.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Length of a timing from start to end, wrapped past midnight. For example, start 1320 and
        /// end 360 make the end 1800, so the length is 1800 - 1320 = 480. An unknown Id gives 0.
        /// </summary>
        private int GetTimingDuration(int id) {
            int duration = 0;
            foreach (TimingInfo timing in timings) {
                if (timing.Id == id) {
                    int start = timing.StartTime;
                    int end = timing.EndTime;
                    if (end < start) {
                        end += 1440;
                    }
                    duration = end - start;
                    break;
                }
            }
            return duration;
        }

        /// <summary>
        /// Exports the stored headers and rows as XML, not the HTML. The empty-document test runs
        /// first, so columnHeaders is read only after a report has been built.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e) {
            if (reportBrowser.DocumentText == "" || columnHeaders.Count == 0) {
                ValdaLor.Controls.MessageBoxFa.Show("برای ایجاد فایل xml گزارش را تهیه کنید.", "تذکر", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, columnHeaders, reportRows);
            }
        }

        /// <summary>
        /// PDF export works from the browser itself, so the only requirement is a document on
        /// screen.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e) {
            if (reportBrowser.DocumentText == "") {
                ValdaLor.Controls.MessageBoxFa.Show("برای ایجاد فایل xml گزارش را تهیه کنید.", "تذکر", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }

        /// <summary>
        /// Positions above 0 ask SetDates for a preset range that starts from today; the empty
        /// entry keeps whatever dates are already set.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (periodComboBox.SelectedIndex > 0) {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref from, ref to);
                fromDate.Value = from;
                toDate.Value = to;
            }
        }

        /// <summary>
        /// Collapses or restores the column panel and swaps the arrow image to match.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e) {
            if (splitContainer.Panel1Collapsed) {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            } else {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Rebuilds the person list from the timing rows of the chosen car park, or from all of
        /// them for the placeholder, then resets it to its own placeholder. It also runs when
        /// LoadData selects index 0.
        /// </summary>
        private void carParkComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            string filter = "";
            if (carParkComboBox.SelectedIndex > 0) {
                try {
                    ComboItem carPark = (ComboItem)carParkComboBox.SelectedItem;
                    filter = " WHERE CarParkDSCode=" + carPark.Id.ToString();
                } catch {
                }
            }
            personComboBox.Items.Clear();
            personComboBox.Items.Add("غنایم");
            ValdaLor.Code.Utils.OpenConnection();
            var reader = new System.Data.OleDb.OleDbCommand("SELECT CarParkTimingDSCode,Value,Mobile FROM tblCarParkTiming" + filter + " ORDER BY Value", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read()) {
                ComboItem item = default(ComboItem);
                item.Id = (int)reader["CarParkTimingDSCode"];
                item.Text = reader["Value"].ToString();
                // With ShowMobile set to 2, the mobile number is appended to the displayed text
                // only; the Id stays the same, so filtering is unaffected.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "") {
                    item.Text = item.Text + " - " + reader["Mobile"].ToString();
                }
                personComboBox.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            personComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Works from any control because InitializeComponent sets KeyPreview. Each shortcut calls
        /// the same handler as its button.
        /// </summary>
        private void WorkReportForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.R) {
                CreateReport(sender, e);
            } else if (e.Control && e.KeyCode == Keys.P) {
                reportBrowser.ShowPrintDialog();
            } else if (e.Control && e.KeyCode == Keys.Q) {
                reportBrowser.ShowPrintPreviewDialog();
            } else if (e.Control && e.KeyCode == Keys.X) {
                excelButton_Click(sender, e);
            } else if (e.Control && e.KeyCode == Keys.T) {
                pdfButton_Click(sender, e);
            }
        }

        /// <summary>
        /// The two filter strips share one visibility state, read from filterToolStrip alone.
        /// </summary>
        private void toggleToolbarsButton_Click(object sender, EventArgs e) {
            if (filterToolStrip.Visible) {
                filterToolStrip.Visible = optionsToolStrip.Visible = false;
                toggleToolbarsButton.Image = TalveBex.Properties.Resources.down_1_16;
            } else {
                filterToolStrip.Visible = optionsToolStrip.Visible = true;
                toggleToolbarsButton.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void selectAllButton_Click(object sender, EventArgs e) {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++) {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e) {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++) {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column and then unchecks the stored hidden list. Unlike ApplySettings, it
        /// does not look at UseCustomShow.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e) {
            List<ValdaLor.Classes.CustomShow> hiddenColumns = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++) {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
            foreach (ValdaLor.Classes.CustomShow column in hiddenColumns) {
                int index = columnsCheckedListBox.Items.IndexOf(column.ColumnNameFa);
                if (index >= 0) {
                    columnsCheckedListBox.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Toggling through the property also updates the button image and tooltip.
        /// </summary>
        private void sort1DirectionButton_Click(object sender, EventArgs e) {
            Asc1 = !Asc1;
        }

        private void sort2DirectionButton_Click(object sender, EventArgs e) {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort and column choices under the form's Text. It updates the existing
        /// sort record and keeps its ID, or inserts a new one and stores the returned ID.
        /// UseCustomShow is set so that ApplySettings reapplies the hidden list on the next load.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e) {
            ValdaLor.Classes.CustomSort savedSort = ValdaLor.Classes.CustomSort.Get(this.Text);
            ValdaLor.Classes.CustomSort sort = new ValdaLor.Classes.CustomSort(0, this.Text) {
                Level1Name = sort1ComboBox.Text,
                Level1Asc = Asc1,
                Level2Name = sort2ComboBox.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (savedSort == null) {
                sort.ID = ValdaLor.Classes.CustomSort.Insert(sort);
            } else {
                sort.ID = savedSort.ID;
                ValdaLor.Classes.CustomSort.Update(sort);
            }
            // The hidden columns are the unchecked ones, stored by display text, which is how
            // ApplySettings and selectDefaultButton_Click look them up.
            List<ValdaLor.Classes.CustomShow> hiddenColumns = new List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++) {
                if (!columnsCheckedListBox.GetItemChecked(i)) {
                    ValdaLor.Classes.CustomShow column = new ValdaLor.Classes.CustomShow() {
                        FormName = this.Text,
                        ColumnNameFa = columnsCheckedListBox.Items[i].ToString()
                    };
                    hiddenColumns.Add(column);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, hiddenColumns);
            ValdaLor.Controls.MessageBoxFa.Show("تنظيمات ذخيره شد", "پيام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a display name to the database field used both for ORDER BY and for raw cell
        /// values, and returns an empty string for names not listed. Two of the date names map to
        /// Date, and two of the duration names map to PassTime.
        /// </summary>
        private string GetColumnName(string displayName) {
            string columnName = "";
            switch (displayName) {
                case "نام فرد":
                    columnName = "TBL_KARKARD_SHOW_MODE";
                    break;
                case "شماره پرسنلي":
                    columnName = "PersonelNumber";
                    break;
                case "مقصد/مبدا":
                    columnName = "Destination";
                    break;
                case "توضيحات":
                    columnName = "Description";
                    break;
                case "كد پاركينگ":
                    columnName = "CarParkDSCode";
                    break;
                case "كد ساعت كاري":
                    columnName = "CarParkTimingDSCode";
                    break;
                case "مدت ترانزيت":
                    columnName = "TransitTime";
                    break;
                case "تاريخ شمسي":
                    columnName = "Date";
                    break;
                case "تاريخ":
                    columnName = "FDate";
                    break;
                case "زمان ورود":
                    columnName = "InTime";
                    break;
                case "زمان خروج":
                    columnName = "OutTime";
                    break;
                case "پاركينگ همراه":
                    columnName = "ContinuousIN";
                    break;
                case "زمان ورود ادامه دار":
                    columnName = "ContinuousInTime";
                    break;
                case "زمان خروج ادامه دار":
                    columnName = "ContinuousOutTime";
                    break;
                case "مدت حضور":
                    columnName = "PassTime";
                    break;
                case "مدت تردد":
                    columnName = "PassTime";
                    break;
                case "وضعيت":
                    columnName = "IsWorking";
                    break;
                case "اضافه كار":
                    columnName = "OverTime";
                    break;
                case "مدت ماموريت":
                    columnName = "MissionTime";
                    break;
                case "گواهي ماموريت":
                    columnName = "OvertimeType";
                    break;
                case "تاريخ ميلادي":
                    columnName = "Date";
                    break;
                case "شمول روز":
                    columnName = "InvolveDay";
                    break;
                case "شمول روزهاي تعطيل":
                    columnName = "InvolveWH";
                    break;
            }
            return columnName;
        }

        /// <summary>
        /// Disposing the designer container also disposes the tooltip created with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Other methods rely on the list box item order by position: Load skips
        /// items 0, 9 and 17 when filling the sort lists, and CreateReport reads the last seven
        /// items for totals.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkReportForm));
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            splitContainer = new System.Windows.Forms.SplitContainer();
            columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            sortGroupBox = new System.Windows.Forms.GroupBox();
            sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            sort2DirectionButton = new System.Windows.Forms.Button();
            sort1ComboBox = new System.Windows.Forms.ComboBox();
            sort2ComboBox = new System.Windows.Forms.ComboBox();
            sort1DirectionButton = new System.Windows.Forms.Button();
            sortHeaderLabel = new System.Windows.Forms.Label();
            directionLabel = new System.Windows.Forms.Label();
            columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            selectAllButton = new System.Windows.Forms.ToolStripButton();
            deselectAllButton = new System.Windows.Forms.ToolStripButton();
            selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            createReportButton = new System.Windows.Forms.Button();
            reportBrowser = new System.Windows.Forms.WebBrowser();
            filterToolStrip = new System.Windows.Forms.ToolStrip();
            carParkLabel = new System.Windows.Forms.ToolStripLabel();
            carParkComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            personLabel = new System.Windows.Forms.ToolStripLabel();
            personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            fromDate = new ValdaLor.ToolStripEasyDateTime();
            toDateLabel = new System.Windows.Forms.ToolStripLabel();
            toDate = new ValdaLor.ToolStripEasyDateTime();
            periodLabel = new System.Windows.Forms.ToolStripLabel();
            periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            printButton = new System.Windows.Forms.ToolStripButton();
            printPreviewButton = new System.Windows.Forms.ToolStripButton();
            pageSetupButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            orientationComboBox = new System.Windows.Forms.ToolStripComboBox();
            reportButton = new System.Windows.Forms.ToolStripButton();
            excelButton = new System.Windows.Forms.ToolStripButton();
            pdfButton = new System.Windows.Forms.ToolStripButton();
            toggleToolbarsButton = new System.Windows.Forms.ToolStripButton();
            optionsToolStrip = new System.Windows.Forms.ToolStrip();
            togglePanelButton = new System.Windows.Forms.ToolStripButton();
            fullWorkCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            overtimeCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            toolTip = new System.Windows.Forms.ToolTip(components);
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            sortGroupBox.SuspendLayout();
            sortTableLayoutPanel.SuspendLayout();
            columnsStatusStrip.SuspendLayout();
            filterToolStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            optionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            saveFileDialog.FileName = "search";
            saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer.Location = new System.Drawing.Point(0, 75);
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(columnsCheckedListBox);
            splitContainer.Panel1.Controls.Add(sortGroupBox);
            splitContainer.Panel1.Controls.Add(columnsStatusStrip);
            splitContainer.Panel1.Controls.Add(createReportButton);
            splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer.Panel2.Controls.Add(reportBrowser);
            splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer.Size = new System.Drawing.Size(879, 357);
            splitContainer.SplitterDistance = 200;
            splitContainer.TabIndex = 5;
            columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            columnsCheckedListBox.FormattingEnabled = true;
            columnsCheckedListBox.Items.AddRange(new object[] {
                "ردیف",
                "تاريخ",
                "شماره پرسنلي",
                "مقصد/مبدا",
                "توضيحات",
                "كد پاركينگ",
                "كد ساعت كاري",
                "مدت ترانزيت",
                "تاريخ شمسي",
                "تاريخ ميلادي",
                "نام فرد",
                "زمان ورود",
                "زمان خروج",
                "پاركينگ همراه",
                "زمان ورود ادامه دار",
                "زمان خروج ادامه دار",
                "مدت ماموريت",
                "مدت حضور",
                "مدت تردد",
                "وضعيت",
                "اضافه كار",
                "گواهي ماموريت",
                "شمول روز",
                "شمول روزهاي تعطيل"});
            columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            columnsCheckedListBox.Name = "columnsCheckedListBox";
            columnsCheckedListBox.Size = new System.Drawing.Size(200, 164);
            columnsCheckedListBox.TabIndex = 3;
            sortGroupBox.AutoSize = true;
            sortGroupBox.Controls.Add(sortTableLayoutPanel);
            sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            sortGroupBox.Location = new System.Drawing.Point(0, 60);
            sortGroupBox.Name = "sortGroupBox";
            sortGroupBox.Size = new System.Drawing.Size(200, 111);
            sortGroupBox.TabIndex = 31;
            sortGroupBox.TabStop = false;
            sortGroupBox.Text = "مرتب سازي براساس:";
            sortTableLayoutPanel.AutoSize = true;
            sortTableLayoutPanel.ColumnCount = 2;
            sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            sortTableLayoutPanel.Controls.Add(sort2DirectionButton, 1, 2);
            sortTableLayoutPanel.Controls.Add(sort1ComboBox, 0, 1);
            sortTableLayoutPanel.Controls.Add(sort2ComboBox, 0, 2);
            sortTableLayoutPanel.Controls.Add(sort1DirectionButton, 1, 1);
            sortTableLayoutPanel.Controls.Add(sortHeaderLabel, 0, 0);
            sortTableLayoutPanel.Controls.Add(directionLabel, 1, 0);
            sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            sortTableLayoutPanel.Font = new System.Drawing.Font("B Lotus", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            sortTableLayoutPanel.RowCount = 3;
            sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            sortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            sortTableLayoutPanel.TabIndex = 23;
            sort2DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            sort2DirectionButton.Image = TalveBex.Properties.Resources.up_1_16;
            sort2DirectionButton.Location = new System.Drawing.Point(1, 59);
            sort2DirectionButton.Margin = new System.Windows.Forms.Padding(1);
            sort2DirectionButton.Name = "sort2DirectionButton";
            sort2DirectionButton.Size = new System.Drawing.Size(48, 28);
            sort2DirectionButton.TabIndex = 32;
            sort2DirectionButton.UseVisualStyleBackColor = true;
            sort2DirectionButton.Click += new System.EventHandler(sort2DirectionButton_Click);
            sort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            sort1ComboBox.DropDownHeight = 300;
            sort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sort1ComboBox.DropDownWidth = 142;
            sort1ComboBox.FormattingEnabled = true;
            sort1ComboBox.IntegralHeight = false;
            sort1ComboBox.Location = new System.Drawing.Point(51, 29);
            sort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            sort1ComboBox.Name = "sort1ComboBox";
            sort1ComboBox.Size = new System.Drawing.Size(142, 22);
            sort1ComboBox.TabIndex = 30;
            sort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            sort2ComboBox.DropDownHeight = 300;
            sort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sort2ComboBox.FormattingEnabled = true;
            sort2ComboBox.IntegralHeight = false;
            sort2ComboBox.Location = new System.Drawing.Point(51, 59);
            sort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            sort2ComboBox.Name = "sort2ComboBox";
            sort2ComboBox.Size = new System.Drawing.Size(142, 22);
            sort2ComboBox.TabIndex = 29;
            sort1DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            sort1DirectionButton.Image = TalveBex.Properties.Resources.up_1_16;
            sort1DirectionButton.Location = new System.Drawing.Point(1, 29);
            sort1DirectionButton.Margin = new System.Windows.Forms.Padding(1);
            sort1DirectionButton.Name = "sort1DirectionButton";
            sort1DirectionButton.Size = new System.Drawing.Size(48, 28);
            sort1DirectionButton.TabIndex = 31;
            sort1DirectionButton.UseVisualStyleBackColor = true;
            sort1DirectionButton.Click += new System.EventHandler(sort1DirectionButton_Click);
            sortHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            sortHeaderLabel.Location = new System.Drawing.Point(53, 3);
            sortHeaderLabel.Name = "sortHeaderLabel";
            sortHeaderLabel.Size = new System.Drawing.Size(138, 25);
            sortHeaderLabel.TabIndex = 34;
            sortHeaderLabel.Text = "نزولي / صعودي";
            sortHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            directionLabel.AutoSize = true;
            directionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            directionLabel.Location = new System.Drawing.Point(1, 4);
            directionLabel.Margin = new System.Windows.Forms.Padding(1);
            directionLabel.Name = "directionLabel";
            directionLabel.Size = new System.Drawing.Size(48, 23);
            directionLabel.TabIndex = 35;
            directionLabel.Text = "اول گروه:";
            directionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                selectAllButton,
                deselectAllButton,
                selectDefaultButton,
                saveSettingsButton});
            columnsStatusStrip.Location = new System.Drawing.Point(0, 335);
            columnsStatusStrip.Name = "columnsStatusStrip";
            columnsStatusStrip.ShowItemToolTips = true;
            columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            columnsStatusStrip.TabIndex = 27;
            columnsStatusStrip.Text = "statusStrip1";
            selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            selectAllButton.Image = TalveBex.Properties.Resources.SelectAll_16;
            selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            selectAllButton.Name = "selectAllButton";
            selectAllButton.Size = new System.Drawing.Size(23, 20);
            selectAllButton.ToolTipText = "انتخاب همه";
            selectAllButton.Click += new System.EventHandler(selectAllButton_Click);
            deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            deselectAllButton.Image = TalveBex.Properties.Resources.DeselectAll_16;
            deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            deselectAllButton.Name = "deselectAllButton";
            deselectAllButton.Size = new System.Drawing.Size(23, 20);
            deselectAllButton.ToolTipText = "عدم انتخاب";
            deselectAllButton.Click += new System.EventHandler(deselectAllButton_Click);
            selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            selectDefaultButton.Image = TalveBex.Properties.Resources.SelectDefault_16;
            selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            selectDefaultButton.Name = "selectDefaultButton";
            selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            selectDefaultButton.ToolTipText = "انتخاب پيشفرض";
            selectDefaultButton.Click += new System.EventHandler(selectDefaultButton_Click);
            saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            saveSettingsButton.Image = TalveBex.Properties.Resources.Save_16;
            saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            saveSettingsButton.Name = "saveSettingsButton";
            saveSettingsButton.Size = new System.Drawing.Size(23, 20);
            saveSettingsButton.ToolTipText = "ذخيره  تنظيمات";
            saveSettingsButton.Click += new System.EventHandler(saveSettingsButton_Click);
            createReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            createReportButton.Image = TalveBex.Properties.Resources.Report_48;
            createReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            createReportButton.Location = new System.Drawing.Point(0, 0);
            createReportButton.Name = "createReportButton";
            createReportButton.Size = new System.Drawing.Size(200, 60);
            createReportButton.TabIndex = 25;
            createReportButton.Text = "تهيه گزارش (CTRL + R)";
            createReportButton.UseVisualStyleBackColor = true;
            createReportButton.Click += new System.EventHandler(CreateReport);
            reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            reportBrowser.Location = new System.Drawing.Point(0, 0);
            reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            reportBrowser.Name = "reportBrowser";
            reportBrowser.Size = new System.Drawing.Size(675, 357);
            reportBrowser.TabIndex = 0;
            filterToolStrip.Font = new System.Drawing.Font("B Lotus", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                carParkLabel,
                carParkComboBox,
                personLabel,
                personComboBox,
                fromDateLabel,
                fromDate,
                toDateLabel,
                toDate,
                periodLabel,
                periodComboBox});
            filterToolStrip.Location = new System.Drawing.Point(0, 25);
            filterToolStrip.Name = "filterToolStrip";
            filterToolStrip.Size = new System.Drawing.Size(879, 25);
            filterToolStrip.TabIndex = 2;
            filterToolStrip.Text = "toolStrip1";
            carParkLabel.Name = "carParkLabel";
            carParkLabel.Size = new System.Drawing.Size(71, 22);
            carParkLabel.Text = "شرکت نظافت :";
            carParkComboBox.DropDownHeight = 300;
            carParkComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            carParkComboBox.Font = new System.Drawing.Font("B Lotus", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            carParkComboBox.HighlightMatches = false;
            carParkComboBox.IntegralHeight = false;
            carParkComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            carParkComboBox.Name = "carParkComboBox";
            carParkComboBox.Size = new System.Drawing.Size(121, 25);
            carParkComboBox.SelectedIndexChanged += new System.EventHandler(carParkComboBox_SelectedIndexChanged);
            personLabel.Name = "personLabel";
            personLabel.Size = new System.Drawing.Size(45, 22);
            personLabel.Text = "  نام فرد :";
            personComboBox.DropDownHeight = 300;
            personComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            personComboBox.Font = new System.Drawing.Font("B Lotus", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            personComboBox.HighlightMatches = false;
            personComboBox.IntegralHeight = false;
            personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            personComboBox.Name = "personComboBox";
            personComboBox.Size = new System.Drawing.Size(150, 25);
            fromDateLabel.Name = "fromDateLabel";
            fromDateLabel.Size = new System.Drawing.Size(48, 22);
            fromDateLabel.Text = "ساعت كاري:";
            fromDate.BackColor = System.Drawing.SystemColors.Window;
            fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            fromDate.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            fromDate.Name = "fromDate";
            fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fromDate.Size = new System.Drawing.Size(100, 22);
            fromDate.UsePersianFormat = true;
            toDateLabel.Name = "toDateLabel";
            toDateLabel.Size = new System.Drawing.Size(48, 22);
            toDateLabel.Text = "از تاريخ :";
            toDate.BackColor = System.Drawing.SystemColors.Window;
            toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            toDate.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toDate.ForeColor = System.Drawing.SystemColors.WindowText;
            toDate.Name = "toDate";
            toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toDate.Size = new System.Drawing.Size(100, 22);
            toDate.UsePersianFormat = true;
            periodLabel.Name = "periodLabel";
            periodLabel.Size = new System.Drawing.Size(61, 22);
            periodLabel.Text = "تا تاريخ :";
            periodComboBox.AutoSize = false;
            periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            periodComboBox.Font = new System.Drawing.Font("B Lotus", 9F);
            periodComboBox.Items.AddRange(new object[] {
                "-- ",
                "امروز",
                "ديروز",
                "هفته جاري",
                "ماه جاري ",
                "ماه قبل",
                "7 روز اخير",
                "30 روز اخير"});
            periodComboBox.Name = "periodComboBox";
            periodComboBox.Size = new System.Drawing.Size(80, 22);
            periodComboBox.SelectedIndexChanged += new System.EventHandler(periodComboBox_SelectedIndexChanged);
            mainToolStrip.Font = new System.Drawing.Font("B Lotus", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                printButton,
                printPreviewButton,
                pageSetupButton,
                toolStripSeparator,
                orientationComboBox,
                reportButton,
                excelButton,
                pdfButton,
                toggleToolbarsButton});
            mainToolStrip.Location = new System.Drawing.Point(0, 0);
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.Size = new System.Drawing.Size(879, 25);
            mainToolStrip.TabIndex = 3;
            mainToolStrip.Text = "Toolbar1";
            printButton.Image = TalveBex.Properties.Resources.Print_16;
            printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printButton.Name = "printButton";
            printButton.Size = new System.Drawing.Size(49, 22);
            printButton.Text = "چاپ";
            printButton.ToolTipText = "چاپ گزارش (ctrl + P)";
            printButton.Click += new System.EventHandler(printButton_Click);
            printPreviewButton.Image = TalveBex.Properties.Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printPreviewButton.Name = "printPreviewButton";
            printPreviewButton.Size = new System.Drawing.Size(87, 22);
            printPreviewButton.Text = "پيش نمایش";
            printPreviewButton.ToolTipText = "پيش نمایش گزارش (ctrl+q)";
            printPreviewButton.Click += new System.EventHandler(printPreviewButton_Click);
            pageSetupButton.Image = TalveBex.Properties.Resources.PrintSetup_16;
            pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            pageSetupButton.Name = "pageSetupButton";
            pageSetupButton.Size = new System.Drawing.Size(101, 22);
            pageSetupButton.Text = "تنظيم صفحه  ";
            pageSetupButton.Click += new System.EventHandler(pageSetupButton_Click);
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            orientationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            orientationComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            orientationComboBox.Font = new System.Drawing.Font("B Lotus", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            orientationComboBox.Items.AddRange(new object[] {
                "عمودی",
                "افقی"});
            orientationComboBox.Name = "orientationComboBox";
            orientationComboBox.Size = new System.Drawing.Size(100, 25);
            reportButton.Image = TalveBex.Properties.Resources.Report_16;
            reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            reportButton.Name = "reportButton";
            reportButton.Size = new System.Drawing.Size(60, 22);
            reportButton.Text = "تهیه گزارش";
            reportButton.ToolTipText = "تهيه گزارش (ctrl+r)";
            reportButton.Click += new System.EventHandler(CreateReport);
            excelButton.Image = TalveBex.Properties.Resources.Excel_16;
            excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            excelButton.Name = "excelButton";
            excelButton.Size = new System.Drawing.Size(102, 22);
            excelButton.Text = "تهيه فايل اكسل";
            excelButton.ToolTipText = "تهيه فايل اكسل (ctrl+x)";
            excelButton.Click += new System.EventHandler(excelButton_Click);
            pdfButton.Image = TalveBex.Properties.Resources.Pdf_16;
            pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            pdfButton.Name = "pdfButton";
            pdfButton.Size = new System.Drawing.Size(92, 22);
            pdfButton.Text = "تهيه فايل PDF";
            pdfButton.ToolTipText = "تهيه فايل PDF (ctrl+t)";
            pdfButton.Click += new System.EventHandler(pdfButton_Click);
            toggleToolbarsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toggleToolbarsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toggleToolbarsButton.Image = TalveBex.Properties.Resources.up_1_16;
            toggleToolbarsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toggleToolbarsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            toggleToolbarsButton.Name = "toggleToolbarsButton";
            toggleToolbarsButton.Size = new System.Drawing.Size(23, 22);
            toggleToolbarsButton.Click += new System.EventHandler(toggleToolbarsButton_Click);
            optionsToolStrip.Font = new System.Drawing.Font("B Lotus", 8.25F);
            optionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                togglePanelButton,
                fullWorkCheckBox,
                overtimeCheckBox});
            optionsToolStrip.Location = new System.Drawing.Point(0, 50);
            optionsToolStrip.Name = "optionsToolStrip";
            optionsToolStrip.Size = new System.Drawing.Size(879, 25);
            optionsToolStrip.TabIndex = 6;
            optionsToolStrip.Text = "toolStrip2";
            togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            togglePanelButton.Name = "togglePanelButton";
            togglePanelButton.Size = new System.Drawing.Size(23, 22);
            togglePanelButton.Click += new System.EventHandler(togglePanelButton_Click);
            fullWorkCheckBox.BackColor = System.Drawing.Color.Transparent;
            fullWorkCheckBox.Checked = true;
            fullWorkCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            fullWorkCheckBox.Font = new System.Drawing.Font("B Lotus", 9F);
            fullWorkCheckBox.Name = "fullWorkCheckBox";
            fullWorkCheckBox.Size = new System.Drawing.Size(160, 22);
            fullWorkCheckBox.Text = "ميزان كاركرد 24 ساعته";
            overtimeCheckBox.BackColor = System.Drawing.Color.Transparent;
            overtimeCheckBox.Checked = true;
            overtimeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            overtimeCheckBox.Font = new System.Drawing.Font("B Lotus", 9F);
            overtimeCheckBox.Name = "overtimeCheckBox";
            overtimeCheckBox.Size = new System.Drawing.Size(135, 22);
            overtimeCheckBox.Text = "ميزان اضافه كاركرد";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 432);
            this.Controls.Add(splitContainer);
            this.Controls.Add(optionsToolStrip);
            this.Controls.Add(filterToolStrip);
            this.Controls.Add(mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "WorkReportForm";
            this.Text = "WorkReportForm";
            this.Load += new System.EventHandler(WorkReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(WorkReportForm_KeyDown);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            sortGroupBox.ResumeLayout(false);
            sortGroupBox.PerformLayout();
            sortTableLayoutPanel.ResumeLayout(false);
            sortTableLayoutPanel.PerformLayout();
            columnsStatusStrip.ResumeLayout(false);
            columnsStatusStrip.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            optionsToolStrip.ResumeLayout(false);
            optionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A cached timing row. StartTime and EndTime feed GetTimingDuration, and ToString returns
        /// the name.
        /// </summary>
        private class TimingInfo {
            public int Id;
            public string Name;
            public int StartTime;
            public int EndTime;
            public override string ToString() {
                return Name;
            }
        }

        /// <summary>
        /// Id and text pair stored in the filter combos. Being a struct, it is boxed into the item
        /// list and unboxed by the casts in CreateReport, and ToString supplies the text shown.
        /// </summary>
        private struct ComboItem {
            public int Id;
            public string Text;
            public override string ToString() {
                return Text;
            }
        }
    }
}
