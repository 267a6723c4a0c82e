/*
 * Shows a date-filtered list of daily attendance records and lets the user add, edit, delete and
 * adjust them through dialog forms. It can also record an entry or exit from a card number typed
 * into the bottom toolbar. On load, the form reads people and work periods into in-memory lists.
 * RefreshList then queries the records for the chosen date range, formats each row into one string
 * per column, and keeps every row in allItems, so FilterList can rebuild the visible list from the
 * search text without another query. Each dialog that returns OK, and each card scan that passes
 * its checks, is followed by RefreshList. Each database step opens the shared connection through
 * Utils.OpenConnection and closes it before the next step reopens it.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Windows.Forms; using System.Drawing; using System.Data.OleDb; using ValdaLor; using ValdaLor.Forms; using ValdaLor.Code; using ValdaLor.Classes; using ValdaLor.Controls; using TalveBex.Tools;

namespace TalveBex.Work { public class WorkListForm : LocalForm { 
      /// <summary>
      /// One record shape serves two lists. People fill Id, Name, Code, CardNo, Groups and Mobile,
      /// while work periods fill Id, Name, StartTime and EndTime. ToString returns Name, which is
      /// what comboFromWork displays for the period items added to it.
      /// </summary>
      private class WorkItem {
      public int Id;
      public string Name;
      public int StartTime;
      public int EndTime;
      public string Code;
      public string CardNo;
      public string[] Groups;
      public string Mobile;
      public override string ToString() {
      return Name;
      }
      }
      /// <summary>
      /// Resolved in the constructor from this form's Name, and checked by every action handler
      /// before it opens a dialog or writes data.
      /// </summary>
      private UserAccess userAccess;
      /// <summary>
      /// Filled once in WorkListForm_Load. GetPeriodName and the four GetMinutes helpers search it
      /// linearly by Id.
      /// </summary>
      private List<WorkItem> workPeriods = new List<WorkItem>();
      /// <summary>
      /// Filled once in WorkListForm_Load. The card-scan handler looks people up by CardNo here, so
      /// people added after the form opens are not found until it is reopened.
      /// </summary>
      private List<WorkItem> persons = new List<WorkItem>(); 
      /// <summary>
      /// Holds every row from the last RefreshList, while listView1 may show only a filtered
      /// subset. FilterList always rebuilds from this list, so both must be cleared and refilled
      /// together.
      /// </summary>
      private List<ListViewItem> allItems = new List<ListViewItem>();
      /// <summary>
      /// One-shot timer that clears isBusy 5000 ms after a card scan starts, so a second scan
      /// within that window is rejected.
      /// </summary>
      private Timer repeatTimer;
      /// <summary>
      /// Set by a card scan that passes validation. While it is true, further scans only show an
      /// error message. Only the repeatTimer tick resets it.
      /// </summary>
      private bool isBusy; 
      private IContainer components;
      private ToolStripButton btnExit1;
      private ToolStripButton btnAdd1;
      private ToolStrip toolStrip1;
      private ToolStrip toolStrip2;
      private ToolStripButton btnDelete1;
      private ToolStripSeparator toolStripSeparator1;
      private ToolStripButton btnAbsence;
      private ToolStripButton btnVacation;
      private ToolStripButton btnMission;
      private ToolStripSeparator toolStripSeparator2;
      private ToolStripButton btnSyncLogs;
      private ToolStripButton btnEntry2;
      private ToolStripButton btnExit2;
      private ToolStripLabel lblFrom;
      private ToolStripEasyDateTime dateStart;
      private ToolStripLabel lblTo;
      private ToolStripEasyDateTime dateEnd;
      private ToolStripLabel lblPeriod;
      private ToolStripComboBox comboPeriods;
      private ToolStripButton btnReset1;
      private ListView listView1;
      private ColumnHeader columnHeader1;
      private ColumnHeader columnHeader2;
      private ColumnHeader columnHeader3;
      private ColumnHeader columnHeader4;
      private ColumnHeader columnHeader5;
      private ColumnHeader columnHeader6;
      private ColumnHeader columnHeader7;
      private ColumnHeader columnHeader8;
      private ColumnHeader columnHeader9;
      private ColumnHeader columnHeader10;
      private ColumnHeader columnHeader11;
      private ColumnHeader columnHeader12;
      private ColumnHeader columnHeader13;
      private ColumnHeader columnHeader14;
      private ColumnHeader columnHeader15;
      private ColumnHeader columnHeader16;
      private ColumnHeader columnHeader17;
      private ColumnHeader columnHeader18;
      private ToolStripLabel lblSearch;
      private ToolStripTextBox txtSearch1;
      private ToolStripButton btnAutoSize;
      private ToolStripButton btnViewFilter;
      private ToolStripButton btnSearch1;
      private ToolStripLabel label2;
      private ToolStripButton btnEdit1;
      private ToolStripButton btnGroupEntry;
      private ToolStrip toolStrip3;
      private ToolStripLabel lblCardNo;
      private ToolStripTextBox txtCardNo;
      private ToolStripStatusLabel lblCount;
      private ToolStripSeparator toolStripSeparator3;
      private ToolStripLabel lblWorkPeriod;
      private ToolStripComboBox comboFromWork;
      private ValidatorExtender validatorExtender1;
      private ToolStripLabel lblMessage;
      private ToolStripCheckBox checkWorkTeam;
      private ToolStripCheckBox checkShift;
      private ToolStripCheckBox checkOnlyCardNo;
      private ToolStripSeparator toolStripSeparator4;
      private ToolStripButton btnSettings;
      private ToolStripCheckBox checkMission;
      private ToolStripButton btnGroupExit;
      private ToolStripButton btnDeviceFile;
      /// <summary>
      /// InitializeComponent must run first, because it assigns the form's Name, which
      /// UserAccess.GetFromTag uses to find this form's access rules.
      /// </summary>
      public WorkListForm() {
      InitializeComponent();
      userAccess = UserAccess.GetFromTag(Name); 
      ControlTools.SetFormFont(this);
      // A ToolbarImageSize setting of 1 lets ControlTools adjust the images on the action toolbar.
      // Any other value keeps the designer's 48-pixel images.
      if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(toolStrip1); 
      repeatTimer = new Timer();
      repeatTimer.Interval = 5000;
      // The tick stops the timer as well, so each scan's Start gives exactly one reset after the
      // interval.
      repeatTimer.Tick += (a,c) => {
      isBusy = false;
      repeatTimer.Stop();
      };
      }
      /// <summary>
      /// Order matters here. The dates are set to today before comboPeriods gets index 0, and
      /// comboPeriods_SelectedIndexChanged ignores index 0, so the first list covers today only.
      /// </summary>
      void WorkListForm_Load(object sender, EventArgs e) {
      dateStart.Value = DateTime.Today;
      dateEnd.Value = DateTime.Today;
      if (Utils.DisplayData.DateLanguage == 1) {
      dateStart.UsePersianFormat = dateEnd.UsePersianFormat = false;
      }
      if (TalveBex.AppConstants.IsDemo) {
      btnGroupExit.Enabled = btnSyncLogs.Enabled = btnGroupEntry.Enabled = false;
      }
      comboPeriods.SelectedIndex = 0;
      // The first reader builds persons and the second builds workPeriods. The connection is
      // closed before RefreshList, which opens it again itself.
      Utils.OpenConnection();
      OleDbDataReader dr = new OleDbCommand(StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1871999130), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
      while(dr.Read()) {
      WorkItem wl = new WorkItem();
      wl.Name = dr[StringTable.Get(-1416365556 ^ -1416586212)].ToString();
      wl.Id = (int) dr[StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632530358)];
      wl.Code = dr[StringTable.Get(-2058712238 ^ -2059183098)].ToString();
      wl.CardNo = dr[StringTable.Get(1994744645 ^ 1995226709)].ToString();
      wl.Mobile = dr[StringTable.Get(~-200805825 ^ 200939898)].ToString();
      string s = dr[StringTable.Get(unchecked(-(1312398776)) ^ -1312752946)].ToString();
      // A null or empty group column gives "" here, because DBNull's ToString is empty. It is
      // replaced by a fixed string from StringTable, so Groups always holds at least one element.
      if (s == "") {
      s = StringTable.Get(993018747 >> 4 ^ 62068325);
      }
      // Split on commas with no trimming, so "a, b" yields "a" and " b".
      wl.Groups = s.Split(',');
      persons.Add(wl);
      }
      dr.Close();
      dr = new OleDbCommand(StringTable.Get(-551650198 << 6 ^ -946221812), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
      while(dr.Read()) {
      WorkItem wl = new WorkItem();
      wl.Name = dr[StringTable.Get(-1812476915 ^ -1812917203)].ToString();
      wl.Id = (int) dr[StringTable.Get(~634727282 ^ -634647421)];
      wl.StartTime = (int) dr[StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1347000352)];
      wl.EndTime = (int) dr[StringTable.Get(-1915102089 ^ -1914764231)];
      workPeriods.Add(wl);
      // Each period is added to the combo as the WorkItem itself, so the card-scan handler can
      // cast SelectedItem back and read its Id.
      comboFromWork.Items.Add(wl);
      }
      dr.Close();
      TalveBex.Common.SqlHelper.Connection.Close();
      // SelectedIndex is set only when periods exist. With none it stays -1, and the card-scan
      // handler refuses to proceed.
      if (comboFromWork.Items.Count > 0) comboFromWork.SelectedIndex = 0;
      RefreshList();
      } 
      /// <summary>
      /// Rebuilds the whole list from the database for the date range in dateStart and dateEnd,
      /// then restores the search filter, the count label and the button state. Hiding the ListView
      /// while rows are added avoids repainting it for each row.
      /// </summary>
      private void RefreshList() {
      listView1.Visible = false;
      DateTime? inDate = dateStart.Value;
      DateTime? outDate = dateEnd.Value;
      listView1.Items.Clear();  allItems.Clear();
      Utils.OpenConnection();  
      string commandText = StringTable.Get(187141105 ^ 619649569 ^ 801420482);
      // Utils.GetDateCmd builds the command from the query text, a further string and the two
      // nullable dates. How it applies them is defined there.
      OleDbDataReader dr = Utils.GetDateCmd(commandText, StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2133288430), inDate, outDate).ExecuteReader();
      while(dr.Read()) {
      // One string per column, 18 with the designer's columns. Indexes with no value stay null,
      // and the colouring checks below rely on that null.
      string[] items = new string[listView1.Columns.Count];
      DateTime date = (DateTime) dr[StringTable.Get(unchecked(-(2065779766)) ^ -2066386148)];
      items[0] = dr[StringTable.Get(-872298405 ^ -872161957)].ToString() + StringTable.Get(~1076683889 ^ -1076677634) + 
      dr[StringTable.Get(unchecked(-(807976326)) ^ -808102078)].ToString();
      items[1] = TextTools.DateText(date);
      items[2] = TextTools.DayName(date);
      items[3] = GetPeriodName((int) dr[StringTable.Get(1861977500 ^ 1862098322)]);
      // Each `ToString() != ""` test skips a null column, since DBNull's ToString is empty. The
      // cast to int only runs when a value is present.
      if (dr[StringTable.Get(1823214336 ^ 1822934288)].ToString() != "")
      {
      items[4] = Zaman.GetTime((int) dr[StringTable.Get(-793172157 ^ -793581229)]);
      }
      if (dr[StringTable.Get(541223761 ^ 541697399)].ToString() != "")
      {
      int outTime=(int) dr[StringTable.Get(~-1070040343 ^ 1070353200)];
      // Values above 1440 are reduced once before display, so 1500 shows as Zaman.GetTime(60). The
      // stored value keeps the larger number.
      if (outTime>1440) outTime-=1440;
      items[5] = Zaman.GetTime(outTime);
      }
      // Columns 15 to 17 are filled only when this column has a value. Otherwise they stay null,
      // and the second colouring check below cannot match.
      if (dr[StringTable.Get(483668412 ^ 484432564)].ToString() != "")
      {
      items[15] = GetPeriodName((int) dr[StringTable.Get(-1812476915 ^ -1812191483)]);
      if (dr[StringTable.Get(1061529284 ^ 1062095912)].ToString() !=  "") 
      { items[16]=Zaman.GetTime((int) dr[StringTable.Get(unchecked(1185986605 + -1007712080) ^ 179022385)]); }
      if (dr[StringTable.Get(176979950 >> 5 ^ 6266221)].ToString() != "") 
      {
      var ExitTime2=(int) dr[StringTable.Get(1462897363 ^ 1463415873)];
      if (ExitTime2>1440) ExitTime2-=1440;
      items[17]=Zaman.GetTime(ExitTime2);
      }
      }
      // Column 6 is the difference of two columns, plus, when present, the difference of a second
      // pair. A negative difference gains 1440. For example, 60 minus 1380 gives -1320, which
      // becomes 120.
      if (dr[StringTable.Get(1198137904 ^ 1197599776)].ToString() != "" 
      && dr[StringTable.Get(unchecked(-(-1693323376)) ^ 1692786262)].ToString() != "")
      {
      int dif = (int) dr[StringTable.Get(1330167568 >> 3 ^ 165861828)] -  
                (int) dr[StringTable.Get(428726138 >> 2 ^ 107527118)];
      if (dif < 0) dif += 1440;  
      if (dr[StringTable.Get(-1459781741 ^ -1460234881)].ToString() != "" 
      && dr[StringTable.Get(1745344209 ^ 1745627203)].ToString() != "")
      {
      var dif2 = (int) dr[StringTable.Get(-1877390468 ^ -1877821970)] - 
                (int) dr[StringTable.Get(1057651064 ^ 1057067924)];
      if (dif2 < 0) dif2 += 1440;
      dif += dif2;
      }
      items[6] = Zaman.GetTime(dif);
      }
      // Each of these four totals adds up to two columns, and a null column contributes 0. A row
      // with both columns empty therefore still shows Zaman.GetTime(0) rather than a blank cell.
      int myMission=0;
      if (dr[StringTable.Get(-785065101 ^ -784807487)].ToString() != "")
      myMission += (int) dr[StringTable.Get(~-1046345579 ^ 1045554648)];
      if (dr[StringTable.Get(-1450206819 ^ -1450996903)].ToString() != "") 
      myMission += (int) dr[StringTable.Get(-551650198 << 6 ^ -946665404)];
      int myVacation=0;
      if (dr[StringTable.Get(980341013 ^ 979551177)].ToString() != "") 
      myVacation += (int) dr[StringTable.Get(408332891 >> 2 ^ 102348874)];
      if (dr[StringTable.Get(1590776606 ^ 1591558638)].ToString() != "") 
      myVacation += (int) dr[StringTable.Get(~1494061677 ^ -1493270686)];
      int myShiftWork=0;
      if (dr[StringTable.Get(1448029553 ^ 1447247483)].ToString() != "") 
      myShiftWork += (int) dr[StringTable.Get(667024832 ^ 854086197 ^ 354794751)];
      if (dr[StringTable.Get(922751694 ^ 923533778)].ToString() != "") 
      myShiftWork += (int) dr[StringTable.Get(75937559 ^ 76194827)];  
      int myError=0;
      if (dr[StringTable.Get(464622313 ^ 465404381)].ToString() != "")
      myError += (int) dr[StringTable.Get(unchecked(-(1099524981)) ^ -1099266113)];
      if (dr[StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1823723292)].ToString() != "") 
      myError += (int) dr[StringTable.Get(unchecked(-(1099524981)) ^ -1099266109)];
      items[7] = Zaman.GetTime(myMission);
      items[8] = Zaman.GetTime(myVacation);
      items[9] = Zaman.GetTime(myShiftWork);   
      items[10] = Zaman.GetTime(myError);
      // The boolean column is cast directly, so it must not be null. When it is true, column 11
      // gets a fixed marker string; otherwise the cell stays empty.
      if((bool)dr[StringTable.Get(75937559 ^ 76371341)]) 
      items[11]=StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872304668);
      if (dr[StringTable.Get(-954350404 ^ -955137360)].ToString() != "")
      {
      // These two columns go through int.Parse on their text, not through a direct cast like the
      // other time columns.
      items[12] = Zaman.GetTime(int.Parse(dr[StringTable.Get(unchecked(-(-1517244830)) ^ 1516459922)].ToString()));
      }
      if (dr[StringTable.Get(-1933739638 >> 3 ^ -241457673)].ToString() != "")
      {
      items[13] = Zaman.GetTime(int.Parse(dr[StringTable.Get(-1722123590 ^ -1722388356)].ToString()));
      }
      // Column 14 is shown from the raw column text, except that two specific stored values are
      // replaced by display strings from StringTable.
      items[14] = dr[StringTable.Get(-1491505953 ^ -1491948505)].ToString();      
      if (items[14] == StringTable.Get(-1367278326 ^ -1367281832)) {
      items[14]=StringTable.Get(-1459781741 ^ -1459901763);
      } else if (items[14] == StringTable.Get(1590776606 ^ 1590775660))  { items[14]=StringTable.Get(-351655097 ^ -351913947);  }
      ListViewItem listViewItem = new ListViewItem(items);
      // The row's integer id goes in Tag. Every edit, delete and dialog handler reads it back from
      // the first selected item.
      listViewItem.Tag = (int) dr[StringTable.Get(1462897363 ^ 1463079325)];
      // Colours are applied in sequence, and a later match replaces an earlier one. A row with an
      // open second pair gets the darker green even if the first pair is also open, and a matching
      // column 14 value overrides both greens.
      if (items[4] != null && items[5] == null) 
      {
      listViewItem.BackColor = Color.FromArgb(255, 144, 255, 144);
      }
      if (items[16] != null && items[17] == null) 
      {
      listViewItem.BackColor = Color.FromArgb(255, 100, 230, 100);
      }
      if (items[14] == StringTable.Get(-1491505953 ^ -1491093007)) 
      {
      listViewItem.BackColor = Color.FromArgb(255, 255, 180, 190);
      } else if (items[14] == StringTable.Get(-785065101 ^ -784807919)) {
      listViewItem.BackColor = Color.FromArgb(255, 255, 140, 160);
      }
      listView1.Items.Add(listViewItem);
      allItems.Add(listViewItem);
      } 
      dr.Close();
      TalveBex.Common.SqlHelper.Connection.Close();
      // Counts the rows currently in listView1, which at this point equals allItems. FilterList
      // rewrites this label with the filtered count.
      lblCount.Text = StringTable.Get(unchecked(1926140698 + -1047873306) ^ 878010228) + listView1.Items.Count.ToString();
      // The list was just cleared, so nothing is selected. Delete and edit stay disabled until
      // SelectedIndexChanged sees a selection.
      btnDelete1.Enabled = btnEdit1.Enabled = false;
      listView1.Visible = true;
      // When SearchCount is positive and the row count exceeds it, live filtering in
      // TxtSearch1TextChanged is skipped, so the search button is shown for filtering on demand.
      // For example, SearchCount 500 with 600 rows shows it, and 400 rows hides it.
      if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
      btnSearch1.Visible = label2.Visible = true; 
      else 
      btnSearch1.Visible = label2.Visible = false; 
      // Reapplies an existing search so a refresh keeps the user's filter. FilterList reads from
      // allItems, which is now fully rebuilt.
      if (!String.IsNullOrEmpty(txtSearch1.Text)) {
      FilterList();
      } 
      // An AutoSizeList setting of 2 keeps the current column widths; any other value resizes them
      // after each refresh.
      if (Utils.DisplayData.AutoSizeList != 2) 
      ControlTools.ListAutoSizeColumns(listView1);
      }
      void btnAdd1_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Add, true)) return;
      // Passing 0 as the first argument opens the entry dialog for a new record. The edit handler
      // passes the selected row's Tag instead.
      EntryWorkForm fom = new EntryWorkForm(0, 0);
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      void btnExit1_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      int itemId=0;
      // With no selection, itemId stays 0 and is still passed to the dialog. The same pattern is
      // used by the absence, vacation, mission and second entry/exit handlers.
      if(listView1.SelectedItems.Count > 0)
      itemId = (int) listView1.SelectedItems[0].Tag;
      ExitWorkForm fom = new ExitWorkForm(itemId, 0);
      if (fom.ShowDialog() == DialogResult.OK) 
      RefreshList();
      }
      /// <summary>
      /// Returns "" for an id not in workPeriods, so rows that point to a missing period show an
      /// empty period cell.
      /// </summary>
      private string GetPeriodName(int id) {
      foreach (WorkItem q in workPeriods) {
      if (q.Id == id) return q.Name;
      }
      return "";
      }
      void btnDelete1_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Delete, true)) return;
      // Asks for confirmation first. Only a Yes answer runs the deletes and the refresh.
      if (MessageBoxFa.Show(StringTable.Get(-253919207 ^ -254700661), StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632371878), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes) {
      Utils.OpenConnection();
      // Each selected row produces its own command, built by appending the row's integer Tag to
      // the command text from StringTable. All of them run on one open connection.
      for (var x = 0; x < listView1.SelectedItems.Count; x++) {
      int elementId = (int) listView1.SelectedItems[x].Tag;  
      TalveBex.Common.SqlHelper.ExecuteNonQuery(StringTable.Get(-954350404 ^ -955132076) + elementId.ToString());
      }
      TalveBex.Common.SqlHelper.Connection.Close();
      RefreshList();
      }
      }
      void listView1_SelectedIndexChanged(object sender, EventArgs e) {
      // In demo mode this returns before enabling anything. Delete and edit therefore stay
      // disabled, as RefreshList left them.
      if (TalveBex.AppConstants.IsDemo) 
      return;
      if (listView1.SelectedItems.Count>0)         
      btnDelete1.Enabled = btnEdit1.Enabled = true;  
      else 
      btnDelete1.Enabled = btnEdit1.Enabled = false;  
      } 
      void btnAbsence_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      int itemId=0;
      if(listView1.SelectedItems.Count > 0)
      itemId = (int) listView1.SelectedItems[0].Tag;
      AbsenceWorkForm fom = new AbsenceWorkForm(itemId, 0);
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      void btnVacation_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      int itemId=0;
      if(listView1.SelectedItems.Count > 0)
      itemId = (int) listView1.SelectedItems[0].Tag;
      VacationWorkForm fom = new VacationWorkForm(itemId, 0);
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      void btnMission_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      int itemId=0;
      if(listView1.SelectedItems.Count > 0)
      itemId = (int) listView1.SelectedItems[0].Tag;
      MissionWorkForm fom = new MissionWorkForm(itemId, 0);
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      void btnEntry2_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      int itemId=0;
      if(listView1.SelectedItems.Count > 0)
      itemId = (int) listView1.SelectedItems[0].Tag;
      EntryWorkForm_II fom = new EntryWorkForm_II(itemId, 0);
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      void btnExit2_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      int itemId=0;
      if(listView1.SelectedItems.Count > 0)
      itemId = (int) listView1.SelectedItems[0].Tag;
      ExitWorkForm_II fom = new ExitWorkForm_II(itemId, 0);
      if (fom.ShowDialog() == DialogResult.OK) 
      RefreshList();   
      }
      void btnReset1_Click(object sender, EventArgs e) {
      txtSearch1.Text = "";
      RefreshList();
      }
      void comboPeriods_SelectedIndexChanged(object sender, EventArgs e) {
      // Index 0 leaves the dates alone. Other indexes let Utils.SetDates compute both ends from
      // today. The list is not reloaded here; that waits for reset or F5.
      if (comboPeriods.SelectedIndex > 0) {
      DateTime? d1 = DateTime.Today, d2 = DateTime.Today;
      Utils.SetDates(comboPeriods.SelectedIndex, ref d1, ref d2);
      dateStart.Value = d1;
      dateEnd.Value = d2;
      } 
      }
      void Button4Click(object sender, EventArgs e) {
      // Needs the combined Add and Edit rule. The list is refreshed after LogSynchronizer.Run
      // without checking any result.
      if (! userAccess.HasAccess(AccessRules.Add|AccessRules.Edit, true)) return;
      LogSynchronizer.Run();
      RefreshList();
      }
      void listView1_ColumnClick(object sender, ColumnClickEventArgs e) { 
      // The first click creates the comparer for that column. Later clicks reuse it through
      // UpdateComparer, so any state the comparer keeps between clicks, such as sort direction, is
      // kept.
      if (listView1.ListViewItemSorter == null) {
      listView1.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
      } else {
      ((ValdaLor.Code.ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
      } 
      listView1.Sort();
      }
      /// <summary>
      /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form before the
      /// focused control. Each shortcut calls the matching button handler, so the same access
      /// checks apply.
      /// </summary>
      void WorkListForm_KeyDown(object sender, KeyEventArgs e) { 
      if (e.KeyCode == Keys.F5) {  
      txtSearch1.Text = "";
      RefreshList();
      } else if (e.Control && e.KeyCode == Keys.I) 
      btnAdd1_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.O) 
      btnExit1_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.J) 
      btnEntry2_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.Q) 
      btnExit2_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.M) 
      btnMission_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.V) 
      btnVacation_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.A) 
      btnAbsence_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.X) 
      Button4Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.T) 
      btnDeviceFile_Click(sender, e);
      else if (e.Control && e.KeyCode == Keys.G) { 
      // The group entry and group exit shortcuts are blocked in demo mode, matching the buttons
      // that WorkListForm_Load disables.
      if (!TalveBex.AppConstants.IsDemo)
      btnAdd2_Click(sender, e);
      }
      else if (e.Control && e.KeyCode == Keys.H) { 
      if (!TalveBex.AppConstants.IsDemo)
      btnAdd3_Click(sender, e);
      }
      else if (e.Control && e.KeyCode == Keys.F) 
      txtSearch1.Focus();  
      // Delete and edit shortcuts need a selection.
      if(listView1.SelectedItems.Count > 0) {
      // Ctrl+D returns after deleting, because the deletion's refresh clears the selection that
      // the edit shortcut below would use.
      if (e.Control && e.KeyCode == Keys.D) {
      btnDelete1_Click(sender, e);
      return;
      }  
      if (e.Control && e.KeyCode == Keys.E){
      EntryWorkFormtoolStripButton3Click(sender, e); 
      }
      }
      } 
      void TxtSearch1TextChanged(object sender, EventArgs e) {
      // With a large list, typing does not filter. The user must click btnSearch1, which calls
      // TxtSearch1Leave, so that the whole list is not scanned on every keystroke.
      if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
      return;  FilterList();
      }
      void AutoSizeToolStripMenuItemClick(object sender, EventArgs e) {
      ControlTools.ListAutoSizeColumns(listView1);
      }
      void btnViewFilter_Click(object sender, EventArgs e) {
      // Despite the button's name, this shows or hides toolStrip1, the toolbar holding the action
      // buttons, and swaps the arrow image to match.
      if (toolStrip1.Visible) {
      toolStrip1.Visible = false;
      btnViewFilter.Image = TalveBex.Properties.Resources.down_1_16;
      } else {
      toolStrip1.Visible = true;
      btnViewFilter.Image = TalveBex.Properties.Resources.up_1_16;
      }
      }
      /// <summary>
      /// Rebuilds listView1 from allItems. A row is kept when any cell, including the first,
      /// contains the normalized search text. The break adds each row at most once. For example, a
      /// search for "12" keeps a row whose date or time cell contains 12.
      /// </summary>
      private void FilterList() { 
      listView1.Items.Clear();
      string Search = TextTools.Normalize(txtSearch1.Text);
      // An empty or whitespace-only search, as TextTools.Normalize reduces it, restores every row
      // without testing any cell.
      if (string.IsNullOrEmpty(Search)) 
      listView1.Items.AddRange(allItems.ToArray());
      else {
      foreach (ListViewItem listViewItem in allItems) {
      for (int i=0; i<listViewItem.SubItems.Count; i++) {
      if (TextTools.Normalize(listViewItem.SubItems[i].Text).Contains(Search))  {
      listView1.Items.Add(listViewItem);
      break;
      }
      }
      }
      } 
      lblCount.Text = StringTable.Get(unchecked(-(-1898077380)) ^ 1898860464) + listView1.Items.Count.ToString();
      // Clearing the items drops the selection, so delete and edit are disabled to match.
      btnDelete1.Enabled = btnEdit1.Enabled = false;
      }  
      void TxtSearch1Leave(object sender, EventArgs e) {
      // The list is hidden while FilterList replaces its items, the same way RefreshList hides it
      // during a rebuild.
      listView1.Visible = false;
      FilterList();
      listView1.Visible = true;
      }
      void EntryWorkFormtoolStripButton3Click(object sender, EventArgs e) {
      // The selection is checked before access, so a double-click on empty space does nothing and
      // shows no access message.
      if (listView1.SelectedItems.Count == 0) return;
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      EntryWorkForm fom = new EntryWorkForm(((int)listView1.SelectedItems[0].Tag), 0);
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      void btnAdd2_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Add, true)) return;
      EntryGroupForm fom = new EntryGroupForm();
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      /// <summary>
      /// Wired to txtCardNo.KeyUp. Enter records the next event for the person with that card
      /// number in the following order: entry, exit, then mission entry and mission exit, the last
      /// two only when checkMission is ticked. Each check failure shows a red message and selects
      /// the card text for retyping.
      /// </summary>
      void TxtSearch1KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyData == Keys.Enter) {
      if (txtCardNo.Text.Trim() == "") {
      lblMessage.Text = StringTable.Get(1375875704 ^ 1376659020);
      lblMessage.ForeColor = Color.Red;
      txtCardNo.SelectAll();
      return;
      }
      if (comboFromWork.SelectedIndex < 0) {
      lblMessage.Text = StringTable.Get(483668412 ^ 483927508);
      lblMessage.ForeColor = Color.Red;
      txtCardNo.SelectAll();
      return;
      }
      if (! persons.Exists(a => a.CardNo == txtCardNo.Text.Trim())) { 
      lblMessage.Text = StringTable.Get(-1884560593 ^ -1884817531);
      lblMessage.ForeColor = Color.Red;
      txtCardNo.SelectAll();
      return;
      }
      // This check comes after the validations, so an invalid card shows its own error even during
      // the 5-second busy window.
      if (isBusy) {
      lblMessage.Text = StringTable.Get(-758537276 ^ -758794480);
      lblMessage.ForeColor = Color.Red;
      txtCardNo.SelectAll();
      return;
      }
      // isBusy is set and the timer started before any database work, so a rapid repeat of the
      // Enter key cannot record a second event.
      isBusy = true;
      repeatTimer.Start();
      bool isIn = false, isOut = false, isMissionIn = false, isMissionOut = false;
      int periodId = ((WorkItem)comboFromWork.SelectedItem).Id;
      WorkItem w = persons.Find(a => a.CardNo == txtCardNo.Text.Trim());
      int sourecId = 0;
      string _IN = "";
      string MOUT = "";
      string VIN = "";
      string VOUT = "";
      Utils.OpenConnection();
      // Looks up the person's record for today. OleDbCommand binds parameters by position, so the
      // AddWithValue order must match the placeholders in the command text; the same holds for
      // every command below.
      OleDbCommand cmd = new OleDbCommand(StringTable.Get(~-1046345579 ^ 1046162934), TalveBex.Common.SqlHelper.Connection);
      cmd.Parameters.AddWithValue(StringTable.Get(unchecked(2108210135 - 993256913) ^ 1114770734), w.Id);
      cmd.Parameters.AddWithValue(StringTable.Get(-846120889 >> 5 ^ -26586374), DateTime.Today);
      OleDbDataReader dr = cmd.ExecuteReader();
      // Only the first row is read. With no row, sourecId stays 0 and the four strings stay "",
      // which selects the new-entry branch.
      if (dr.HasRows) {
      dr.Read();
      sourecId = (int) dr["ID"];
      _IN = dr["IN"].ToString();
      MOUT = dr["MOUT"].ToString();
      VIN = dr["VIN"].ToString();
      VOUT = dr["VOUT"].ToString();      
      } 
      dr.Close();
      // No record for today, so a new entry row is inserted. realID and realEx stay 0 unless their
      // check boxes are ticked. With a period starting at 480 and curTime 470, realID is 10 and
      // realEx is 0.
      if (sourecId == 0) {  
      isIn=true;
      int curTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.Get(~634727282 ^ -634754715)));
      int realID=0;
      if (checkWorkTeam.Checked) {
      realID = GetMinutesBeforeStart(curTime, periodId);
      } 
      int realEx=0; 
      if (checkShift.Checked) {
      realEx = GetMinutesAfterStart(curTime, periodId);
      }
      cmd = new OleDbCommand(StringTable.Get(~1037563468 ^ -1037119023), TalveBex.Common.SqlHelper.Connection);
      int newid=1;
      try {
      // The new id is the scalar result plus 1. If the cast fails, for example because the scalar
      // is DBNull when the table is empty, the catch leaves newid at 1.
      newid = (int)cmd.ExecuteScalar() + 1;
      } catch{}
      cmd = new OleDbCommand(StringTable.Get(unchecked(-(2065779766)) ^ -2066569528), TalveBex.Common.SqlHelper.Connection);
      cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-(1596581626)) ^ -1596930238), newid);
      cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-(2065779766)) ^ -2066192158), w.Id);
      cmd.Parameters.AddWithValue(StringTable.Get(428726138 >> 2 ^ 107327206), DateTime.Today);
      cmd.Parameters.AddWithValue(StringTable.Get(-2098359381 ^ -2098508291), curTime);
      cmd.Parameters.AddWithValue(StringTable.Get(1178129529 ^ 719633607 ^ 1826272828), realID);
      cmd.Parameters.AddWithValue(StringTable.Get(-1635851588 ^ -1636287472), realEx);
      cmd.Parameters.AddWithValue(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219869052), periodId);
      cmd.Parameters.AddWithValue(StringTable.Get(1448029553 ^ 1447686741), checkOnlyCardNo.Checked);
      cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-(-1852959844)) ^ 1853349586), User.CurrentUser.ID);
      cmd.ExecuteNonQuery();
      lblMessage.Text = StringTable.Get(-846120889 >> 5 ^ -27222244);
      lblMessage.ForeColor = Color.Green;
      txtCardNo.Text = "";
      // Keeps the new row's id so the entry SMS below can refer to it.
      sourecId = newid;
      } else if (MOUT == "") {
      isOut=true;
      // A stored entry that is not a whole number of minutes, such as an empty one, counts as
      // 0.
      int id1;
      int.TryParse(_IN, out id1);
      int curTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.Get(unchecked(-(-1898077380)) ^ 1898111276)));
      // An exit earlier than the entry is moved forward by 1440 before the end-time comparisons.
      // With an entry of 1380 and a current time of 60, curTime becomes 1500.
      if (curTime < id1)  curTime += 1440;
      int realOut = 0;
      // With an end of 960 and curTime 1000, realOut is 40 and realExit is 0. With curTime 900,
      // realOut is 0 and realExit is 60.
      if (checkWorkTeam.Checked) {
      realOut=GetMinutesAfterEnd(curTime, periodId);
      } 
      int realExit = 0;
      if (checkShift.Checked) {
      realExit=GetMinutesBeforeEnd(curTime, periodId);
      }
      cmd = new OleDbCommand(StringTable.Get(811457094 >> 6 ^ 13459567), TalveBex.Common.SqlHelper.Connection);
      cmd.Parameters.AddWithValue(StringTable.Get(423162119 << 6 ^ 1312464814), curTime);
      cmd.Parameters.AddWithValue(StringTable.Get(~1436077993 ^ -1436422464), realOut);
      cmd.Parameters.AddWithValue(StringTable.Get(-321626550 ^ -321748854), realExit);
      cmd.Parameters.AddWithValue(StringTable.Get(~1437605499 ^ -1438002382), User.CurrentUser.ID);
      cmd.Parameters.AddWithValue(StringTable.Get(~-967980411 ^ 968158014), sourecId);
      cmd.ExecuteNonQuery();
      lblMessage.Text = StringTable.Get(1178129529 ^ 719633607 ^ 1825599634);
      lblMessage.ForeColor = Color.Green;
      txtCardNo.Text = "";
      } else {
      // Both entry and exit are filled. A further scan records a mission entry and then a mission
      // exit only when checkMission is ticked.
      if (checkMission.Checked) {
      if (VIN == "") {
      isMissionIn=true;
      int curTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.Get(unchecked(1926140698 + -1047873306) ^ 878309864)));
      int realID=0;
      if (checkWorkTeam.Checked) {
      realID = GetMinutesBeforeStart(curTime, periodId);
      } 
      int realEx=0; 
      if (checkShift.Checked) {
      realEx = GetMinutesAfterStart(curTime, periodId);
      }
      cmd = new OleDbCommand(StringTable.Get(948062718 ^ 948851114), TalveBex.Common.SqlHelper.Connection);
      cmd.Parameters.AddWithValue(StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824064314), curTime);
      cmd.Parameters.AddWithValue(StringTable.Get(-877601422 ^ -876923974), realID);
      cmd.Parameters.AddWithValue(StringTable.Get(1330167568 >> 3 ^ 165869824), realEx);
      cmd.Parameters.AddWithValue(StringTable.Get(1307431465 ^ 1307250059), periodId);
      cmd.Parameters.AddWithValue(StringTable.Get(~104558742 ^ -104677921), User.CurrentUser.ID);
      cmd.Parameters.AddWithValue(StringTable.Get(1345605820 >> 5 ^ 42433729), sourecId);
      cmd.ExecuteNonQuery();
      lblMessage.Text = StringTable.Get(unchecked(-(-1693323376)) ^ 1692535202);
      lblMessage.ForeColor = Color.Green;
      txtCardNo.Text = "";
      } else if (VOUT == "") {
      isMissionOut=true;
      // VIN is parsed with int.Parse here, unlike the TryParse used for the normal exit above.
      int id1 = int.Parse(VIN);
      int curTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.Get(1590776606 ^ 1590816502)));
      // Same adjustment as the normal exit, applied against the mission entry time.
      if (curTime < id1)  curTime += 1440;
      int realOut = 0;
      if (checkWorkTeam.Checked) {
      realOut=GetMinutesAfterEnd(curTime, periodId);
      } 
      int realExit = 0;
      if (checkShift.Checked) {
      realExit=GetMinutesBeforeEnd(curTime, periodId);
      }
      cmd = new OleDbCommand(StringTable.Get(-1303784569 ^ -1304049275),
      TalveBex.Common.SqlHelper.Connection);
      cmd.Parameters.AddWithValue(StringTable.Get(-1450206819 ^ -1450621419), curTime);
      cmd.Parameters.AddWithValue(StringTable.Get(-1895174612 >> 5 ^ -58814253), periodId);
      cmd.Parameters.AddWithValue(StringTable.Get(-1722123590 ^ -1722386380), realOut);
      cmd.Parameters.AddWithValue(StringTable.Get(1448029553 ^ 1447243739), realExit);
      cmd.Parameters.AddWithValue(StringTable.Get(-1967434004 ^ -1967299494), User.CurrentUser.ID);
      cmd.Parameters.AddWithValue(StringTable.Get(~-1070040343 ^ 1069636434), sourecId);
      cmd.ExecuteNonQuery();
      lblMessage.Text = StringTable.Get(unchecked(2108210135 - 993256913) ^ 1115213190);
      lblMessage.ForeColor = Color.Green;
      txtCardNo.Text = "";
      } else {
      lblMessage.Text = StringTable.Get(unchecked(2108210135 - 993256913) ^ 1115213238);
      lblMessage.ForeColor = Color.Red;
      txtCardNo.SelectAll();
      }
      } else {
      lblMessage.Text = StringTable.Get(unchecked(-(807976326)) ^ -807708214);
      lblMessage.ForeColor = Color.Red;
      txtCardNo.SelectAll();
      }
      }
      // An SMS is considered only when the person has a mobile number, and only for the one event
      // recorded by this scan. Each Send method also checks SMS.Enable and its own AutoSend
      // section.
      TalveBex.Common.SqlHelper.Connection.Close();
      if (w.Mobile != "") {
      if (isIn) {
      SendEntrySms(sourecId);
      } else if (isOut) {
      SendExitSms(sourecId);
      } else if (isMissionIn) {
      SendMissionEntrySms(sourecId);
      } else if (isMissionOut) {
      SendMissionExitSms(sourecId);
      }
      }
      // The list is refreshed on every scan that passed validation, including those that ended
      // with a red message and wrote nothing.
      RefreshList();
      }
      } 
      void btnSettings_Click(object sender, EventArgs e) {
      // lblWorkPeriod's visibility stands for the whole group, so all seven items are shown or
      // hidden together.
      if (lblWorkPeriod.Visible) {
      lblWorkPeriod.Visible = false;
      comboFromWork.Visible = false;
      checkWorkTeam.Visible = false;
      checkShift.Visible = false;
      checkOnlyCardNo.Visible = false;
      checkMission.Visible = false;
      toolStripSeparator4.Visible = false;
      } else {
      lblWorkPeriod.Visible = true;
      comboFromWork.Visible = true;
      checkWorkTeam.Visible = true;
      checkShift.Visible = true;
      checkOnlyCardNo.Visible = true;
      checkMission.Visible = true;
      toolStripSeparator4.Visible = true;
      }
      }
      private void btnAdd3_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Edit, true)) return;
      ExitGroupForm fom = new ExitGroupForm();
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      /// <summary>
      /// Returns how far time falls before the period's start, or 0 when it is at or after the
      /// start, or when the id is not found. The other three helpers follow the same pattern
      /// against the start or end time. For example, start 480 and time 450 give 30.
      /// </summary>
      private int GetMinutesBeforeStart(int time, int id) {
      foreach (WorkItem f in workPeriods) {
      if (f.Id == id && f.StartTime > time) {
      return f.StartTime - time;
      }
      }
      return 0;
      }
      /// <summary>
      /// Positive only after the start: start 480 and time 495 give 15. At exactly 480 the result
      /// is 0.
      /// </summary>
      private int GetMinutesAfterStart(int time, int id) {
      foreach (WorkItem f in workPeriods) {
      if (f.Id == id && time > f.StartTime) {
      return time - f.StartTime;
      }
      }
      return 0;
      }
      /// <summary>
      /// Compares against EndTime. After the exit adjustment, time can exceed 1440, so an end of 60
      /// and a time of 1500 give 1440.
      /// </summary>
      private int GetMinutesAfterEnd(int time, int id) {
      foreach (WorkItem f in workPeriods) {
      if (f.Id == id && time > f.EndTime) {
      return time - f.EndTime;
      }
      }
      return 0;
      }
      /// <summary>
      /// Positive only before the end: end 960 and time 930 give 30. At or after 960 the result is
      /// 0.
      /// </summary>
      private int GetMinutesBeforeEnd(int time, int id) {
      foreach (WorkItem f in workPeriods) {
      if (f.Id == id && time < f.EndTime) {
      return f.EndTime - time;
      }
      }
      return 0;
      }
      /// <summary>
      /// Sends through section 25 when that section has AutoSend set. The message text is a
      /// StringTable prefix followed by the record id, and eight field strings are passed as
      /// values. The out error string is not examined.
      /// </summary>
      private void SendEntrySms(int pId) {
      if (! SMS.Enable) return;
      string smsText = "";
      string err = "";
      if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 25).AutoSend) {
      string[] values = unchecked(new string[] { StringTable.Get(-2065875670 ^ -2065749566), StringTable.Get(1546810757 + 1155095977 ^ -1593194962), StringTable.Get(-1967434004 ^ -1967569964), StringTable.Get(270083595 ^ 269674205), StringTable.Get(158504609 ^ -149079393 ^ -26975698), StringTable.Get(2108210135 - 993256913 ^ 1114770982), StringTable.Get(1161954368 + -1381905580 ^ -219672934), StringTable.Get(-321626550 ^ -320882180) });
      smsText = StringTable.Get(unchecked(1275744235 - 1203576093) ^ 71750922) + pId.ToString();
      err = "";
      SMS.SendAutoSectionSMS(25, smsText, values, out err);
      }
      }
      /// <summary>
      /// Same flow as the entry message, but it uses section 26 and passes nine value strings.
      /// </summary>
      private void SendExitSms(int pId) {
      if (! SMS.Enable) return;
      string smsText = "";
      string err = "";
      if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 26).AutoSend) {
      string[] values = unchecked(new string[] { StringTable.Get(312821437 ^ 312955477), StringTable.Get(1185986605 + -1007712080 ^ 178410973), StringTable.Get(423162119 << 6 ^ 1312707832), StringTable.Get(491565248 ^ 491221014), StringTable.Get(1307431465 ^ 1306926137), StringTable.Get(-1903696146 + -114195696 ^ -2018334760), StringTable.Get(1968068309 ^ 1967689461), StringTable.Get(-(1596581626) ^ -1596073976), StringTable.Get(811457094 >> 6 ^ 13275359) });
      smsText = StringTable.Get(-877601422 ^ -876927234) + pId.ToString();
      err = "";
      SMS.SendAutoSectionSMS(26, smsText, values, out err);
      }
      }
      /// <summary>
      /// Looks up section 25, the same section used by the entry message, with its own eight value
      /// strings and its own text prefix before the record id.
      /// </summary>
      private void SendMissionEntrySms(int pId) {
      if (! SMS.Enable) return;
      string smsText = "";
      string err = "";
      if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 25).AutoSend) {
      string[] values = new string[] { StringTable.Get(1375875704 ^ 1375741584), StringTable.Get(-777899477 ^ -778033365), StringTable.Get(-1635851588 ^ -1635977340), StringTable.Get(~-1046345579 ^ 1045837756), StringTable.Get(-925280436 ^ -925712992), StringTable.Get(-758537276 ^ -758154268), StringTable.Get(520529216 >> 2 ^ 130705502), StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1823751142) };
      smsText = StringTable.Get(1475742669 ^ 1476257073) + pId.ToString();
      err = "";
      SMS.SendAutoSectionSMS(25, smsText, values, out err);
      }
      }
      /// <summary>
      /// Looks up section 26, the same section used by the exit message, with nine value strings
      /// and its own text prefix.
      /// </summary>
      private void SendMissionExitSms(int pId) {
      if (! SMS.Enable) return;
      string smsText = "";
      string err = "";
      if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 26).AutoSend) {
      string[] values = unchecked(new string[] { StringTable.Get(1279388893 + 1142834247 ^ -1872615988), StringTable.Get(1988955134 + -1281636557 ^ 707446321), StringTable.Get(-(807976326) ^ -808102078), StringTable.Get(-2098359381 ^ -2098834563), StringTable.Get(632507157 ^ 632857081), StringTable.Get(~-1046345579 ^ 1045826040), StringTable.Get(-1239677399 + -1004297193 ^ 2050585184), StringTable.Get(1375875704 ^ 1376383862), StringTable.Get(-1722123590 ^ -1722704628) });
      smsText = StringTable.Get(-1884560593 ^ -1884823063) + pId.ToString();
      err = "";
      SMS.SendAutoSectionSMS(26, smsText, values, out err);
      }
      }
      private void btnDeviceFile_Click(object sender, EventArgs e) {
      if (! userAccess.HasAccess(AccessRules.Add|AccessRules.Edit, true)) return;
      DeviceFileForm fom = new DeviceFileForm();
      if (fom.ShowDialog() == DialogResult.OK) {
      RefreshList();
      }
      }
      /// <summary>
      /// Disposes the components container, which owns validatorExtender1. The controls themselves
      /// are released by base.Dispose.
      /// </summary>
      protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
      components.Dispose();
      }
      base.Dispose(disposing);
      }
      /// <summary>
      /// Besides layout, this sets up event wiring that names don't show. Double-click and btnEdit1
      /// both call EntryWorkFormtoolStripButton3Click. btnSearch1 calls TxtSearch1Leave, and
      /// txtCardNo's KeyUp calls TxtSearch1KeyUp. The group buttons call btnAdd2_Click and
      /// btnAdd3_Click, and btnSyncLogs calls Button4Click. Card-scan options start hidden, with
      /// checkWorkTeam and checkShift ticked and checkOnlyCardNo and checkMission unticked.
      /// </summary>
      private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkListForm));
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
      toolStrip2 = new ToolStrip();
      lblSearch = new ToolStripLabel();
      txtSearch1 = new ToolStripTextBox();
      btnSearch1 = new ToolStripButton();
      label2 = new ToolStripLabel();
      lblFrom = new ToolStripLabel();
      dateStart = new ToolStripEasyDateTime();
      lblTo = new ToolStripLabel();
      dateEnd = new ToolStripEasyDateTime();
      lblPeriod = new ToolStripLabel();
      comboPeriods = new ToolStripComboBox();
      btnReset1 = new ToolStripButton();
      btnViewFilter = new ToolStripButton();
      btnAutoSize = new ToolStripButton();
      toolStrip1 = new ToolStrip();
      btnAdd1 = new ToolStripButton();
      btnEdit1 = new ToolStripButton();
      btnExit1 = new ToolStripButton();
      btnEntry2 = new ToolStripButton();
      btnExit2 = new ToolStripButton();
      toolStripSeparator1 = new ToolStripSeparator();
      btnDelete1 = new ToolStripButton();
      btnMission = new ToolStripButton();
      btnVacation = new ToolStripButton();
      btnAbsence = new ToolStripButton();
      toolStripSeparator2 = new ToolStripSeparator();
      btnGroupEntry = new ToolStripButton();
      btnGroupExit = new ToolStripButton();
      btnSyncLogs = new ToolStripButton();
      btnDeviceFile = new ToolStripButton();
      toolStrip3 = new ToolStrip();
      lblCount = new ToolStripStatusLabel();
      toolStripSeparator3 = new ToolStripSeparator();
      lblCardNo = new ToolStripLabel();
      txtCardNo = new ToolStripTextBox();
      btnSettings = new ToolStripButton();
      lblWorkPeriod = new ToolStripLabel();
      comboFromWork = new ToolStripComboBox();
      checkWorkTeam = new ToolStripCheckBox();
      checkShift = new ToolStripCheckBox();
      checkOnlyCardNo = new ToolStripCheckBox();
      checkMission = new ToolStripCheckBox();
      toolStripSeparator4 = new ToolStripSeparator();
      lblMessage = new ToolStripLabel();
      validatorExtender1 = new ValidatorExtender(components);
      toolStrip2.SuspendLayout();
      toolStrip1.SuspendLayout();
      toolStrip3.SuspendLayout();
      SuspendLayout();
      listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8, columnHeader9, columnHeader10, columnHeader11, columnHeader12, columnHeader13, columnHeader14, columnHeader15, columnHeader16, columnHeader17, columnHeader18 });
      listView1.Dock = DockStyle.Fill;
      listView1.FullRowSelect = true;
      listView1.GridLines = true;
      listView1.HideSelection = false;
      listView1.Location = new Point(0, 94);
      listView1.Name = StringTable.Get(158504609 ^ -149079393 ^ -26969576);
      listView1.RightToLeftLayout = true;
      listView1.Size = new Size(1167, 267);
      listView1.TabIndex = 13;
      listView1.UseCompatibleStateImageBehavior = false;
      listView1.View = View.Details;
      listView1.ColumnClick += new ColumnClickEventHandler(listView1_ColumnClick);
      listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
      listView1.DoubleClick += new EventHandler(EntryWorkFormtoolStripButton3Click);
      columnHeader1.Text = StringTable.Get(-2065875670 ^ -2065872260);
      columnHeader1.Width = 100;
      columnHeader2.Text = StringTable.Get(-253919207 ^ -253917993);
      columnHeader2.Width = 80;
      columnHeader3.Text = StringTable.Get(~-1613724798 ^ 1613703525);
      columnHeader4.Text = StringTable.Get(1375875704 ^ 1376052862);
      columnHeader4.Width = 80;
      columnHeader5.Text = StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872305462);
      columnHeader5.Width = 45;
      columnHeader6.Text = StringTable.Get(2012715298 ^ 2012302040);
      columnHeader6.Width = 45;
      columnHeader7.Text = StringTable.Get(464622313 ^ 465406225);
      columnHeader8.Text = StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050209356);
      columnHeader8.Width = 80;
      columnHeader9.Text = StringTable.Get(-1548764280 ^ -1549555804);
      columnHeader9.Width = 80;
      columnHeader10.Text = StringTable.Get(632507157 ^ 633296729);
      columnHeader10.Width = 71;
      columnHeader11.Text = StringTable.Get(2141036344 ^ 2140242768);
      columnHeader11.Width = 76;
      columnHeader12.Text = StringTable.Get(-964567666 ^ -964518262);
      columnHeader12.Width = 57;
      columnHeader13.Text = StringTable.Get(-1895174612 >> 5 ^ -59044459);
      columnHeader13.Width = 49;
      columnHeader14.Text = StringTable.Get(unchecked(1185986605 + -1007712080) ^ 178455083);
      columnHeader14.Width = 51;
      columnHeader15.Text = StringTable.Get(-1933739638 >> 3 ^ -241898453);
      columnHeader15.Width = 53;
      columnHeader16.Text = StringTable.Get(-793172157 ^ -793091071);
      columnHeader16.Width = 88;
      columnHeader17.Text = StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632484082);
      columnHeader17.Width = 55;
      columnHeader18.Text = StringTable.Get(~1494061677 ^ -1494143258);
      columnHeader18.Width = 56;
      toolStrip2.Font = new Font(StringTable.Get(1290231178 ^ 1290231308), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      toolStrip2.Items.AddRange(new ToolStripItem[] { lblSearch, txtSearch1, btnSearch1, label2, lblFrom, dateStart, lblTo, dateEnd, lblPeriod, comboPeriods, btnReset1, btnViewFilter, btnAutoSize });
      toolStrip2.Location = new Point(0, 69);
      toolStrip2.Name = StringTable.Get(unchecked(-(1099524981)) ^ -1099553157);
      toolStrip2.Size = new Size(1167, 25);
      toolStrip2.TabIndex = 12;
      toolStrip2.Text = StringTable.Get(-793172157 ^ -793143885);
      lblSearch.Font = new Font(StringTable.Get(-181260811 ^ -181260685), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      lblSearch.Name = StringTable.Get(170044174 ^ 170823130);
      lblSearch.Size = new Size(49, 22);
      lblSearch.Text = StringTable.Get(1330167568 >> 3 ^ 166228690);
      txtSearch1.BorderStyle = BorderStyle.FixedSingle;
      txtSearch1.Font = new Font(StringTable.Get(-1217072273 ^ -1217072919), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      txtSearch1.Name = StringTable.Get(~-967980411 ^ 968763868);
      txtSearch1.Size = new Size(100, 25);
      txtSearch1.TextChanged += new EventHandler(TxtSearch1TextChanged);
      btnSearch1.Image = TalveBex.Properties.Resources.Search_16;
      btnSearch1.ImageTransparentColor = Color.Magenta;
      btnSearch1.Name = StringTable.Get(632507157 ^ 633296809);
      btnSearch1.Size = new Size(65, 22);
      btnSearch1.Text = StringTable.Get(-758537276 ^ -758792426);
      btnSearch1.Visible = false;
      btnSearch1.Click += new EventHandler(TxtSearch1Leave);
      label2.Name = StringTable.Get(1198137904 ^ 1197883088);
      label2.Size = new Size(20, 22);
      label2.Text = StringTable.Get(~634727282 ^ -634992517);
      label2.Visible = false;
      lblFrom.Name = StringTable.Get(993018747 >> 4 ^ 62855479);
      lblFrom.Size = new Size(48, 22);
      lblFrom.Text = StringTable.Get(unchecked(-(-1693323376)) ^ 1692546694);
      dateStart.BackColor = SystemColors.Window;
      dateStart.CalendarRightToLeft = RightToLeft.Yes;
      dateStart.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
      dateStart.Font = new Font(StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593061208), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      dateStart.ForeColor = SystemColors.WindowText;
      dateStart.Name = StringTable.Get(-777899477 ^ -777113847);
      dateStart.RightToLeft = RightToLeft.No;
      dateStart.Size = new Size(100, 22);
      dateStart.UsePersianFormat = true;
      lblTo.Name = StringTable.Get(unchecked(-(-1898077380)) ^ 1898871754);
      lblTo.Size = new Size(48, 22);
      lblTo.Text = StringTable.Get(-1635851588 ^ -1636645492);
      dateEnd.BackColor = SystemColors.Window;
      dateEnd.CalendarRightToLeft = RightToLeft.Yes;
      dateEnd.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
      dateEnd.Font = new Font(StringTable.Get(483668412 ^ 483668538), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      dateEnd.ForeColor = SystemColors.WindowText;
      dateEnd.Name = StringTable.Get(-181260811 ^ -180483395);
      dateEnd.RightToLeft = RightToLeft.No;
      dateEnd.Size = new Size(100, 22);
      dateEnd.UsePersianFormat = true;
      lblPeriod.Name = StringTable.Get(-1915102089 ^ -1915371277);
      lblPeriod.Size = new Size(61, 22);
      lblPeriod.Text = StringTable.Get(994147409 ^ 994925325);
      comboPeriods.AutoSize = false;
      comboPeriods.DropDownStyle = ComboBoxStyle.DropDownList;
      comboPeriods.FlatStyle = FlatStyle.Standard;
      comboPeriods.Font = new Font(StringTable.Get(408332891 >> 2 ^ 102082832), 9F);
      comboPeriods.Items.AddRange(new object[] { StringTable.Get(980341013 ^ 979564131), StringTable.Get(541223761 ^ 542002391), StringTable.Get(unchecked(-(1596581626)) ^ -1596309860), StringTable.Get(994147409 ^ 994925537), StringTable.Get(483668412 ^ 483923576), StringTable.Get(1475742669 ^ 1476013077), StringTable.Get(632507157 ^ 633302265), StringTable.Get(-226477188 << 6 ^ -1610418432) });
      comboPeriods.Name = StringTable.Get(1861977500 ^ 1861725572);
      comboPeriods.Size = new Size(80, 22);
      comboPeriods.SelectedIndexChanged += new EventHandler(comboPeriods_SelectedIndexChanged);
      btnReset1.Image = TalveBex.Properties.Resources.Refresh_16;
      btnReset1.ImageTransparentColor = Color.Magenta;
      btnReset1.Name = StringTable.Get(unchecked(-(-1852959844)) ^ 1853747550);
      btnReset1.Size = new Size(91, 22);
      btnReset1.Text = StringTable.Get(-1719753468 ^ -1720534950);
      btnReset1.ToolTipText = StringTable.Get(unchecked(-(345825113)) ^ -345031203);
      btnReset1.Click += new EventHandler(btnReset1_Click);
      btnViewFilter.Alignment = ToolStripItemAlignment.Right;
      btnViewFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnViewFilter.Image = TalveBex.Properties.Resources.up_1_16;
      btnViewFilter.ImageScaling = ToolStripItemImageScaling.None;
      btnViewFilter.ImageTransparentColor = Color.Magenta;
      btnViewFilter.Name = StringTable.Get(483668412 ^ 484410948);
      btnViewFilter.Size = new Size(23, 22);
      btnViewFilter.Click += new EventHandler(btnViewFilter_Click);
      btnAutoSize.Alignment = ToolStripItemAlignment.Right;
      btnAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnAutoSize.Image = TalveBex.Properties.Resources.Resize_16;
      btnAutoSize.ImageScaling = ToolStripItemImageScaling.None;
      btnAutoSize.ImageTransparentColor = Color.Magenta;
      btnAutoSize.Name = StringTable.Get(520529216 >> 2 ^ 130921712);
      btnAutoSize.Size = new Size(23, 22);
      btnAutoSize.Text = StringTable.Get(-1967434004 ^ -1967699138);
      btnAutoSize.Click += new EventHandler(AutoSizeToolStripMenuItemClick);
      toolStrip1.Font = new Font(StringTable.Get(1745344209 ^ 1745343831), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      toolStrip1.ImageScalingSize = new Size(48, 48);
      toolStrip1.Items.AddRange(new ToolStripItem[] { btnAdd1, btnEdit1, btnExit1, btnEntry2, btnExit2, toolStripSeparator1, btnDelete1, btnMission, btnVacation, btnAbsence, toolStripSeparator2, btnGroupEntry, btnGroupExit, btnSyncLogs, btnDeviceFile });
      toolStrip1.Location = new Point(0, 0);
      toolStrip1.Name = StringTable.Get(520529216 >> 2 ^ 130095474);
      toolStrip1.Size = new Size(1167, 69);
      toolStrip1.TabIndex = 10;
      toolStrip1.Text = StringTable.Get(270083595 ^ 270112297);
      btnAdd1.Image = TalveBex.Properties.Resources.FolderDown_48;
      btnAdd1.ImageScaling = ToolStripItemImageScaling.None;
      btnAdd1.ImageTransparentColor = Color.Magenta;
      btnAdd1.Name = StringTable.Get(247937210 ^ 248194380);
      btnAdd1.Size = new Size(52, 66);
      btnAdd1.Text = StringTable.Get(unchecked(-(-1898077380)) ^ 1898221354);
      btnAdd1.TextImageRelation = TextImageRelation.ImageAboveText;
      btnAdd1.ToolTipText = StringTable.Get(811457094 >> 6 ^ 13461835);
      btnAdd1.Click += new EventHandler(btnAdd1_Click);
      btnEdit1.Enabled = false;
      btnEdit1.Image = TalveBex.Properties.Resources.FolderEdit_48;
      btnEdit1.ImageScaling = ToolStripItemImageScaling.None;
      btnEdit1.ImageTransparentColor = Color.Magenta;
      btnEdit1.Name = StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -318354323);
      btnEdit1.Size = new Size(70, 66);
      btnEdit1.Text = StringTable.Get(811457094 >> 6 ^ 13461789);
      btnEdit1.TextImageRelation = TextImageRelation.ImageAboveText;
      btnEdit1.ToolTipText = StringTable.Get(unchecked(1988955134 + -1281636557) ^ 707055039);
      btnEdit1.Click += new EventHandler(EntryWorkFormtoolStripButton3Click);
      btnExit1.Image = TalveBex.Properties.Resources.FolderUp_48;
      btnExit1.ImageScaling = ToolStripItemImageScaling.None;
      btnExit1.ImageTransparentColor = Color.Magenta;
      btnExit1.Name = StringTable.Get(-777899477 ^ -777114479);
      btnExit1.Size = new Size(52, 66);
      btnExit1.Text = StringTable.Get(2141036344 ^ 2140884162);
      btnExit1.TextImageRelation = TextImageRelation.ImageAboveText;
      btnExit1.ToolTipText = StringTable.Get(unchecked(-(345825113)) ^ -345031101);
      btnExit1.Click += new EventHandler(btnExit1_Click);
      btnEntry2.Image = TalveBex.Properties.Resources.FolderDown_48;
      btnEntry2.ImageScaling = ToolStripItemImageScaling.None;
      btnEntry2.ImageTransparentColor = Color.Magenta;
      btnEntry2.Name = StringTable.Get(-1459781741 ^ -1460576077);
      btnEntry2.Size = new Size(53, 66);
      btnEntry2.Text = StringTable.Get(-1800961704 >> 3 ^ -224939189);
      btnEntry2.TextImageRelation = TextImageRelation.ImageAboveText;
      btnEntry2.ToolTipText = StringTable.Get(unchecked(1988955134 + -1281636557) ^ 707054689);
      btnEntry2.Click += new EventHandler(btnEntry2_Click);
      btnExit2.Image = TalveBex.Properties.Resources.FolderUp_48;
      btnExit2.ImageScaling = ToolStripItemImageScaling.None;
      btnExit2.ImageTransparentColor = Color.Magenta;
      btnExit2.Name = StringTable.Get(-1933739638 >> 3 ^ -241455033);
      btnExit2.Size = new Size(58, 66);
      btnExit2.Text = StringTable.Get(1968068309 ^ 1967986081);
      btnExit2.TextImageRelation = TextImageRelation.ImageAboveText;
      btnExit2.ToolTipText = StringTable.Get(~1436077993 ^ -1435815950);
      btnExit2.Click += new EventHandler(btnExit2_Click);
      toolStripSeparator1.Name = StringTable.Get(-964567666 ^ -963788220);
      toolStripSeparator1.Size = new Size(6, 69);
      btnDelete1.Enabled = false;
      btnDelete1.Image = TalveBex.Properties.Resources.FolderDelete_48;
      btnDelete1.ImageScaling = ToolStripItemImageScaling.None;
      btnDelete1.ImageTransparentColor = Color.Magenta;
      btnDelete1.Name = StringTable.Get(-758537276 ^ -758793168);
      btnDelete1.Size = new Size(52, 66);
      btnDelete1.Text = StringTable.Get(1968068309 ^ 1967471599);
      btnDelete1.TextImageRelation = TextImageRelation.ImageAboveText;
      btnDelete1.ToolTipText = StringTable.Get(-1416365556 ^ -1415587282);
      btnDelete1.Click += new EventHandler(btnDelete1_Click);
      btnMission.Image = TalveBex.Properties.Resources.FolderAdd_48;
      btnMission.ImageScaling = ToolStripItemImageScaling.None;
      btnMission.ImageTransparentColor = Color.Magenta;
      btnMission.Name = StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -318344685);
      btnMission.Size = new Size(52, 66);
      btnMission.Text = StringTable.Get(unchecked(1275744235 - 1203576093) ^ 72249386);
      btnMission.TextImageRelation = TextImageRelation.ImageAboveText;
      btnMission.ToolTipText = StringTable.Get(812739800 ^ -1284414056 ^ -2096355020);
      btnMission.Click += new EventHandler(btnMission_Click);
      btnVacation.Image = TalveBex.Properties.Resources.FolderEdit_48;
      btnVacation.ImageScaling = ToolStripItemImageScaling.None;
      btnVacation.ImageTransparentColor = Color.Magenta;
      btnVacation.Name = StringTable.Get(491565248 ^ 490770520);
      btnVacation.Size = new Size(52, 66);
      btnVacation.Text = StringTable.Get(~104558742 ^ -104346209);
      btnVacation.TextImageRelation = TextImageRelation.ImageAboveText;
      btnVacation.ToolTipText = StringTable.Get(346546972 ^ 346801102);
      btnVacation.Click += new EventHandler(btnVacation_Click);
      btnAbsence.Image = TalveBex.Properties.Resources.FolderCancel_48;
      btnAbsence.ImageScaling = ToolStripItemImageScaling.None;
      btnAbsence.ImageTransparentColor = Color.Magenta;
      btnAbsence.Name = StringTable.Get(1745344209 ^ 1745614371);
      btnAbsence.Size = new Size(52, 66);
      btnAbsence.Text = StringTable.Get(1088587136 ^ 1088538266);
      btnAbsence.TextImageRelation = TextImageRelation.ImageAboveText;
      btnAbsence.ToolTipText = StringTable.Get(1178129529 ^ 719633607 ^ 1825589648);
      btnAbsence.Click += new EventHandler(btnAbsence_Click);
      toolStripSeparator2.Name = StringTable.Get(1079162343 ^ 1079940267);
      toolStripSeparator2.Size = new Size(6, 69);
      btnGroupEntry.Image = TalveBex.Properties.Resources.FolderDown_48;
      btnGroupEntry.ImageScaling = ToolStripItemImageScaling.None;
      btnGroupEntry.ImageTransparentColor = Color.Magenta;
      btnGroupEntry.Name = StringTable.Get(-964567666 ^ -963773192);
      btnGroupEntry.Size = new Size(71, 66);
      btnGroupEntry.Text = StringTable.Get(~634727282 ^ -634981087);
      btnGroupEntry.TextImageRelation = TextImageRelation.ImageAboveText;
      btnGroupEntry.ToolTipText = StringTable.Get(unchecked(-(-2057710072)) ^ 2057963580);
      btnGroupEntry.Click += new EventHandler(btnAdd2_Click);
      btnGroupExit.Image = TalveBex.Properties.Resources.FolderUp_48;
      btnGroupExit.ImageScaling = ToolStripItemImageScaling.None;
      btnGroupExit.ImageTransparentColor = Color.Magenta;
      btnGroupExit.Name = StringTable.Get(unchecked(-(-2057710072)) ^ 2057963542);
      btnGroupExit.Size = new Size(76, 66);
      btnGroupExit.Text = StringTable.Get(unchecked(-(-1898077380)) ^ 1898872550);
      btnGroupExit.TextImageRelation = TextImageRelation.ImageAboveText;
      btnGroupExit.ToolTipText = StringTable.Get(unchecked(1469225308 + -332738239) ^ 1135691943);
      btnGroupExit.Click += new EventHandler(btnAdd3_Click);
      btnSyncLogs.Image = TalveBex.Properties.Resources.FolderExcel_48;
      btnSyncLogs.ImageScaling = ToolStripItemImageScaling.None;
      btnSyncLogs.ImageTransparentColor = Color.Magenta;
      btnSyncLogs.Name = StringTable.Get(667024832 ^ 854086197 ^ 354782609);
      btnSyncLogs.Size = new Size(77, 66);
      btnSyncLogs.Text = StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -318742787);
      btnSyncLogs.TextImageRelation = TextImageRelation.ImageAboveText;
      btnSyncLogs.ToolTipText = StringTable.Get(-551650198 << 6 ^ -946653168);
      btnSyncLogs.Click += new EventHandler(Button4Click);
      btnDeviceFile.Image = TalveBex.Properties.Resources.FolderDown_48;
      btnDeviceFile.ImageScaling = ToolStripItemImageScaling.None;
      btnDeviceFile.ImageTransparentColor = Color.Magenta;
      btnDeviceFile.Name = StringTable.Get(-2065875670 ^ -2066669676);
      btnDeviceFile.Size = new Size(74, 66);
      btnDeviceFile.Text = StringTable.Get(428726138 >> 2 ^ 107960104);
      btnDeviceFile.TextImageRelation = TextImageRelation.ImageAboveText;
      btnDeviceFile.ToolTipText = StringTable.Get(unchecked(1185986605 + -1007712080) ^ 179069901);
      btnDeviceFile.Click += new EventHandler(btnDeviceFile_Click);
      toolStrip3.Dock = DockStyle.Bottom;
      toolStrip3.Font = new Font(StringTable.Get(247937210 ^ 247937852), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      toolStrip3.Items.AddRange(new ToolStripItem[] { lblCount, toolStripSeparator3, lblCardNo, txtCardNo, btnSettings, lblWorkPeriod, comboFromWork, checkWorkTeam, checkShift, checkOnlyCardNo, checkMission, toolStripSeparator4, lblMessage });
      toolStrip3.Location = new Point(0, 361);
      toolStrip3.Name = StringTable.Get(1590776606 ^ 1591570466);
      toolStrip3.Size = new Size(1167, 25);
      toolStrip3.TabIndex = 14;
      toolStrip3.Text = StringTable.Get(-1303784569 ^ -1304039237);
      lblCount.Name = StringTable.Get(1079162343 ^ 1079940787);
      lblCount.Size = new Size(77, 20);
      lblCount.Text = StringTable.Get(unchecked(-(1596581626)) ^ -1596310942);
      toolStripSeparator3.Name = StringTable.Get(-1459781741 ^ -1460577261);
      toolStripSeparator3.Size = new Size(6, 25);
      lblCardNo.Font = new Font(StringTable.Get(1375875704 ^ 1375875582), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      lblCardNo.Name = StringTable.Get(-793172157 ^ -793443095);
      lblCardNo.Size = new Size(98, 22);
      lblCardNo.Text = StringTable.Get(-1800961704 >> 3 ^ -224865305);
      txtCardNo.BorderStyle = BorderStyle.FixedSingle;
      txtCardNo.Font = new Font(StringTable.Get(1345605820 >> 5 ^ 42049795), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      txtCardNo.Name = StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1871965482);
      txtCardNo.Size = new Size(120, 25);
      txtCardNo.KeyUp += new KeyEventHandler(TxtSearch1KeyUp);
      btnSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnSettings.Image = TalveBex.Properties.Resources.Settings_16;
      btnSettings.ImageScaling = ToolStripItemImageScaling.None;
      btnSettings.ImageTransparentColor = Color.Magenta;
      btnSettings.Name = StringTable.Get(~1436077993 ^ -1435823022);
      btnSettings.Size = new Size(23, 22);
      btnSettings.Text = StringTable.Get(-877601422 ^ -876807866);
      btnSettings.Click += new EventHandler(btnSettings_Click);
      lblWorkPeriod.Name = StringTable.Get(-415259143 ^ -416054895);
      lblWorkPeriod.Size = new Size(72, 22);
      lblWorkPeriod.Text = StringTable.Get(1178129529 ^ 719633607 ^ 1826074612);
      lblWorkPeriod.Visible = false;
      comboFromWork.AutoSize = false;
      comboFromWork.DropDownStyle = ComboBoxStyle.DropDownList;
      comboFromWork.DropDownWidth = 175;
      comboFromWork.FlatStyle = FlatStyle.Standard;
      comboFromWork.Font = new Font(StringTable.Get(unchecked(-(-1898077380)) ^ 1898078018), 9F);
      comboFromWork.Name = StringTable.Get(-551650198 << 6 ^ -946546518);
      comboFromWork.Size = new Size(120, 22);
      comboFromWork.Visible = false;
      checkWorkTeam.BackColor = Color.Transparent;
      checkWorkTeam.Checked = true;
      checkWorkTeam.CheckState = CheckState.Checked;
      checkWorkTeam.Font = new Font(StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2017891720), 9F);
      checkWorkTeam.Margin = new Padding(0, 1, 5, 2);
      checkWorkTeam.Name = StringTable.Get(-1722123590 ^ -1722392890);
      checkWorkTeam.Size = new Size(72, 22);
      checkWorkTeam.Text = StringTable.Get(~-1613724798 ^ 1613512385);
      checkWorkTeam.Visible = false;
      checkShift.BackColor = Color.Transparent;
      checkShift.Checked = true;
      checkShift.CheckState = CheckState.Checked;
      checkShift.Font = new Font(StringTable.Get(~1494061677 ^ -1494061548), 9F);
      checkShift.Margin = new Padding(0, 1, 5, 2);
      checkShift.Name = StringTable.Get(75937559 ^ 76190619);
      checkShift.Size = new Size(68, 22);
      checkShift.Text = StringTable.Get(-1150421054 ^ -1150372592);
      checkShift.Visible = false;
      checkOnlyCardNo.BackColor = Color.Transparent;
      checkOnlyCardNo.Checked = false;
      checkOnlyCardNo.CheckState = CheckState.Unchecked;
      checkOnlyCardNo.Font = new Font(StringTable.Get(unchecked(856544959 - -899942162) ^ 1756487255), 9F);
      checkOnlyCardNo.Margin = new Padding(0, 1, 5, 2);
      checkOnlyCardNo.Name = StringTable.Get(-102519951 ^ -102216991);
      checkOnlyCardNo.Size = new Size(73, 22);
      checkOnlyCardNo.Text = StringTable.Get(-2098359381 ^ -2098278225);
      checkOnlyCardNo.Visible = false;
      checkMission.BackColor = Color.Transparent;
      checkMission.Checked = false;
      checkMission.CheckState = CheckState.Unchecked;
      checkMission.Font = new Font(StringTable.Get(1933921780 << 4 ^ 877976774), 9F);
      checkMission.Margin = new Padding(0, 1, 5, 2);
      checkMission.Name = StringTable.Get(811457094 >> 6 ^ 13456373);
      checkMission.Size = new Size(106, 22);
      checkMission.Text = StringTable.Get(1823214336 ^ 1822437300);
      checkMission.Visible = false;
      toolStripSeparator4.Name = StringTable.Get(unchecked(-(-1693323376)) ^ 1692546214);
      toolStripSeparator4.Size = new Size(6, 25);
      toolStripSeparator4.Visible = false;
      lblMessage.Name = StringTable.Get(~104558742 ^ -104289389);
      lblMessage.Size = new Size(0, 22);
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1167, 386);
      Controls.Add(listView1);
      Controls.Add(toolStrip2);
      Controls.Add(toolStrip1);
      Controls.Add(toolStrip3);
      Icon = ((Icon)(resources.GetObject(StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824489166))));
      KeyPreview = true;
      Name = StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050828650);
      Text = StringTable.Get(-1933739638 >> 3 ^ -241842469);
      Load += new EventHandler(WorkListForm_Load);
      KeyDown += new KeyEventHandler(WorkListForm_KeyDown);
      toolStrip2.ResumeLayout(false);
      toolStrip2.PerformLayout();
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      toolStrip3.ResumeLayout(false);
      toolStrip3.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
      }
      }  }
