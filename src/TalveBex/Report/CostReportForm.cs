/*
 * Builds a cost report in a Windows Forms window. The user picks a report kind, creditor and
 * debtor filters and a date range, and the matching method queries the OleDb database, turns each
 * row into strings and renders an HTML table into the embedded browser. There are three report
 * kinds: a detailed charge listing whose visible columns and two-level sort come from the checked
 * list and sort combos, a summary of income sums per accounting item, and per-institution debtor
 * totals. Each run refills the shared ColName and ColValue lists, which the Excel export later
 * reads. Column visibility and sort order are saved and restored per form title through CustomSort
 * and CustomShow.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Report
{
	/// <summary>
	/// Summary description for CostReportForm.
	/// </summary>
	public class CostReportForm : LocalForm
	{
		/// <summary>
		/// Header texts of the last report run. They are replaced on every run and read by the
		/// Excel export, and are null until a report has been built.
		/// </summary>
		List<string> ColName;

		/// <summary>
		/// One string array per report row, aligned with ColName and filled together with it.
		/// </summary>
		List<string[]> ColValue;

		#region Private fields

		private bool asc1 = true;
		/// <summary>
		/// Sort direction for the first sort level. The setter also swaps the arrow image and
		/// tooltip of btnAsc1, so assign through the property, not the field, to keep the button in
		/// step.
		/// </summary>
		protected bool Asc1
		{
			get
			{
				return asc1;
			}
			set
			{
				asc1 = value;
				btnAsc1.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
				toolTip1.SetToolTip(btnAsc1, value ? "بالا" : "پایین");
			}
		}
		private bool asc2 = true;
		/// <summary>
		/// Same as Asc1, for the second sort level and btnAsc2.
		/// </summary>
		protected bool Asc2
		{
			get
			{
				return asc2;
			}
			set
			{
				asc2 = value;
				btnAsc2.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
				toolTip1.SetToolTip(btnAsc2, value ? "بالا" : "پایین");
			}
		}
		private List<MyItem2> SanadTypeItems = new List<MyItem2>();
		private List<MyItem2> BookTypeItems = new List<MyItem2>();
		private System.ComponentModel.IContainer components;
		private ToolStripButton oPageSetup;
		private ToolStripButton oPreview;
		private ToolStripButton oPrint;
		private ToolStrip toolStrip1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnShow;
		private ToolStripComboBox pageSizeControl;
		private ToolStripButton OkBtn;
		private SplitContainer splitContainer1;
		private CheckedListBox lstColumns;
		private WebBrowser wbReport;
		private SaveFileDialog ExcelFileSelect;
		private ToolStrip toolStrip2;
		private ToolStripLabel toolStripLabel1;
		private ToolStripComboBox tscbBastan;
		private ToolStripLabel toolStripLabel2;
		private ToolStripLabel toolStripLabel3;
		private ToolStripComboBox tscbOpenItem;
		private ToolStripLabel toolStripLabel4;
		private ToolStripComboBox tscbChargeItem;
		private ToolStripLabel toolStripLabel5;
		private ToolStripButton tsbAz;
		private ToolStripLabel tsl3;
		private ToolStripComboBox tscbAz;
		private ValdaLor.ToolStripEasyDateTime tsedtAz;
		private ValdaLor.ToolStripEasyDateTime tsedtTa;
		private ToolStripButton tsbEx;
		private ToolStripButton tsbExcel;
		private StatusStrip statusStrip1;
		private ToolStripButton btnSelectAllColumn;
		private ToolStripButton btnDeselectAllColumn;
		private ToolStripButton btnDefaultColumn;
		private Button ReportBtn;
		private GroupBox groupBox2;
		private TableLayoutPanel tableLayoutPanel2;
		private Button btnAsc2;
		private ComboBox cbSort2;
		private ComboBox cbSort1;
		private Button btnAsc1;
		private Label label6;
		private Label label7;
		private ToolStripButton btnSaveSort;
		private ToolTip toolTip1;
		#endregion

		/// <summary>
		/// Applies the shared font settings to the form, the column list, the report button and the
		/// sort panel right after the controls are built, before Load runs.
		/// </summary>
		public CostReportForm()
		{
			InitializeComponent();
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			ValdaLor.Code.Utils.EditCheckedListCurrency(ref lstColumns);
			this.ReportBtn.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
			this.tableLayoutPanel2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
		}

		/// <summary>
		/// Order matters here. Setting tscbAz to 0 fires SetDateSelect, which does nothing for the
		/// Custom entry, so the one-month default range set below survives. Setting tscbOpenItem to
		/// 0 fires the mode handler, which enables both filter boxes.
		/// </summary>
		private void TheReportForm_Load(object sender, System.EventArgs e)
		{
			tscbAz.SelectedIndex = 0;
			// A5 selects Landscape and A4 Portrait. Any other paper size leaves no selection,
			// which the report methods treat like Portrait because they only test for index 1.
			if (ValdaLor.Code.Utils.DisplayData.PaperSize == ValdaLor.Classes.Constants.PaperSize.A5)
				pageSizeControl.SelectedIndex = 1;
			else if (ValdaLor.Code.Utils.DisplayData.PaperSize == ValdaLor.Classes.Constants.PaperSize.A4)
				pageSizeControl.SelectedIndex = 0;

			tscbOpenItem.SelectedIndex = 0;

			tsedtAz.Value = DateTime.Today.AddMonths(-1);
			tsedtTa.Value = DateTime.Today;

			if (ValdaLor.Code.Utils.DisplayData.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
			{
				tsedtAz.UsePersianFormat = false;
				tsedtTa.UsePersianFormat = false;
			}

			// select all items in the CheckedListBox
			for (int i = 0; i < lstColumns.Items.Count; i++)
			{
				// Every column starts checked, and SetCustomSortShow may later uncheck saved ones.
				// Index 0, the row-number column, is left out of the sort combos, so combo index k
				// maps to lstColumns index k+1.
				lstColumns.SetItemChecked(i, true);
				if (i != 0)
				{
					cbSort1.Items.Add(lstColumns.Items[i]);
					cbSort2.Items.Add(lstColumns.Items[i]);
				}
			}

			// The "all" entries go in first so that index 0 means no filter; the report methods
			// only build a filter when SelectedIndex > 0.
			tscbBastan.Items.Add("همه بستانکاران");

			tscbChargeItem.Items.Add("همه بدهکاران");

			ValdaLor.Code.Utils.OpenConnection();

			string sqlSelect;

			// Only IDs above zero become choices.
			sqlSelect = @"SELECT [TafsiliTableID], [TafsiliName] FROM TafsiliTable WHERE [TafsiliTableID] > 0";

			OleDbDataReader myReader1 = new OleDbCommand(sqlSelect, (OleDbConnection)TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (myReader1.Read())
			{
				MyItem2 tmpItem;
				// The cast assumes an integer column; any other type throws InvalidCastException
				// here.
				tmpItem.ID = (int)myReader1["TafsiliTableID"];
				tmpItem.Name = myReader1["TafsiliName"].ToString();
				SanadTypeItems.Add(tmpItem);
				tscbBastan.Items.Add(tmpItem);
			}
			myReader1.Close();

			sqlSelect = @"SELECT [AccItemID], [AccItemName] FROM AccountingItem WHERE [AccItemID] > 0";

			OleDbDataReader myReader2 = new OleDbCommand(sqlSelect, (OleDbConnection)TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (myReader2.Read())
			{
				MyItem2 tmpItem;
				tmpItem.ID = (int)myReader2["AccItemID"];
				tmpItem.Name = myReader2["AccItemName"].ToString();
				BookTypeItems.Add(tmpItem);
				tscbChargeItem.Items.Add(tmpItem);
			}
			myReader2.Close();

			// Get custom sorting
			CustomSort savedsort = CustomSort.Get(this.Text);
			// Both saved settings are keyed by the form's Text, so changing the title detaches
			// previously saved settings.
			List<CustomShow> savedshow = CustomShow.GetList(this.Text);

			((OleDbConnection)TalveBex.Common.SqlHelper.Connection).Close();

			// Selected only after the items are loaded, so that index 0 exists.
			tscbBastan.SelectedIndex = 0;
			tscbChargeItem.SelectedIndex = 0;

			SetCustomSortShow(savedsort, savedshow);
		}

		/// <summary>
		/// Applies saved sort and column choices. The defaults are combo indices 1 and 2, both
		/// ascending; they are used when nothing is saved or when a saved name is no longer in the
		/// combo (IndexOf returns -1). When UseCustomShow is set, every saved column name is
		/// unchecked, because the saved list holds the columns that were unchecked at save time.
		/// </summary>
		private void SetCustomSortShow(CustomSort savedsort, List<CustomShow> savedshow)
		{
			int i1 = 1;
			int i2 = 2;
			bool b1 = true;
			bool b2 = true;
			if (savedsort != null)
			{
				int idx = cbSort1.Items.IndexOf(savedsort.Level1Name);
				if (idx >= 0) i1 = idx;
				b1 = savedsort.Level1Asc;
				idx = cbSort2.Items.IndexOf(savedsort.Level2Name);
				if (idx >= 0) i2 = idx;
				b2 = savedsort.Level2Asc;

				if (savedsort.UseCustomShow)
				{
					foreach (var show in savedshow)
					{
						idx = this.lstColumns.Items.IndexOf(show.ColumnNameFa);
						if (idx >= 0) lstColumns.SetItemChecked(idx, false);
					}
				}
			}
			cbSort1.SelectedIndex = i1;
			Asc1 = b1;
			cbSort2.SelectedIndex = i2;
			Asc2 = b2;
		}

		/// <summary>
		/// Builds the ORDER BY clause for the detail report from the two sort combos. Example: a
		/// date first level with Asc1 true and an amount second level with Asc2 false give " ORDER
		/// BY Charge.IncomingDate,Charge.Amount DESC". A level whose name has no mapping is
		/// dropped. If neither level maps, the result is empty and the query keeps the database
		/// order.
		/// </summary>
		private string GetSortText()
		{
			string o = cbSort1.Text;
			string c = cbSort2.Text;
			// When ", Desc" occurs past the first character, only the first i-1 characters are
			// kept, so the character just before the match is dropped as well.
			int i = o.IndexOf(", Desc");
			if (i > 0)
			{
				o = o.Substring(0, i - 1);
			}
			i = c.IndexOf(", Desc");
			if (i > 0)
			{
				c = c.Substring(0, i - 1);
			}
			// Get Tag
			string tag1 = GetTagFromSortName(o);
			string tag2 = GetTagFromSortName(c);
			// If no custom sorting
			if (tag1 == "" && tag2 == "") return "";
			string sortexp = " ORDER BY ";
			if (tag1 != "")
			{
				sortexp += tag1;
				if (!Asc1) sortexp += " DESC";
			}
			// The comma is written only when both levels contribute.
			if (tag1 !="" && tag2 != "")
			{
				sortexp += ",";
			}
			if (tag2 != "")
			{
				sortexp += tag2;
				if (!Asc2) sortexp += " DESC";
			}
			return sortexp;
		}

		private void PrintBrowserBtn_Click(object sender, System.EventArgs e)
		{
			wbReport.ShowPrintDialog();
		}

		private void buttonPrintPreview_Click(object sender, System.EventArgs e)
		{
			wbReport.ShowPrintPreviewDialog();
		}

		private void PageSettingsBtn_Click(object sender, System.EventArgs e)
		{
			wbReport.ShowPageSetupDialog();
		}

		/// <summary>
		/// Dispatches on the report-kind combo: index 0 gives the detail report (Incom), 1 the
		/// summary (Daramad), and anything else the debtor totals. The toolbar button, the panel
		/// button and Ctrl+R all share this handler.
		/// </summary>
		private void ReportBtn_Click(object sender, EventArgs e)
		{
			if (tscbOpenItem.SelectedIndex == 0)
				Incom();
			else if (tscbOpenItem.SelectedIndex == 1)
				Daramad();
			else
				DebtorReport();
		}

		/// <summary>
		/// Detail report; at least one column must be checked. The query keeps transaction types 6
		/// and 9 with ObjectCode 0, appends the optional filter text and the sort clause, and
		/// passes the date column with the From and To values to GetDateCmd.
		/// </summary>
		private void Incom()
		{
			if (lstColumns.CheckedItems.Count == 0)
			{
				ValdaLor.Controls.MessageBoxFa.Show("فیلد مورد نظر خود را تعیین کنید", "پیغام",
				   ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				return;
			}
			ColName = new List<string>();
			ColValue = new List<string[]>();
			DateTime? az = tsedtAz.Value;
			DateTime? ta = tsedtTa.Value;
			bool ShowPrintSign = true;
			// Landscape (index 1) turns off the print-sign flag passed to the HTML builder.
			if (pageSizeControl.SelectedIndex == 1)
				ShowPrintSign = false;

			string tafsilicodebastan = "";
			string tafsilinamebastan = "";
			// Index 0 is the "all" entry, so no filter text is built for it. The cast sits in a
			// try block, and a failure leaves the filter empty.
			if (tscbBastan.SelectedIndex > 0)
			{
				try
				{
					MyItem2 item = (MyItem2)tscbBastan.SelectedItem;
					tafsilicodebastan = "تفصیلی بستانکار از قسمت" + item.ID.ToString() + "تا قسمت";
					tafsilinamebastan = "  تفصیلی بستانکار  " + item.Name;
				}
				catch (Exception)
				{
				}
			}
			string tafsilicodeopen = "";
			if (tscbChargeItem.SelectedIndex > 0)
			{
				try
				{
					MyItem2 item = (MyItem2)tscbChargeItem.SelectedItem;
					tafsilicodeopen = "تفصیلی بدهکار از قسمت" + item.ID.ToString() + "تا قسمت";
				}
				catch (Exception)
				{
				}
			}

			string title1 = "ریز صورتحساب متفرقه" + tafsilinamebastan;
			if (az != null) title1 = title1 + " از تاریخ " + Utilities.DateTools.ToDisplayDate(az.Value);
			if (ta != null) title1 = title1 + " تا تاریخ " + Utilities.DateTools.ToDisplayDate(ta.Value);

			string[] footer = new string[] { "جمع کل", "" };

			// Header texts follow the list's order and checked state, which matches the projection
			// of each row below.
			foreach (object myItem in lstColumns.CheckedItems)
			{
				ColName.Add(myItem.ToString());
			}

			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader myReader = ValdaLor.Code.Utils.GetDateCmd(@"SELECT [ChargeID], [TransactionType], [IncomingDate], [DocumentNo], TafsiliTable.TafsiliName, [CreatingDate], [CreatingTime], Charge.Comment, [ChequeNo], BankTable.TafsiliName, [Amount] FROM Charge INNER JOIN TafsiliTable ON ([Charge].[ObjectCode] = 0 AND Charge.TafsiliTableID = TafsiliTable.TafsiliTableID) OR ([Charge].[ObjectCode] = 1 AND Charge.TafsiliTableID = TafsiliTable.TafsiliID) LEFT JOIN TafsiliTable AS BankTable ON Charge.BankTableID = BankTable.TafsiliTableID INNER JOIN [User] ON Charge.UserID = User.UserID WHERE [TransactionType] IN (6, 9) "
			+ tafsilicodeopen + tafsilicodebastan + @" AND Charge.ObjectCode = 0 " + GetSortText(), "Charge.IncomingDate", az, ta).ExecuteReader();

			double sum = 0;
			int serialRecord = 0;
			while (myReader.Read())
			{
				// For any store or else
				serialRecord++;

				string replace = "";

				#region Replace Value
				if (myReader[@"TransactionType"].ToString() == @"6")
				{
					replace = "وصول شده";
				}
				else if (myReader[@"TransactionType"].ToString() == @"9")
				{
					replace = "پرداخت شده";
				}

				#endregion

				// The row is filled by position for every list entry, so the k-th value belongs to
				// the k-th entry of lstColumns. Adding or moving a list entry means changing this
				// order too.
				string[] items = new string[lstColumns.Items.Count];
				int j = 0;
				items[j++] = serialRecord.ToString();
				items[j++] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(myReader[@"IncomingDate"].ToString()));
				items[j++] = myReader[@"DocumentNo"].ToString();
				items[j++] = myReader[@"TafsiliTable.TafsiliName"].ToString();
				items[j++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(myReader[@"CreatingDate"].ToString()));
				// The stored time is parsed and turned into minutes since midnight before
				// formatting; 14:30 becomes 870.
				items[j++] = Utilities.DateTools.MinutesToTime((int)DateTime.Parse(myReader[@"CreatingTime"].ToString()).TimeOfDay.TotalMinutes);
				items[j++] = replace;
				items[j++] = myReader[@"ChequeNo"].ToString();
				items[j++] = myReader[@"BankTable.TafsiliName"].ToString();
				items[j++] = myReader[@"Amount"].ToString();
				items[j++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(myReader[@"Amount"].ToString()), true);
				int colIndex = 0;
				string[] showItems = new string[ColName.Count];
				// Keeps only the checked positions, in order. Example: with entries 0, 1 and 10
				// checked, showItems is items[0], items[1], items[10].
				for (int i = 0; i < lstColumns.Items.Count; i++)
				{
					if (lstColumns.GetItemChecked(i))
					{
						showItems[colIndex] = items[i];
						colIndex++;
					}
				}
				// Add Items To List
				ColValue.Add(showItems);
				// The raw amount is summed whichever columns are shown. A value double.Parse
				// cannot read throws and stops the report.
				sum += double.Parse(myReader[@"Amount"].ToString());
			}
			// Put Total Sum In Last Colomn
			if (lstColumns.GetItemChecked(lstColumns.Items.Count - 1) && lstColumns.CheckedItems.Count > 1)
			{
				footer[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);
			}
			else
			{
				footer = null;
			}

			myReader.Close();
			((OleDbConnection)TalveBex.Common.SqlHelper.Connection).Close();

			// To Prev Browser Rewrite [Bug]
			this.wbReport.Refresh();

			// Write The Result To Browser
			wbReport.DocumentText = (TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title1, ColName, ColValue, footer, ShowPrintSign, null));
		}

		/// <summary>
		/// Summary report: a fixed three-column table (row, accounting item, summed amount) that
		/// ignores the column list and sort combos, which is why the mode handler disables that
		/// panel for it. Only the creditor filter applies.
		/// </summary>
		private void Daramad()
		{
			ColName = new List<string>();
			ColValue = new List<string[]>();
			DateTime? from = tsedtAz.Value;
			DateTime? to = tsedtTa.Value;

			bool ShowPrintSign = true;
			if (pageSizeControl.SelectedIndex == 1)
				ShowPrintSign = false;

			string tafsilicodebastan = "";
			string tafsilinamebastan = "";
			if (tscbBastan.SelectedIndex > 0)
			{
				try
				{
					MyItem2 item = (MyItem2)tscbBastan.SelectedItem;

					tafsilicodebastan = "تفصیلی بستانکار از قسمت" + item.ID.ToString() + "تا قسمت";
					tafsilinamebastan = "  تفصیلی بستانکار  " + item.Name;
				}
				catch (Exception)
				{
				}
			}

			string title1 = @"صورت حساب بابت " + tafsilinamebastan;
			if (from != null) title1 = title1 + " از تاریخ " + Utilities.DateTools.ToDisplayDate(from.Value);
			if (to != null) title1 = title1 + " تا تاریخ " + Utilities.DateTools.ToDisplayDate(to.Value);

			string[] footer = new string[] { "جمع کل", "" };

			ValdaLor.Code.Utils.OpenConnection();

			// Grouping also uses Income.Comment, which is not shown, so one accounting item can
			// appear on several rows when comments differ.
			OleDbDataReader myReader = ValdaLor.Code.Utils.GetDateCmd(@"SELECT Income.AccountingItemID, AccountingItem.AccItemName, Sum(Income.Amount) AS SumOfAmount, Income.Comment FROM Income INNER JOIN AccountingItem ON Income.AccountingItemID = AccountingItem.AccItemID INNER JOIN Tafsili ON Income.TafsiliID = Tafsili.TafsiliID WHERE [Income].[DaramadType] = 1 AND [Income].[TafsiliTableID] = 2 "
			+ tafsilicodebastan + @" GROUP BY Income.AccountingItemID, AccountingItem.AccItemName, Income.Comment", "Income.IncomingDate", from, to).ExecuteReader();

			this.ColName.Add("ردیف");
			this.ColName.Add("نام حسابداری");
			this.ColName.Add("مبلغ" + @" (" + ValdaLor.Controls.CurrencyLabel.Currency + @")");

			double sum = 0;
			int serialRecord = 0;
			while (myReader.Read())
			{
				serialRecord++;

				string[] items = new string[3];

				items[0] = serialRecord.ToString();
				items[1] = myReader[@"AccItemName"].ToString();
				items[2] = ValdaLor.Code.Utils.ToNumberString(double.Parse(myReader[@"SumOfAmount"].ToString()), true);

				int colIndex = 0;
				string[] showItems = new string[ColName.Count];
				// All three values are copied, keeping the same row shape as the detail report.
				for (int i = 0; i < 3; i++)
				{
					showItems[colIndex] = items[i];
					colIndex++;
				}
				// Add Items To List
				ColValue.Add(showItems);
				sum += double.Parse(myReader[@"SumOfAmount"].ToString());
			}
			// The footer always carries the total here, even for an empty result, where the sum is
			// zero.
			footer[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);

			myReader.Close();
			((OleDbConnection)TalveBex.Common.SqlHelper.Connection).Close();

			// To Prev Browser Rewrite [Bug]
			this.wbReport.Refresh();

			// Write The Result To Browser
			wbReport.DocumentText = (TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title1, ColName, ColValue, footer, ShowPrintSign, null));
		}

		/// <summary>
		/// Debtor report: charges of transaction type 14, grouped by institution name, with each
		/// group's amount sum shown and all sums totalled in the footer. Only the debtor filter
		/// applies, and the columns and sort are fixed.
		/// </summary>
		private void DebtorReport()
		{
			ColName = new List<string>();
			ColValue = new List<string[]>();

			DateTime? from = tsedtAz.Value;
			DateTime? to = tsedtTa.Value;

			string tafsilicodeopen = "";
			if (tscbChargeItem.SelectedIndex > 0)
			{
				try
				{
					MyItem2 item = (MyItem2)tscbChargeItem.SelectedItem;
					tafsilicodeopen = "تفصیلی بدهکار از قسمت" + item.ID.ToString() + "تا قسمت";
				}
				catch (Exception)
				{
				}
			}

			bool ShowPrintSign = true;
			if (pageSizeControl.SelectedIndex == 1)
				ShowPrintSign = false;

			string title1 = @"گزارش بدهکاران از موسسه ";
			if (from != null) title1 = title1 + " از تاریخ " + Utilities.DateTools.ToDisplayDate(from.Value);
			if (to != null) title1 = title1 + " تا تاریخ " + Utilities.DateTools.ToDisplayDate(to.Value);

			string[] footer = new string[] { "جمع کل", "" };

			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader myReader = ValdaLor.Code.Utils.GetDateCmd(@"SELECT Charge.ObjectCode, TafsiliTable.TafsiliName, Sum(Charge.Amount) AS SumOfAmount, Sum(Charge.Residual) AS SumOfRemained FROM Charge INNER JOIN TafsiliTable ON [Charge].[ObjectCode] = 0 AND Charge.TafsiliTableID = TafsiliTable.TafsiliTableID WHERE Charge.TransactionType = 14 "
			+ tafsilicodeopen + @" GROUP BY Charge.ObjectCode, TafsiliName", "Charge.IncomingDate", from, to).ExecuteReader();

			this.ColName.Add("ردیف");
			this.ColName.Add("نام موسسه");
			this.ColName.Add("مبلغ" + @" (" + ValdaLor.Controls.CurrencyLabel.Currency + @")");

			double sum = 0;
			int serialRecord = 0;
			while (myReader.Read())
			{
				serialRecord++;

				string[] items = new string[3];

				items[0] = serialRecord.ToString();
				items[1] = myReader["TafsiliName"].ToString();
				// An empty group name is replaced with a fixed placeholder label so the row is not
				// blank.
				if (items[1] == "")
				{
					items[1] = "مشخص نشده";
				}
				items[2] = ValdaLor.Code.Utils.ToNumberString(double.Parse(myReader["SumOfAmount"].ToString()), true);
				int colIndex = 0;
				string[] showItems = new string[ColName.Count];
				for (int i = 0; i < 3; i++)
				{
					showItems[colIndex] = items[i];
					colIndex++;
				}
				// Add Items To List
				ColValue.Add(showItems);
				sum += double.Parse(myReader["SumOfAmount"].ToString());
			}
			footer[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);

			myReader.Close();

			((OleDbConnection)TalveBex.Common.SqlHelper.Connection).Close();

			this.wbReport.Refresh();

			// Write The Result To Browser
			wbReport.DocumentText = (TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title1, ColName, ColValue, footer, ShowPrintSign, null));
		}

		/// <summary>
		/// Exports the last report's ColName and ColValue rather than the browser HTML, so the file
		/// matches the most recent run even if filters or columns were changed afterwards.
		/// </summary>
		private void buttonExportExel_Click(object sender, System.EventArgs e)
		{
			if (wbReport.DocumentText == "" || ColName.Count == 0)
			{
				ValdaLor.Controls.MessageBoxFa.Show("خروجی نتایج جدول گزارش وجود ندارد", "خطا",
				   ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
			}
			else
			{
				if (ExcelFileSelect.ShowDialog() == DialogResult.OK)
				{
					ValdaLor.Code.Utils.ExportExcel(ExcelFileSelect.FileName, ColName, ColValue);
				}
			}
		}

		/// <summary>
		/// PDF export works from the browser control itself and only checks that some document text
		/// is present.
		/// </summary>
		private void buttonExportPDF_Click(object sender, System.EventArgs e)
		{
			if (wbReport.DocumentText == "")
			{
				ValdaLor.Controls.MessageBoxFa.Show("خروجی نتایج جدول گزارش وجود ندارد", "خطا",
				   ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
				return;
			}

			ValdaLor.Code.Utils.ExportPdf(wbReport);
		}

		/// <summary>
		/// Index 0 is Custom and leaves the pickers as they are. Other indices let Utils.SetDates
		/// overwrite both dates, which start as today, following the order of the tscbAz items.
		/// </summary>
		private void SetDateSelect(object sender, System.EventArgs e)
		{
			if (tscbAz.SelectedIndex > 0)
			{
				DateTime? az = DateTime.Today;
				DateTime? ta = DateTime.Today;
				Utils.SetDates(tscbAz.SelectedIndex, ref az, ref ta);
				tsedtAz.Value = az;
				tsedtTa.Value = ta;
			}
		}

		#region Show Only Bastan

		/// <summary>
		/// Enables only the inputs the chosen report reads: the detail report uses both filters and
		/// the column panel, the summary only the creditor filter, and the debtor report only the
		/// debtor filter.
		/// </summary>
		private void tscbOpenItem_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tscbOpenItem.SelectedIndex == 0)
			{
				tscbBastan.Enabled = true;
				tscbChargeItem.Enabled = true;
				splitContainer1.Panel1.Enabled = true;
			}
			else if (tscbOpenItem.SelectedIndex == 1)
			{
				tscbBastan.Enabled = true;
				tscbChargeItem.Enabled = false;
				splitContainer1.Panel1.Enabled = false;
			}
			else
			{
				tscbBastan.Enabled = false;
				tscbChargeItem.Enabled = true;
				splitContainer1.Panel1.Enabled = false;
			}
		}

		#endregion

		/// <summary>
		/// Toggles the left panel holding the column list and sort controls, and swaps the tsbEx
		/// arrow image to match the new state.
		/// </summary>
		private void btnCollapse_Click(object sender, System.EventArgs e)
		{
			if (splitContainer1.Panel1Collapsed)
			{
				splitContainer1.Panel1Collapsed = false;
				splitContainer1.Panel1.Show();
				tsbEx.Image = TalveBex.Properties.Resources.Right_1_16;
			}
			else
			{
				splitContainer1.Panel1Collapsed = true;
				splitContainer1.Panel1.Hide();
				tsbEx.Image = TalveBex.Properties.Resources.Left_1_16;
			}
		}

		/// <summary>
		/// Catches keys pressed inside child controls too, because KeyPreview is set in
		/// InitializeComponent.
		/// </summary>
		private void CostReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
				ReportBtn_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.P)
				wbReport.ShowPrintDialog();
			else if (e.Control && e.KeyCode == Keys.Q)
				wbReport.ShowPrintPreviewDialog();
			else if (e.Control && e.KeyCode == Keys.X)
				buttonExportExel_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.T)
				buttonExportPDF_Click(sender, e);
		}

		/// <summary>
		/// Despite the name, this is wired to tsbExcel. It shows or hides the filter toolbar
		/// toolStrip2 and flips that button's arrow.
		/// </summary>
		private void tsbEx_Click(object sender, System.EventArgs e)
		{
			// Hide Or Show COntain Seaking
			if (toolStrip2.Visible == true)
			{
				toolStrip2.Visible = false;
				tsbExcel.Image = TalveBex.Properties.Resources.down_1_16;
			}
			else
			{
				toolStrip2.Visible = true;
				tsbExcel.Image = TalveBex.Properties.Resources.up_1_16;
			}
		}

		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < lstColumns.Items.Count; i++)
			{
				lstColumns.SetItemChecked(i, true);
			}
		}

		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < lstColumns.Items.Count; i++)
			{
				lstColumns.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Restores the saved default: checks everything, then unchecks each saved column name,
		/// skipping names no longer in the list. It reads the saved list even when the saved sort
		/// has UseCustomShow off.
		/// </summary>
		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			List<CustomShow> savedshow = CustomShow.GetList(this.Text);
			for (int i = 0; i < lstColumns.Items.Count; i++)
			{
				lstColumns.SetItemChecked(i, true);
			}
			foreach (var show in savedshow)
			{
				int idx = this.lstColumns.Items.IndexOf(show.ColumnNameFa);
				if (idx >= 0) lstColumns.SetItemChecked(idx, false);
			}
		}

		/// <summary>
		/// Toggle handler for btnAsc1. Going through the property keeps the arrow and tooltip in
		/// step; the next handler does the same for btnAsc2.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			Asc1 = !Asc1;
		}

		private void toolStripButton9_Click(object sender, EventArgs e)
		{
			Asc2 = !Asc2;
		}

		/// <summary>
		/// Saves the current sort and the unchecked columns under the form's Text. An existing sort
		/// record keeps its ID and is updated; otherwise Insert supplies the new ID. The combo
		/// texts are stored as names, which SetCustomSortShow looks up again on load, and
		/// UseCustomShow is always set.
		/// </summary>
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			CustomSort savedsort = CustomSort.Get(this.Text);
			CustomSort sort = new CustomSort(0, this.Text) { Level1Name = cbSort1.Text, Level1Asc = Asc1, Level2Name = cbSort2.Text, Level2Asc = Asc2, UseCustomShow = true };
			if (savedsort != null) {
				sort.ID = savedsort.ID;
				CustomSort.Update(sort);
			}
			else sort.ID = CustomSort.Insert(sort);

			List<CustomShow> saveditems = new List<CustomShow>();

			// Only unchecked columns are saved, so a column added to the list later shows up
			// checked by default.
			for (int i = 0; i < lstColumns.Items.Count; i++)
			{
				if (!lstColumns.GetItemChecked(i)) {
					CustomShow item = new CustomShow() { FormName = this.Text, ColumnNameFa = (string)lstColumns.Items[i] };
					saveditems.Add(item);
				}
			}
			CustomShow.InsertGroup(this.Text, saveditems);
			ValdaLor.Controls.MessageBoxFa.Show("ارتباط ذخيره شد", "پيغام",
			ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Maps a column caption to the SQL expression used in ORDER BY. An unknown caption gives
		/// an empty string, which GetSortText treats as no sort level.
		/// </summary>
		private string GetTagFromSortName(string name)
		{
			string tag = "";
			// The report's query joins the charge's item and bank as TafsiliTable and BankTable.
			switch (name)
			{
				case "نام کاربر": tag = "Charge.UserID"; break;
				case "تاریخ": tag = "Charge.IncomingDate"; break;
				case "نام حسابداری": tag = "TafsiliTable.TafsiliName"; break;
				case "زمان ایجاد سند": tag = "Charge.CreatingTime"; break;
				case "شرح سند": tag = "Charge.Comment"; break;
				case "شماره سند": tag = "Charge.DocumentNo"; break;
				case "تاریخ ایجاد سند": tag = "Charge.CreatingDate"; break;
				case "نوع سند": tag = "Charge.ObjectCode2"; break;
				case "شماره چک": tag = "Charge.ChequeNo"; break;
				case "نام بانک": tag = "BankTable.TafsiliName"; break;
				case "مبلغ": tag = "Charge.Amount"; break;
			}
			return tag;
		}

		/// <summary>
		/// Disposes the container, which owns toolTip1, before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the controls. Item order here carries meaning: lstColumns order must
		/// match the row layout in Incom, tscbOpenItem order selects the report kind in
		/// ReportBtn_Click, and tscbAz order gives the period index passed to Utils.SetDates.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostReportForm));
			this.oPageSetup = new System.Windows.Forms.ToolStripButton();
			this.oPreview = new System.Windows.Forms.ToolStripButton();
			this.oPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.pageSizeControl = new System.Windows.Forms.ToolStripComboBox();
			this.btnShow = new System.Windows.Forms.ToolStripButton();
			this.OkBtn = new System.Windows.Forms.ToolStripButton();
			this.tsbAz = new System.Windows.Forms.ToolStripButton();
			this.tsbExcel = new System.Windows.Forms.ToolStripButton();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.lstColumns = new System.Windows.Forms.CheckedListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnAsc2 = new System.Windows.Forms.Button();
			this.cbSort1 = new System.Windows.Forms.ComboBox();
			this.cbSort2 = new System.Windows.Forms.ComboBox();
			this.btnAsc1 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.ReportBtn = new System.Windows.Forms.Button();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.btnSelectAllColumn = new System.Windows.Forms.ToolStripButton();
			this.btnDeselectAllColumn = new System.Windows.Forms.ToolStripButton();
			this.btnDefaultColumn = new System.Windows.Forms.ToolStripButton();
			this.btnSaveSort = new System.Windows.Forms.ToolStripButton();
			this.wbReport = new System.Windows.Forms.WebBrowser();
			this.ExcelFileSelect = new System.Windows.Forms.SaveFileDialog();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tsbEx = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.tscbOpenItem = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.tscbBastan = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.tscbChargeItem = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.tsedtAz = new ValdaLor.ToolStripEasyDateTime();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.tsedtTa = new ValdaLor.ToolStripEasyDateTime();
			this.tsl3 = new System.Windows.Forms.ToolStripLabel();
			this.tscbAz = new System.Windows.Forms.ToolStripComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// oPageSetup
			// 
			this.oPageSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
			this.oPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.oPageSetup.Name = "oPageSetup";
			this.oPageSetup.Size = new System.Drawing.Size(101, 22);
			this.oPageSetup.Text = "Page Setup";
			this.oPageSetup.Click += new System.EventHandler(this.PageSettingsBtn_Click);
			// 
			// oPreview
			// 
			this.oPreview.Image = TalveBex.Properties.Resources.PrintPreview_16;
			this.oPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.oPreview.Name = "oPreview";
			this.oPreview.Size = new System.Drawing.Size(87, 22);
			this.oPreview.Text = "Print Preview";
			this.oPreview.ToolTipText = "Print Preview (Ctrl+Q)";
			this.oPreview.Click += new System.EventHandler(this.buttonPrintPreview_Click);
			// 
			// oPrint
			// 
			this.oPrint.Image = TalveBex.Properties.Resources.Print_16;
			this.oPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.oPrint.Name = "oPrint";
			this.oPrint.Size = new System.Drawing.Size(49, 22);
			this.oPrint.Text = "Print";
			this.oPrint.ToolTipText = "Print (Ctrl+P)";
			this.oPrint.Click += new System.EventHandler(this.PrintBrowserBtn_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.oPrint,
			this.oPreview,
			this.oPageSetup,
			this.toolStripSeparator2,
			this.pageSizeControl,
			this.btnShow,
			this.OkBtn,
			this.tsbAz,
			this.tsbExcel});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1064, 25);
			this.toolStrip1.TabIndex = 7;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// pageSizeControl
			// 
			this.pageSizeControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pageSizeControl.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.pageSizeControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pageSizeControl.Items.AddRange(new object[] {
			"Portrait",
			"Landscape"});
			this.pageSizeControl.Name = "pageSizeControl";
			this.pageSizeControl.Size = new System.Drawing.Size(75, 25);
			// 
			// btnShow
			// 
			this.btnShow.Image = TalveBex.Properties.Resources.Report_16;
			this.btnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(60, 22);
			this.btnShow.Text = "Report";
			this.btnShow.ToolTipText = "Report (Ctrl+R)";
			this.btnShow.Click += new System.EventHandler(this.ReportBtn_Click);
			// 
			// OkBtn
			// 
			this.OkBtn.Image = TalveBex.Properties.Resources.Excel_16;
			this.OkBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.Size = new System.Drawing.Size(102, 22);
			this.OkBtn.Text = "Excel Output";
			this.OkBtn.ToolTipText = "Excel Output (Ctrl+X)";
			this.OkBtn.Click += new System.EventHandler(this.buttonExportExel_Click);
			// 
			// tsbAz
			// 
			this.tsbAz.Image = TalveBex.Properties.Resources.Pdf_16;
			this.tsbAz.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAz.Name = "tsbAz";
			this.tsbAz.Size = new System.Drawing.Size(92, 22);
			this.tsbAz.Text = "PDF Output";
			this.tsbAz.ToolTipText = "PDF Output (Ctrl+T)";
			this.tsbAz.Click += new System.EventHandler(this.buttonExportPDF_Click);
			// 
			// tsbExcel
			// 
			this.tsbExcel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbExcel.Image = TalveBex.Properties.Resources.up_1_16;
			this.tsbExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExcel.Name = "tsbExcel";
			this.tsbExcel.Size = new System.Drawing.Size(23, 22);
			this.tsbExcel.Click += new System.EventHandler(this.tsbEx_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 50);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.lstColumns);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
			this.splitContainer1.Panel1.Controls.Add(this.ReportBtn);
			this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
			this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.wbReport);
			this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer1.Size = new System.Drawing.Size(1064, 334);
			this.splitContainer1.SplitterDistance = 200;
			this.splitContainer1.TabIndex = 10;
			// 
			// lstColumns
			// 
			this.lstColumns.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstColumns.FormattingEnabled = true;
			this.lstColumns.Items.AddRange(new object[] {
			"ردیف",
			"تاریخ",
			"شماره سند",
			"نام حسابداری",
			"تاریخ ایجاد سند",
			"زمان ایجاد سند",
			"شرح سند",
			"شماره چک",
			"نام بانک",
			"نام کاربر",
			"مبلغ"});
			this.lstColumns.Location = new System.Drawing.Point(0, 171);
			this.lstColumns.Name = "lstColumns";
			this.lstColumns.Size = new System.Drawing.Size(200, 141);
			this.lstColumns.TabIndex = 10;
			// 
			// groupBox2
			// 
			this.groupBox2.AutoSize = true;
			this.groupBox2.Controls.Add(this.tableLayoutPanel2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 60);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(200, 111);
			this.groupBox2.TabIndex = 33;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sort";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.btnAsc2, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.cbSort1, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.cbSort2, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.btnAsc1, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label7, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(194, 91);
			this.tableLayoutPanel2.TabIndex = 23;
			// 
			// btnAsc2
			// 
			this.btnAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAsc2.Image = TalveBex.Properties.Resources.up_1_16;
			this.btnAsc2.Location = new System.Drawing.Point(1, 59);
			this.btnAsc2.Margin = new System.Windows.Forms.Padding(1);
			this.btnAsc2.Name = "btnAsc2";
			this.btnAsc2.Size = new System.Drawing.Size(48, 28);
			this.btnAsc2.TabIndex = 32;
			this.btnAsc2.UseVisualStyleBackColor = true;
			this.btnAsc2.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// cbSort1
			// 
			this.cbSort1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbSort1.DropDownHeight = 300;
			this.cbSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSort1.DropDownWidth = 142;
			this.cbSort1.FormattingEnabled = true;
			this.cbSort1.IntegralHeight = false;
			this.cbSort1.Location = new System.Drawing.Point(51, 29);
			this.cbSort1.Margin = new System.Windows.Forms.Padding(1);
			this.cbSort1.Name = "cbSort1";
			this.cbSort1.Size = new System.Drawing.Size(142, 22);
			this.cbSort1.TabIndex = 30;
			// 
			// cbSort2
			// 
			this.cbSort2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbSort2.DropDownHeight = 300;
			this.cbSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSort2.FormattingEnabled = true;
			this.cbSort2.IntegralHeight = false;
			this.cbSort2.Location = new System.Drawing.Point(51, 59);
			this.cbSort2.Margin = new System.Windows.Forms.Padding(1);
			this.cbSort2.Name = "cbSort2";
			this.cbSort2.Size = new System.Drawing.Size(142, 22);
			this.cbSort2.TabIndex = 29;
			// 
			// btnAsc1
			// 
			this.btnAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAsc1.Image = TalveBex.Properties.Resources.up_1_16;
			this.btnAsc1.Location = new System.Drawing.Point(1, 29);
			this.btnAsc1.Margin = new System.Windows.Forms.Padding(1);
			this.btnAsc1.Name = "btnAsc1";
			this.btnAsc1.Size = new System.Drawing.Size(48, 28);
			this.btnAsc1.TabIndex = 31;
			this.btnAsc1.UseVisualStyleBackColor = true;
			this.btnAsc1.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// label6
			// 
			this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label6.Location = new System.Drawing.Point(53, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(138, 25);
			this.label6.TabIndex = 34;
			this.label6.Text = "Column";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label7.Location = new System.Drawing.Point(1, 4);
			this.label7.Margin = new System.Windows.Forms.Padding(1);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 23);
			this.label7.TabIndex = 35;
			this.label7.Text = "Order";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ReportBtn
			// 
			this.ReportBtn.Dock = System.Windows.Forms.DockStyle.Top;
			this.ReportBtn.Image = TalveBex.Properties.Resources.Report_48;
			this.ReportBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ReportBtn.Location = new System.Drawing.Point(0, 0);
			this.ReportBtn.Name = "ReportBtn";
			this.ReportBtn.Size = new System.Drawing.Size(200, 60);
			this.ReportBtn.TabIndex = 24;
			this.ReportBtn.Text = "Report";
			this.ReportBtn.UseVisualStyleBackColor = true;
			this.ReportBtn.Click += new System.EventHandler(this.ReportBtn_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnSelectAllColumn,
			this.btnDeselectAllColumn,
			this.btnDefaultColumn,
			this.btnSaveSort});
			this.statusStrip1.Location = new System.Drawing.Point(0, 312);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(200, 22);
			this.statusStrip1.TabIndex = 20;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// btnSelectAllColumn
			// 
			this.btnSelectAllColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSelectAllColumn.Image = TalveBex.Properties.Resources.SelectAll_16;
			this.btnSelectAllColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSelectAllColumn.Name = "btnSelectAllColumn";
			this.btnSelectAllColumn.Size = new System.Drawing.Size(23, 20);
			this.btnSelectAllColumn.ToolTipText = "Select All";
			this.btnSelectAllColumn.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// btnDeselectAllColumn
			// 
			this.btnDeselectAllColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDeselectAllColumn.Image = TalveBex.Properties.Resources.DeselectAll_16;
			this.btnDeselectAllColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeselectAllColumn.Name = "btnDeselectAllColumn";
			this.btnDeselectAllColumn.Size = new System.Drawing.Size(23, 20);
			this.btnDeselectAllColumn.ToolTipText = "Deselect All";
			this.btnDeselectAllColumn.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// btnDefaultColumn
			// 
			this.btnDefaultColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDefaultColumn.Image = TalveBex.Properties.Resources.SelectDefault_16;
			this.btnDefaultColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDefaultColumn.Name = "btnDefaultColumn";
			this.btnDefaultColumn.Size = new System.Drawing.Size(23, 20);
			this.btnDefaultColumn.ToolTipText = "Default Columns";
			this.btnDefaultColumn.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// btnSaveSort
			// 
			this.btnSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSaveSort.Image = TalveBex.Properties.Resources.Save_16;
			this.btnSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSaveSort.Name = "btnSaveSort";
			this.btnSaveSort.Size = new System.Drawing.Size(23, 20);
			this.btnSaveSort.ToolTipText = "Save Settings";
			this.btnSaveSort.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// wbReport
			// 
			this.wbReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbReport.Location = new System.Drawing.Point(0, 0);
			this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbReport.Name = "wbReport";
			this.wbReport.Size = new System.Drawing.Size(860, 334);
			this.wbReport.TabIndex = 9;
			// 
			// ExcelFileSelect
			// 
			this.ExcelFileSelect.FileName = "Report";
			this.ExcelFileSelect.Filter = "Excel Files (*.xls)|*.xls";
			// 
			// toolStrip2
			// 
			this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbEx,
			this.toolStripLabel5,
			this.tscbOpenItem,
			this.toolStripLabel1,
			this.tscbBastan,
			this.toolStripLabel4,
			this.tscbChargeItem,
			this.toolStripLabel2,
			this.tsedtAz,
			this.toolStripLabel3,
			this.tsedtTa,
			this.tsl3,
			this.tscbAz});
			this.toolStrip2.Location = new System.Drawing.Point(0, 25);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(1064, 25);
			this.toolStrip2.TabIndex = 11;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// tsbEx
			// 
			this.tsbEx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbEx.Image = TalveBex.Properties.Resources.Right_1_16;
			this.tsbEx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEx.Name = "tsbEx";
			this.tsbEx.Size = new System.Drawing.Size(23, 22);
			this.tsbEx.Click += new System.EventHandler(this.btnCollapse_Click);
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.Size = new System.Drawing.Size(63, 22);
			this.toolStripLabel5.Text = "Report Type:";
			// 
			// tscbOpenItem
			// 
			this.tscbOpenItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscbOpenItem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.tscbOpenItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tscbOpenItem.Items.AddRange(new object[] {
			"Details",
			"Summary",
			"Debtors"});
			this.tscbOpenItem.Name = "tscbOpenItem";
			this.tscbOpenItem.Size = new System.Drawing.Size(130, 25);
			this.tscbOpenItem.SelectedIndexChanged += new System.EventHandler(this.tscbOpenItem_SelectedIndexChanged);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(57, 22);
			this.toolStripLabel1.Text = "Creditor:";
			// 
			// tscbBastan
			// 
			this.tscbBastan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.tscbBastan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.tscbBastan.DropDownWidth = 150;
			this.tscbBastan.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.tscbBastan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tscbBastan.Name = "tscbBastan";
			this.tscbBastan.Size = new System.Drawing.Size(130, 25);
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new System.Drawing.Size(64, 22);
			this.toolStripLabel4.Text = "Debtor:";
			// 
			// tscbChargeItem
			// 
			this.tscbChargeItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.tscbChargeItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.tscbChargeItem.DropDownWidth = 150;
			this.tscbChargeItem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.tscbChargeItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tscbChargeItem.Name = "tscbChargeItem";
			this.tscbChargeItem.Size = new System.Drawing.Size(130, 25);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
			this.toolStripLabel2.Text = "From:";
			// 
			// tsedtAz
			// 
			this.tsedtAz.BackColor = System.Drawing.SystemColors.Window;
			this.tsedtAz.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tsedtAz.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.tsedtAz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsedtAz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tsedtAz.Name = "tsedtAz";
			this.tsedtAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tsedtAz.Size = new System.Drawing.Size(100, 22);
			this.tsedtAz.UsePersianFormat = true;
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
			this.toolStripLabel3.Text = "To:";
			// 
			// tsedtTa
			// 
			this.tsedtTa.BackColor = System.Drawing.SystemColors.Window;
			this.tsedtTa.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tsedtTa.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.tsedtTa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsedtTa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tsedtTa.Name = "tsedtTa";
			this.tsedtTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tsedtTa.Size = new System.Drawing.Size(100, 22);
			this.tsedtTa.UsePersianFormat = true;
			// 
			// tsl3
			// 
			this.tsl3.Name = "tsl3";
			this.tsl3.Size = new System.Drawing.Size(61, 22);
			this.tsl3.Text = "Period:";
			// 
			// tscbAz
			// 
			this.tscbAz.AutoSize = false;
			this.tscbAz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscbAz.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.tscbAz.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tscbAz.Items.AddRange(new object[] {
			"Custom",
			"Today",
			"Yesterday",
			"This Week",
			"This Month",
			"Last Month",
			"This Year",
			"Last Year"});
			this.tscbAz.Name = "tscbAz";
			this.tscbAz.Size = new System.Drawing.Size(80, 22);
			this.tscbAz.SelectedIndexChanged += new System.EventHandler(this.SetDateSelect);
			// 
			// CostReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1064, 384);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "CostReportForm";
			this.Text = "Cost Report";
			this.Load += new System.EventHandler(this.TheReportForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CostReportForm_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Combo box entry pairing a database ID with its display name. ToString returns Name, so
		/// the combo shows the name while the report methods read ID from SelectedItem.
		/// </summary>
		private struct MyItem2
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
