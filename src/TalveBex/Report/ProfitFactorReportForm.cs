/*
 * Builds a grouped balance report and shows it as HTML in an embedded web browser, in two modes:
 * an accounting report and a price report that adds a second date range. Load fills the filter
 * combos from the Groups and Kol tables and restores the saved sort and hidden-column settings.
 * The report type and Kol choices then refill the group and Moeen combos. Showing a report turns
 * the filters into HAVING fragments and runs one query over the shared OleDb connection. Each
 * record is mapped onto a fixed 12-slot row, only the checked columns are kept, and the table is
 * rendered with optional totals. The last headers and rows stay in fields so Excel export can
 * reuse them, while print and PDF work on the browser's document.
 */
using TalveBex.Properties;
using ValdaLor;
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


namespace TalveBex.Report
{
	public class ProfitFactorReportForm : LocalForm
	{
		/// <summary>
		/// Account entry for the Kol and Moeen combos. ToString returns Name so the combo displays
		/// it, and the ID goes into the SQL filters and the Moeen lookup.
		/// </summary>
		private sealed class AccountItem
		{
			public int ID;

			public string Name;

			public override string ToString()
			{
				return this.Name;
			}
		}

		/// <summary>
		/// Row from the Groups table. As a struct it is boxed when added to tscobGroups and unboxed
		/// by the casts in the report methods. FactorID decides which report type lists it.
		/// </summary>
		private struct GroupItem
		{
			public int ID;

			public string Name;

			public int FactorID;

			public override string ToString()
			{
				return this.Name;
			}
		}

		/// <summary>
		/// Headers of the last shown report, in checked-column order. Null until a report is shown;
		/// Excel export reads it together with reportRows.
		/// </summary>
		private List<string> columnHeaders;

		/// <summary>
		/// Rows of the last shown report, each holding only the checked columns, in the same order
		/// as columnHeaders.
		/// </summary>
		private List<string[]> reportRows;

		/// <summary>
		/// Group ID passed to the constructor. When nonzero, the report type handler selects that
		/// group, locks the filters and shows the report straight away.
		/// </summary>
		private int groupId;

		private IContainer components;

		/// <summary>
		/// All groups read on load. The report type handler filters this list into tscobGroups each
		/// time the type changes.
		/// </summary>
		private List<ProfitFactorReportForm.GroupItem> groups = new List<ProfitFactorReportForm.GroupItem>();

		/// <summary>
		/// Backing fields for Asc1 and Asc2. Set them through the properties so the button image
		/// and tooltip follow the value.
		/// </summary>
		private bool asc1 = true;

		private bool asc2 = true;

		private ToolStripButton tsbPageSetup;

		private ToolStripButton tsbPrintPreview;

		private ToolStripButton tsbPrint;

		private ToolStrip tsMain;

		private ToolStripSeparator tssMain;

		private ToolStripButton tsbShow;

		private ToolStripComboBox tscobPageStyle;

		private ToolStripButton tsbExcel;

		private SaveFileDialog saveFileDialog;

		private ToolStrip tsFilter;

		private ToolStripLabel tslFromDate;

		private ToolStripLabel tslToDate;

		private ToolStripButton tsbPdf;

		private ToolStripLabel tslDuration;

		private ToolStripComboBox tscobDuration;

		private ToolStripLabel tslGroup;

		private EasyCompletionToolStripComboBox tscobGroups;

		private ToolStrip tsOptions;

		private ToolStripLabel tslPriceFrom;

		private ToolStripLabel tslPriceTo;

		private ToolStripLabel tslPriceDuration;

		private ToolStripComboBox tscobPriceDuration;

		private SplitContainer splitContainer;

		private WebBrowser webBrowser;

		private ToolStripEasyDateTime dtsFrom;

		private ToolStripEasyDateTime dtsTo;

		private ToolStripEasyDateTime dtsPriceFrom;

		private ToolStripEasyDateTime dtsPriceTo;

		private StatusStrip stsColumns;

		private ToolStripButton tsbSelectAll;

		private ToolStripButton tsbClearAll;

		private ToolStripButton tsbSelectDefault;

		private Button btnShow;

		private ToolStripButton tsbFilter;

		private ToolStripButton tsbPanel;

		private ToolStripLabel tslReportType;

		private ToolStripComboBox tscobReportType;

		private ToolStripLabel tslReportMode;

		private ToolStripComboBox tscobReportMode;

		private ToolStripCheckBox tscbxNumericSort;

		private ToolStripSeparator tssOptions;

		private ToolStripLabel tslKol;

		private EasyCompletionToolStripComboBox tscobKol;

		private ToolStripLabel tslMoeen;

		private EasyCompletionToolStripComboBox tscobMoeen;

		private ToolTip toolTip;

		private ToolStripButton tsbSave;

		private GroupBox grpSort;

		private TableLayoutPanel tlpSort;

		private Button btnAsc2;

		private ComboBox cobSort1;

		private ComboBox cobSort2;

		private Button btnAsc1;

		private Label lblSort1;

		private Label lblSort2;

		private CheckedListBox clbColumns;

