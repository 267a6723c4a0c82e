/*
 * Shows one day's work records for every staff member and lets the user add, edit, confirm and
 * delete them, or log arrivals and departures by typing a personnel code. On load, staff and
 * workshop rows are cached in m_Staffs and m_Workshops; ListViewDailyFill then reads a LEFT JOIN
 * of staff and that day's records into ListViewDaily and keeps every row it builds in SearchItems,
 * which FillView filters for text search. Toolbar handlers open dialogs and refill the list when a
 * dialog returns OK. The scan path in toolStripTextBoxStaff_KeyUp uses the cached workshop start
 * and finish times to work out early and late minutes, writes to tblWorkDaily, may send an SMS,
 * and blocks further scans through m_IsBusy until a five-second timer clears it.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Collections.Generic;

namespace TalveBex.Work
{
    public partial class WorkDailyListForm : LocalForm
    {
        /// <summary>
        /// Access rights for this form, looked up by the form's Name; every editing handler checks
        /// it first and returns at once when the check fails.
        /// </summary>
        UserAccess m_UserAcceess;

        /// <summary>
        /// One-shot guard timer, started by each accepted scan and stopped by its own Tick, so it
        /// fires once per scan.
        /// </summary>
        Timer m_TimerControle;
        /// <summary>
        /// Set when a scan is accepted and cleared only by the timer, so a second Enter within five
        /// seconds gets a warning and is not written.
        /// </summary>
        bool m_IsBusy = false;

        /// <summary>
        /// Workshop rows in SortOrder, filled once on load; the title lookup and the four time
        /// calculations search this list by ID.
        /// </summary>
        List<ItemInfo> m_Workshops = new List<ItemInfo>();
        /// <summary>
        /// Staff rows filled once on load; the scan path finds staff here by PersonnelsCode, not by
        /// a database query.
        /// </summary>
        List<ItemInfo> m_Staffs = new List<ItemInfo>();
        /// <summary>
        /// Every ListViewItem built by the last refill, including rows that the current search
        /// hides; FillView rebuilds the visible list from here.
        /// </summary>
        List<ListViewItem> SearchItems = new List<ListViewItem>();

        #region Nested Class
        /// <summary>
        /// Shared holder for both staff and workshop rows: staff use ID, Title, StaffCode,
        /// PersonnelsCode, Units and Mobile, while workshops use ID, Title, StartTime and
        /// FinishTime.
        /// </summary>
        class ItemInfo
        {
            public int ID;
            public string Title;
            public int StartTime;
            public int FinishTime;
            public string StaffCode;
            public string PersonnelsCode;
            public string[] Units;
            public string Mobile;

            /// <summary>
            /// The groups combo box shows workshops through this override, so the workshop title is
            /// the text the user sees.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }
        #endregion

        /// <summary>
        /// Builds the controls, loads access rights and fonts, and prepares the guard timer without
        /// starting it; no data is read until the Load event.
        /// </summary>
        public WorkDailyListForm()
        {
            InitializeComponent();

            m_UserAcceess = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            // A setting of 1 switches the main toolbar to a different image size through
            // ControlTools.
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(ToolbarMain);

            // ایجاد تایمر کنترل
            m_TimerControle = new Timer();
            // 5000 ms is how long m_IsBusy stays set after an accepted scan.
            m_TimerControle.Interval = 5000;
            m_TimerControle.Tick += new EventHandler(DailyTimer_Tick);

        }

        /// <summary>
        /// Ends the scan lock: clears the busy flag and stops the timer so it does not fire again
        /// before the next scan.
        /// </summary>
        private void DailyTimer_Tick(object sender, EventArgs e)
        {
            m_IsBusy = false;
            m_TimerControle.Stop();
        }

        /// <summary>
        /// Sets the day picker to today, caches staff and workshops, fills the groups combo, and
        /// only then fills the list, because ListViewDailyFill needs m_Workshops to turn unit IDs
        /// into titles.
        /// </summary>
        void WorkDailyListForm_Load(object sender, EventArgs e)
        {
            toolStripDateTimeDay.Value = DateTime.Today;
            // A DateLanguage of 1 shows the picker in non-Persian format; any other value keeps
            // the Persian format set by the designer.
            if (Utils.DisplayData.DateLanguage == 1)
                toolStripDateTimeDay.UsePersianFormat = false;

            OleDbDataReader belostoon;

            if (false)
            {
                toolStripButtonMission.Enabled = toolStripButtonAddGroup.Enabled = toolStripButtonExitGroup.Enabled = false;
            }

            // ساخت لیست پرسنل
            Utils.OpenConnection();
            // Both readers run on the one shared connection, so each is closed before the next
            // command runs, and the connection is closed once both lists are built.
            belostoon = new OleDbCommand("SELECT * FROM [tblStaffs]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (belostoon.Read())
            {
                ItemInfo staff = new ItemInfo();
                staff.Title = belostoon["FullName"].ToString();
                // The casts need ID to be a non-null integer column; a null or other type throws
                // an InvalidCastException during load.
                staff.ID = (int)belostoon["ID"];
                staff.StaffCode = belostoon["StaffCode"].ToString();
                staff.PersonnelsCode = belostoon["PersonnelsCode"].ToString();
                staff.Mobile = belostoon["Mobile"].ToString();
                string value = belostoon["Units"].ToString();
                // A staff member with no units is treated as belonging to one default unit, so
                // Units always has at least one element.
                if (value == "")
                    value = "کارگاه اصلی";
                // Units is a comma-separated list: "A,B" gives two entries and a value with no
                // comma gives one.
                staff.Units = value.Split(new char[] { ',' });

                m_Staffs.Add(staff);
            }
            belostoon.Close();

            // ساخت لیست کارگاهها
            belostoon = new OleDbCommand("SELECT * FROM [tblWorkshops] ORDER BY SortOrder", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (belostoon.Read())
            {
                ItemInfo workshop = new ItemInfo();
                workshop.Title = belostoon["Title"].ToString();
                workshop.ID = (int)belostoon["ID"];
                workshop.StartTime = (int)belostoon["StartTime"];
                workshop.FinishTime = (int)belostoon["FinishTime"];

                m_Workshops.Add(workshop);
                // The same ItemInfo goes into both the cache and the combo box, so the combo's
                // SelectedItem can be cast back to ItemInfo to get the workshop ID.
                toolStripComboBoxGroups.Items.Add(workshop);
            }
            belostoon.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selects the first workshop so the scan path has a group to use; with no workshops
            // the combo stays at index -1 and every scan is refused with a "select group" message.
            if (toolStripComboBoxGroups.Items.Count > 0)
            {
                toolStripComboBoxGroups.SelectedIndex = 0;
            }

            // درج اطلاعات در لیست
            ListViewDailyFill();
        }

        // Fill ListView
        void ListViewDailyFill()
        {
            // The list is hidden while it is rebuilt and shown again near the end of the method.
            ListViewDaily.Visible = false;

            // The selected day is passed as the query parameter, so the list always shows the day
            // in the picker, while the scan path always writes today's date.
            DateTime? SelectedDay = toolStripDateTimeDay.Value;


            // Both the visible list and the search cache are cleared so that they are rebuilt
            // together from the same reader.
            ListViewDaily.Items.Clear();
            SearchItems.Clear();

            Utils.OpenConnection();

            // The LEFT JOIN gives one row for every staff member: the record for that date when
            // there is one, and nulls in every tblWorkDaily column otherwise, sorted by StaffCode.
            OleDbCommand m_Command = new OleDbCommand("SELECT tblStaffs.ID AS StaffID, tblStaffs.StaffCode, tblWorkDaily.* FROM tblStaffs LEFT JOIN tblWorkDaily ON (tblWorkDaily.StaffID = tblStaffs.ID AND tblWorkDaily.DateEntering = @Date) ORDER BY tblStaffs.StaffCode", TalveBex.Common.SqlHelper.Connection);
            m_Command.Parameters.AddWithValue("@Date", SelectedDay);
            OleDbDataReader reader = m_Command.ExecuteReader();

            string[] strings;
            ListViewItem item;

            while (reader.Read())
            {
                // One cell per column, 18 in all, so the fixed indices 0 to 17 below fit; cells
                // left null show as empty.
                strings = new string[ListViewDaily.Columns.Count];
                // An empty EnteringTime marks a staff row with no record for that day (or a record
                // with no arrival yet); the row shows only the code and keeps the staff ID in Tag.
                if (reader["EnteringTime"].ToString() == "")
                {
                    strings[0] = reader["StaffCode"].ToString();
                    item = new ListViewItem(strings);
                    item.Tag = (int)reader["StaffID"];
                    // The name "Staff" is how other handlers tell these placeholder rows from
                    // record rows, whose Name stays empty.
                    item.Name = "Staff";
                    ListViewDaily.Items.Add(item);
                    SearchItems.Add(item);
                }
                else
                {
                    // Record rows show date, weekday, unit title and the times; cells 1 to 17 are
                    // filled only from here.
                    DateTime DateEntering = (DateTime)reader["DateEntering"];
                    strings[0] = reader["StaffCode"].ToString();
                    strings[1] = DateTimeCast.GetPersian(DateEntering);
                    strings[2] = DateTimeCast.GetShortEnglishDay(DateEntering);
                    strings[3] = GetWorkshopTitle((int)reader["Unit"]);
                    if (reader["EnteringTime"].ToString() != "")
                    {
                        strings[4] = Zaman.GetTime((int)reader["EnteringTime"]);
                    }
                    if (reader["ExitingTime"].ToString() != "")
                    {
                        int ExitingTime = (int)reader["ExitingTime"];
                        // Exit times past midnight are stored with 1440 added; here they are
                        // wrapped back for display: 1500 becomes 60.
                        if (ExitingTime > 1440)
                            ExitingTime = ExitingTime - 1440;
                        strings[5] = Zaman.GetTime(ExitingTime);
                    }
                    // When UnjustifiedLate holds a value, the unit, entry and exit are also shown
                    // in cells 15 to 17, with the same wrap as above.
                    if (reader["UnjustifiedLate"].ToString() != "")
                    {
                        strings[15] = GetWorkshopTitle((int)reader["Unit"]);
                        if (reader["EnteringTime"].ToString() != "")
                            strings[16] = Zaman.GetTime((int)reader["EnteringTime"]);
                        if (reader["ExitingTime"].ToString() != "")
                        {
                            int ExitingTime = (int)reader["ExitingTime"];
                            if (ExitingTime > 1440)
                                ExitingTime = ExitingTime - 1440;
                            strings[17] = Zaman.GetTime(ExitingTime);
                        }
                    }
                    // Duration is exit minus entry, plus 1440 when negative: entry 1380 and exit
                    // 60 give -1320, then 120.
                    if (reader["EnteringTime"].ToString() != "" && reader["ExitingTime"].ToString() != "")
                    {
                        int EF = (int)reader["ExitingTime"] - (int)reader["EnteringTime"];
                        if (EF < 0)
                            EF = EF + 1440;
                        // If the record has a second pair of times, its span (with the same wrap)
                        // is added to the first one, so cell 6 holds the total of both spans.
                        if (reader["EnteringSaeta"].ToString() != "" && reader["ExitingSaeta"].ToString() != "")
                        {
                            int LE = (int)reader["ExitingSaeta"] - (int)reader["EnteringSaeta"];
                            if (LE < 0)
                                LE = LE + 1440;
                            EF = EF + LE;
                        }
                        strings[6] = Zaman.GetTime(EF);
                    }
                    // The next four sums each add two nullable columns, counting a null as 0, and
                    // are always shown, so a record with nothing in them shows the time for 0.
                    int HB = 0;
                    if (reader["HBMissions"].ToString() != "")
                        HB = HB + (int)reader["HBMissions"];
                    if (reader["Locom"].ToString() != "")
                        HB = HB + (int)reader["Locom"];

                    int VM = 0;
                    if (reader["Vacation"].ToString() != "")
                        VM = VM + (int)reader["Vacation"];
                    if (reader["Duty"].ToString() != "")
                        VM = VM + (int)reader["Duty"];

                    int OE = 0;
                    if (reader["UnjustifiedOvertime"].ToString() != "")
                        OE = OE + (int)reader["UnjustifiedOvertime"];
                    if (reader["UnjustifiedLate"].ToString() != "")
                        OE = OE + (int)reader["UnjustifiedLate"];

                    int FN = 0;
                    if (reader["FiscalOutPersonnel"].ToString() != "")
                        FN = FN + (int)reader["FiscalOutPersonnel"];
                    if (reader["FiscalOutDuty"].ToString() != "")
                        FN = FN + (int)reader["FiscalOutDuty"];

                    strings[7] = Zaman.GetTime(HB);
                    strings[8] = Zaman.GetTime(VM);
                    strings[9] = Zaman.GetTime(OE);
                    strings[10] = Zaman.GetTime(FN);

                    // The cast needs IsConfirmed to be a non-null boolean; only true fills the
                    // cell, false leaves it empty.
                    if ((bool)reader["IsConfirmed"])
                        strings[11] = Constants.Yes;

                    // These two columns are read as text and parsed, so a stored non-numeric value
                    // throws a FormatException.
                    if (reader["PointEarning"].ToString() != "")
                        strings[12] = Zaman.GetTime(int.Parse(reader["PointEarning"].ToString()));
                    if (reader["PointLess"].ToString() != "")
                        strings[13] = Zaman.GetTime(int.Parse(reader["PointLess"].ToString()));

                    strings[14] = reader["Description"].ToString();
                    // The two absence states stored in Description are replaced by Persian labels,
                    // which the colouring below compares against.
                    if (strings[14] == EnumAbsenceState.Unjustified)
                        strings[14] = "غیبت";
                    else if (strings[14] == EnumAbsenceState.Day)
                        strings[14] = "تسویه غیبت";

                    item = new ListViewItem(strings);
                    // Record rows carry the tblWorkDaily ID in Tag and have an empty Name.
                    item.Tag = (int)reader["ID"];
                    // Colours are applied in order and the last match wins: light green for an
                    // entry with no exit, a darker green for an open second pair, and the two
                    // absence labels override both.
                    if (strings[4] != null && strings[5] == null)
                        item.BackColor = System.Drawing.Color.FromArgb(144, 255, 144);
                    if (strings[16] != null && strings[17] == null)
                        item.BackColor = System.Drawing.Color.FromArgb(100, 230, 100);
                    if (strings[14] == "غیبت")
                        item.BackColor = System.Drawing.Color.FromArgb(255, 180, 190);
                    else if (strings[14] == "تسویه غیبت")
                        item.BackColor = System.Drawing.Color.FromArgb(255, 140, 160);

                    ListViewDaily.Items.Add(item);
                    SearchItems.Add(item);
                }
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The count includes staff placeholder rows as well as record rows.
            statusLabelCount.Text = "تعداد رکورد : " + ListViewDaily.Items.Count.ToString();
            // The list was rebuilt with no selection, so the selection-dependent buttons start
            // disabled until SelectedIndexChanged runs.
            toolStripButtonEdit.Enabled = toolStripButtonExitDelete.Enabled = false;
            ListViewDaily.Visible = true;

            // When SearchCount is positive and the cache holds more rows than that, live search is
            // turned off and the "all" button is shown so the filter can be run on demand.
            if (Utils.DisplayData.SearchCount > 0 && SearchItems.Count > Utils.DisplayData.SearchCount)
                toolStripSplitButtonAll.Visible = toolStripLabelShowAll.Visible = true;
            else
                toolStripSplitButtonAll.Visible = toolStripLabelShowAll.Visible = false;

            // A search left in the box is applied again after the refill, so the refill does not
            // drop the user's filter.
            if (!string.IsNullOrEmpty(toolStripTextBoxSearch.Text))
            {
                FillView();
            }

            // Any AutoSizeList value other than 2 resizes the columns after each refill.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(ListViewDaily);
        }

        /// <summary>
        /// Opens the entry dialog with 0 as its first argument; when a staff placeholder row is
        /// selected, its staff ID goes in as the second.
        /// </summary>
        void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Add, true))
                return;

            int StaffID = 0;
            // Only placeholder rows have a non-empty Name, so selecting a record row or nothing
            // leaves StaffID at 0.
            if (ListViewDaily.SelectedItems.Count > 0 && ListViewDaily.SelectedItems[0].Name != "")
                StaffID = (int)ListViewDaily.SelectedItems[0].Tag;

            EntryWorkForm formEntryWork = new EntryWorkForm(0, StaffID);
            if (formEntryWork.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Opens the exit dialog; when the first selected row has an empty Name its Tag goes to the
        /// first argument, otherwise to the second, and with no selection both are 0.
        /// </summary>
        void toolStripButtonEditEntry_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            ExitWorkForm formExitWork = new ExitWorkForm(StaffID, DailyEntryID);
            if (formExitWork.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Linear search of the cached workshops; an unknown ID gives an empty string, so the unit
        /// cell shows blank rather than failing.
        /// </summary>
        string GetWorkshopTitle(int ID)
        {
            foreach (ItemInfo workshop in m_Workshops)
            {
                if (workshop.ID == ID)
                    return workshop.Title;
            }
            return "";
        }

        /// <summary>
        /// Asks for confirmation and then runs one DELETE per selected row, skipping rows whose
        /// Name is not empty, so staff placeholder rows are never deleted.
        /// </summary>
        void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Delete, true))
                return;

            if (MessageBoxFa.Show(Constants.DeletingRecord, Constants.Attention, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
                return;

            Utils.OpenConnection();
            for (int c = 0; c < ListViewDaily.SelectedItems.Count; c++)
            {
                if (ListViewDaily.SelectedItems[c].Name != "")
                    continue;
                int ID = (int)ListViewDaily.SelectedItems[c].Tag;
                // The ID comes from an int Tag, so the text joined into the SQL can only be digits
                // and a minus sign.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE * FROM [tblDailyWorkings] WHERE ID = " + ID.ToString());
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            ListViewDailyFill();
        }

        /// <summary>
        /// Enables the edit and cancel buttons only when the first selected row has an empty Name,
        /// that is, a record row.
        /// </summary>
        void ListViewDaily_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (false)
                return;
            if (ListViewDaily.SelectedItems.Count > 0 && ListViewDaily.SelectedItems[0].Name == "")
            {
                toolStripButtonExitDelete.Enabled = toolStripButtonEdit.Enabled = true;
            }
            else
            {
                toolStripButtonExitDelete.Enabled = toolStripButtonEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Same selection rule as the other dialog handlers: the Tag goes to the first argument
        /// when Name is empty, otherwise to the second, and the list refills only on OK.
        /// </summary>
        void toolStripButtonAbsence_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            AbsenceWorkForm formAbsenceWork = new AbsenceWorkForm(StaffID, DailyEntryID);
            if (formAbsenceWork.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Opens the vacation dialog with the selected row's Tag, routed by the Name rule used in
        /// the other handlers.
        /// </summary>
        void toolStripButtonVacation_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            VacationWorkForm formVacationWork = new VacationWorkForm(StaffID, DailyEntryID);
            if (formVacationWork.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Opens the mission dialog; the toolbar confirm button and Ctrl+M both call this handler.
        /// </summary>
        void toolStripButtonMission_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            MissionWorkForm formMissionWork = new MissionWorkForm(StaffID, DailyEntryID);
            if (formMissionWork.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Opens the second entry dialog; the toolbar search button and Ctrl+J both call this
        /// handler.
        /// </summary>
        void toolStripButtonEntryPatial_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            EntryWorkForm_II formEntryWork_II = new EntryWorkForm_II(StaffID, DailyEntryID);
            if (formEntryWork_II.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Opens the second exit dialog; the toolbar exit button and Ctrl+Q both call this handler.
        /// </summary>
        void toolStripButtonExitPartial_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            ExitWorkForm_II formExitWork_II = new ExitWorkForm_II(StaffID, DailyEntryID);
            if (formExitWork_II.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Clears the search box first, which also runs the live filter, and then rebuilds the list
        /// from the database.
        /// </summary>
        void toolStripButtonRefrech_Click(object sender, EventArgs e)
        {
            toolStripTextBoxSearch.Text = "";
            ListViewDailyFill();
        }

        /// <summary>
        /// Marks every record of the chosen day as confirmed.
        /// </summary>
        void ConfirmDay()
        {
            // The update matches on the exact DateEntering, so it affects only the picker's day
            // and not today's date.
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("UPDATE tblWorkDaily SET IsConfirmed = @IsConfirmed WHERE DateEntering = @Date", TalveBex.Common.SqlHelper.Connection);
            // OleDb binds parameters by position, so these must be added in the order their
            // placeholders appear in the SQL.
            command.Parameters.AddWithValue("@IsConfirmed", true);
            command.Parameters.AddWithValue("@Date", toolStripDateTimeDay.Value);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Needs both add and edit rights; it confirms the whole day and then refills so the
        /// confirmation column updates.
        /// </summary>
        void toolStripButtonConfirm_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
                return;

            ConfirmDay();

            ListViewDailyFill();
        }

        /// <summary>
        /// The comparer is created on the first click and updated on later clicks, which keeps its
        /// state between clicks.
        /// </summary>
        void ListViewDaily_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (ListViewDaily.ListViewItemSorter == null)
                ListViewDaily.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)ListViewDaily.ListViewItemSorter).UpdateComparer(e.Column);

            ListViewDaily.Sort();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whatever control has focus; F5 clears the
        /// search and refills like the refresh button.
        /// </summary>
        void WorkDailyListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                toolStripTextBoxSearch.Text = "";
                ListViewDailyFill();
            }
            else if (e.Control && e.KeyCode == Keys.I)
                toolStripButtonAdd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.O)
                toolStripButtonEditEntry_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.J)
                toolStripButtonEntryPatial_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.Q)
                toolStripButtonExitPartial_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.M)
                toolStripButtonMission_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.V)
                toolStripButtonVacation_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.A)
                toolStripButtonAbsence_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.X)
                toolStripButtonConfirm_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                toolStripButtonSettings_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.G)
            {
                if (!false)
                    toolStripButtonAddGroup_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.H)
            {
                if (!false)
                    toolStripButtonExitGroup_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
                toolStripTextBoxSearch.Focus();

            // Delete (Ctrl+D) and the entry dialog (Ctrl+E) act only when a row is selected; the
            // other shortcuts run even with no selection.
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.D)
                    toolStripButtonDelete_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.E)
                    toolStripButtonExitEntry_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs the filter on demand; this is the only way to search when live search is turned off
        /// for large lists.
        /// </summary>
        void toolStripSplitButtonAll_Click(object sender, EventArgs e)
        {
            ListViewDaily.Visible = false;
            FillView();
            ListViewDaily.Visible = true;
        }

        void toolStripButtonAutoSizeColumn_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(ListViewDaily);
        }

        /// <summary>
        /// Hides or shows the large main toolbar and swaps the arrow icon so it shows which way the
        /// next click will go.
        /// </summary>
        void toolStripButtonHideSplitButtonHeader_Click(object sender, EventArgs e)
        {
            if (ToolbarMain.Visible)
            {
                ToolbarMain.Visible = false;
                toolStripButtonHideSplitButtonHeader.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                ToolbarMain.Visible = true;
                toolStripButtonHideSplitButtonHeader.Image = global::TalveBex.Properties.Resources.up_1_16;
            }
        }

        // جستجوی همزمان در لیست
        void toolStripTextBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // For large lists each keystroke does nothing; the filter then runs only through the
            // "all" button or after a refill.
            if (Utils.DisplayData.SearchCount > 0 && SearchItems.Count > Utils.DisplayData.SearchCount)
                return;
            FillView();
        }

        /// <summary>
        /// Rebuilds the visible rows from SearchItems: all of them for an empty search, otherwise
        /// each row with any cell whose normalized text contains the normalized search text.
        /// </summary>
        void FillView()
        {
            ListViewDaily.Items.Clear();
            string SearchString = Utilities.DateTools.NormalizeText(toolStripTextBoxSearch.Text);
            if (String.IsNullOrEmpty(SearchString))
            {
                ListViewDaily.Items.AddRange(SearchItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in SearchItems)
                {
                    for (int c = 0; c < item.SubItems.Count; c++)
                    {
                        if (Utilities.DateTools.NormalizeText(item.SubItems[c].Text).Contains(SearchString))
                        {
                            ListViewDaily.Items.Add(item);
                            // Stops at the first matching cell so a row is added once even when
                            // several cells match.
                            break;
                        }
                    }
                }
            }
            // The count shows only the rows now visible, so it can be smaller than after a refill.
            statusLabelCount.Text = "تعداد رکورد : " + ListViewDaily.Items.Count.ToString();
            toolStripButtonExitDelete.Enabled = toolStripButtonEdit.Enabled = false;
        }

        /// <summary>
        /// Opens the entry dialog using the selected row's Tag under the same Name rule; Ctrl+E and
        /// the toolbar edit button call this.
        /// </summary>
        void toolStripButtonExitEntry_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            int StaffID = 0;
            int DailyEntryID = 0;
            if (ListViewDaily.SelectedItems.Count > 0)
            {
                if (ListViewDaily.SelectedItems[0].Name == "")
                    StaffID = (int)ListViewDaily.SelectedItems[0].Tag;
                else
                    DailyEntryID = (int)ListViewDaily.SelectedItems[0].Tag;
            }

            EntryWorkForm formEntryWork = new EntryWorkForm(StaffID, DailyEntryID);
            if (formEntryWork.ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Opens the group entry dialog, needs add rights, and refills on OK.
        /// </summary>
        void toolStripButtonAddGroup_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Add, true))
                return;

            if (new EntryGroupForm().ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Scan path, run only on Enter: checks for an empty code, a missing group, an unknown code
        /// and the busy lock in that order, each failure showing a red message and selecting the
        /// text for retyping.
        /// </summary>
        void toolStripTextBoxStaff_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Enter)
                return;
            if (toolStripTextBoxStaff.Text.Trim() == "")
            {
                toolStripLabelInfo.Text = Constants.EnterPersonelCode;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Red;
                toolStripTextBoxStaff.SelectAll();
                return;
            }

            if (toolStripComboBoxGroups.SelectedIndex < 0)
            {
                toolStripLabelInfo.Text = Constants.SelectGroupExit;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Red;
                toolStripTextBoxStaff.SelectAll();
                return;
            }

            // Matches the trimmed box text against PersonnelsCode exactly; StaffPredicate2 below
            // uses the same test, so Find always returns a staff member once Exists has passed.
            if (!m_Staffs.Exists(StaffPredicate))
            {
                toolStripLabelInfo.Text = Constants.CodeOfThisGroupNonExist;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Red;
                toolStripTextBoxStaff.SelectAll();
                return;
            }

            if (m_IsBusy)
            {
                toolStripLabelInfo.Text = Constants.OtherOperationsArePerforming;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Red;
                toolStripTextBoxStaff.SelectAll();
                return;
            }
            // The lock is taken before any database work and is not released here; only the timer
            // tick clears it.
            m_IsBusy = true;
            m_TimerControle.Start();

            bool Entry = false;
            bool Exit = false;
            bool EntryAgain = false;
            bool ExitAgain = false;

            int SelectedGroupID = ((ItemInfo)toolStripComboBoxGroups.SelectedItem).ID;

            ItemInfo staff = m_Staffs.Find(StaffPredicate2);

            int StaffID = 0;
            string EnteringTime = "";
            string ExitingTime = "";
            string Banned = "";
            string EntryEnd = "";

            Utils.OpenConnection();
            // Reads today's record for this staff member; ID is aliased to StaffID, so the local
            // StaffID holds the record ID, and 0 means there is no record today.
            OleDbCommand m_Command = new OleDbCommand("SELECT ID AS StaffID, EnteringTime, ExitingTime, Banned, EntryEnd FROM tblWorkDaily WHERE StaffID = @PersonnelsCode AND DateEntering = @Date", TalveBex.Common.SqlHelper.Connection);
            m_Command.Parameters.AddWithValue("@PersonnelsCode", staff.ID);
            m_Command.Parameters.AddWithValue("@Date", DateTime.Today);
            OleDbDataReader reader = m_Command.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                StaffID = (int)reader["StaffID"];
                EnteringTime = reader["EnteringTime"].ToString();
                ExitingTime = reader["ExitingTime"].ToString();
                Banned = reader["Banned"].ToString();
                EntryEnd = reader["EntryEnd"].ToString();
            }
            reader.Close();

            // No record today: the scan is a first entry, inserted with the current time and the
            // early and late minutes against the selected workshop's start time.
            if (StaffID == 0)
            {
                Entry = true;

                int NewEnteringTime = Zaman.SetTime(DateTime.Now.ToString(Constants.TimeFormat));
                int NewShiftWork = 0;
                // Each checkbox turns one calculation on; when unchecked the value is stored as 0.
                if (statusCheckboxRaw.Checked)
                    NewShiftWork = GetOvertimeShiftWork(NewEnteringTime, SelectedGroupID);
                int NewDelay = 0;
                if (statusCheckboxBanned.Checked)
                    NewDelay = GetDelay(NewEnteringTime, SelectedGroupID);

                // A new ID is MAX(ID)+1; when the table is empty MAX returns a null, the cast
                // throws, and the catch keeps NewID at 1.
                m_Command = new OleDbCommand("SELECT MAX(ID) FROM tblWorkDaily", TalveBex.Common.SqlHelper.Connection);
                int NewID = 1;
                try
                {
                    NewID = ((int)m_Command.ExecuteScalar()) + 1;
                }
                catch { }

                m_Command = new OleDbCommand("INSERT INTO tblWorkDaily (ID, StaffID, DateEntering, EnteringTime, OvertimeShiftWork, DelayLate, Unit, OvertimeMore, RecorderDaily) VALUES (@ID, @StaffID, @DateEntering, @EnteringTime, @OvertimeShiftWork, @DelayLate, @Unit, @EntryEnd, @RecorderDaily)", TalveBex.Common.SqlHelper.Connection);
                m_Command.Parameters.AddWithValue("@ID", NewID);
                m_Command.Parameters.AddWithValue("@StaffID", staff.ID);
                m_Command.Parameters.AddWithValue("@DateEntering", DateTime.Today);
                m_Command.Parameters.AddWithValue("@EnteringTime", NewEnteringTime);
                m_Command.Parameters.AddWithValue("@OvertimeShiftWork", NewShiftWork);
                m_Command.Parameters.AddWithValue("@DelayLate", NewDelay);
                m_Command.Parameters.AddWithValue("@Unit", SelectedGroupID);
                // This stores the checkbox state, not a time, through the parameter named
                // @EntryEnd; OleDb matches by position, so it goes into OvertimeMore.
                m_Command.Parameters.AddWithValue("@EntryEnd", statusCheckboxOvertimeMore.Checked);
                m_Command.Parameters.AddWithValue("@RecorderDaily", User.CurrentUser.ID);
                m_Command.ExecuteNonQuery();

                toolStripLabelInfo.Text = Constants.EntryStaffSuccessfully;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Green;
                toolStripTextBoxStaff.Text = "";
                // StaffID now holds the new record's ID, which the SMS call below receives.
                StaffID = NewID;
            }

            // خروج کارمند
            else if (ExitingTime == "")
            {
                Exit = true;

                int OldEnteringTime = int.Parse(EnteringTime);
                int NewExitingTime = Zaman.SetTime(DateTime.Now.ToString(Constants.TimeFormat));

                // An exit earlier than the entry is taken as the next day and gets 1440 added:
                // entry 1320 and exit 120 give 1560.
                if (NewExitingTime < OldEnteringTime)
                {
                    NewExitingTime = NewExitingTime + 1440;
                }

                int NewShiftWork = 0;
                if (statusCheckboxRaw.Checked)
                    NewShiftWork = GetDailyShiftWork(NewExitingTime, SelectedGroupID);
                int NewDelay = 0;
                if (statusCheckboxBanned.Checked)
                    NewDelay = GetReduceDay(NewExitingTime, SelectedGroupID);

                m_Command = new OleDbCommand("UPDATE tblWorkDaily SET ExitingTime = @ExitingTime, OvertimeShiftWork = @OvertimeShiftWork, DelayLate = @DelayLate, RecorderDaily = @RecorderDaily WHERE ID = @ID", TalveBex.Common.SqlHelper.Connection);
                m_Command.Parameters.AddWithValue("@ExitingTime", NewExitingTime);
                m_Command.Parameters.AddWithValue("@OvertimeShiftWork", NewShiftWork);
                m_Command.Parameters.AddWithValue("@DelayLate", NewDelay);
                m_Command.Parameters.AddWithValue("@RecorderDaily", User.CurrentUser.ID);
                m_Command.Parameters.AddWithValue("@ID", StaffID);
                m_Command.ExecuteNonQuery();

                toolStripLabelInfo.Text = Constants.ExitStaffSuccessfully;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Green;
                toolStripTextBoxStaff.Text = "";
            }

            // خروج و ورود مجدد کارمند
            else if (statusCheckboxDelayMore.Checked)
            {
                // No second entry yet: stores it in Banned and also updates Unit to the selected
                // group.
                if (Banned == "")
                {
                    EntryAgain = true;

                    int NewStartTime = Zaman.SetTime(DateTime.Now.ToString(Constants.TimeFormat));
                    int NewShiftWork = 0;
                    if (statusCheckboxRaw.Checked)
                        NewShiftWork = GetOvertimeShiftWork(NewStartTime, SelectedGroupID);
                    int NewDelay = 0;
                    if (statusCheckboxBanned.Checked)
                        NewDelay = GetDelay(NewStartTime, SelectedGroupID);

                    m_Command = new OleDbCommand("UPDATE tblWorkDaily SET Banned = @EnteringTime, OvertimeShiftWork = @OvertimeShiftWork, DelayLate = @DelayLate, Unit = @Unit, RecorderDaily = @RecorderDaily WHERE ID = @ID", TalveBex.Common.SqlHelper.Connection);
                    m_Command.Parameters.AddWithValue("@EnteringTime", NewStartTime);
                    m_Command.Parameters.AddWithValue("@OvertimeShiftWork", NewShiftWork);
                    m_Command.Parameters.AddWithValue("@DelayLate", NewDelay);
                    m_Command.Parameters.AddWithValue("@Unit", SelectedGroupID);
                    m_Command.Parameters.AddWithValue("@RecorderDaily", User.CurrentUser.ID);
                    m_Command.Parameters.AddWithValue("@ID", StaffID);
                    m_Command.ExecuteNonQuery();

                    toolStripLabelInfo.Text = Constants.EntryStaffSuccessfully;
                    toolStripLabelInfo.ForeColor = System.Drawing.Color.Green;
                    toolStripTextBoxStaff.Text = "";
                }
                else if (EntryEnd == "")
                {
                    ExitAgain = true;

                    // Second exit: parses the stored second entry and wraps the same way as the
                    // first exit when the scan is earlier.
                    int OldStartTime = int.Parse(Banned);
                    int NewFinishTime = Zaman.SetTime(DateTime.Now.ToString(Constants.TimeFormat));
                    if (NewFinishTime < OldStartTime)
                        NewFinishTime = NewFinishTime + 1440;

                    int NewShiftWork = 0;
                    if (statusCheckboxRaw.Checked)
                        NewShiftWork = GetDailyShiftWork(NewFinishTime, SelectedGroupID);
                    int NewDelay = 0;
                    if (statusCheckboxBanned.Checked)
                        NewDelay = GetReduceDay(NewFinishTime, SelectedGroupID);

                    m_Command = new OleDbCommand("UPDATE tblWorkDaily SET EntryEnd = @ExitingTime, Unit = @Unit, OvertimeShiftWork = @OvertimeShiftWork, DelayLate = @DelayLate, RecorderDaily = @RecorderDaily WHERE ID = @ID", TalveBex.Common.SqlHelper.Connection);
                    m_Command.Parameters.AddWithValue("@ExitingTime", NewFinishTime);
                    m_Command.Parameters.AddWithValue("@Unit", SelectedGroupID);
                    m_Command.Parameters.AddWithValue("@OvertimeShiftWork", NewShiftWork);
                    m_Command.Parameters.AddWithValue("@DelayLate", NewDelay);
                    m_Command.Parameters.AddWithValue("@RecorderDaily", User.CurrentUser.ID);
                    m_Command.Parameters.AddWithValue("@ID", StaffID);
                    m_Command.ExecuteNonQuery();

                    toolStripLabelInfo.Text = Constants.ExitStaffSuccessfully;
                    toolStripLabelInfo.ForeColor = System.Drawing.Color.Green;
                    toolStripTextBoxStaff.Text = "";
                }
                else
                {
                    toolStripLabelInfo.Text = Constants.ScanningNonValid;
                    toolStripLabelInfo.ForeColor = System.Drawing.Color.Red;
                    toolStripTextBoxStaff.SelectAll();
                }
            }
            else
            {
                // The record is closed and second pairs are turned off, so the scan is refused.
                toolStripLabelInfo.Text = Constants.YouHaveAlreadyRecorded;
                toolStripLabelInfo.ForeColor = System.Drawing.Color.Red;
                toolStripTextBoxStaff.SelectAll();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // An SMS is sent only for a staff member with a mobile number and only for the case
            // that wrote data; a refused scan sends none.
            if (staff.Mobile != "")
            {
                if (Entry)
                    SendAutoSMSEntry(StaffID);
                else if (Exit)
                    SendAutoSMSExit(StaffID);
                else if (EntryAgain)
                    SendAutoSMSEntryAgain(StaffID);
                else if (ExitAgain)
                    SendAutoSMSExitAgain(StaffID);
            }

            // The refill uses the picker's date, so a scan written for today shows only when the
            // picker is on today.
            ListViewDailyFill();
        }

        /// <summary>
        /// Shows or hides the scan options (group combo and four checkboxes) together, using the
        /// group label's visibility as the current state.
        /// </summary>
        void toolStripButtonBuildGroup_Click(object sender, EventArgs e)
        {
            if (toolStripLabelExitGroup.Visible)
            {
                toolStripLabelExitGroup.Visible = toolStripComboBoxGroups.Visible = statusCheckboxRaw.Visible = statusCheckboxBanned.Visible =
                    statusCheckboxOvertimeMore.Visible = statusCheckboxDelayMore.Visible = toolStripSeparator1.Visible = false;
            }
            else
            {
                toolStripLabelExitGroup.Visible = toolStripComboBoxGroups.Visible = statusCheckboxRaw.Visible = statusCheckboxBanned.Visible =
                    statusCheckboxOvertimeMore.Visible = statusCheckboxDelayMore.Visible = toolStripSeparator1.Visible = true;
            }
        }

        /// <summary>
        /// Opens the group exit dialog, needs edit rights, and refills on OK.
        /// </summary>
        void toolStripButtonExitGroup_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Edit, true))
                return;

            if (new ExitGroupForm().ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Minutes of arrival before the workshop start: start 480 and arrival 450 give 30; on
        /// time, late or an unknown workshop gives 0.
        /// </summary>
        int GetOvertimeShiftWork(int TimeValue, int WorkshopID)
        {
            foreach (ItemInfo workshop in m_Workshops)
            {
                if (workshop.ID == WorkshopID && workshop.StartTime > TimeValue)
                    return workshop.StartTime - TimeValue;
            }
            return 0;
        }

        /// <summary>
        /// Minutes of arrival after the workshop start: start 480 and arrival 500 give 20;
        /// otherwise 0.
        /// </summary>
        int GetDelay(int TimeValue, int WorkshopID)
        {
            foreach (ItemInfo workshop in m_Workshops)
            {
                if (workshop.ID == WorkshopID && TimeValue > workshop.StartTime)
                    return TimeValue - workshop.StartTime;
            }
            return 0;
        }

        /// <summary>
        /// Minutes of departure after the workshop finish: finish 1020 and leave 1080 give 60; a
        /// wrapped exit such as 1560 counts past the finish the same way.
        /// </summary>
        int GetDailyShiftWork(int TimeValue, int WorkshopID)
        {
            foreach (ItemInfo workshop in m_Workshops)
            {
                if (workshop.ID == WorkshopID && TimeValue > workshop.FinishTime)
                    return TimeValue - workshop.FinishTime;
            }
            return 0;
        }

        /// <summary>
        /// Minutes of departure before the workshop finish: finish 1020 and leave 960 give 60;
        /// otherwise 0.
        /// </summary>
        int GetReduceDay(int TimeValue, int WorkshopID)
        {
            foreach (ItemInfo workshop in m_Workshops)
            {
                if (workshop.ID == WorkshopID && TimeValue < workshop.FinishTime)
                    return workshop.FinishTime - TimeValue;
            }
            return 0;
        }

        /// <summary>
        /// Sends the entry message through SMS section 25 when SMS is on and that section sends
        /// automatically; the text passed is "Work" followed by the record ID.
        /// </summary>
        void SendAutoSMSEntry(int StaffID)
        {
            if (!SMS.Enable)
                return;
            string FormulaText = "";
            string SendResult = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 25).AutoSend)
            {
                string[] autoSMSGUIDs = { "[1]", "[2]", "[3]",
                        "[4]", "[5]", "[6]", "[7]",
                        "[8]" };
                FormulaText = "Work" + StaffID.ToString();
                SendResult = "";
                // The send result comes back in SendResult and is not used here.
                SMS.SendAutoSectionSMS(25, FormulaText, autoSMSGUIDs, out SendResult);
            }
        }

        /// <summary>
        /// Exit message through section 26, with nine placeholders where the entry message has
        /// eight.
        /// </summary>
        void SendAutoSMSExit(int StaffID)
        {
            if (!SMS.Enable)
                return;
            string FormulaText = "";
            string SendResult = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 26).AutoSend)
            {
                string[] autoSMSGUIDs = { "[1]", "[2]",
                        "[3]", "[4]", "[5]",
                        "[6]","[7]", "[8]","[9]" };
                FormulaText = "Work" + StaffID.ToString();
                SendResult = "";
                SMS.SendAutoSectionSMS(26, FormulaText, autoSMSGUIDs, out SendResult);
            }
        }

        /// <summary>
        /// A second entry uses the same section and placeholders as a first entry.
        /// </summary>
        void SendAutoSMSEntryAgain(int StaffID)
        {
            if (!SMS.Enable)
                return;
            string FormulaText = "";
            string SendResult = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 25).AutoSend)
            {
                string[] autoSMSGUIDs = { "[1]", "[2]", "[3]",
                        "[4]", "[5]", "[6]", "[7]",
                        "[8]" };
                FormulaText = "Work" + StaffID.ToString();
                SendResult = "";
                SMS.SendAutoSectionSMS(25, FormulaText, autoSMSGUIDs, out SendResult);
            }
        }

        /// <summary>
        /// A second exit uses the same section and placeholders as a first exit.
        /// </summary>
        void SendAutoSMSExitAgain(int StaffID)
        {
            if (!SMS.Enable)
                return;
            string FormulaText = "";
            string SendResult = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 26).AutoSend)
            {
                string[] autoSMSGUIDs = { "[1]", "[2]",
                        "[3]", "[4]", "[5]",
                        "[6]","[7]", "[8]","[9]" };
                FormulaText = "Work" + StaffID.ToString();
                SendResult = "";
                SMS.SendAutoSectionSMS(26, FormulaText, autoSMSGUIDs, out SendResult);
            }
        }

        /// <summary>
        /// Opens the device file dialog; it needs both add and edit rights, and Ctrl+T also calls
        /// it.
        /// </summary>
        void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            if (!m_UserAcceess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
                return;

            if (new DeviceFileForm().ShowDialog() == DialogResult.OK)
                ListViewDailyFill();
        }

        /// <summary>
        /// Exact match on the trimmed text; differences in case or spacing inside the code will not
        /// match.
        /// </summary>
        bool StaffPredicate(ItemInfo staff)
        {
            return staff.PersonnelsCode == toolStripTextBoxStaff.Text.Trim();
        }

        bool StaffPredicate2(ItemInfo staff)
        {
            return staff.PersonnelsCode == toolStripTextBoxStaff.Text.Trim();
        }
    }
}
