/*
 * Builds a report of voucher lines from the joined AS_A00, Vchr.AS_A01 and Vchr.AS_A02 tables,
 * shows it as an HTML table in an embedded WebBrowser, and lets the user print it, export it to
 * Excel or PDF, or send SMS messages based on it. On load the form checks every column, fills the
 * two sort combos and the account combo, then applies the sort and hidden-column settings saved
 * under the form's Text. Picking an account reloads the owner combo. ShowReport reads every filter
 * control, runs one query, and fills the shared columns, rows and smsMessages fields. The Excel
 * and SMS handlers reuse those fields, while print and PDF work from the browser content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
	/// <summary>
	/// Report form; its toolbars, side panel and browser are created in InitializeComponent and
	/// wired to the handlers below.
	/// </summary>
	public class CreditorDebtorReportForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Pairs a numeric account id with its display title. ToString returns Title, so the combo
		/// boxes show the title while handlers cast SelectedItem back to read Id.
		/// </summary>
		private struct AccountItem
		{
			public int Id;

			public string Title;

			public override string ToString()
			{
				return Title;
			}
		}

		/// <summary>
		/// Receives every owner item added by AccountComboBox_SelectedIndexChanged, appended on
		/// each reload.
		/// </summary>
		private List<CreditorDebtorReportForm.AccountItem> accounts = new List<CreditorDebtorReportForm.AccountItem>();

		/// <summary>
		/// Captions of the checked columns in list order, rebuilt by each ShowReport and passed to
		/// the HTML builder and the Excel export.
		/// </summary>
		private List<string> columns;

		/// <summary>
		/// One array per reported line, holding only the checked columns' values, aligned index for
		/// index with columns.
		/// </summary>
		private List<string[]> rows;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Backing fields for Asc1 and Asc2. True means ascending, so GetOrderBy appends no DESC.
		/// </summary>
		private bool asc1 = true;

		private bool asc2 = true;

		/// <summary>
		/// Messages built during the last ShowReport, one per reported line. SmsButton_Click hands
		/// this list to the sending form.
		/// </summary>
		private List<ValdaLor.Code.SMSMessage> smsMessages = new List<ValdaLor.Code.SMSMessage>();

		private ToolStripButton pageSetupButton;

		private ToolStripButton printPreviewButton;

		private ToolStripButton printButton;

		private ToolStrip mainToolStrip;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton reportButton;

		private ToolStripComboBox paperComboBox;

		private ToolStripButton excelButton;

		private SaveFileDialog saveFileDialog;

		private SplitContainer splitContainer;

		private StatusStrip columnsStatusStrip;

		private ToolStripButton selectAllButton;

		private ToolStripButton deselectAllButton;

		private ToolStripButton selectDefaultButton;

		private CheckedListBox columnsCheckedListBox;

		private WebBrowser webBrowser;

		private ToolStrip filterToolStrip;

		private ToolStripLabel ownerLabel;

		private ToolStripLabel fromDateLabel;

		private ToolStripLabel toDateLabel;

		private EasyCompletionToolStripComboBox ownerComboBox;

		private ToolStripButton pdfButton;

		private ToolStripLabel periodLabel;

		private ToolStripComboBox periodComboBox;

		private ToolStripEasyDateTime fromDate;

		private ToolStripEasyDateTime toDate;

		private ToolStripButton smsButton;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripLabel accountLabel;

		private EasyCompletionToolStripComboBox accountComboBox;

		private ToolStrip optionsToolStrip;

		private ToolStripButton togglePanelButton;

		private ToolStripLabel filterLabel;

		private ToolStripComboBox filterComboBox;

		private ToolStripCheckBox top100CheckBox;

		private ToolStripCheckBox extraColumnsCheckBox;

		private ToolStripButton toggleToolbarsButton;

		private ToolStripButton saveSettingsButton;

		private GroupBox sortGroupBox;

		private TableLayoutPanel sortTableLayoutPanel;

		private Button sort2DirectionButton;

		private ComboBox sort1ComboBox;

		private ComboBox sort2ComboBox;

		private Button sort1DirectionButton;

		private Label sortFieldLabel;

		private Label sortDirectionLabel;

		private Button showReportButton;

		private ToolTip toolTip;

		/// <summary>
		/// Sort direction for the first sort level. The setter also swaps the button icon and
		/// tooltip, so the button always matches the stored value.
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
				sort1DirectionButton.Image = ((!value) ? TalveBex.Properties.Resources.down_1_16 : TalveBex.Properties.Resources.up_1_16);
				toolTip.SetToolTip(sort1DirectionButton, ((!value) ? "صعودی" : "نزولی"));
			}
		}

		/// <summary>
		/// Same as Asc1, but for the second sort level and its button.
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
				sort2DirectionButton.Image = ((!value) ? TalveBex.Properties.Resources.down_1_16 : TalveBex.Properties.Resources.up_1_16);
				toolTip.SetToolTip(sort2DirectionButton, ((!value) ? "صعودی" : "نزولی"));
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because every following call touches controls it
		/// creates.
		/// </summary>
		public CreditorDebtorReportForm()
		{
			InitializeComponent();
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			// The list box is passed by ref, so the helper may change its items before Load copies
			// them into the sort combos.
			ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
			showReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
			sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
			// The extra-columns option is hidden and disabled outside the Loan and AS softwares,
			// matching ShowReport, which only adds those SQL columns for Loan or AS.
			if (TalveBex.AppConstants.Software != Constants.Softwares.Loan && TalveBex.AppConstants.Software != Constants.Softwares.AS)
			{
				extraColumnsCheckBox.Visible = false;
				this.extraColumnsCheckBox.Enabled = false;
			}
		}

		/// <summary>
		/// Step order matters: columns must be checked and the sort combos filled before
		/// ApplySettings, which finds saved names by IndexOf in those combos.
		/// </summary>
		private void CreditorDebtorReportForm_Load(object sender, EventArgs e)
		{
			// Index 7 is the last period entry. Setting it raises
			// PeriodComboBox_SelectedIndexChanged, which fills both date boxes through SetDates.
			periodComboBox.SelectedIndex = 7;
			// PaperSize 1 selects the second paper entry (landscape in ShowReport), 2 selects the
			// first. Any other value leaves nothing selected, and ShowReport then treats the page
			// as portrait.
			if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
			{
				paperComboBox.SelectedIndex = 1;
			}
			else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
			{
				paperComboBox.SelectedIndex = 0;
			}
			filterComboBox.SelectedIndex = 0;
			if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
			{
				fromDate.UsePersianFormat = false;
				toDate.UsePersianFormat = false;
			}
			// Item 0 (the row-number column) is skipped for sorting, so sort combo index n refers
			// to list item n + 1.
			for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
			{
				columnsCheckedListBox.SetItemChecked(i, true);
				if (i != 0)
				{
					sort1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
					sort2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
				}
			}
			// Index 0 is a placeholder. Both ShowReport and the account handler treat only
			// SelectedIndex > 0 as a real account.
			accountComboBox.Items.Add((object)"حساب انتخابی...");
			ValdaLor.Code.Utils.OpenConnection();
			// Only active accounts, ordered by name. The (int) cast below requires H00FAcc to come
			// back as an Int32.
			OleDbDataReader reader = new OleDbCommand("SELECT H00FAcc, H03FAccName AS AccTitle FROM AS_H00 WHERE (H00FIsActive <> 0) ORDER BY H03FAccName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				CreditorDebtorReportForm.AccountItem account = default(CreditorDebtorReportForm.AccountItem);
				account.Id = (int)reader["H00FAcc"];
				account.Title = reader["AccTitle"].ToString();
				accountComboBox.Items.Add((object)account);
			}
			reader.Close();
			// Both settings are read before the shared connection is closed.
			CustomSort customSort = CustomSort.Get(this.Text);
			List<CustomShow> customShows = CustomShow.GetList(this.Text);
			TalveBex.Common.SqlHelper.Connection.Close();
			// Moving from no selection to index 0 raises AccountComboBox_SelectedIndexChanged,
			// which fills the owner combo with all active owners.
			accountComboBox.SelectedIndex = 0;
			ApplySettings(customSort, customShows);
		}

		/// <summary>
		/// Defaults are sort combo indexes 1 and 2, both ascending. A saved name that is not found
		/// keeps its default. Saved hidden columns are unchecked only when UseCustomShow is set.
		/// Assigning through Asc1 and Asc2 refreshes the direction buttons.
		/// </summary>
		private void ApplySettings(CustomSort customSort, List<CustomShow> customShows)
		{
			int level1Index = 1;
			int level2Index = 2;
			bool level1Asc = true;
			bool level2Asc = true;
			if (customSort != null)
			{
				int index = sort1ComboBox.Items.IndexOf((object)customSort.Level1Name);
				if (index >= 0)
				{
					level1Index = index;
				}
				level1Asc = customSort.Level1Asc;
				index = sort2ComboBox.Items.IndexOf((object)customSort.Level2Name);
				if (index >= 0)
				{
					level2Index = index;
				}
				level2Asc = customSort.Level2Asc;
				if (customSort.UseCustomShow)
				{
					foreach (CustomShow customShow in customShows)
					{
						index = columnsCheckedListBox.Items.IndexOf((object)customShow.ColumnNameFa);
						if (index >= 0)
						{
							columnsCheckedListBox.SetItemChecked(index, false);
						}
					}
				}
			}
			sort1ComboBox.SelectedIndex = level1Index;
			Asc1 = level1Asc;
			sort2ComboBox.SelectedIndex = level2Index;
			this.Asc2 = level2Asc;
		}

		/// <summary>
		/// Builds the ORDER BY clause from the two sort combos. Example: level 1 is the remain
		/// caption descending and level 2 the account-code caption ascending, giving " ORDER BY
		/// Remain DESC, AccID".
		/// </summary>
		private string GetOrderBy()
		{
			string level1Text = sort1ComboBox.Text;
			string level2Text = sort2ComboBox.Text;
			// A caption with a parenthesized suffix is cut at position - 1, which also drops the
			// character before "(". So "ab (c)", with "(" at 3, becomes "ab". A "(" at position 0
			// is left alone.
			int position = level1Text.IndexOf("(");
			if (position > 0)
			{
				level1Text = level1Text.Substring(0, position - 1);
			}
			position = level2Text.IndexOf("(");
			if (position > 0)
			{
				level2Text = level2Text.Substring(0, position - 1);
			}
			string level1Column = GetColumnName(level1Text);
			string level2Column = GetColumnName(level2Text);
			// Captions with no SQL mapping yield "", so that level is omitted. If neither maps, no
			// ORDER BY is added.
			if (level1Column == "" && level2Column == "")
			{
				return "";
			}
			string orderBy = " ORDER BY ";
			if (level1Column != "")
			{
				orderBy += level1Column;
				if (!Asc1)
				{
					orderBy += " DESC";
				}
			}
			if (level1Column != "" && level2Column != "")
			{
				orderBy += ", ";
			}
			if (level2Column != "")
			{
				orderBy += level2Column;
				if (!Asc2)
				{
					orderBy += " DESC";
				}
			}
			return orderBy;
		}

		/// <summary>
		/// The print, preview and page-setup handlers act on whatever HTML the browser currently
		/// holds.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPrintDialog();
		}

		private void PrintPreviewButton_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPrintPreviewDialog();
		}

		private void PageSetupButton_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPageSetupDialog();
		}

		private void ReportButton_Click(object sender, EventArgs e)
		{
			ShowReport();
		}

		/// <summary>
		/// Reads every filter control, runs one query, keeps the lines matching the term filter,
		/// projects them onto the checked columns, totals the signed remain, prepares SMS texts,
		/// and renders the HTML table.
		/// </summary>
		private void ShowReport()
		{
			// The checked count is kept for the total-row decision at the end of the method.
			int count = columnsCheckedListBox.CheckedItems.Count;
			if (count == 0)
			{
				ValdaLor.Controls.MessageBoxFa.Show("هیچ ستونی مشخص نشده است!", " ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			columns = new List<string>();
			rows = new List<string[]>();
			DateTime? fromValue = fromDate.Value;
			DateTime? toValue = toDate.Value;
			string accountFilter = "";
			string accountTitle = "";
			// Matches by id prefix with LIKE, so id 12 also matches 120 and 1234. If the cast
			// fails, the empty catch drops the filter and the report covers all accounts.
			if (accountComboBox.SelectedIndex > 0)
			{
				try
				{
					CreditorDebtorReportForm.AccountItem account = (CreditorDebtorReportForm.AccountItem)accountComboBox.SelectedItem;
					accountFilter = " AND (AS_A00.A00FAccID LIKE '" + account.Id.ToString() + "%')";
					accountTitle = "    حساب انتخابی: " + account.Title;
				}
				catch
				{
				}
			}
			string ownerFilter = "";
			string ownerTitle = "";
			// Same prefix match, applied to the line's own account id in Vchr.AS_A02.
			if (ownerComboBox.SelectedIndex > 0)
			{
				try
				{
					CreditorDebtorReportForm.AccountItem owner = (CreditorDebtorReportForm.AccountItem)ownerComboBox.SelectedItem;
					ownerFilter = " AND (Vchr.AS_A02.A02FAccID LIKE '" + owner.Id.ToString() + "%')";
					ownerTitle = "    صاحب حساب: " + owner.Title;
				}
				catch
				{
				}
			}
			string title = "    بازه: " + accountTitle + ownerTitle;
			if (fromValue.HasValue)
			{
				title = title + "    از تاریخ: " + TextHelper.ToFarsiDigits(TextHelper.ToShamsi(fromValue.Value));
			}
			if (toValue.HasValue)
			{
				title = title + "    تا تاریخ: " + TextHelper.ToFarsiDigits(TextHelper.ToShamsi(toValue.Value));
			}
			// Two cells: the label and the value. The value is filled after the loop, or the whole
			// row is dropped.
			string[] totalRow = new string[2]
			{
				"جمع",
				null
			};
			bool portrait = true;
			if (paperComboBox.SelectedIndex == 1)
			{
				portrait = false;
			}
			// CheckedItems enumerates in list order, which keeps columns aligned with
			// selectedValues built per line.
			foreach (object item in columnsCheckedListBox.CheckedItems)
			{
				columns.Add(item.ToString());
			}
			ValdaLor.Code.Utils.OpenConnection();
			string sqlText = "SELECT ";
			// TOP 100 limits the query before the term filter runs in the loop, so fewer than 100
			// lines can appear.
			if (top100CheckBox.Checked)
			{
				sqlText += "TOP 100 ";
			}
			if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
			{
				// Remain is computed as debit minus credit, so a positive value is on the debit
				// side.
				sqlText += "ISNULL(AS_A00.A00FAccName, '') AS AccTitle, Vchr.AS_A02.A02FAccID AS AccID, Vchr.AS_A02.A02FAccName AS AccName, Vchr.AS_A01.A01FVchrNumber, Vchr.AS_A01.A01FDscr, Vchr.AS_A01.A01FTime, Vchr.AS_A01.A01FID, Vchr.AS_A02.A02FRemarks, Vchr.AS_A02.A02FDebit, Vchr.AS_A02.A02FCredit, Vchr.AS_A02.A02FDebit - Vchr.AS_A02.A02FCredit AS Remain, ISNULL(AS_H06.H06FTel, '') AS Mobile,'' AS Item1, '' AS Item2, '' AS Item3, '' AS Item4, '' AS Item5";
			}
			if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
			{
				if (extraColumnsCheckBox.Checked)
				{
					sqlText += ", ISNULL(AS_E00.E00FAccName, '') AS FundTitle, Vchr.AS_A01.A01FExt, Vchr.AS_A02.A02FFileID, Vchr.AS_A02.A02FRemarks2, Vchr.AS_A02.A02FSMS, Vchr.AS_A02.A02P51Key, Vchr.AS_A02.A02FRef";
				}
			}
			if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
			{
				sqlText += ", Vchr.AS_A02.A02FCurrency, Vchr.AS_A02.A02FCost, Vchr.AS_A02.A02FAmount";
			}
			// Fixed conditions are A00FAccType = 6 and A01FStatus = 1. The account and owner
			// filters are appended between them.
			sqlText = sqlText + " FROM AS_A00 INNER JOIN Vchr.AS_A02 ON AS_A00.A00FAccID = Vchr.AS_A02.A02FAccID INNER JOIN Vchr.AS_A01 ON Vchr.AS_A02.A02FVchrID = Vchr.AS_A01.A01FID LEFT OUTER JOIN AS_H06 ON AS_A00.A00FAccID = AS_H06.H06FAccID LEFT OUTER JOIN AS_E00 ON AS_A00.A00FFond = AS_E00.E00FAccID WHERE (AS_A00.A00FAccType = 6)" + accountFilter + ownerFilter + " AND (A01FStatus = 1)";
			string sqlText2 = sqlText + GetOrderBy();
			// The ORDER BY is appended before the text goes to GetDateCmd, which also receives the
			// date column name and both optional bounds.
			OleDbDataReader reader = ValdaLor.Code.Utils.GetDateCmd(sqlText2, "H27FVchrDate", fromValue, toValue).ExecuteReader();
			// Array.Find returns null when no section has ID 3, and sms.Text is only read for
			// lines that have a mobile number.
			ValdaLor.Code.SMSSection sms = Array.Find(TalveBex.AppConstants.SmsSections, (SMSSection s) => s.ID == 3);
			this.smsMessages.Clear();
			double total = 0.0;
			int rowNumber = 0;
			while (reader.Read())
			{
				// Term filter index 0 keeps every line. Indexes 1 to 3 require Item2 to equal one
				// fixed value, and index 4 accepts either of two. Skipped lines never reach
				// rowNumber.
				if (filterComboBox.SelectedIndex == 1)
				{
					if (reader["Item2"].ToString() != "۱۶۸۱")
					{
						continue;
					}
				}
				else if (filterComboBox.SelectedIndex == 2)
				{
					if (reader["Item2"].ToString() != "بلند مدت")
					{
						continue;
					}
				}
				else if (filterComboBox.SelectedIndex == 3)
				{
					if (reader["Item2"].ToString() != "کوتاه مدت")
					{
						continue;
					}
				}
				else if (filterComboBox.SelectedIndex == 4 && reader["Item2"].ToString() != "بلند مدت" && reader["Item2"].ToString() != "کوتاه مدت")
				{
					continue;
				}
				// Counts only kept lines, so numbering stays 1, 2, 3… with no gaps.
				rowNumber++;
				int index = 0;
				// The 15 assignments follow the designer's item order exactly, since the selection
				// loop copies values[i] for checked item i. Adding a column means updating the
				// designer list, this block and GetColumnName together.
				string[] values = new string[columnsCheckedListBox.Items.Count];
				values[index++] = rowNumber.ToString();
				values[index++] = reader["AccTitle"].ToString();
				values[index++] = reader["AccID"].ToString();
				values[index++] = reader["A01FVchrNumber"].ToString();
				values[index++] = reader["AccName"].ToString();
				values[index++] = reader["A01FDscr"].ToString();
				values[index++] = reader["Mobile"].ToString();
				values[index++] = reader["A01FTime"].ToString();
				values[index++] = reader["A01FExt"].ToString();
				values[index++] = reader["A02FRemarks"].ToString();
				values[index++] = reader["A02FRef"].ToString();
				values[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["A02FDebit"].ToString()), true);
				values[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["A02FCredit"].ToString()), true);
				values[index++] = reader["Item2"].ToString();
				// The signed value feeds the total, while the cell shows the absolute amount.
				double remain = double.Parse(reader["Remain"].ToString());
				values[index++] = ValdaLor.Code.Utils.ToNumberString(Math.Abs(remain), true);
				int selectedIndex = 0;
				string[] selectedValues = new string[columns.Count];
				for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
				{
					if (columnsCheckedListBox.GetItemChecked(i))
					{
						selectedValues[selectedIndex] = values[i];
						selectedIndex++;
					}
				}
				// Rows are added by the same term rules as the skip chain above. Under index 1,
				// rows are added without touching total, so total stays 0 and no balance label
				// appears.
				if (filterComboBox.SelectedIndex == 0)
				{
					rows.Add(selectedValues);
					total += remain;
				}
				else if (filterComboBox.SelectedIndex == 1)
				{
					if (reader["Item2"].ToString() == "۱۶۸۱")
					{
						rows.Add(selectedValues);
					}
				}
				else if (filterComboBox.SelectedIndex == 2)
				{
					if (reader["Item2"].ToString() == "بلند مدت")
					{
						rows.Add(selectedValues);
						total += remain;
					}
				}
				else if (filterComboBox.SelectedIndex == 3)
				{
					if (reader["Item2"].ToString() == "کوتاه مدت")
					{
						rows.Add(selectedValues);
						total += remain;
					}
				}
				else if (filterComboBox.SelectedIndex == 4)
				{
					if (reader["Item2"].ToString() == "بلند مدت" || reader["Item2"].ToString() == "کوتاه مدت")
					{
						rows.Add(selectedValues);
						total += remain;
					}
				}
				// A line with no mobile gets a message with the A02FRemarks2 name and empty text.
				// Otherwise the section-3 template has its placeholders replaced: status from
				// A02FSMS (1 or 2 picks a word, anything else removes it), FundTitle, Item2,
				// A02P51Key, the absolute remain, and today's Shamsi date.
				if (reader["Mobile"].ToString() == "")
				{
					this.smsMessages.Add(new ValdaLor.Code.SMSMessage(reader["A02FRemarks2"].ToString().Trim(), reader["Mobile"].ToString(), ""));
				}
				else
				{
					string smsText = sms.Text;
					if (reader["A02FSMS"].ToString() == "1")
					{
						smsText = smsText.Replace("<وضعیت>", "بدهکار");
					}
					else if (reader["A02FSMS"].ToString() == "2")
					{
						smsText = smsText.Replace("<وضعیت>", "بستانکار");
					}
					else
					{
						smsText = smsText.Replace("<وضعیت>", "");
					}
					smsText = smsText.Replace("<عنوان>", reader["FundTitle"].ToString());
					smsText = smsText.Replace("<شماره>", reader["Item2"].ToString());
					smsText = smsText.Replace("<حساب>", reader["A02P51Key"].ToString());
					smsText = smsText.Replace("<مبلغ>", ValdaLor.Code.Utils.ToNumberString(Math.Abs(remain), true));
					smsText = smsText.Replace("<تاریخ>", TextHelper.ToShamsi(DateTime.Today));
					this.smsMessages.Add(new ValdaLor.Code.SMSMessage(reader["AccName"].ToString().Trim(), reader["Mobile"].ToString(), TextHelper.FormatSmsText(smsText)));
				}
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			// A positive total gets the debit label. A negative one gets the credit label and is
			// negated for display. Zero gets no label. Example: remains 500 and -800 give -300,
			// shown as 300 with the credit label.
			string balanceTitle = "";
			if (total > 0.0)
			{
				balanceTitle = " (بدهکار)";
			}
			if (total < 0.0)
			{
				balanceTitle = " (بستانکار)";
				total *= -1.0;
			}
			// The total row is shown only if the last list item (remain) is checked and more than
			// one column is checked. Otherwise the builder receives null.
			if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1) && count > 1)
			{
				totalRow[1] = ValdaLor.Code.Utils.ToNumberString(total, true) + balanceTitle;
			}
			else
			{
				totalRow = null;
			}
			webBrowser.Refresh();
			// The HTML is built from the fields just filled: title, columns, rows, the optional
			// total row and the orientation.
			webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, columns, rows, totalRow, portrait, null);
		}

		/// <summary>
		/// Exports the shared columns and rows, not the HTML, so the file matches the last
		/// ShowReport.
		/// </summary>
		private void ExcelButton_Click(object sender, EventArgs e)
		{
			if (webBrowser.DocumentText == "" || columns.Count == 0)
			{
				ValdaLor.Controls.MessageBoxFa.Show("موردی برای انتقال وجود ندارد!", " ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, columns, rows);
			}
		}

		/// <summary>
		/// Exports straight from the browser's current document.
		/// </summary>
		private void PdfButton_Click(object sender, EventArgs e)
		{
			if (webBrowser.DocumentText == "")
			{
				ValdaLor.Controls.MessageBoxFa.Show("موردی برای انتقال وجود ندارد!", " ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			ValdaLor.Code.Utils.ExportPdf(webBrowser);
		}

		/// <summary>
		/// Index 0 leaves both dates untouched, so manually typed bounds survive. Other indexes
		/// seed both values with today and let SetDates adjust them by preset.
		/// </summary>
		private void PeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (periodComboBox.SelectedIndex > 0)
			{
				DateTime? fromValue = DateTime.Today;
				DateTime? toValue = DateTime.Today;
				ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref fromValue, ref toValue);
				fromDate.Value = fromValue;
				toDate.Value = toValue;
			}
		}

		/// <summary>
		/// Sends the messages prepared by the last ShowReport, after a yes/no confirmation, through
		/// a modal sending form.
		/// </summary>
		private void SmsButton_Click(object sender, EventArgs e)
		{
			if (webBrowser.DocumentText == "")
			{
				ValdaLor.Controls.MessageBoxFa.Show("موردی برای ارسال وجود ندارد!", " ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (ValdaLor.Controls.MessageBoxFa.Show("آیا مایل به ارسال پیامک هستید؟", " ", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				new ValdaLor.Forms.SMSSendingForm(smsMessages).ShowDialog();
			}
		}

		/// <summary>
		/// Sets both Panel1Collapsed and the panel's visibility, and swaps the icon to show the
		/// next direction.
		/// </summary>
		private void TogglePanelButton_Click(object sender, EventArgs e)
		{
			if (splitContainer.Panel1Collapsed)
			{
				splitContainer.Panel1Collapsed = false;
				splitContainer.Panel1.Show();
				togglePanelButton.Image = (Image)TalveBex.Properties.Resources.Right_1_16;
			}
			else
			{
				splitContainer.Panel1Collapsed = true;
				splitContainer.Panel1.Hide();
				togglePanelButton.Image = (Image)TalveBex.Properties.Resources.Left_1_16;
			}
		}

		/// <summary>
		/// Reloads the owner combo, restricted by the chosen account's id prefix (id 5 matches 5,
		/// 50, 512). A " " placeholder is kept at index 0 so ShowReport skips it.
		/// </summary>
		private void AccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			string accountFilter = "";
			if (accountComboBox.SelectedIndex > 0)
			{
				try
				{
					CreditorDebtorReportForm.AccountItem account = (CreditorDebtorReportForm.AccountItem)accountComboBox.SelectedItem;
					accountFilter = " AND (AS_H00.H00FAcc LIKE '" + account.Id.ToString() + "%')";
				}
				catch
				{
				}
			}
			ownerComboBox.Items.Clear();
			ownerComboBox.Items.Add((object)" ");
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader reader = new OleDbCommand("SELECT AS_H00.H00FAcc AS AccID, AS_H00.H03FAccName AS AccName, ISNULL(AS_H06.H06FTel, '') AS Mobile FROM AS_H00 LEFT OUTER JOIN AS_H06 ON AS_H00.H00FAcc = AS_H06.H06AccID WHERE (AS_H00.H00FIsActive <> 0)" + accountFilter + " ORDER BY H03FAccName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				CreditorDebtorReportForm.AccountItem owner = default(CreditorDebtorReportForm.AccountItem);
				owner.Id = (int)reader["AccID"];
				owner.Title = reader["AccName"].ToString();
				// With ShowMobile set to 2, a non-empty mobile is appended to the title shown in
				// the combo.
				if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "")
				{
					owner.Title = owner.Title + ", " + reader["Mobile"].ToString();
				}
				accounts.Add(owner);
				ownerComboBox.Items.Add((object)owner);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			// Resets to the placeholder, so an owner from the previous account is never kept.
			ownerComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Works because KeyPreview is true, so the form sees these keys before the focused
		/// control. Each shortcut calls the same code as its button.
		/// </summary>
		private void CreditorDebtorReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				ShowReport();
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				webBrowser.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q)
			{
				webBrowser.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				ExcelButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
				PdfButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.M)
			{
				SmsButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Both filter toolbars are shown or hidden together, based on filterToolStrip's current
		/// visibility.
		/// </summary>
		private void ToggleToolbarsButton_Click(object sender, EventArgs e)
		{
			if (filterToolStrip.Visible)
			{
				filterToolStrip.Visible = (optionsToolStrip.Visible = false);
				toggleToolbarsButton.Image = (Image)TalveBex.Properties.Resources.down_1_16;
			}
			else
			{
				filterToolStrip.Visible = (optionsToolStrip.Visible = true);
				toggleToolbarsButton.Image = (Image)TalveBex.Properties.Resources.up_1_16;
			}
		}

		private void SelectAllButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
			{
				columnsCheckedListBox.SetItemChecked(i, true);
			}
		}

		private void DeselectAllButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
			{
				columnsCheckedListBox.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Restores the saved layout by checking all columns and then unchecking each saved hidden
		/// one. Unlike ApplySettings, it does not consult UseCustomShow.
		/// </summary>
		private void SelectDefaultButton_Click(object sender, EventArgs e)
		{
			List<CustomShow> list = CustomShow.GetList(this.Text);
			for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
			{
				columnsCheckedListBox.SetItemChecked(i, true);
			}
			foreach (CustomShow customShow in list)
			{
				int index = columnsCheckedListBox.Items.IndexOf((object)customShow.ColumnNameFa);
				if (index >= 0)
				{
					columnsCheckedListBox.SetItemChecked(index, false);
				}
			}
		}

		/// <summary>
		/// Flips through the property so the icon and tooltip follow the new direction.
		/// </summary>
		private void Sort1DirectionButton_Click(object sender, EventArgs e)
		{
			this.Asc1 = !this.Asc1;
		}

		private void Sort2DirectionButton_Click(object sender, EventArgs e)
		{
			this.Asc2 = !this.Asc2;
		}

		/// <summary>
		/// Reuses the stored ID to update an existing sort record, otherwise inserts one. Sort
		/// names are saved as the combo Text, which ApplySettings later matches with IndexOf.
		/// UseCustomShow is always saved as true.
		/// </summary>
		private void SaveSettingsButton_Click(object sender, EventArgs e)
		{
			CustomSort customSort = CustomSort.Get(this.Text);
			CustomSort obj = new CustomSort(0, this.Text)
			{
				Level1Name = sort1ComboBox.Text,
				Level1Asc = this.Asc1,
				Level2Name = sort2ComboBox.Text,
				Level2Asc = this.Asc2,
				UseCustomShow = true
			};
			if (customSort == null)
			{
				obj.ID = CustomSort.Insert(obj);
			}
			else
			{
				obj.ID = customSort.ID;
				CustomSort.Update(obj);
			}
			List<CustomShow> list = new List<CustomShow>();
			// Every unchecked column is stored as hidden. InsertGroup receives the whole list for
			// this form's Text.
			for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
			{
				if (!columnsCheckedListBox.GetItemChecked(i))
				{
					CustomShow customShow = new CustomShow
					{
						FormName = this.Text,
						ColumnNameFa = (string)columnsCheckedListBox.Items[i]
					};
					list.Add(customShow);
				}
			}
			CustomShow.InsertGroup(this.Text, list);
			ValdaLor.Controls.MessageBoxFa.Show("صحت سنجی با موفقیت انجام شد.", " ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Maps a caption to the SQL column or alias used in ORDER BY. Captions must match the list
		/// items exactly. Any unmatched caption returns "", which GetOrderBy omits.
		/// </summary>
		private string GetColumnName(string caption)
		{
			string result = "";
			switch (caption)
			{
			case "حساب صندوق":
				result = "AccTitle";
				break;
			case "کد حساب":
				result = "AccID";
				break;
			case "شماره سند":
				result = "A01FVchrNumber";
				break;
			case "عنوان حساب":
				result = "AccName";
				break;
			case "جزئیات تراکنش":
				result = "A01FDscr";
				break;
			case "موبایل":
				result = "Mobile";
				break;
			case "تاریخ درج":
				result = "A01FTime";
				break;
			case "نوع سند":
				result = "A01FExt";
				break;
			case "توضیحات حسابداری":
				result = "A02FRemarks";
				break;
			case "مرجع":
				result = "A02FRef";
				break;
			case "بدهکار":
				result = "A02FDebit";
				break;
			case "بستانکار":
				result = "A02FCredit";
				break;
			case "مدت":
				result = "Item2";
				break;
			case "مانده":
				result = "Remain";
				break;
			}
			return result;
		}

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, then the base form.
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
		/// Builds every control. The column list order must match the values block in ShowReport.
		/// The period combo's eight items make index 7 the last. The term combo has five items, and
		/// the extra-columns box starts checked. The form Text set here is the key for saved
		/// settings, so changing it leaves earlier settings unread.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditorDebtorReportForm));
			this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
			this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
			this.printButton = new System.Windows.Forms.ToolStripButton();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.paperComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.reportButton = new System.Windows.Forms.ToolStripButton();
			this.excelButton = new System.Windows.Forms.ToolStripButton();
			this.pdfButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.smsButton = new System.Windows.Forms.ToolStripButton();
			this.toggleToolbarsButton = new System.Windows.Forms.ToolStripButton();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.sortGroupBox = new System.Windows.Forms.GroupBox();
			this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.sort2DirectionButton = new System.Windows.Forms.Button();
			this.sort1ComboBox = new System.Windows.Forms.ComboBox();
			this.sort2ComboBox = new System.Windows.Forms.ComboBox();
			this.sort1DirectionButton = new System.Windows.Forms.Button();
			this.sortFieldLabel = new System.Windows.Forms.Label();
			this.sortDirectionLabel = new System.Windows.Forms.Label();
			this.showReportButton = new System.Windows.Forms.Button();
			this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
			this.selectAllButton = new System.Windows.Forms.ToolStripButton();
			this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
			this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
			this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.filterToolStrip = new System.Windows.Forms.ToolStrip();
			this.accountLabel = new System.Windows.Forms.ToolStripLabel();
			this.accountComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.ownerLabel = new System.Windows.Forms.ToolStripLabel();
			this.ownerComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
			this.fromDate = new ValdaLor.ToolStripEasyDateTime();
			this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
			this.toDate = new ValdaLor.ToolStripEasyDateTime();
			this.periodLabel = new System.Windows.Forms.ToolStripLabel();
			this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.optionsToolStrip = new System.Windows.Forms.ToolStrip();
			this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
			this.filterLabel = new System.Windows.Forms.ToolStripLabel();
			this.filterComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.top100CheckBox = new ValdaLor.Controls.ToolStripCheckBox();
			this.extraColumnsCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mainToolStrip.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.sortGroupBox.SuspendLayout();
			this.sortTableLayoutPanel.SuspendLayout();
			this.columnsStatusStrip.SuspendLayout();
			this.filterToolStrip.SuspendLayout();
			this.optionsToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// pageSetupButton
			// 
			this.pageSetupButton.Image = TalveBex.Properties.Resources.PrintSetup_16;
			this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pageSetupButton.Name = "pageSetupButton";
			this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
			this.pageSetupButton.Text = "تنظیمات صفحه";
			this.pageSetupButton.Click += new System.EventHandler(this.PageSetupButton_Click);
			// 
			// printPreviewButton
			// 
			this.printPreviewButton.Image = TalveBex.Properties.Resources.PrintPreview_16;
			this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printPreviewButton.Name = "printPreviewButton";
			this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
			this.printPreviewButton.Text = "پیش نمایش";
			this.printPreviewButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
			this.printPreviewButton.Click += new System.EventHandler(this.PrintPreviewButton_Click);
			// 
			// printButton
			// 
			this.printButton.Image = TalveBex.Properties.Resources.Print_16;
			this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(49, 22);
			this.printButton.Text = "چاپ";
			this.printButton.ToolTipText = "چاپ (Ctrl+P)";
			this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.printButton,
				this.printPreviewButton,
				this.pageSetupButton,
				this.toolStripSeparator1,
				this.paperComboBox,
				this.reportButton,
				this.excelButton,
				this.pdfButton,
				this.toolStripSeparator2,
				this.smsButton,
				this.toggleToolbarsButton});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = "mainToolStrip";
			this.mainToolStrip.Size = new System.Drawing.Size(1235, 25);
			this.mainToolStrip.TabIndex = 7;
			this.mainToolStrip.Text = "mainToolStrip";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// paperComboBox
			// 
			this.paperComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.paperComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.paperComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paperComboBox.Items.AddRange(new object[] {
				"عمودی",
				"افقی"});
			this.paperComboBox.Name = "paperComboBox";
			this.paperComboBox.Size = new System.Drawing.Size(75, 25);
			// 
			// reportButton
			// 
			this.reportButton.Image = TalveBex.Properties.Resources.Report_16;
			this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.reportButton.Name = "reportButton";
			this.reportButton.Size = new System.Drawing.Size(60, 22);
			this.reportButton.Text = "گزارش";
			this.reportButton.ToolTipText = "گزارش (Ctrl+R)";
			this.reportButton.Click += new System.EventHandler(this.ReportButton_Click);
			// 
			// excelButton
			// 
			this.excelButton.Image = TalveBex.Properties.Resources.Excel_16;
			this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.excelButton.Name = "excelButton";
			this.excelButton.Size = new System.Drawing.Size(102, 22);
			this.excelButton.Text = "انتقال به اکسل";
			this.excelButton.ToolTipText = "انتقال به اکسل (Ctrl+X)";
			this.excelButton.Click += new System.EventHandler(this.ExcelButton_Click);
			// 
			// pdfButton
			// 
			this.pdfButton.Image = TalveBex.Properties.Resources.Pdf_16;
			this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pdfButton.Name = "pdfButton";
			this.pdfButton.Size = new System.Drawing.Size(92, 22);
			this.pdfButton.Text = "انتقال به PDF";
			this.pdfButton.ToolTipText = "انتقال به PDF (Ctrl+T)";
			this.pdfButton.Click += new System.EventHandler(this.PdfButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// smsButton
			// 
			this.smsButton.Image = TalveBex.Properties.Resources.SMS_16;
			this.smsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.smsButton.Name = "smsButton";
			this.smsButton.Size = new System.Drawing.Size(91, 22);
			this.smsButton.Text = "ارسال پیامک";
			this.smsButton.ToolTipText = "ارسال پیامک (Ctrl+M)";
			this.smsButton.Click += new System.EventHandler(this.SmsButton_Click);
			// 
			// toggleToolbarsButton
			// 
			this.toggleToolbarsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toggleToolbarsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toggleToolbarsButton.Image = TalveBex.Properties.Resources.up_1_16;
			this.toggleToolbarsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toggleToolbarsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toggleToolbarsButton.Name = "toggleToolbarsButton";
			this.toggleToolbarsButton.Size = new System.Drawing.Size(23, 22);
			this.toggleToolbarsButton.Click += new System.EventHandler(this.ToggleToolbarsButton_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = "Report";
			this.saveFileDialog.Filter = "Excel Files|*.xls";
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 75);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
			this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
			this.splitContainer.Panel1.Controls.Add(this.showReportButton);
			this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
			this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.webBrowser);
			this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer.Size = new System.Drawing.Size(1235, 336);
			this.splitContainer.SplitterDistance = 191;
			this.splitContainer.TabIndex = 9;
			// 
			// columnsCheckedListBox
			// 
			this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.columnsCheckedListBox.FormattingEnabled = true;
			this.columnsCheckedListBox.Items.AddRange(new object[] {
				"ردیف",
				"حساب صندوق",
				"کد حساب",
				"شماره سند",
				"عنوان حساب",
				"جزئیات تراکنش",
				"موبایل",
				"تاریخ درج",
				"نوع سند",
				"توضیحات حسابداری",
				"مرجع",
				"بدهکار",
				"بستانکار",
				"مدت",
				"مانده"});
			this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
			this.columnsCheckedListBox.Name = "columnsCheckedListBox";
			this.columnsCheckedListBox.Size = new System.Drawing.Size(191, 143);
			this.columnsCheckedListBox.TabIndex = 10;
			// 
			// sortGroupBox
			// 
			this.sortGroupBox.AutoSize = true;
			this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
			this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
			this.sortGroupBox.Name = "sortGroupBox";
			this.sortGroupBox.Size = new System.Drawing.Size(191, 111);
			this.sortGroupBox.TabIndex = 33;
			this.sortGroupBox.TabStop = false;
			this.sortGroupBox.Text = "مرتب سازی";
			// 
			// sortTableLayoutPanel
			// 
			this.sortTableLayoutPanel.AutoSize = true;
			this.sortTableLayoutPanel.ColumnCount = 2;
			this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.sortTableLayoutPanel.Controls.Add(this.sort2DirectionButton, 1, 2);
			this.sortTableLayoutPanel.Controls.Add(this.sort1ComboBox, 0, 1);
			this.sortTableLayoutPanel.Controls.Add(this.sort2ComboBox, 0, 2);
			this.sortTableLayoutPanel.Controls.Add(this.sort1DirectionButton, 1, 1);
			this.sortTableLayoutPanel.Controls.Add(this.sortFieldLabel, 0, 0);
			this.sortTableLayoutPanel.Controls.Add(this.sortDirectionLabel, 1, 0);
			this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sortTableLayoutPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
			this.sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
			this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
			this.sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.sortTableLayoutPanel.RowCount = 3;
			this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.sortTableLayoutPanel.Size = new System.Drawing.Size(185, 91);
			this.sortTableLayoutPanel.TabIndex = 23;
			// 
			// sort2DirectionButton
			// 
			this.sort2DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort2DirectionButton.Image = TalveBex.Properties.Resources.up_1_16;
			this.sort2DirectionButton.Location = new System.Drawing.Point(1, 59);
			this.sort2DirectionButton.Margin = new System.Windows.Forms.Padding(1);
			this.sort2DirectionButton.Name = "sort2DirectionButton";
			this.sort2DirectionButton.Size = new System.Drawing.Size(48, 28);
			this.sort2DirectionButton.TabIndex = 32;
			this.sort2DirectionButton.UseVisualStyleBackColor = true;
			this.sort2DirectionButton.Click += new System.EventHandler(this.Sort2DirectionButton_Click);
			// 
			// sort1ComboBox
			// 
			this.sort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort1ComboBox.DropDownHeight = 300;
			this.sort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sort1ComboBox.DropDownWidth = 142;
			this.sort1ComboBox.FormattingEnabled = true;
			this.sort1ComboBox.IntegralHeight = false;
			this.sort1ComboBox.Location = new System.Drawing.Point(51, 29);
			this.sort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.sort1ComboBox.Name = "sort1ComboBox";
			this.sort1ComboBox.Size = new System.Drawing.Size(133, 22);
			this.sort1ComboBox.TabIndex = 30;
			// 
			// sort2ComboBox
			// 
			this.sort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort2ComboBox.DropDownHeight = 300;
			this.sort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sort2ComboBox.FormattingEnabled = true;
			this.sort2ComboBox.IntegralHeight = false;
			this.sort2ComboBox.Location = new System.Drawing.Point(51, 59);
			this.sort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.sort2ComboBox.Name = "sort2ComboBox";
			this.sort2ComboBox.Size = new System.Drawing.Size(133, 22);
			this.sort2ComboBox.TabIndex = 29;
			// 
			// sort1DirectionButton
			// 
			this.sort1DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sort1DirectionButton.Image = TalveBex.Properties.Resources.up_1_16;
			this.sort1DirectionButton.Location = new System.Drawing.Point(1, 29);
			this.sort1DirectionButton.Margin = new System.Windows.Forms.Padding(1);
			this.sort1DirectionButton.Name = "sort1DirectionButton";
			this.sort1DirectionButton.Size = new System.Drawing.Size(48, 28);
			this.sort1DirectionButton.TabIndex = 31;
			this.sort1DirectionButton.UseVisualStyleBackColor = true;
			this.sort1DirectionButton.Click += new System.EventHandler(this.Sort1DirectionButton_Click);
			// 
			// sortFieldLabel
			// 
			this.sortFieldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sortFieldLabel.Location = new System.Drawing.Point(53, 3);
			this.sortFieldLabel.Name = "sortFieldLabel";
			this.sortFieldLabel.Size = new System.Drawing.Size(129, 25);
			this.sortFieldLabel.TabIndex = 34;
			this.sortFieldLabel.Text = "ستون";
			this.sortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sortDirectionLabel
			// 
			this.sortDirectionLabel.AutoSize = true;
			this.sortDirectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sortDirectionLabel.Location = new System.Drawing.Point(1, 4);
			this.sortDirectionLabel.Margin = new System.Windows.Forms.Padding(1);
			this.sortDirectionLabel.Name = "sortDirectionLabel";
			this.sortDirectionLabel.Size = new System.Drawing.Size(48, 23);
			this.sortDirectionLabel.TabIndex = 35;
			this.sortDirectionLabel.Text = "ترتیب";
			this.sortDirectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// showReportButton
			// 
			this.showReportButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.showReportButton.Image = TalveBex.Properties.Resources.Report_48;
			this.showReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.showReportButton.Location = new System.Drawing.Point(0, 0);
			this.showReportButton.Name = "showReportButton";
			this.showReportButton.Size = new System.Drawing.Size(191, 60);
			this.showReportButton.TabIndex = 24;
			this.showReportButton.Text = "نمایش گزارش";
			this.showReportButton.UseVisualStyleBackColor = true;
			this.showReportButton.Click += new System.EventHandler(this.ReportButton_Click);
			// 
			// columnsStatusStrip
			// 
			this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.selectAllButton,
				this.deselectAllButton,
				this.selectDefaultButton,
				this.saveSettingsButton});
			this.columnsStatusStrip.Location = new System.Drawing.Point(0, 314);
			this.columnsStatusStrip.Name = "columnsStatusStrip";
			this.columnsStatusStrip.ShowItemToolTips = true;
			this.columnsStatusStrip.Size = new System.Drawing.Size(191, 22);
			this.columnsStatusStrip.TabIndex = 20;
			this.columnsStatusStrip.Text = "columnsStatusStrip";
			// 
			// selectAllButton
			// 
			this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.selectAllButton.Image = TalveBex.Properties.Resources.SelectAll_16;
			this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.selectAllButton.Name = "selectAllButton";
			this.selectAllButton.Size = new System.Drawing.Size(23, 20);
			this.selectAllButton.ToolTipText = "انتخاب همه";
			this.selectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
			// 
			// deselectAllButton
			// 
			this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.deselectAllButton.Image = TalveBex.Properties.Resources.DeselectAll_16;
			this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deselectAllButton.Name = "deselectAllButton";
			this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
			this.deselectAllButton.ToolTipText = "حذف انتخاب همه";
			this.deselectAllButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
			// 
			// selectDefaultButton
			// 
			this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.selectDefaultButton.Image = TalveBex.Properties.Resources.SelectDefault_16;
			this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.selectDefaultButton.Name = "selectDefaultButton";
			this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
			this.selectDefaultButton.ToolTipText = "انتخاب پیش فرض";
			this.selectDefaultButton.Click += new System.EventHandler(this.SelectDefaultButton_Click);
			// 
			// saveSettingsButton
			// 
			this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveSettingsButton.Image = TalveBex.Properties.Resources.Save_16;
			this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveSettingsButton.Name = "saveSettingsButton";
			this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
			this.saveSettingsButton.ToolTipText = "ذخیره تنظیمات";
			this.saveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(0, 0);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(1040, 336);
			this.webBrowser.TabIndex = 9;
			// 
			// filterToolStrip
			// 
			this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.accountLabel,
				this.accountComboBox,
				this.ownerLabel,
				this.ownerComboBox,
				this.fromDateLabel,
				this.fromDate,
				this.toDateLabel,
				this.toDate,
				this.periodLabel,
				this.periodComboBox});
			this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
			this.filterToolStrip.Name = "filterToolStrip";
			this.filterToolStrip.Size = new System.Drawing.Size(1235, 25);
			this.filterToolStrip.TabIndex = 10;
			this.filterToolStrip.Text = "filterToolStrip";
			// 
			// accountLabel
			// 
			this.accountLabel.Name = "accountLabel";
			this.accountLabel.Size = new System.Drawing.Size(78, 22);
			this.accountLabel.Text = "حساب انتخابی:";
			// 
			// accountComboBox
			// 
			this.accountComboBox.DropDownHeight = 300;
			this.accountComboBox.DropDownWidth = 150;
			this.accountComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.accountComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accountComboBox.HighlightMatches = false;
			this.accountComboBox.IntegralHeight = false;
			this.accountComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.accountComboBox.Name = "accountComboBox";
			this.accountComboBox.Size = new System.Drawing.Size(121, 25);
			this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.AccountComboBox_SelectedIndexChanged);
			// 
			// ownerLabel
			// 
			this.ownerLabel.Name = "ownerLabel";
			this.ownerLabel.Size = new System.Drawing.Size(45, 22);
			this.ownerLabel.Text = "صاحب حساب:";
			// 
			// ownerComboBox
			// 
			this.ownerComboBox.DropDownHeight = 300;
			this.ownerComboBox.DropDownWidth = 250;
			this.ownerComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.ownerComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ownerComboBox.HighlightMatches = false;
			this.ownerComboBox.IntegralHeight = false;
			this.ownerComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.ownerComboBox.Name = "ownerComboBox";
			this.ownerComboBox.Size = new System.Drawing.Size(200, 25);
			// 
			// fromDateLabel
			// 
			this.fromDateLabel.Name = "fromDateLabel";
			this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
			this.fromDateLabel.Text = "از تاریخ:";
			// 
			// fromDate
			// 
			this.fromDate.BackColor = System.Drawing.SystemColors.Window;
			this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.fromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fromDate.Name = "fromDate";
			this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fromDate.Size = new System.Drawing.Size(100, 22);
			this.fromDate.UsePersianFormat = true;
			// 
			// toDateLabel
			// 
			this.toDateLabel.Name = "toDateLabel";
			this.toDateLabel.Size = new System.Drawing.Size(44, 22);
			this.toDateLabel.Text = "تا تاریخ:";
			// 
			// toDate
			// 
			this.toDate.BackColor = System.Drawing.SystemColors.Window;
			this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toDate.Name = "toDate";
			this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toDate.Size = new System.Drawing.Size(100, 22);
			this.toDate.UsePersianFormat = true;
			// 
			// periodLabel
			// 
			this.periodLabel.Name = "periodLabel";
			this.periodLabel.Size = new System.Drawing.Size(61, 22);
			this.periodLabel.Text = "بازه زمانی:";
			// 
			// periodComboBox
			// 
			this.periodComboBox.AutoSize = false;
			this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.periodComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
			this.periodComboBox.Items.AddRange(new object[] {
				"انتخاب...",
				"امروز",
				"دیروز",
				"هفته جاری",
				"ماه جاری",
				"ماه قبل",
				"سال جاری",
				"همه"});
			this.periodComboBox.Name = "periodComboBox";
			this.periodComboBox.Size = new System.Drawing.Size(80, 22);
			this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.PeriodComboBox_SelectedIndexChanged);
			// 
			// optionsToolStrip
			// 
			this.optionsToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.togglePanelButton,
				this.filterLabel,
				this.filterComboBox,
				this.top100CheckBox,
				this.extraColumnsCheckBox});
			this.optionsToolStrip.Location = new System.Drawing.Point(0, 50);
			this.optionsToolStrip.Name = "optionsToolStrip";
			this.optionsToolStrip.Size = new System.Drawing.Size(1235, 25);
			this.optionsToolStrip.TabIndex = 13;
			this.optionsToolStrip.Text = "optionsToolStrip";
			// 
			// togglePanelButton
			// 
			this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
			this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.togglePanelButton.Name = "togglePanelButton";
			this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
			this.togglePanelButton.Click += new System.EventHandler(this.TogglePanelButton_Click);
			// 
			// filterLabel
			// 
			this.filterLabel.Name = "filterLabel";
			this.filterLabel.Size = new System.Drawing.Size(46, 22);
			this.filterLabel.Text = "فیلتر:";
			// 
			// filterComboBox
			// 
			this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.filterComboBox.DropDownWidth = 125;
			this.filterComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.filterComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.filterComboBox.Items.AddRange(new object[] {
				"همه",
				"۱۶۸۱",
				"بلند مدت",
				"کوتاه مدت",
				"بلند و کوتاه مدت"});
			this.filterComboBox.Name = "filterComboBox";
			this.filterComboBox.Size = new System.Drawing.Size(100, 25);
			// 
			// top100CheckBox
			// 
			this.top100CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.top100CheckBox.Checked = false;
			this.top100CheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.top100CheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
			this.top100CheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
			this.top100CheckBox.Name = "top100CheckBox";
			this.top100CheckBox.Size = new System.Drawing.Size(161, 22);
			this.top100CheckBox.Text = "فقط ۱۰۰ ردیف";
			// 
			// extraColumnsCheckBox
			// 
			this.extraColumnsCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.extraColumnsCheckBox.Checked = true;
			this.extraColumnsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.extraColumnsCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
			this.extraColumnsCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
			this.extraColumnsCheckBox.Name = "extraColumnsCheckBox";
			this.extraColumnsCheckBox.Size = new System.Drawing.Size(151, 22);
			this.extraColumnsCheckBox.Text = "ستون‌های تکمیلی";
			// 
			// CreditorDebtorReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1235, 411);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.optionsToolStrip);
			this.Controls.Add(this.filterToolStrip);
			this.Controls.Add(this.mainToolStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "CreditorDebtorReportForm";
			this.Text = "گزارش بدهکاران و بستانکاران";
			this.Load += new System.EventHandler(this.CreditorDebtorReportForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreditorDebtorReportForm_KeyDown);
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.sortGroupBox.ResumeLayout(false);
			this.sortGroupBox.PerformLayout();
			this.sortTableLayoutPanel.ResumeLayout(false);
			this.sortTableLayoutPanel.PerformLayout();
			this.columnsStatusStrip.ResumeLayout(false);
			this.columnsStatusStrip.PerformLayout();
			this.filterToolStrip.ResumeLayout(false);
			this.filterToolStrip.PerformLayout();
			this.optionsToolStrip.ResumeLayout(false);
			this.optionsToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