		/// <summary>
		/// Direction of the first sort level. The setter swaps the arrow image and tooltip, so the
		/// display always matches the value that GetAccountingOrderBy and GetPriceOrderBy read.
		/// </summary>
		protected bool Asc1
		{
			get
			{
				return this.asc1;
			}
			set
			{
				this.asc1 = value;
				this.btnAsc1.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
				this.toolTip.SetToolTip(this.btnAsc1, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// Second-level counterpart of Asc1, read by both order-by builders.
		/// </summary>
		protected bool Asc2
		{
			get
			{
				return this.asc2;
			}
			set
			{
				this.asc2 = value;
				this.btnAsc2.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
				this.toolTip.SetToolTip(this.btnAsc2, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// id becomes groupId; zero opens the form with all filters free. Fonts are applied after
		/// InitializeComponent so they override the designer fonts.
		/// </summary>
		public ProfitFactorReportForm(int id)
		{


			this.InitializeComponent();


			this.groupId = id;

			ControlTools.SetFormFont(this);
			this.btnShow.Font = ControlTools.GetSoftwareFont();
			this.tlpSort.Font = Utils.DisplayData.SoftwareFont;
			// The report methods address columns by position 0 to 11 and treat the last three as
			// total columns, so the column list must keep that count and order after this call.
			Utils.EditCheckedListCurrency(ref this.clbColumns);
		}

		/// <summary>
		/// Order matters here. Setting tscobReportMode fires its handler, which already fills the
		/// sort combos; the lists are then cleared and refilled below. tscobKol and tscobReportType
		/// are set only after the database reads, because their handlers need tscobKol filled and
		/// groups loaded.
		/// </summary>
		private void ProfitFactorReportForm_Load(object sender, EventArgs e)
		{
			// Mode 1 is the price report, so the price date controls start enabled.
			this.tscobReportMode.SelectedIndex = 1;
			this.tscobDuration.SelectedIndex = 0;
			this.tscobPriceDuration.SelectedIndex = 0;
			// PaperSize 1 selects index 1, which ShowAccountingReport treats as landscape, and 2
			// selects index 0. Any other value leaves the style combo unselected, and the report
			// then prints portrait because only index 1 turns portrait off.
			if (Utils.DisplayData.PaperSize == 1)
			{
				this.tscobPageStyle.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				this.tscobPageStyle.SelectedIndex = 0;
			}
			this.cobSort1.Items.Clear();
			this.cobSort2.Items.Clear();
			// Every column starts checked. In accounting mode the sort candidates skip column 0,
			// the row number. Price mode also skips 7, 9 and 11, the slots that can hold "-". With
			// 12 columns this gives 11 and 8 sort entries.
			for (int i = 0; i < this.clbColumns.Items.Count; i++)
			{
				this.clbColumns.SetItemChecked(i, true);
				if (this.tscobReportMode.SelectedIndex == 0)
				{
					if (i != 0)
					{
						this.cobSort1.Items.Add(this.clbColumns.Items[i]);
						this.cobSort2.Items.Add(this.clbColumns.Items[i]);
					}
				}
				else
				{
					switch (i)
					{
					case 0:
					case 7:
					case 9:
					case 11:
						break;
					default:
						this.cobSort1.Items.Add(this.clbColumns.Items[i]);
						this.cobSort2.Items.Add(this.clbColumns.Items[i]);
						break;
					}
				}
			}
			// The main range defaults to the month ending today; the price range below defaults to
			// the year ending today.
			this.dtsFrom.Value = new DateTime?(DateTime.Today.AddMonths(-1));
			this.dtsTo.Value = new DateTime?(DateTime.Today);
			// DateLanguage 1 switches the pickers away from the Persian calendar display.
			if (Utils.DisplayData.DateLanguage == 1)
			{
				this.dtsFrom.UsePersianFormat = false;
				this.dtsTo.UsePersianFormat = false;
			}
			this.dtsPriceFrom.Value = new DateTime?(DateTime.Today.AddYears(-1));
			this.dtsPriceTo.Value = new DateTime?(DateTime.Today);
			if (Utils.DisplayData.DateLanguage == 1)
			{
				this.dtsPriceFrom.UsePersianFormat = false;
				this.dtsPriceTo.UsePersianFormat = false;
			}
			ProfitFactorReportForm.AccountItem kol = new ProfitFactorReportForm.AccountItem();
			// Index 0 is a plain string placeholder meaning no Kol filter. Every handler tests
			// SelectedIndex > 0 before casting to AccountItem.
			this.tscobKol.Items.Add("همه" + " " + "تفصیل ها");
			Utils.OpenConnection();
			// int.Parse on ID and FactorID throws if either value is not integer text, which
			// aborts Load.
			OleDbDataReader reader = new OleDbCommand("SELECT * FROM Groups ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				ProfitFactorReportForm.GroupItem group = default(ProfitFactorReportForm.GroupItem);
				group.ID = int.Parse(reader["ID"].ToString());
				group.Name = reader["Name"].ToString();
				group.FactorID = int.Parse(reader["FactorID"].ToString());
				this.groups.Add(group);
			}
			reader.Close();
			reader = new OleDbCommand("SELECT ID, Name FROM Kol ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				kol = new ProfitFactorReportForm.AccountItem();
				kol.Name = reader["Name"].ToString();
				kol.ID = (int)reader["ID"];
				this.tscobKol.Items.Add(kol);
			}
			reader.Close();
			// Saved settings are keyed by the form caption (base.Text), so the same caption must
			// be used when saving them.
			CustomSort customSort = CustomSort.Get(base.Text);
			List<CustomShow> customShows = CustomShow.GetList(base.Text);
			TalveBex.Common.SqlHelper.Connection.Close();
			// Selecting index 0 fires tscobKol_SelectedIndexChanged, which resets tscobMoeen to
			// its single placeholder entry.
			this.tscobKol.SelectedIndex = 0;
			// This fires tscobReportType_SelectedIndexChanged, which fills tscobGroups. When
			// groupId is nonzero it also shows the report at once, before ApplyCustomSettings
			// below has chosen the sort entries.
			this.tscobReportType.SelectedIndex = 0;
			this.ApplyCustomSettings(customSort, customShows);
		}

		/// <summary>
		/// Picks the sort entries and directions from the saved CustomSort. It falls back to
		/// entries 1 and 2, ascending, when nothing is saved. Saved hidden columns are unchecked
		/// only when UseCustomShow is set; columns not named stay checked from Load.
		/// </summary>
		private void ApplyCustomSettings(CustomSort customSort, List<CustomShow> customShows)
		{
			int sortIndex1 = 1;
			int sortIndex2 = 2;
			bool ascending1 = true;
			bool ascending2 = true;
			if (customSort != null)
			{
				// Saved names must match a sort item exactly. On a miss the default index is kept,
				// but the saved direction is still restored.
				int index = this.cobSort1.Items.IndexOf(customSort.Level1Name);
				if (index >= 0)
				{
					sortIndex1 = index;
				}
				ascending1 = customSort.Level1Asc;
				index = this.cobSort2.Items.IndexOf(customSort.Level2Name);
				if (index >= 0)
				{
					sortIndex2 = index;
				}
				ascending2 = customSort.Level2Asc;
				if (customSort.UseCustomShow)
				{
					foreach (CustomShow current in customShows)
					{
						index = this.clbColumns.Items.IndexOf(current.ColumnNameFa);
						if (index >= 0)
						{
							this.clbColumns.SetItemChecked(index, false);
						}
					}
				}
			}
			// Indexes 1 and 2 exist in both modes, because each sort list has at least 8 entries.
			this.cobSort1.SelectedIndex = sortIndex1;
			this.Asc1 = ascending1;
			this.cobSort2.SelectedIndex = sortIndex2;
			this.Asc2 = ascending2;
		}

		/// <summary>
		/// Builds the ORDER BY suffix from the two sort combos. Text from a "(" onward is cut along
		/// with the character before it, so "ab (c)" becomes "ab"; a "(" at position 0 is ignored.
		/// When the numeric checkbox is ticked, GetNumericSortField replaces the normal mapping for
		/// both levels. Unknown names map to "" and drop out: field1 "GhestNum" with Asc1 false and
		/// an empty field2 gives " ORDER BY GhestNum DESC", and two empty fields give "".
		/// </summary>
		private string GetAccountingOrderBy()
		{
			string column1 = this.cobSort1.Text;
			string column2 = this.cobSort2.Text;
			int index = column1.IndexOf("(");
			if (index > 0)
			{
				column1 = column1.Substring(0, index - 1);
			}
			index = column2.IndexOf("(");
			if (index > 0)
			{
				column2 = column2.Substring(0, index - 1);
			}
			string field1 = this.GetAccountingSortField(column1);
			string field2 = this.GetAccountingSortField(column2);
			if (this.tscbxNumericSort.Checked)
			{
				field1 = this.GetNumericSortField(column1);
				field2 = this.GetNumericSortField(column2);
			}
			if (field1 == "" && field2 == "")
			{
				return "";
			}
			string orderBy = " ORDER BY ";
			if (field1 != "")
			{
				orderBy += field1;
				if (!this.Asc1)
				{
					orderBy += " DESC";
				}
			}
			if (field1 != "" && field2 != "")
			{
				orderBy += ", ";
			}
			if (field2 != "")
			{
				orderBy += field2;
				if (!this.Asc2)
				{
					orderBy += " DESC";
				}
			}
			return orderBy;
		}

		/// <summary>
		/// Same assembly as GetAccountingOrderBy, but only GetPriceSortField is used, so the
		/// numeric checkbox has no effect on this clause.
		/// </summary>
		private string GetPriceOrderBy()
		{
			string column1 = this.cobSort1.Text;
			string column2 = this.cobSort2.Text;
			int index = column1.IndexOf("(");
			if (index > 0)
			{
				column1 = column1.Substring(0, index - 1);
			}
			index = column2.IndexOf("(");
			if (index > 0)
			{
				column2 = column2.Substring(0, index - 1);
			}
			string field1 = this.GetPriceSortField(column1);
			string field2 = this.GetPriceSortField(column2);
			if (field1 == "" && field2 == "")
			{
				return "";
			}
			string orderBy = " ORDER BY ";
			if (field1 != "")
			{
				orderBy += field1;
				if (!this.Asc1)
				{
					orderBy += " DESC";
				}
			}
			if (field1 != "" && field2 != "")
			{
				orderBy += ", ";
			}
			if (field2 != "")
			{
				orderBy += field2;
				if (!this.Asc2)
				{
					orderBy += " DESC";
				}
			}
			return orderBy;
		}

		private void tsbPrint_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintDialog();
		}

		private void tsbPrintPreview_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintPreviewDialog();
		}

		private void tsbPageSetup_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPageSetupDialog();
		}

		/// <summary>
		/// Shared by the toolbar button, the side button and Ctrl+R. Mode 0 runs the accounting
		/// report; any other mode, including no selection, runs the price report.
		/// </summary>
		private void ShowReport_Click(object sender, EventArgs e)
		{
			if (this.tscobReportMode.SelectedIndex == 0)
			{
				this.ShowAccountingReport();
				return;
			}
			this.ShowPriceReport();
		}

		/// <summary>
		/// Runs the accounting query for the chosen filters and renders the checked columns as an
		/// HTML table in webBrowser, replacing columnHeaders and reportRows.
		/// </summary>
		private void ShowAccountingReport()
		{
			bool portrait = true;
			if (this.tscobPageStyle.SelectedIndex == 1)
			{
				portrait = false;
			}
			// Returns before columnHeaders is touched, so the earlier report and its export data
			// stay in place.
			if (this.clbColumns.CheckedItems.Count == 0)
			{
				MessageBoxFa.Show("لطفا حداقل یکی از ستون های گزارش را انتخاب کنید", "عدم انتخاب ستون", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			this.columnHeaders = new List<string>();
			this.reportRows = new List<string[]>();
			DateTime? fromDate = this.dtsFrom.Value;
			DateTime? toDate = this.dtsTo.Value;
			string accountFilter = "";
			string kolTitle = "";
			string moeenTitle = "";
			// Report type 2 ignores the Kol and Moeen choices. The casts sit in empty catch
			// blocks, so a failed cast leaves the filter and title text empty instead of stopping
			// the report.
			if (this.tscobReportType.SelectedIndex != 2 && this.tscobKol.SelectedIndex > 0)
			{
				// With a Moeen chosen, both the Moeen title and the Kol title are added. The Kol
				// title is built in a separate try so it survives a failure in the first one.
				if (this.tscobMoeen.SelectedIndex > 0)
				{
					try
					{
						ProfitFactorReportForm.AccountItem moeen = (ProfitFactorReportForm.AccountItem)this.tscobMoeen.SelectedItem;
						accountFilter = " HAVING Kol.ID = " + ((ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem).ID.ToString() + " AND Moeen.ID = ";
						moeenTitle = " تفصیل: " + moeen.Name;
					}
					catch
					{
					}
					try
					{
						ProfitFactorReportForm.AccountItem kol = (ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem;
						kolTitle = " کل: " + kol.Name;
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						ProfitFactorReportForm.AccountItem kol2 = (ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem;
						accountFilter = " HAVING Kol.ID = " + kol2.ID.ToString() + " AND Moeen.KolID = ";
						kolTitle = " کل: " + kol2.Name;
					}
					catch
					{
					}
				}
			}
			string groupFilter = "";
			string groupTitle = "";
			// A chosen group replaces the report type's own group fragment below. Otherwise types
			// 1 and 2 each get a fixed FactorID = 0 fragment, and type 0 gets none.
			if (this.tscobGroups.SelectedIndex > 0)
			{
				try
				{
					ProfitFactorReportForm.GroupItem group = (ProfitFactorReportForm.GroupItem)this.tscobGroups.SelectedItem;
					groupFilter = " HAVING FactorID = " + group.ID.ToString() + " AND DetailType = ";
					groupTitle = " گروه: " + group.Name;
				}
				catch
				{
				}
			}
			if (groupFilter == "")
			{
				if (this.tscobReportType.SelectedIndex == 1)
				{
					groupFilter = " HAVING FactorID = 0 AND DetailType = ";
				}
				else if (this.tscobReportType.SelectedIndex == 2)
				{
					groupFilter = " HAVING FactorID = 0 AND DetailType = 1 AND Moeen.FactorID = ";
				}
			}
			// The title joins the report type text with one word removed, then the Kol, Moeen and
			// group titles, then the dates in Persian form. A null picker adds no date part.
			string reportName = "گزارش  " + this.tscobReportType.Text.Replace("گزارش", "") + kolTitle + moeenTitle + groupTitle;
			if (fromDate.HasValue)
			{
				reportName = reportName + " از " + Utilities.DateTools.ToPersianDateString((fromDate.Value));
			}
			if (toDate.HasValue)
			{
				reportName = reportName + " تا " + Utilities.DateTools.ToPersianDateString((toDate.Value));
			}
			// The first cell is the totals label. Cells 1 to 3 hold the totals of the last three
			// columns and stay empty when those columns are unchecked.
			string[] totals = new string[] { "جمع", "", "", "" };
			foreach (object current in this.clbColumns.CheckedItems)
			{
				this.columnHeaders.Add(current.ToString());
			}
			Utils.OpenConnection();
			// The account and group fragments are joined and passed into BuildAccountingQuery as
			// one filter string. The date range and the ORDER BY Ghest.SanadDate text go to
			// Utils.GetDateCmd.
			OleDbDataReader reader = Utils.GetDateCmd(this.BuildAccountingQuery(accountFilter + groupFilter), " ORDER BY Ghest.SanadDate", fromDate, toDate).ExecuteReader();
			double total11 = 0.0;
			double total9 = 0.0;
			double total10 = 0.0;
			int rowNumber = 0;
			// Each record fills all 12 slots in clbColumns order; only the checked slots are then
			// copied, left to right. With columns 0, 2 and 11 checked, shownRow is row[0], row[2],
			// row[11]. Numeric fields go through double.Parse, so a null or non-numeric value
			// throws.
			while (reader.Read())
			{
				rowNumber++;
				string[] row = new string[this.clbColumns.Items.Count];
				row[0] = rowNumber.ToString();
				row[1] = reader["CodeVoin"].ToString();
				row[2] = reader["Name"].ToString();
				row[3] = reader["GhestNum"].ToString();
				row[4] = reader["von"].ToString();
				row[5] = reader["Des"].ToString();
				row[6] = reader["Acc"].ToString();
				row[7] = Utils.ToNumberString(double.Parse(reader["drs"].ToString()), true);
				row[8] = Utils.ToNumberString(double.Parse(reader["crs"].ToString()), false);
				row[9] = Utils.ToNumberString(double.Parse(reader["bes"].ToString()), true);
				row[10] = Utils.ToNumberString(double.Parse(reader["sse"].ToString()), true);
				row[11] = Utils.ToNumberString(double.Parse(reader["avg"].ToString()), true);
				// The totals accumulate whether or not their columns are shown; the checks after
				// the loop decide what is printed.
				total11 += double.Parse(reader["avg"].ToString());
				total9 += double.Parse(reader["bes"].ToString());
				total10 += double.Parse(reader["sse"].ToString());
				int column = 0;
				string[] shownRow = new string[this.columnHeaders.Count];
				for (int i = 0; i < this.clbColumns.Items.Count; i++)
				{
					if (this.clbColumns.GetItemChecked(i))
					{
						shownRow[column] = row[i];
						column++;
					}
				}
				this.reportRows.Add(shownRow);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			bool noTotals = true;
			// With 12 columns these are slots 9, 10 and 11. If none is checked, totals becomes
			// null and no totals row goes to the HTML builder.
			if (this.clbColumns.GetItemChecked(this.clbColumns.Items.Count - 3))
			{
				totals[1] = Utils.ToNumberString(total9, true);
				noTotals = false;
			}
			if (this.clbColumns.GetItemChecked(this.clbColumns.Items.Count - 2))
			{
				totals[2] = Utils.ToNumberString(total10, true);
				noTotals = false;
			}
			if (this.clbColumns.GetItemChecked(this.clbColumns.Items.Count - 1))
			{
				totals[3] = Utils.ToNumberString(total11, true);
				noTotals = false;
			}
			if (noTotals)
			{
				totals = null;
			}
			this.webBrowser.Refresh();
			this.webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportName, this.columnHeaders, this.reportRows, totals, portrait, null);
		}

		/// <summary>
		/// Concatenates, in this order: the fixed SELECT and join text, an ORDER BY fragment on
		/// Moeen.ID (cast to DECIMAL when the numeric checkbox is ticked), the filter, and the
		/// GetAccountingOrderBy result.
		/// </summary>
		private string BuildAccountingQuery(string filter)
		{
			string idField = "";
			if (this.tscbxNumericSort.Checked)
			{
				idField = " ORDER BY CAST(Moeen.ID AS DECIMAL)";
			}
			else
			{
				idField = " ORDER BY Moeen.ID";
			}
			return string.Concat(new string[]
			{
				"SELECT Kol.Name, CStr(Moeen.ID) AS ID2, Moeen.Name AS Name2, AVG(DateNo) AS avg, Sum(Ghest.Major) AS sse, SUM(Ghest.Von) AS Von, SUM(Ghest.Des) AS Des, SUM(Ghest.Acc) AS Acc, sum(drs) as DRS, sum(crs) as CRS, sum(bes) as BES, SUM(Ghest.VonCount) AS VonCount, SUM(Ghest.DesCount) AS DesCount, SUM(Ghest.Count) AS Count, Kol.ID  FROM (Kol INNER JOIN (Moeen INNER JOIN (Tafsili INNER JOIN Ghest ON ",
				idField,
				") ON Moeen.ID = Tafsili.MoeenID) ON Kol.ID = Moeen.KolID) ",
				filter,
				" ",
				this.GetAccountingOrderBy()
			});
		}

		/// <summary>
		/// Price-mode counterpart of ShowAccountingReport. Filters, title and column projection are
		/// built the same way, but it also passes the price date range, and slots 7, 9 and 11
		/// depend on qty.
		/// </summary>
		private void ShowPriceReport()
		{
			bool portrait = true;
			if (this.tscobPageStyle.SelectedIndex == 1)
			{
				portrait = false;
			}
			if (this.clbColumns.CheckedItems.Count == 0)
			{
				MessageBoxFa.Show("لطفا حداقل یکی از ستون های گزارش را انتخاب کنید", "عدم انتخاب ستون", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			this.columnHeaders = new List<string>();
			this.reportRows = new List<string[]>();
			DateTime? fromDate = this.dtsFrom.Value;
			DateTime? toDate = this.dtsTo.Value;
			DateTime? priceFromDate = this.dtsPriceFrom.Value;
			DateTime? priceToDate = this.dtsPriceTo.Value;
			string accountFilter = "";
			string kolTitle = "";
			string moeenTitle = "";
			if (this.tscobReportType.SelectedIndex != 2 && this.tscobKol.SelectedIndex > 0)
			{
				if (this.tscobMoeen.SelectedIndex > 0)
				{
					try
					{
						ProfitFactorReportForm.AccountItem moeen = (ProfitFactorReportForm.AccountItem)this.tscobMoeen.SelectedItem;
						accountFilter = " HAVING Kol.ID = " + ((ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem).ID.ToString() + " AND Moeen.ID = ";
						moeenTitle = " تفصیل: " + moeen.Name;
					}
					catch
					{
					}
					try
					{
						ProfitFactorReportForm.AccountItem kol = (ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem;
						kolTitle = " کل: " + kol.Name;
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						ProfitFactorReportForm.AccountItem kol2 = (ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem;
						accountFilter = " HAVING Kol.ID = " + kol2.ID.ToString() + " AND Moeen.KolID = ";
						kolTitle = " کل: " + kol2.Name;
					}
					catch
					{
					}
				}
			}
			string groupFilter = "";
			string groupTitle = "";
			if (this.tscobGroups.SelectedIndex > 0)
			{
				try
				{
					ProfitFactorReportForm.GroupItem group = (ProfitFactorReportForm.GroupItem)this.tscobGroups.SelectedItem;
					groupFilter = " HAVING FactorID = " + group.ID.ToString() + " AND DetailType = ";
					groupTitle = " گروه: " + group.Name;
				}
				catch
				{
				}
			}
			if (groupFilter == "")
			{
				if (this.tscobReportType.SelectedIndex == 1)
				{
					groupFilter = " HAVING FactorID = 0 AND DetailType = ";
				}
				else if (this.tscobReportType.SelectedIndex == 2)
				{
					groupFilter = " HAVING FactorID = 0 AND DetailType = 1 AND Moeen.FactorID = ";
				}
			}
			string reportName = "گزارش  " + this.tscobReportType.Text.Replace("گزارش", "") + kolTitle + moeenTitle + groupTitle;
			if (fromDate.HasValue)
			{
				reportName = reportName + " از " + Utilities.DateTools.ToPersianDateString((fromDate.Value));
			}
			if (toDate.HasValue)
			{
				reportName = reportName + " تا " + Utilities.DateTools.ToPersianDateString((toDate.Value));
			}
			string[] totals = new string[] { "جمع", "", "", "" };
			foreach (object current in this.clbColumns.CheckedItems)
			{
				this.columnHeaders.Add(current.ToString());
			}
			Utils.OpenConnection();
			// Two ranges go to Utils.GetDateCmd: the main range with the Ghest.SanadDate order
			// text, and the price range with the Ghest.PriceDate order text.
			OleDbDataReader reader = Utils.GetDateCmd(this.BuildPriceQuery(accountFilter + groupFilter), " ORDER BY Ghest.SanadDate", fromDate, toDate, " ORDER BY Ghest.PriceDate", priceFromDate, priceToDate).ExecuteReader();
			double total11 = 0.0;
			double total9 = 0.0;
			double total10 = 0.0;
			int rowNumber = 0;
			while (reader.Read())
			{
				rowNumber++;
				string[] row = new string[this.clbColumns.Items.Count];
				row[0] = rowNumber.ToString();
				row[1] = reader["CodeVoin"].ToString();
				row[2] = reader["Name"].ToString();
				row[3] = reader["GhestNum"].ToString();
				row[4] = reader["von"].ToString();
				row[5] = reader["Des"].ToString();
				row[6] = reader["Acc"].ToString();
				// When qty reads "0", slots 7 and 9 show zero and slot 11 shows qty_crs. Otherwise
				// they show drs, qty_drs and sse, or "-" when the value is empty or fails to
				// parse.
				if (reader["qty"].ToString() == "0")
				{
					row[7] = Utils.ToNumberString(0.0, true);
				}
				else
				{
					try
					{
						if (reader["drs"].ToString() != "")
						{
							row[7] = Utils.ToNumberString(double.Parse(reader["drs"].ToString()), true);
						}
						else
						{
							row[7] = "-";
						}
					}
					catch
					{
						row[7] = "-";
					}
				}
				row[8] = Utils.ToNumberString(double.Parse(reader["crs"].ToString()), false);
				if (reader["qty"].ToString() == "0")
				{
					row[9] = Utils.ToNumberString(0.0, true);
				}
				else
				{
					try
					{
						if (reader["qty_drs"].ToString() != "")
						{
							row[9] = Utils.ToNumberString(double.Parse(reader["qty_drs"].ToString()), true);
						}
						else
						{
							row[9] = "-";
						}
					}
					catch
					{
						row[9] = "-";
					}
				}
				row[10] = Utils.ToNumberString(double.Parse(reader["qty_crs"].ToString()), true);
				if (reader["qty"].ToString() == "0")
				{
					row[11] = Utils.ToNumberString(double.Parse(reader["qty_crs"].ToString()), true);
					total11 += double.Parse(reader["qty_crs"].ToString());
				}
				else
				{
					// total9 grows only here, adding qty_drs for rows with nonzero qty and a
					// non-empty sse. If that parse throws, slot 11 is reset to "-" and sse is not
					// added to total11.
					try
					{
						if (reader["sse"].ToString() != "")
						{
							row[11] = Utils.ToNumberString(double.Parse(reader["sse"].ToString()), true);
							total9 += double.Parse(reader["qty_drs"].ToString());
							total11 += double.Parse(reader["sse"].ToString());
						}
						else
						{
							row[11] = "-";
						}
					}
					catch
					{
						row[11] = "-";
					}
				}
				// This line sits outside any try, so a qty_crs that does not parse stops the whole
				// report.
				total10 += double.Parse(reader["qty_crs"].ToString());
				int column = 0;
				string[] shownRow = new string[this.columnHeaders.Count];
				for (int i = 0; i < this.clbColumns.Items.Count; i++)
				{
					if (this.clbColumns.GetItemChecked(i))
					{
						shownRow[column] = row[i];
						column++;
					}
				}
				this.reportRows.Add(shownRow);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			bool noTotals = true;
			if (this.clbColumns.GetItemChecked(this.clbColumns.Items.Count - 3))
			{
				totals[1] = Utils.ToNumberString(total9, true);
				noTotals = false;
			}
			if (this.clbColumns.GetItemChecked(this.clbColumns.Items.Count - 2))
			{
				totals[2] = Utils.ToNumberString(total10, true);
				noTotals = false;
			}
			if (this.clbColumns.GetItemChecked(this.clbColumns.Items.Count - 1))
			{
				totals[3] = Utils.ToNumberString(total11, true);
				noTotals = false;
			}
			if (noTotals)
			{
				totals = null;
			}
			this.webBrowser.Refresh();
			this.webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportName, this.columnHeaders, this.reportRows, totals, portrait, null);
		}

		/// <summary>
		/// Unlike BuildAccountingQuery, the filter string goes right after "SELECT Kol.Name,", and
		/// the ORDER BY fragment adds PriceDate after Moeen.ID.
		/// </summary>
		private string BuildPriceQuery(string filter)
		{
			string idField = "";
			if (this.tscbxNumericSort.Checked)
			{
				idField = " ORDER BY CAST(Moeen.ID AS DECIMAL), PriceDate ";
			}
			else
			{
				idField = " ORDER BY Moeen.ID, PriceDate ";
			}
			return string.Concat(new string[]
			{
				"SELECT Kol.Name,", filter, ", CStr(Moeen.ID) AS ID2, Moeen.Name AS Name2, AVG(DateNo) AS avg, Sum(Ghest.Major) AS sse, Sum(Ghest.Qty) AS qty, SUM(Ghest.VonBuyFee) AS vonBuyFee, SUM(Ghest.VonAddition) AS vonAddition, SUM(Ghest.VonOther) AS vonOther ,SUM(Ghest.VonTax) AS vonTax, SUM(Ghest.DesTax) AS desTax, SUM(Ghest.Von) AS Von, SUM(Ghest.Des) AS Des, SUM(Ghest.Acc) AS Acc, sum(drs) as DRS, sum(crs) as CRS, sum(bes) as BES, sum(qty_drs) as qty_DRS, sum(qty_crs) as qty_CRS, SUM(Ghest.VonCount) AS VonCount, SUM(Ghest.DesCount) AS DesCount, SUM(Ghest.Count) AS Count, Kol.ID  FROM (Kol INNER JOIN (Moeen INNER JOIN (Tafsili INNER JOIN Ghest ON ",
				idField,
				") ON Moeen.ID = Tafsili.MoeenID) ON Kol.ID = Moeen.KolID) ",
				this.GetPriceOrderBy()
			});
		}

		/// <summary>
		/// Exports the stored headers and rows, not the HTML, so the file matches the last
		/// completed report. The empty-document test comes first, and || stops there before
		/// columnHeaders is read.
		/// </summary>
		private void tsbExcel_Click(object sender, EventArgs e)
		{
			if (this.webBrowser.DocumentText == "" || this.columnHeaders.Count == 0)
			{
				MessageBoxFa.Show("گزارشی در وب براور وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(this.saveFileDialog.FileName, this.columnHeaders, this.reportRows);
			}
		}

		/// <summary>
		/// PDF export works from the browser page itself, so it only needs a non-empty document.
		/// </summary>
		private void tsbPdf_Click(object sender, EventArgs e)
		{
			if (this.webBrowser.DocumentText == "")
			{
				MessageBoxFa.Show("گزارشی در وب براور وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			Utils.ExportPdf(this.webBrowser);
		}

		/// <summary>
		/// Index 0 is the manual entry and leaves the pickers as they are. Other indexes let
		/// Utils.SetDates compute both ends, seeded with today.
		/// </summary>
		private void tscobDuration_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tscobDuration.SelectedIndex > 0)
			{
				DateTime? t = new DateTime?(DateTime.Today);
				DateTime? t2 = new DateTime?(DateTime.Today);
				Utils.SetDates(this.tscobDuration.SelectedIndex, ref t, ref t2);
				this.dtsFrom.Value = t;
				this.dtsTo.Value = t2;
			}
		}

		/// <summary>
		/// Same as tscobDuration_SelectedIndexChanged, for the price range pickers.
		/// </summary>
		private void tscobPriceDuration_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tscobPriceDuration.SelectedIndex > 0)
			{
				DateTime? t = new DateTime?(DateTime.Today);
				DateTime? t2 = new DateTime?(DateTime.Today);
				Utils.SetDates(this.tscobPriceDuration.SelectedIndex, ref t, ref t2);
				this.dtsPriceFrom.Value = t;
				this.dtsPriceTo.Value = t2;
			}
		}

		/// <summary>
		/// Mode 1 enables the price range controls. The sort lists are rebuilt with the same
		/// exclusions as Load, then entries 0 and 3 are selected; both exist in either mode since
		/// each list has at least 8 entries. Earlier sort choices are lost.
		/// </summary>
		private void tscobReportMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tscobReportMode.SelectedIndex == 1)
			{
				this.tslPriceFrom.Enabled = (this.tslPriceTo.Enabled = (this.tslPriceDuration.Enabled = true));
				this.dtsPriceFrom.Enabled = (this.dtsPriceTo.Enabled = (this.tscobPriceDuration.Enabled = true));
			}
			else
			{
				this.tslPriceFrom.Enabled = (this.tslPriceTo.Enabled = (this.tslPriceDuration.Enabled = false));
				this.dtsPriceFrom.Enabled = (this.dtsPriceTo.Enabled = (this.tscobPriceDuration.Enabled = false));
			}
			this.cobSort1.Items.Clear();
			this.cobSort2.Items.Clear();
			for (int i = 0; i < this.clbColumns.Items.Count; i++)
			{
				if (this.tscobReportMode.SelectedIndex == 0)
				{
					if (i != 0)
					{
						this.cobSort1.Items.Add(this.clbColumns.Items[i]);
						this.cobSort2.Items.Add(this.clbColumns.Items[i]);
					}
				}
				else
				{
					switch (i)
					{
					case 0:
					case 7:
					case 9:
					case 11:
						break;
					default:
						this.cobSort1.Items.Add(this.clbColumns.Items[i]);
						this.cobSort2.Items.Add(this.clbColumns.Items[i]);
						break;
					}
				}
			}
			this.cobSort1.SelectedIndex = 0;
			this.cobSort2.SelectedIndex = 3;
		}

		/// <summary>
		/// Collapsing Panel1 gives webBrowser the full width. The arrow image shows the direction
		/// of the next click.
		/// </summary>
		private void tsbPanel_Click(object sender, EventArgs e)
		{
			if (this.splitContainer.Panel1Collapsed)
			{
				this.splitContainer.Panel1Collapsed = false;
				this.splitContainer.Panel1.Show();
				this.tsbPanel.Image = Properties.Resources.Right_1_16;
				return;
			}
			this.splitContainer.Panel1Collapsed = true;
			this.splitContainer.Panel1.Hide();
			this.tsbPanel.Image = Properties.Resources.Left_1_16;
		}

		/// <summary>
		/// KeyPreview is on, so these Ctrl shortcuts fire whichever control has focus. Each branch
		/// returns, so only one action runs.
		/// </summary>
		private void ProfitFactorReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				this.ShowReport_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				this.webBrowser.ShowPrintDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.Q)
			{
				this.webBrowser.ShowPrintPreviewDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				this.tsbExcel_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.T)
			{
				this.tsbPdf_Click(sender, e);
			}
		}

		/// <summary>
		/// Shows or hides both filter strips together; the arrow image tracks their state.
		/// </summary>
		private void tsbFilter_Click(object sender, EventArgs e)
		{
			if (this.tsFilter.Visible)
			{
				this.tsFilter.Visible = (this.tsOptions.Visible = false);
				this.tsbFilter.Image = Properties.Resources.down_1_16;
				return;
			}
			this.tsFilter.Visible = (this.tsOptions.Visible = true);
			this.tsbFilter.Image = Properties.Resources.up_1_16;
		}

		private void tsbSelectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.clbColumns.Items.Count; i++)
			{
				this.clbColumns.SetItemChecked(i, true);
			}
		}

		private void tsbClearAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.clbColumns.Items.Count; i++)
			{
				this.clbColumns.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Checks every column, then unchecks the ones saved as hidden for this caption. Unlike
		/// ApplyCustomSettings, it does not consult UseCustomShow.
		/// </summary>
		private void tsbSelectDefault_Click(object sender, EventArgs e)
		{
			List<CustomShow> list = CustomShow.GetList(base.Text);
			for (int i = 0; i < this.clbColumns.Items.Count; i++)
			{
				this.clbColumns.SetItemChecked(i, true);
			}
			foreach (CustomShow current in list)
			{
				int index = this.clbColumns.Items.IndexOf(current.ColumnNameFa);
				if (index >= 0)
				{
					this.clbColumns.SetItemChecked(index, false);
				}
			}
		}

		/// <summary>
		/// Rebuilds tscobMoeen for the chosen Kol, always keeping the placeholder at index 0. With
		/// the Kol placeholder chosen, only that entry remains. The Kol ID is passed as a
		/// parameter.
		/// </summary>
		private void tscobKol_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.tscobMoeen.Items.Clear();
			this.tscobMoeen.Items.Add("همه تفصیل های این کل");
			this.tscobMoeen.SelectedIndex = 0;
			if (this.tscobKol.SelectedIndex <= 0)
			{
				return;
			}
			ProfitFactorReportForm.AccountItem kol = (ProfitFactorReportForm.AccountItem)this.tscobKol.SelectedItem;
			Utils.OpenConnection();
			OleDbCommand command = new OleDbCommand("SELECT * FROM Moeen WHERE KolID=@p1 ORDER BY Name", TalveBex.Common.SqlHelper.Connection);
			command.Parameters.AddWithValue("@p1", kol.ID);
			OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				ProfitFactorReportForm.AccountItem item = new ProfitFactorReportForm.AccountItem();
				item.Name = reader["Name"].ToString();
				item.ID = (int)reader["ID"];
				this.tscobMoeen.Items.Add(item);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
		}

		/// <summary>
		/// Re-enables Kol and Moeen first, so leaving type 2 undoes its lock. Type 0 lists every
		/// group, type 1 those with FactorID above 0, and type 2 those with FactorID 0 while
		/// locking Kol and Moeen. Each list starts with a placeholder at index 0.
		/// </summary>
		private void tscobReportType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.tscobKol.Enabled = (this.tslKol.Enabled = true);
			this.tscobMoeen.Enabled = (this.tslMoeen.Enabled = true);
			this.tscobGroups.Items.Clear();
			if (this.tscobReportType.SelectedIndex == 0)
			{
				this.tscobGroups.Items.Add("همه گروه ها");
				foreach (ProfitFactorReportForm.GroupItem item in this.groups)
				{
					this.tscobGroups.Items.Add(item);
				}
			}
			else if (this.tscobReportType.SelectedIndex == 1)
			{
				this.tscobGroups.Items.Add("همه گروه ها");
				foreach (ProfitFactorReportForm.GroupItem item2 in this.groups)
				{
					if (item2.FactorID > 0)
					{
						this.tscobGroups.Items.Add(item2);
					}
				}
			}
			else if (this.tscobReportType.SelectedIndex == 2)
			{
				this.tscobKol.Enabled = (this.tslKol.Enabled = false);
				this.tscobMoeen.Enabled = (this.tslMoeen.Enabled = false);
				this.tscobGroups.Items.Add("همه گروه ها");
				foreach (ProfitFactorReportForm.GroupItem item3 in this.groups)
				{
					if (item3.FactorID == 0)
					{
						this.tscobGroups.Items.Add(item3);
					}
				}
			}
			this.tscobGroups.SelectedIndex = 0;
			// groups.Find returns the first group whose ID equals groupId, or a default GroupItem
			// with ID 0 when none matches. All filter controls are then locked and the report
			// shown. Because Load sets the type to 0, every group is listed at that point.
			if (this.groupId != 0)
			{
				this.tscobGroups.SelectedItem = this.groups.Find(new Predicate<ProfitFactorReportForm.GroupItem>(this.IsSelectedGroup));
				this.tscobReportType.Enabled = (this.tscobMoeen.Enabled = (this.tscobKol.Enabled = (this.tscobGroups.Enabled = false)));
				this.tslReportType.Enabled = (this.tslKol.Enabled = (this.tslMoeen.Enabled = (this.tslGroup.Enabled = false)));
				this.ShowReport_Click(sender, e);
			}
		}

		private void btnAsc1_Click(object sender, EventArgs e)
		{
			this.Asc1 = !this.Asc1;
		}

		private void btnAsc2_Click(object sender, EventArgs e)
		{
			this.Asc2 = !this.Asc2;
		}

		/// <summary>
		/// Inserts or updates the CustomSort row for this caption, always with UseCustomShow true.
		/// It then stores each unchecked column name as a CustomShow for the caption;
		/// ApplyCustomSettings and tsbSelectDefault read these back. Sort names are saved as the
		/// combos show them, including any "(" suffix.
		/// </summary>
		private void tsbSave_Click(object sender, EventArgs e)
		{
			CustomSort custom = CustomSort.Get(base.Text);
			CustomSort custom2 = new CustomSort(0, base.Text)
			{
				Level1Name = this.cobSort1.Text,
				Level1Asc = this.Asc1,
				Level2Name = this.cobSort2.Text,
				Level2Asc = this.Asc2,
				UseCustomShow = true
			};
			if (custom == null)
			{
				custom2.ID = CustomSort.Insert(custom2);
			}
			else
			{
				custom2.ID = custom.ID;
				CustomSort.Update(custom2);
			}
			List<CustomShow> list = new List<CustomShow>();
			for (int i = 0; i < this.clbColumns.Items.Count; i++)
			{
				if (!this.clbColumns.GetItemChecked(i))
				{
					CustomShow item = new CustomShow
					{
						FormName = base.Text,
						ColumnNameFa = (string)this.clbColumns.Items[i]
					};
					list.Add(item);
				}
			}
			CustomShow.InsertGroup(base.Text, list);
			MessageBoxFa.Show("تنظیمات این فرم ذخیره شد", "ذخیره تنظیمات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Maps a column label to SQL sort text, which may be several comma-separated fields.
		/// Labels not listed return "", and the order-by builders leave them out.
		/// </summary>
		private string GetAccountingSortField(string columnName)
		{
			string result = "";
			switch (columnName)
			{
			case "سند":
				result = "Sanad.Date, Sanad.CodeVoin";
				break;
			case "قطعه":
				result = "Kol.ID, Moeen.ID, Tafsili.ID, max(DateNo) ";
				break;
			case "فاکتور":
				result = "FactorDate, FactorNo";
				break;
			case "شماره برگه":
				result = "GhestNum";
				break;
			case "مجموع کل مدت":
				result = "sse";
				break;
			case "شرح":
				result = "des";
				break;
			case "عنوان":
				result = "FullName";
				break;
			case "کد":
				result = "Kol.ID, Moeen.ID, Tafsili.ID";
				break;
			case "مجموع":
				result = "sse";
				break;
			case "مجموع بدهکار":
				result = "drs";
				break;
			case "خط":
				result = "Tafsili.ID";
				break;
			}
			return result;
		}

		/// <summary>
		/// Used instead of GetAccountingSortField when the numeric checkbox is ticked. It differs
		/// in a few entries, and labels not listed also return "".
		/// </summary>
		private string GetNumericSortField(string columnName)
		{
			string result = "";
			switch (columnName)
			{
			case "سند":
				result = "FactorNo";
				break;
			case "قطعه":
				result = "Kol.ID, Moeen.ID, Tafsili.ID, max(DateNo) ";
				break;
			case "فاکتور":
				result = "FactorDate, FactorNo";
				break;
			case "شماره برگه":
				result = "GhestNum";
				break;
			case "مجموع کل مدت":
				result = "avg";
				break;
			case "شرح":
				result = "des";
				break;
			case "عنوان":
				result = "FullName";
				break;
			case "کد":
				result = "Kol.ID, Moeen.ID, Tafsili.ID";
				break;
			case "مجموع":
				result = "sse";
				break;
			case "مجموع بدهکار":
				result = "qty_drs";
				break;
			case "خط":
				result = "Tafsili.ID";
				break;
			}
			return result;
		}

		/// <summary>
		/// Price-mode mapping. It covers fewer labels than the accounting ones, and anything else
		/// returns "".
		/// </summary>
		private string GetPriceSortField(string columnName)
		{
			string result = "";
			switch (columnName)
			{
			case "قطعه":
				result = "Kol.ID, Moeen.ID, Tafsili.ID, max(DateNo) ";
				break;
			case "فاکتور":
				result = "CodeVoin";
				break;
			case "شماره برگه":
				result = "GhestNum";
				break;
			case "شرح":
				result = "crs";
				break;
			case "عنوان":
				result = "FullName";
				break;
			case "کد":
				result = "Moeen.ID";
				break;
			case "مجموع":
				result = "sse";
				break;
			case "خط":
				result = "Tafsili.ID";
				break;
			}
			return result;
		}

		/// <summary>
		/// Disposes designer-owned components such as the tooltip, then lets the base form clean
		/// up.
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
		/// Designer setup: creates the tool strips, the split container with the column list, sort
		/// box and browser, and wires every event handler. The item order of clbColumns here is the
		/// positional contract for row slots 0 to 11 and the totals checks. The combo item lists
		/// fix the indexes the handlers test.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ProfitFactorReportForm));
			this.saveFileDialog = new SaveFileDialog();
			this.toolTip = new ToolTip(this.components);
			this.splitContainer = new SplitContainer();
			this.clbColumns = new CheckedListBox();
			this.grpSort = new GroupBox();
			this.tlpSort = new TableLayoutPanel();
			this.btnAsc2 = new Button();
			this.cobSort1 = new ComboBox();
			this.cobSort2 = new ComboBox();
			this.btnAsc1 = new Button();
			this.lblSort1 = new Label();
			this.lblSort2 = new Label();
			this.btnShow = new Button();
			this.stsColumns = new StatusStrip();
			this.tsbSelectAll = new ToolStripButton();
			this.tsbClearAll = new ToolStripButton();
			this.tsbSelectDefault = new ToolStripButton();
			this.tsbSave = new ToolStripButton();
			this.webBrowser = new WebBrowser();
			this.tsOptions = new ToolStrip();
			this.tsbPanel = new ToolStripButton();
			this.tslReportMode = new ToolStripLabel();
			this.tscobReportMode = new ToolStripComboBox();
			this.tscbxNumericSort = new ToolStripCheckBox();
			this.tssOptions = new ToolStripSeparator();
			this.tslPriceFrom = new ToolStripLabel();
			this.dtsPriceFrom = new ToolStripEasyDateTime();
			this.tslPriceTo = new ToolStripLabel();
			this.dtsPriceTo = new ToolStripEasyDateTime();
			this.tslPriceDuration = new ToolStripLabel();
			this.tscobPriceDuration = new ToolStripComboBox();
			this.tsFilter = new ToolStrip();
			this.tslReportType = new ToolStripLabel();
			this.tscobReportType = new ToolStripComboBox();
			this.tslKol = new ToolStripLabel();
			this.tscobKol = new EasyCompletionToolStripComboBox();
			this.tslMoeen = new ToolStripLabel();
			this.tscobMoeen = new EasyCompletionToolStripComboBox();
			this.tslGroup = new ToolStripLabel();
			this.tscobGroups = new EasyCompletionToolStripComboBox();
			this.tslFromDate = new ToolStripLabel();
			this.dtsFrom = new ToolStripEasyDateTime();
			this.tslToDate = new ToolStripLabel();
			this.dtsTo = new ToolStripEasyDateTime();
			this.tslDuration = new ToolStripLabel();
			this.tscobDuration = new ToolStripComboBox();
			this.tsMain = new ToolStrip();
			this.tsbPrint = new ToolStripButton();
			this.tsbPrintPreview = new ToolStripButton();
			this.tsbPageSetup = new ToolStripButton();
			this.tssMain = new ToolStripSeparator();
			this.tscobPageStyle = new ToolStripComboBox();
			this.tsbShow = new ToolStripButton();
			this.tsbExcel = new ToolStripButton();
			this.tsbPdf = new ToolStripButton();
			this.tsbFilter = new ToolStripButton();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.grpSort.SuspendLayout();
			this.tlpSort.SuspendLayout();
			this.stsColumns.SuspendLayout();
			this.tsOptions.SuspendLayout();
			this.tsFilter.SuspendLayout();
			this.tsMain.SuspendLayout();
			base.SuspendLayout();
			this.saveFileDialog.FileName = "saveFileDialog1";
			this.saveFileDialog.Filter = "Excel Files (*.xls)|*.xls";
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.Location = new Point(0, 75);
			this.splitContainer.Name = "splitContainer4";
			this.splitContainer.Panel1.Controls.Add(this.clbColumns);
			this.splitContainer.Panel1.Controls.Add(this.grpSort);
			this.splitContainer.Panel1.Controls.Add(this.btnShow);
			this.splitContainer.Panel1.Controls.Add(this.stsColumns);
			this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
			this.splitContainer.Panel2.Controls.Add(this.webBrowser);
			this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
			this.splitContainer.Size = new Size(1170, 325);
			this.splitContainer.SplitterDistance = 192;
			this.splitContainer.TabIndex = 14;
			this.clbColumns.Dock = DockStyle.Fill;
			this.clbColumns.FormattingEnabled = true;
			this.clbColumns.Items.AddRange(new object[]
			{
				"کد",
				"عنوان",
				"تفصیل",
				"شماره برگه",
				"خط",
				"شرح",
				"بدهکار",
				"بستانکار",
				"موجودی",
				"مجموع بدهکار",
				"مجموع بستانکار",
				"مجموع"
			});
			this.clbColumns.Location = new Point(0, 171);
			this.clbColumns.Name = "CL_Columns";
			this.clbColumns.Size = new Size(192, 132);
			this.clbColumns.TabIndex = 14;
			this.grpSort.AutoSize = true;
			this.grpSort.Controls.Add(this.tlpSort);
			this.grpSort.Dock = DockStyle.Top;
			this.grpSort.Location = new Point(0, 60);
			this.grpSort.Name = "GRP_Forms";
			this.grpSort.Size = new Size(192, 111);
			this.grpSort.TabIndex = 35;
			this.grpSort.TabStop = false;
			this.grpSort.Text = "فرم های دیگر";
			this.tlpSort.AutoSize = true;
			this.tlpSort.ColumnCount = 2;
			this.tlpSort.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tlpSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
			this.tlpSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.tlpSort.Controls.Add(this.btnAsc2, 1, 2);
			this.tlpSort.Controls.Add(this.cobSort1, 0, 1);
			this.tlpSort.Controls.Add(this.cobSort2, 0, 2);
			this.tlpSort.Controls.Add(this.btnAsc1, 1, 1);
			this.tlpSort.Controls.Add(this.lblSort1, 0, 0);
			this.tlpSort.Controls.Add(this.lblSort2, 1, 0);
			this.tlpSort.Dock = DockStyle.Fill;
			this.tlpSort.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.tlpSort.Location = new Point(3, 17);
			this.tlpSort.Margin = new Padding(1);
			this.tlpSort.Name = "TLP_Stats";
			this.tlpSort.Padding = new Padding(0, 3, 0, 3);
			this.tlpSort.RowCount = 3;
			this.tlpSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tlpSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			this.tlpSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			this.tlpSort.Size = new Size(186, 91);
			this.tlpSort.TabIndex = 23;
			this.btnAsc2.Dock = DockStyle.Fill;
			this.btnAsc2.Image = Resources.up_1_16;
			this.btnAsc2.Location = new Point(1, 59);
			this.btnAsc2.Margin = new Padding(1);
			this.btnAsc2.Name = "BTN_ASC2";
			this.btnAsc2.Size = new Size(48, 28);
			this.btnAsc2.TabIndex = 32;
			this.btnAsc2.UseVisualStyleBackColor = true;
			this.btnAsc2.Click += this.btnAsc2_Click;
			this.cobSort1.Dock = DockStyle.Fill;
			this.cobSort1.DropDownHeight = 300;
			this.cobSort1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cobSort1.DropDownWidth = 142;
			this.cobSort1.FormattingEnabled = true;
			this.cobSort1.IntegralHeight = false;
			this.cobSort1.Location = new Point(51, 29);
			this.cobSort1.Margin = new Padding(1);
			this.cobSort1.Name = "COB_Sort1";
			this.cobSort1.Size = new Size(134, 22);
			this.cobSort1.TabIndex = 30;
			this.cobSort2.Dock = DockStyle.Fill;
			this.cobSort2.DropDownHeight = 300;
			this.cobSort2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cobSort2.FormattingEnabled = true;
			this.cobSort2.IntegralHeight = false;
			this.cobSort2.Location = new Point(51, 59);
			this.cobSort2.Margin = new Padding(1);
			this.cobSort2.Name = "COB_Sort2";
			this.cobSort2.Size = new Size(134, 22);
			this.cobSort2.TabIndex = 29;
			this.btnAsc1.Dock = DockStyle.Fill;
			this.btnAsc1.Image = Resources.up_1_16;
			this.btnAsc1.Location = new Point(1, 29);
			this.btnAsc1.Margin = new Padding(1);
			this.btnAsc1.Name = "BTN_ASC1";
			this.btnAsc1.Size = new Size(48, 28);
			this.btnAsc1.TabIndex = 31;
			this.btnAsc1.UseVisualStyleBackColor = true;
			this.btnAsc1.Click += this.btnAsc1_Click;
			this.lblSort1.Dock = DockStyle.Fill;
			this.lblSort1.Location = new Point(53, 3);
			this.lblSort1.Name = "LBL_Sort1";
			this.lblSort1.Size = new Size(130, 25);
			this.lblSort1.TabIndex = 34;
			this.lblSort1.Text = "بودن شود مرتب";
			this.lblSort1.TextAlign = ContentAlignment.MiddleCenter;
			this.lblSort2.AutoSize = true;
			this.lblSort2.Dock = DockStyle.Fill;
			this.lblSort2.Location = new Point(1, 4);
			this.lblSort2.Margin = new Padding(1);
			this.lblSort2.Name = "LBL_Sort2";
			this.lblSort2.Size = new Size(48, 23);
			this.lblSort2.TabIndex = 35;
			this.lblSort2.Text = "صعودی";
			this.lblSort2.TextAlign = ContentAlignment.MiddleCenter;
			this.btnShow.Dock = DockStyle.Top;
			this.btnShow.Image = Resources.Report_48;
			this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnShow.Location = new Point(0, 0);
			this.btnShow.Name = "BTN_Send";
			this.btnShow.Size = new Size(192, 60);
			this.btnShow.TabIndex = 27;
			this.btnShow.Text = "&انتقال اطلاعات";
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += this.ShowReport_Click;
			this.stsColumns.Items.AddRange(new ToolStripItem[]
			{
				this.tsbSelectAll,
				this.tsbClearAll,
				this.tsbSelectDefault,
				this.tsbSave
			});
			this.stsColumns.Location = new Point(0, 303);
			this.stsColumns.Name = "stsForms";
			this.stsColumns.ShowItemToolTips = true;
			this.stsColumns.Size = new Size(192, 22);
			this.stsColumns.TabIndex = 21;
			this.stsColumns.Text = "statusStrip1";
			this.tsbSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbSelectAll.Image = Resources.SelectAll_16;
			this.tsbSelectAll.ImageTransparentColor = Color.Magenta;
			this.tsbSelectAll.Name = "tslAllForm";
			this.tsbSelectAll.Size = new Size(23, 20);
			this.tsbSelectAll.ToolTipText = "انتخاب همه";
			this.tsbSelectAll.Click += this.tsbSelectAll_Click;
			this.tsbClearAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbClearAll.Image = Resources.DeselectAll_16;
			this.tsbClearAll.ImageTransparentColor = Color.Magenta;
			this.tsbClearAll.Name = "tslClearForm";
			this.tsbClearAll.Size = new Size(23, 20);
			this.tsbClearAll.ToolTipText = "لغو انتخاب همه";
			this.tsbClearAll.Click += this.tsbClearAll_Click;
			this.tsbSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbSelectDefault.Image = Resources.SelectDefault_16;
			this.tsbSelectDefault.ImageTransparentColor = Color.Magenta;
			this.tsbSelectDefault.Name = "tslDefaultForm";
			this.tsbSelectDefault.Size = new Size(23, 20);
			this.tsbSelectDefault.ToolTipText = "انتخاب پیش فرض";
			this.tsbSelectDefault.Click += this.tsbSelectDefault_Click;
			this.tsbSave.Alignment = ToolStripItemAlignment.Right;
			this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbSave.Image = Resources.Save_16;
			this.tsbSave.ImageTransparentColor = Color.Magenta;
			this.tsbSave.Name = "tslSave";
			this.tsbSave.Size = new Size(23, 20);
			this.tsbSave.ToolTipText = "ذخیره";
			this.tsbSave.Click += this.tsbSave_Click;
			this.webBrowser.Dock = DockStyle.Fill;
			this.webBrowser.Location = new Point(0, 0);
			this.webBrowser.MinimumSize = new Size(20, 20);
			this.webBrowser.Name = "WebBrowser1";
			this.webBrowser.Size = new Size(974, 325);
			this.webBrowser.TabIndex = 9;
			this.tsOptions.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tsOptions.Items.AddRange(new ToolStripItem[]
			{
				this.tsbPanel,
				this.tslReportMode,
				this.tscobReportMode,
				this.tscbxNumericSort,
				this.tssOptions,
				this.tslPriceFrom,
				this.dtsPriceFrom,
				this.tslPriceTo,
				this.dtsPriceTo,
				this.tslPriceDuration,
				this.tscobPriceDuration
			});
			this.tsOptions.Location = new Point(0, 50);
			this.tsOptions.Name = "tsSort";
			this.tsOptions.Size = new Size(1170, 25);
			this.tsOptions.TabIndex = 10;
			this.tsOptions.Text = "toolStrip3";
			this.tsbPanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbPanel.Image = Resources.Right_1_16;
			this.tsbPanel.ImageTransparentColor = Color.Magenta;
			this.tsbPanel.Name = "otsbPanel1";
			this.tsbPanel.Size = new Size(23, 22);
			this.tsbPanel.Click += this.tsbPanel_Click;
			this.tslReportMode.Name = "otslabDuration";
			this.tslReportMode.Size = new Size(78, 22);
			this.tslReportMode.Text = "گزارش فرم   ";
			this.tscobReportMode.AutoSize = false;
			this.tscobReportMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscobReportMode.FlatStyle = FlatStyle.Standard;
			this.tscobReportMode.Font = new Font("Tahoma", 9f);
			this.tscobReportMode.Items.AddRange(new object[]
			{
				"همه کل ها در سطح حسابداری",
				"همه کل های انتخابی در سطح حسابداری"
			});
			this.tscobReportMode.Name = "otscobPriceType";
			this.tscobReportMode.Size = new Size(130, 22);
			this.tscobReportMode.SelectedIndexChanged += this.tscobReportMode_SelectedIndexChanged;
			this.tscbxNumericSort.BackColor = Color.Transparent;
			this.tscbxNumericSort.Checked = true;
			this.tscbxNumericSort.CheckState = CheckState.Checked;
			this.tscbxNumericSort.Font = new Font("Tahoma", 9f);
			this.tscbxNumericSort.Name = "otscbxAsc1";
			this.tscbxNumericSort.Size = new Size(83, 22);
			this.tscbxNumericSort.Text = "مرتب کردن عددی";
			this.tssOptions.Name = "otstsb4";
			this.tssOptions.Size = new Size(6, 25);
			this.tslPriceFrom.Name = "otslabDurFrom";
			this.tslPriceFrom.Size = new Size(168, 22);
			this.tslPriceFrom.Text = "مربوط به حسابداری پس از:";
			this.dtsPriceFrom.BackColor = SystemColors.Window;
			this.dtsPriceFrom.CalendarRightToLeft = RightToLeft.Yes;
			this.dtsPriceFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtsPriceFrom.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtsPriceFrom.ForeColor = SystemColors.WindowText;
			this.dtsPriceFrom.Name = "otspdtsFrom";
			this.dtsPriceFrom.RightToLeft = RightToLeft.No;
			this.dtsPriceFrom.Size = new Size(100, 22);
			this.dtsPriceFrom.UsePersianFormat = true;
			this.tslPriceTo.Name = "otslabDutCount";
			this.tslPriceTo.Size = new Size(44, 22);
			this.tslPriceTo.Text = "تعداد:";
			this.dtsPriceTo.BackColor = SystemColors.Window;
			this.dtsPriceTo.CalendarRightToLeft = RightToLeft.Yes;
			this.dtsPriceTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtsPriceTo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtsPriceTo.ForeColor = SystemColors.WindowText;
			this.dtsPriceTo.Name = "otspdtsTo";
			this.dtsPriceTo.RightToLeft = RightToLeft.No;
			this.dtsPriceTo.Size = new Size(100, 22);
			this.dtsPriceTo.UsePersianFormat = true;
			this.tslPriceDuration.Name = "otslabSort1";
			this.tslPriceDuration.Size = new Size(61, 22);
			this.tslPriceDuration.Text = "فعالیت روز:";
			this.tscobPriceDuration.AutoSize = false;
			this.tscobPriceDuration.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscobPriceDuration.FlatStyle = FlatStyle.Standard;
			this.tscobPriceDuration.Font = new Font("Tahoma", 9f);
			this.tscobPriceDuration.Items.AddRange(new object[]
			{
				"مشخص کنید",
				"امروز",
				"دیروز",
				"هفته جاری",
				"هفته قبل",
				"ماه جاری",
				"ماه قبل",
				"سال جاری"
			});
			this.tscobPriceDuration.Name = "otscobDuration1";
			this.tscobPriceDuration.Size = new Size(80, 22);
			this.tscobPriceDuration.SelectedIndexChanged += this.tscobPriceDuration_SelectedIndexChanged;
			this.tsFilter.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tsFilter.Items.AddRange(new ToolStripItem[]
			{
				this.tslReportType,
				this.tscobReportType,
				this.tslKol,
				this.tscobKol,
				this.tslMoeen,
				this.tscobMoeen,
				this.tslGroup,
				this.tscobGroups,
				this.tslFromDate,
				this.dtsFrom,
				this.tslToDate,
				this.dtsTo,
				this.tslDuration,
				this.tscobDuration
			});
			this.tsFilter.Location = new Point(0, 25);
			this.tsFilter.Name = "tsFilter";
			this.tsFilter.Size = new Size(1170, 25);
			this.tsFilter.TabIndex = 9;
			this.tsFilter.Text = "toolStrip2";
			this.tslReportType.Name = "otslabReportsOfForm1";
			this.tslReportType.Size = new Size(63, 22);
			this.tslReportType.Text = "گزارش فرم   ";
			this.tscobReportType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscobReportType.DropDownWidth = 125;
			this.tscobReportType.FlatStyle = FlatStyle.Standard;
			this.tscobReportType.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tscobReportType.Items.AddRange(new object[]
			{
				"مقادیر کل",
				"مقادیر تفصیل",
				"مقادیر متفرقه"
			});
			this.tscobReportType.Name = "otscobSelectForm";
			this.tscobReportType.Size = new Size(110, 25);
			this.tscobReportType.SelectedIndexChanged += this.tscobReportType_SelectedIndexChanged;
			this.tslKol.Name = "otslabSelectKol";
			this.tslKol.Size = new Size(33, 22);
			this.tslKol.Text = "کل:";
			this.tscobKol.AccessibleName = "Search";
			this.tscobKol.DropDownHeight = 300;
			this.tscobKol.DropDownWidth = 150;
			this.tscobKol.FlatStyle = FlatStyle.Standard;
			this.tscobKol.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tscobKol.HighlightMatches = false;
			this.tscobKol.IntegralHeight = false;
			this.tscobKol.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.tscobKol.Name = "otscobKol";
			this.tscobKol.Size = new Size(110, 25);
			this.tscobKol.SelectedIndexChanged += this.tscobKol_SelectedIndexChanged;
			this.tslMoeen.Name = "otslabSelecttafsili";
			this.tslMoeen.Size = new Size(45, 22);
			this.tslMoeen.Text = "تفصیل:";
			this.tscobMoeen.AccessibleName = "Search";
			this.tscobMoeen.DropDownHeight = 300;
			this.tscobMoeen.DropDownWidth = 150;
			this.tscobMoeen.FlatStyle = FlatStyle.Standard;
			this.tscobMoeen.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tscobMoeen.HighlightMatches = false;
			this.tscobMoeen.IntegralHeight = false;
			this.tscobMoeen.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.tscobMoeen.Name = "otscobMoeen";
			this.tscobMoeen.Size = new Size(110, 25);
			this.tslGroup.Name = "otslabGroupSelect";
			this.tslGroup.Size = new Size(90, 22);
			this.tslGroup.Text = "محاسبه بر مبنای:";
			this.tscobGroups.DropDownHeight = 300;
			this.tscobGroups.DropDownWidth = 300;
			this.tscobGroups.FlatStyle = FlatStyle.Standard;
			this.tscobGroups.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tscobGroups.HighlightMatches = false;
			this.tscobGroups.IntegralHeight = false;
			this.tscobGroups.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.tscobGroups.Name = "otscobGroups";
			this.tscobGroups.Size = new Size(150, 25);
			this.tslFromDate.Name = "otslabDurFrom1";
			this.tslFromDate.Size = new Size(44, 22);
			this.tslFromDate.Text = "از تاریخ:";
			this.dtsFrom.BackColor = SystemColors.Window;
			this.dtsFrom.CalendarRightToLeft = RightToLeft.Yes;
			this.dtsFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtsFrom.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtsFrom.ForeColor = SystemColors.WindowText;
			this.dtsFrom.Name = "otspdtsFrom1";
			this.dtsFrom.RightToLeft = RightToLeft.No;
			this.dtsFrom.Size = new Size(100, 22);
			this.dtsFrom.UsePersianFormat = true;
			this.tslToDate.Name = "otslabSToDate";
			this.tslToDate.Size = new Size(44, 22);
			this.tslToDate.Text = "تا تاریخ:";
			this.dtsTo.BackColor = SystemColors.Window;
			this.dtsTo.CalendarRightToLeft = RightToLeft.Yes;
			this.dtsTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtsTo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtsTo.ForeColor = SystemColors.WindowText;
			this.dtsTo.Name = "otspdtsTo1";
			this.dtsTo.RightToLeft = RightToLeft.No;
			this.dtsTo.Size = new Size(100, 22);
			this.dtsTo.UsePersianFormat = true;
			this.tslDuration.Name = "otslabDuration1";
			this.tslDuration.Size = new Size(61, 22);
			this.tslDuration.Text = "فعالیت روز:";
			this.tscobDuration.AutoSize = false;
			this.tscobDuration.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscobDuration.FlatStyle = FlatStyle.Standard;
			this.tscobDuration.Font = new Font("Tahoma", 9f);
			this.tscobDuration.Items.AddRange(new object[]
			{
				"مشخص کنید",
				"امروز",
				"دیروز",
				"هفته جاری",
				"هفته قبل",
				"ماه جاری",
				"ماه قبل",
				"سال جاری"
			});
			this.tscobDuration.Name = "otscobDurations";
			this.tscobDuration.Size = new Size(80, 22);
			this.tscobDuration.SelectedIndexChanged += this.tscobDuration_SelectedIndexChanged;
			this.tsMain.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tsMain.Items.AddRange(new ToolStripItem[]
			{
				this.tsbPrint,
				this.tsbPrintPreview,
				this.tsbPageSetup,
				this.tssMain,
				this.tscobPageStyle,
				this.tsbShow,
				this.tsbExcel,
				this.tsbPdf,
				this.tsbFilter
			});
			this.tsMain.Location = new Point(0, 0);
			this.tsMain.Name = "otsMnForms";
			this.tsMain.Size = new Size(1170, 25);
			this.tsMain.TabIndex = 7;
			this.tsMain.Text = "toolStrip1";
			this.tsbPrint.Image = Resources.Print_16;
			this.tsbPrint.ImageTransparentColor = Color.Magenta;
			this.tsbPrint.Name = "tsbMnPrint";
			this.tsbPrint.Size = new Size(49, 22);
			this.tsbPrint.Text = "چاپ...";
			this.tsbPrint.ToolTipText = "چاپ صفحه وب بروز";
			this.tsbPrint.Click += this.tsbPrint_Click;
			this.tsbPrintPreview.Image = Resources.PrintPreview_16;
			this.tsbPrintPreview.ImageTransparentColor = Color.Magenta;
			this.tsbPrintPreview.Name = "tsbMnIntroduction";
			this.tsbPrintPreview.Size = new Size(87, 22);
			this.tsbPrintPreview.Text = "پیش نمایش...";
			this.tsbPrintPreview.ToolTipText = "پیش نمایش صفحه وب بروز";
			this.tsbPrintPreview.Click += this.tsbPrintPreview_Click;
			this.tsbPageSetup.Image = Resources.PrintSetup_16;
			this.tsbPageSetup.ImageTransparentColor = Color.Magenta;
			this.tsbPageSetup.Name = "tsbMnSupport";
			this.tsbPageSetup.Size = new Size(101, 22);
			this.tsbPageSetup.Text = "تنظیم صفحه...";
			this.tsbPageSetup.Click += this.tsbPageSetup_Click;
			this.tssMain.Name = "tsMnpsb5";
			this.tssMain.Size = new Size(6, 25);
			this.tscobPageStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscobPageStyle.FlatStyle = FlatStyle.Standard;
			this.tscobPageStyle.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tscobPageStyle.Items.AddRange(new object[]
			{
				"عمودی",
				"افقی"
			});
			this.tscobPageStyle.Name = "tsbMnBtnPageStyleMode";
			this.tscobPageStyle.Size = new Size(75, 25);
			this.tsbShow.Image = Resources.Report_16;
			this.tsbShow.ImageTransparentColor = Color.Magenta;
			this.tsbShow.Name = "tsbMnForms";
			this.tsbShow.Size = new Size(60, 22);
			this.tsbShow.Text = "نمایش...";
			this.tsbShow.ToolTipText = "نمایش گزارش در وب بروز";
			this.tsbShow.Click += this.ShowReport_Click;
			this.tsbExcel.Image = Resources.Excel_16;
			this.tsbExcel.ImageTransparentColor = Color.Magenta;
			this.tsbExcel.Name = "tsbMnExcel";
			this.tsbExcel.Size = new Size(102, 22);
			this.tsbExcel.Text = "خروجی ایکسل...";
			this.tsbExcel.ToolTipText = "ایجاد سند فایل اکسل از جدول بروز به همان شکلی که تنظیم شده است\r\nبا رکوردهایی که فعلا در ب" +
				"رنامه جستجو شده است";
			this.tsbExcel.Click += this.tsbExcel_Click;
			this.tsbPdf.Image = Resources.Pdf_16;
			this.tsbPdf.ImageTransparentColor = Color.Magenta;
			this.tsbPdf.Name = "tsbMnPdf";
			this.tsbPdf.Size = new Size(92, 22);
			this.tsbPdf.Text = "خروجی PDF";
			this.tsbPdf.ToolTipText = "ایجاد سند پی دی اف از جدول بروز به همان شکلی که تنظیم شده است";
			this.tsbPdf.Click += this.tsbPdf_Click;
			this.tsbFilter.Alignment = ToolStripItemAlignment.Right;
			this.tsbFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbFilter.Image = Resources.up_1_16;
			this.tsbFilter.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbFilter.ImageTransparentColor = Color.Magenta;
			this.tsbFilter.Name = "tsbMnFilter";
			this.tsbFilter.Size = new Size(23, 22);
			this.tsbFilter.Click += this.tsbFilter_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1170, 400);
			base.Controls.Add(this.splitContainer);
			base.Controls.Add(this.tsOptions);
			base.Controls.Add(this.tsFilter);
			base.Controls.Add(this.tsMain);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "ProfitFactorReportForm";
			this.Text = "گزارش مانده کل";
			base.Load += this.ProfitFactorReportForm_Load;
			base.KeyDown += this.ProfitFactorReportForm_KeyDown;
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.grpSort.ResumeLayout(false);
			this.grpSort.PerformLayout();
			this.tlpSort.ResumeLayout(false);
			this.tlpSort.PerformLayout();
			this.stsColumns.ResumeLayout(false);
			this.stsColumns.PerformLayout();
			this.tsOptions.ResumeLayout(false);
			this.tsOptions.PerformLayout();
			this.tsFilter.ResumeLayout(false);
			this.tsFilter.PerformLayout();
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Predicate for groups.Find in tscobReportType_SelectedIndexChanged; it matches the group
		/// ID given to the constructor.
		/// </summary>
		private bool IsSelectedGroup(ProfitFactorReportForm.GroupItem group)
		{
			return group.ID == this.groupId;
		}
	}
}
