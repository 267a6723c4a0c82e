/*
 * Shows a cash report window that lists transactions for a chosen account and date range as an
 * HTML table in an embedded browser. On load it adapts the filter check boxes to the running
 * software edition, fills the account filter from the accounts table and restores any saved sort
 * levels and hidden columns. GetReport reads the checked columns, filter boxes and sort choices,
 * optionally queries an opening balance, then reads the transaction rows, keeps only the checked
 * columns and keeps a running sum. Headers, rows and the optional opening and sum rows go to
 * HtmlPrintBuilder, and the stored headers and rows are reused by the Excel export. The save
 * button writes the sort and hidden-column choices back through CustomSort and CustomShow, keyed
 * by the form's Text.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
	public class FinancialReportForm : LocalForm
	{
		#region Properties

		/// <summary>
		/// Direction of the first sort level, read by GetSort to decide whether to append DESC; the
		/// setter also swaps the button icon and tooltip so the button always shows the current
		/// direction.
		/// </summary>
		protected bool Asc1
		{
			get => asc1;
			set
			{
				asc1 = value;
				btnAsc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
				ToolTip_btnDesc.SetToolTip(btnAsc1, value ? StringsResource.Asc : StringsResource.Desc);
			}
		}

		/// <summary>
		/// Same as Asc1 for the second sort level and btnAsc2.
		/// </summary>
		protected bool Asc2
		{
			get => asc2;
			set
			{
				asc2 = value;
				btnAsc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
				ToolTip_btnDesc.SetToolTip(btnAsc2, value ? StringsResource.Asc : StringsResource.Desc);
			}
		}

		#endregion

		/// <summary>
		/// Headers of the last report, rebuilt on each GetReport run that passes its input checks;
		/// the Excel export reads it together with dataInfos.
		/// </summary>
		private List<string> dataHeaders;
		/// <summary>
		/// One string array per report row, each the same length as dataHeaders and in the same
		/// column order.
		/// </summary>
		private List<string[]> dataInfos;
		/// <summary>
		/// Accounts read at load; each is also added to cmcFilter after its leading select-all
		/// entry.
		/// </summary>
		private readonly List<AccountItem> courses = new List<AccountItem>();
		/// <summary>
		/// Both sort levels start ascending until SetDefaultCs applies saved directions.
		/// </summary>
		private bool asc1 = true;
		private bool asc2 = true;
		/// <summary>
		/// InitializeComponent must run first because the font and list calls after it work on the
		/// controls it creates.
		/// </summary>
		public FinancialReportForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			Utils.EditCheckedListCurrency(ref LtbCol);
			tableLayoutPanelAsc.Font = Utils.DisplayData.SoftwareFont;
		}

		#region LoadForm

		/// <summary>
		/// Hides, unchecks and moves filter check boxes per edition, then shrinks grpShows by the
		/// height freed. Unchecking matters as well as hiding, because GetReport reads Checked and
		/// ignores Visible.
		/// </summary>
		private void FinancialReportForm_Load(object sender, EventArgs e)
		{
			// Six boxes are hidden and four remaining boxes are moved up into the freed rows, so
			// the group can lose 145 pixels.
			if (TalveBex.AppConstants.Software == Constants.Softwares.Check)
			{
				chb_wFinalFactorID.Checked =
				chb_wDesc.Checked =
				chb_wFN.Checked =
				chb_wSO.Checked =
				chb_wNC.Checked =
				chb_wCost.Checked = false;
				chb_wFinalFactorID.Visible =
				chb_wDesc.Visible =
				chb_wFN.Visible =
				chb_wSO.Visible =
				chb_wNC.Visible =
				chb_wCost.Visible = false;
				chb_wPayer.Location = new System.Drawing.Point(chb_wPayer.Location.X, chb_wFinalFactorID.Location.Y);
				chb_wN2.Location = new System.Drawing.Point(chb_wN2.Location.X, chb_wDesc.Location.Y);
				chb_wN.Location = new System.Drawing.Point(chb_wN.Location.X, chb_wFN.Location.Y);
				chb_wNameacnt.Location = new System.Drawing.Point(chb_wNameacnt.Location.X, chb_wSO.Location.Y);
				grpShows.Size = new System.Drawing.Size(grpShows.Size.Width, grpShows.Size.Height - 145);
			}

			// Two boxes are hidden without moving others; the group shrinks by 85 pixels.
			if (TalveBex.AppConstants.Software == Constants.Softwares.Finance)
			{
				chb_wPayer.Checked =
				chb_wN2.Checked = false;
				chb_wPayer.Visible =
				chb_wN2.Visible = false;
				grpShows.Size = new System.Drawing.Size(grpShows.Size.Width, grpShows.Size.Height - 85);
			}

			if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting ||
				TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus)
			{
				grpShows.Size = new System.Drawing.Size(grpShows.Size.Width, grpShows.Size.Height - 60);
			}

			// The two hidden boxes' slots are filled by chb_wPO and chb_wI1, which the designer
			// leaves hidden; they are moved into those positions and checked.
			if (TalveBex.AppConstants.Software == Constants.Softwares.Loan)
			{
				chb_wPayer.Checked =
				chb_wN2.Checked = false;
				chb_wPayer.Visible =
				chb_wN2.Visible = false;
				chb_wPO.Checked =
				chb_wI1.Checked = true;
				chb_wPO.Visible =
				chb_wI1.Visible = true;
				chb_wPO.Location = new System.Drawing.Point(chb_wPO.Location.X, chb_wPayer.Location.Y);
				chb_wI1.Location = new System.Drawing.Point(chb_wI1.Location.X, chb_wN2.Location.Y);
				grpShows.Size = new System.Drawing.Size(grpShows.Size.Width, grpShows.Size.Height - 60);
			}

			// The three boxes the designer hides are shown and checked at their designer
			// positions; the group keeps its full height.
			if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
			{
				chb_wPO.Checked =
				chb_wI1.Checked =
				chb_N.Checked = true;
				chb_wPO.Visible =
				chb_wI1.Visible =
				chb_N.Visible = true;
			}

			// Index 0 is the custom-range entry, so the attached handler leaves the dates alone
			// here.
			cmbCollection.SelectedIndex = 0;
			// PaperSize 1 selects the second page-size entry and 2 the first; any other value
			// leaves no selection. Selecting the second entry later turns off the date in
			// GetReport.
			if (Utils.DisplayData.PaperSize == 1)
			{
				tlbmnuPageSize.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				tlbmnuPageSize.SelectedIndex = 0;
			}

			cmbTimeSpace.SelectedIndex = 0;
			// Default range is the last month up to today.
			mdpTimeFrom.Value = DateTime.Today.AddMonths(-1);
			mdpTimeTo.Value = DateTime.Today;
			if (Utils.DisplayData.DateLanguage == 1)
			{
				mdpTimeFrom.UsePersianFormat = false;
				mdpTimeTo.UsePersianFormat = false;
			}

			// Every column starts checked; every column except index 0, the row counter, becomes a
			// sort option, so a sort combo index is one less than the matching LtbCol index.
			for (int i = 0; i < LtbCol.Items.Count; i++)
			{
				LtbCol.SetItemChecked(i, true);
				if (i != 0)
				{
					cmbLevel1.Items.Add(LtbCol.Items[i]);
					cmbLevel2.Items.Add(LtbCol.Items[i]);
				}
			}

			// This first entry means no account filter: GetReport only builds filters when the
			// index is above 0.
			cmcFilter.Items.Add(StringsResource.SelectAll);
			// The connection stays open through the CustomSort and CustomShow reads and is closed
			// afterwards.
			Utils.OpenConnection();
			string cmdText = $@"SELECT {dt_Accounts.FileNo.Name}, {dt_Accounts.Aktion.Name} FROM {dt_Accounts.TblName} ORDER BY {dt_Accounts.Aktion.Name}";

			// Each row becomes an AccountItem holding the file number and name, listed in name
			// order.
			var dr = new OleDbCommand(cmdText, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				AccountItem item = new AccountItem
				{
					FileNo = (Int32)dr[dt_Accounts.FileNo.Name]
				};
				item.Form = dr[dt_Accounts.Aktion.Name].ToString();
				courses.Add(item);
				cmcFilter.Items.Add(item);
			}
			dr.Close();

			var cs = CustomSort.Get(this.Text);
			var cshows = CustomShow.GetList(this.Text);
			TalveBex.Common.SqlHelper.Connection.Close();
			cmcFilter.SelectedIndex = 0;
			SetDefaultCs(cs, cshows);
		}
		/// <summary>
		/// Starts from sort indexes 1 and 2, both ascending. A saved name found in a combo replaces
		/// the default index; a name not found, for example a renamed column, gives IndexOf -1 and
		/// keeps the default, but the saved direction is still applied. Saved hidden columns are
		/// unchecked only when UseCustomShow is set.
		/// </summary>
		private void SetDefaultCs(CustomSort cs, List<CustomShow> cshows)
		{
			int ind1 = 1;
			int ind2 = 2;
			bool a1 = true;
			bool a2 = true;
			if (cs != null)
			{
				int index = cmbLevel1.Items.IndexOf(cs.Level1Name);
				if (index >= 0)
					ind1 = index;
				a1 = cs.Level1Asc;
				index = cmbLevel2.Items.IndexOf(cs.Level2Name);
				if (index >= 0)
					ind2 = index;
				a2 = cs.Level2Asc;
				if (cs.UseCustomShow)
				{
					foreach (CustomShow cshow in cshows)
					{
						index = LtbCol.Items.IndexOf(cshow.ColumnNameFa);
						if (index >= 0)
							LtbCol.SetItemChecked(index, false);
					}

				}
			}

			// Assigning through the properties updates the direction icons; indexes 1 and 2 need
			// at least three sort options, and the ten non-counter columns supply them.
			cmbLevel1.SelectedIndex = ind1;
			Asc1 = a1;
			cmbLevel2.SelectedIndex = ind2;
			Asc2 = a2;
		}
		#endregion

		#region GridData

		/// <summary>
		/// Builds the ORDER BY clause from the two sort combos. Text starting one character before
		/// the first "A" is cut off, so "Total A" becomes "Total"; an "A" at index 0 cuts nothing.
		/// Each caption is then mapped to a column by GetCls.
		/// </summary>
		private string GetSort()
		{
			string Level1 = cmbLevel1.Text;
			string Level2 = cmbLevel2.Text;
			int index = Level1.IndexOf("A");
			if (index > 0)
			{
				Level1 = (Level1.Substring(0, index - 1));
			}
			index = Level2.IndexOf("A");
			if (index > 0)
			{
				Level2 = Level2.Substring(0, index - 1);
			}
			string l1 = GetCls(Level1);
			string l2 = GetCls(Level2);
			// When neither caption maps to a column the query gets no ORDER BY at all.
			if (l1 == "" && l2 == "")
			{
				return "";
			}
			// With first column x descending and second column y ascending the result is " ORDER
			// BY x DESC, y".
			string s = " ORDER BY ";
			if (l1 != "")
			{
				s += l1;
				if (!Asc1)
				{
					s += " DESC";
				}
			}
			// The comma is added only when both levels map; if only the second maps it becomes the
			// sole sort key.
			if (l1 != "" && l2 != "")
			{
				s += ", ";
			}
			if (l2 != "")
			{
				s += l2;
				if (!Asc2)
				{
					s += " DESC";
				}
			}
			return s;
		}

		/// <summary>
		/// Wired to the toolbar's print button, which opens the print dialog.
		/// </summary>
		private void btnPrintSetup_Click(object sender, EventArgs e)
		{
			webReport.ShowPrintDialog();
		}

		private void btnPrintPreviw_Click(object sender, EventArgs e)
		{
			webReport.ShowPrintPreviewDialog();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Wired to the setup button, which opens page setup.
			webReport.ShowPageSetupDialog();
		}

		/// <summary>
		/// Ctrl+R in FinancialReportForm_KeyDown calls the same method.
		/// </summary>
		private void btnGetReport_Click(object sender, EventArgs e)
		{
			GetReport();
		}

		/// <summary>
		/// Validates the selections, then builds the title, the optional opening-balance row, the
		/// data rows and the optional sum row, and hands them to the HTML builder. Any failed check
		/// returns before the stored report fields change.
		/// </summary>
		private void GetReport()
		{
			int selectedCount = LtbCol.CheckedItems.Count;
			if (selectedCount == 0)
			{
				MessageBoxFa.Show(StringsResource.PleaseSelectFields, StringsResource.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// One flag per filter check box, in the fixed order used to index columns below;
			// needSumCount counts the checked boxes.
			bool[] needSum = new bool[13];
			int needSumCount = 0;
			if (chb_wFinalFactorID.Checked)
			{
				needSum[0] = true;
				needSumCount++;
			}
			if (chb_wDesc.Checked)
			{
				needSum[1] = true;
				needSumCount++;
			}
			if (chb_wFN.Checked)
			{
				needSum[2] = true;
				needSumCount++;
			}
			if (chb_wN.Checked)
			{
				needSum[3] = true;
				needSumCount++;
			}
			if (chb_wNameacnt.Checked)
			{
				needSum[4] = true;
				needSumCount++;
			}
			if (chb_wPayer.Checked)
			{
				needSum[5] = true;
				needSumCount++;
			}
			if (chb_wN2.Checked)
			{
				needSum[6] = true;
				needSumCount++;
			}
			if (chb_wSO.Checked)
			{
				needSum[7] = true;
				needSumCount++;
			}
			if (chb_wPO.Checked)
			{
				needSum[8] = true;
				needSumCount++;
			}
			if (chb_wI1.Checked)
			{
				needSum[9] = true;
				needSumCount++;
			}
			if (chb_wNC.Checked)
			{
				needSum[10] = true;
				needSumCount++;
			}
			if (chb_wCost.Checked)
			{
				needSum[11] = true;
				needSumCount++;
			}
			if (chb_N.Checked)
			{
				needSum[12] = true;
				needSumCount++;
			}

			// At least one filter box must be checked, otherwise a second warning is shown.
			if (needSumCount == 0)
			{
				MessageBoxFa.Show(StringsResource.PleaseSelectFields2, StringsResource.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			// Fresh lists each run, so the Excel export always matches the latest report.
			dataHeaders = new List<string>();
			dataInfos = new List<string[]>();
			DateTime? fromDate = mdpTimeFrom.Value;
			DateTime? toDate = mdpTimeTo.Value;
			string tafFilter1 = "";
			string tafFilter2 = "";
			string txtGetBalanceHesab = "";
			string txtGetBalanceMoein = "";
			string txtTmp = "";
			// An index above 0 means a real account was picked; its file number goes into the
			// filter and the balance command names. If the cast fails the strings stay empty and
			// the report is not filtered by account.
			if (cmcFilter.SelectedIndex > 0)
			{
				try
				{
					AccountItem selectedItem = (AccountItem)cmcFilter.SelectedItem;
					tafFilter1 = (" dtCashierDesk.filenoAccount = " + selectedItem.FileNo);
					tafFilter2 = ("dtAccounts." + dt_Accounts.FileNo.Name + " = " + selectedItem.FileNo);
					txtGetBalanceHesab = ("getBalanceHesab" + selectedItem.FileNo);
					txtGetBalanceMoein = ("getBalanceMoein" + selectedItem.FileNo);
					txtTmp = ("getCashierTurn" + selectedItem.FileNo);
				}
				catch
				{

				}
			}
			// Report title: a fixed prefix followed by the from and to dates as Jalali dates with
			// Persian digits, each added only when its picker has a value.
			string txtMatn = "F2623F35-9800-486A-AB52-C929D94169E7/";
			if (fromDate != null)
			{
				txtMatn += (" از تاریخ " + JalaliConvertors.ToPersianNumbers(JalaliConvertors.ToJalaliDateString(fromDate.Value)));
			}

			if (toDate != null)
			{
				txtMatn += (" تا تاریخ " + JalaliConvertors.ToPersianNumbers(JalaliConvertors.ToJalaliDateString(toDate.Value)));
			}

			// Label cell of the opening-balance row; a from date replaces the prefix rather than
			// appending to it.
			string txtTag = "702E3E62-BFDB-4887-A9CC-D44A815B6D8A/";
			if (fromDate != null)
			{
				txtTag = (" از تاریخ " + JalaliConvertors.ToPersianNumbers(JalaliConvertors.ToJalaliDateString(fromDate.Value)));
			}

			// Both rows are label-plus-amount pairs; setting either to null leaves it out of the
			// HTML.
			string[] sumRow = { "", "" };
			string[] openingRow = { txtTag, "" };

			bool showDate = true;
			// The second page-size entry turns off the date in the printed report.
			if (tlbmnuPageSize.SelectedIndex == 1)
			{
				showDate = false;
			}

			// Headers follow LtbCol order and include only checked columns.
			foreach (var item in LtbCol.CheckedItems)
			{
				dataHeaders.Add(item.ToString());
			}

			// An opening balance is computed only for the first report type; the other type drops
			// the opening row.
			Utils.OpenConnection();
			double sum1 = 0;
			string cmdText = "";
			if (cmbTimeSpace.SelectedIndex == 0)
			{
				double sum4 = 0;
				// The command grows by edition: each matching edition group appends more balance
				// pieces, and these are added only when there is a from date.
				cmdText = "" + txtTmp;
				if (fromDate != null)
				{
					cmdText = cmdText + "" + tafFilter2 + "" + txtGetBalanceHesab + "";
					if (TalveBex.AppConstants.Software == Constants.Softwares.Check ||
						TalveBex.AppConstants.Software == Constants.Softwares.Accounting ||
						TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus ||
						TalveBex.AppConstants.Software == Constants.Softwares.AS)
					{
						cmdText = cmdText + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "";
					}
					if (TalveBex.AppConstants.Software == Constants.Softwares.Finance ||
						TalveBex.AppConstants.Software == Constants.Softwares.Loan ||
						TalveBex.AppConstants.Software == Constants.Softwares.Accounting ||
						TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus ||
						TalveBex.AppConstants.Software == Constants.Softwares.AS)
					{
						cmdText = cmdText + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "";
					}
					if (TalveBex.AppConstants.Software == Constants.Softwares.Loan ||
						TalveBex.AppConstants.Software == Constants.Softwares.AS)
					{
						cmdText = cmdText + "" + txtGetBalanceMoein + "" + txtGetBalanceMoein + "";
					}
					if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
					{
						cmdText = cmdText + "" + txtGetBalanceMoein + "";
					}
				}

				// OleDb binds parameters by position, so the single from-date value is added only
				// when the command contains the date pieces.
				OleDbCommand cmd1 = new OleDbCommand(cmdText, TalveBex.Common.SqlHelper.Connection);
				if (fromDate != null)
				{
					cmd1.Parameters.AddWithValue("@d1", (fromDate.Value));
				}
				OleDbDataReader dr1 = cmd1.ExecuteReader();
				// Only the first row is read; an empty betweenBalanceMoein leaves the opening
				// balance at 0.
				if (dr1.HasRows)
				{
					dr1.Read();
					if (dr1["betweenBalanceMoein"].ToString() != "")
					{
						sum4 = double.Parse(dr1["betweenBalanceMoein"].ToString());
					}
				}
				dr1.Close();
				// The opening amount is shown only when the last column is checked and at least
				// one other column is too, so the label and amount each have a cell. sum4 is added
				// to sum1 either way, so the closing sum includes the opening balance: opening
				// 1000 plus rows 200 and -50 gives 1150.
				if (LtbCol.GetItemChecked(LtbCol.Items.Count - 1) && selectedCount > 1)
				{
					openingRow[1] = Utils.ToNumberString(sum4, true);
				}
				else
				{
					openingRow = null;
				}
				sum1 += sum4;
			}
			else
			{
				openingRow = null;
			}

			// Thirteen query pieces, one per filter flag; only flagged pieces are joined.
			string[] columns = { "", "", "", "", "", "", "", "", "", "", "", "", "" };
			cmdText = "";
			for (int i = 0; i < columns.Length; i++)
			{
				if (needSum[i])
				{
					cmdText = cmdText + columns[i] + "";
				}
			}
			cmdText = cmdText.Substring(0, cmdText.Length - 10);
			// The account filter and the sort clause from GetSort follow WHERE.
			cmdText = cmdText + " WHERE " + tafFilter1 + "" + GetSort();

			// The date column name and both range bounds go to Utils.GetDateCmd, which returns the
			// command run here.
			OleDbCommand cmd = Utils.GetDateCmd(cmdText, "DateCashier", fromDate, toDate);
			var dr = cmd.ExecuteReader();
			// A 1-based counter filling the first column.
			int i1 = 0;
			while (dr.Read())
			{
				i1++;
				int index = 0;
				// The full row is built in LtbCol order, then only checked positions are copied,
				// so filterdRow has dataHeaders.Count cells. With columns 0, 1 and 9 checked the
				// row is counter, date and the ninth-position value.
				string[] newRow = new string[LtbCol.Items.Count];
				newRow[index++] = i1.ToString();
				newRow[index++] = JalaliConvertors.ToDateString(DateTime.Parse(dr[""].ToString()));
				newRow[index++] = dr[""].ToString();
				newRow[index++] = dr[""].ToString();
				newRow[index++] = JalaliConvertors.ToJalaliDateString(DateTime.Parse(dr[""].ToString()));
				newRow[index++] = JalaliConvertors.ToJalaliDateStringLetter(DateTime.Parse(dr[""].ToString()));
				newRow[index++] = dr[""].ToString();
				newRow[index++] = dr[""].ToString();
				newRow[index++] = dr["TotalDes"].ToString();
				newRow[index++] = dr["TotalTebDes"].ToString();
				newRow[index++] = Utils.ToNumberString(double.Parse(dr[""].ToString()), true);
				int j1 = 0;
				string[] filterdRow = new string[dataHeaders.Count];
				for (int i = 0; i < LtbCol.Items.Count; i++)
				{
					if (LtbCol.GetItemChecked(i))
					{
						filterdRow[j1] = newRow[i];
						j1++;
					}
				}
				dataInfos.Add(filterdRow);
				// Every row's amount adds to the closing sum whether or not its column is shown.
				sum1 += double.Parse(dr[""].ToString());
			}
			// Same rule as the opening row: the last column is checked plus at least one other.
			if (LtbCol.GetItemChecked(LtbCol.Items.Count - 1) && selectedCount > 1)
			{
				sumRow[1] = Utils.ToNumberString(sum1, true);
			}
			else
			{
				sumRow = null;
			}
			// The reader is closed before its connection.
			dr.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			webReport.Refresh();

			webReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(txtMatn, dataHeaders, dataInfos, sumRow, showDate, openingRow);
		}

		#endregion
		#region Excel

		/// <summary>
		/// Exports the stored headers and rows rather than the HTML, so column choices changed
		/// after the last report do not affect the file.
		/// </summary>
		private void btnToExcel_Click(object sender, EventArgs e)
		{
			if (webReport.DocumentText == "" || dataHeaders.Count == 0)
			{
				MessageBoxFa.Show(StringsResource.PleaseGetReport, StringsResource.ProblemWithGetReport, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
			else
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					Utils.ExportExcel(saveFileDialog1.FileName, dataHeaders, dataInfos);
				}
			}
		}

		#endregion
		#region Pdf

		/// <summary>
		/// Needs a rendered report; Utils.ExportPdf is given the browser control itself.
		/// </summary>
		private void btnToPdf_Click(object sender, EventArgs e)
		{
			if (webReport.DocumentText == "")
			{
				MessageBoxFa.Show(StringsResource.PleaseGetReport, StringsResource.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}

			Utils.ExportPdf(webReport);
		}

		#endregion

		/// <summary>
		/// Attached to cmbCollection, the preset-range list. Index 0 is the custom range and leaves
		/// the pickers unchanged; any other index starts both dates at today and lets
		/// Utils.SetDates set the range for that preset.
		/// </summary>
		private void cmbTimeSpace_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbCollection.SelectedIndex > 0)
			{
				DateTime? dt1 = DateTime.Today;
				DateTime? dt2 = DateTime.Today;
				Utils.SetDates(cmbCollection.SelectedIndex, ref dt1, ref dt2);
				mdpTimeFrom.Value = dt1;
				mdpTimeTo.Value = dt2;
			}
		}

		/// <summary>
		/// Collapsing hides the settings panel so the report fills the window; the arrow icon flips
		/// to match.
		/// </summary>
		private void btnShowHideSetting_Click(object sender, EventArgs e)
		{
			if (gbGridData.Panel1Collapsed)
			{
				gbGridData.Panel1Collapsed = false;
				gbGridData.Panel1.Show();
				btnShowHideSetting.Image = Properties.Resources.Right_1_16;
			}
			else
			{
				gbGridData.Panel1Collapsed = true;
				gbGridData.Panel1.Hide();
				btnShowHideSetting.Image = Properties.Resources.Left_1_16;
			}
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form even
		/// while a child control has focus.
		/// </summary>
		private void FinancialReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				GetReport();
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				webReport.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q)
			{
				webReport.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				btnToExcel_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
				btnToPdf_Click(sender, e);
			}
		}

		/// <summary>
		/// Hides or shows the filter toolbar and flips the arrow icon to match.
		/// </summary>
		private void btnCollapsGrp_Click(object sender, EventArgs e)
		{
			if (tlbTime.Visible)
			{
				tlbTime.Visible = false;
				tlbmnuCollapse.Image = Properties.Resources.down_1_16;
			}
			else
			{
				tlbTime.Visible = true;
				tlbmnuCollapse.Image = Properties.Resources.up_1_16;
			}
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < LtbCol.Items.Count; i++)
			{
				LtbCol.SetItemChecked(i, true);
			}
		}

		private void btnDeselectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < LtbCol.Items.Count; i++)
			{
				LtbCol.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Checks every column, then unchecks the saved hidden ones. Unlike SetDefaultCs it ignores
		/// UseCustomShow.
		/// </summary>
		private void btnSelectDefault_Click(object sender, EventArgs e)
		{
			var cshows = CustomShow.GetList(this.Text);
			for (int i = 0; i < LtbCol.Items.Count; i++)
			{
				LtbCol.SetItemChecked(i, true);
			}
			foreach (CustomShow cshow in cshows)
			{
				int index = LtbCol.Items.IndexOf(cshow.ColumnNameFa);
				if (index >= 0)
					LtbCol.SetItemChecked(index, false);
			}
		}

		/// <summary>
		/// Inserts or updates the sort record for this form's Text, always setting UseCustomShow,
		/// then stores every unchecked column as hidden. With all columns checked an empty list is
		/// passed to InsertGroup.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			CustomSort cs = CustomSort.Get(this.Text);
			CustomSort csCururent = new CustomSort(0, this.Text)
			{
				Level1Name = cmbLevel1.Text,
				Level1Asc = Asc1,
				Level2Name = cmbLevel2.Text,
				Level2Asc = Asc2,
				UseCustomShow = true
			};
			if (cs == null)
			{
				// A new record takes the ID returned by Insert; an existing record keeps its ID.
				csCururent.ID = CustomSort.Insert(csCururent);
			}
			else
			{
				csCururent.ID = cs.ID;
				CustomSort.Update(csCururent);
			}

			List<CustomShow> cshows = new List<CustomShow>();
			for (int i = 0; i < LtbCol.Items.Count; i++)
			{
				if (!LtbCol.GetItemChecked(i))
				{
					CustomShow cshow = new CustomShow
					{
						FormName = this.Text,
						ColumnNameFa = (string)LtbCol.Items[i]
					};
					cshows.Add(cshow);
				}
			}

			CustomShow.InsertGroup(this.Text, cshows);

			MessageBoxFa.Show(StringsResource.SuccessfullySave, StringsResource.Information, MessageBoxFaButtons.OK,
							MessageBoxFaIcon.Information);
		}

		private void btnAsc1_Click(object sender, EventArgs e)
		{
			Asc1 = !Asc1;
		}

		private void btnAsc2_Click(object sender, EventArgs e)
		{
			Asc2 = !Asc2;
		}
		/// <summary>
		/// Maps a column caption to a table-qualified column name; a caption without a mapping
		/// returns an empty string and GetSort drops that level.
		/// </summary>
		private string GetCls(string str)
		{
			string cls = "";
			if (str == StringsResource.TrackNo)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.FinalNo.Name);
			}
			else if (str == StringsResource.SerialCreateDatePaper)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.CreDate.Name);
			}
			else if (str == StringsResource.Row)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.NumRow.Name);
			}
			else if (str == StringsResource.PaperUncreate)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.CreInvoice.Name);
			}
			else if (str == StringsResource.ActionNameHesab)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.DesAcKol.Name);
			}
			else if (str == StringsResource.Paid)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.Earning.Name);
			}
			else if (str == StringsResource.HesabNo2)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.FinalFactorID.Name);
			}
			else if (str == StringsResource.HesabNo)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.TotalNo.Name);
			}
			else if (str == StringsResource.CostCenter)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.CostID.Name);
			}
			else if (str == StringsResource.Payer)
			{
				cls = (dt_Aks.TblName + "." + dt_Aks.AcCode.Name);
			}
			return cls;
		}

		#region

		/// <summary>
		/// Disposes the designer component container, which owns the tooltip, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and wires the controls. Note that cmbCollection's change event goes to
		/// cmbTimeSpace_SelectedIndexChanged, and KeyPreview is set so FinancialReportForm_KeyDown
		/// sees shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialReportForm));
			this.tlbmnuSetup = new System.Windows.Forms.ToolStripButton();
			this.tlbmnuPrintPreview = new System.Windows.Forms.ToolStripButton();
			this.tlbmnuPrint = new System.Windows.Forms.ToolStripButton();
			this.tlb1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tlbmnuPageSize = new System.Windows.Forms.ToolStripComboBox();
			this.tlbmnuShow = new System.Windows.Forms.ToolStripButton();
			this.tlbmnu_ToExcell = new System.Windows.Forms.ToolStripButton();
			this.tlbmnuToPDF = new System.Windows.Forms.ToolStripButton();
			this.tlbmnuCollapse = new System.Windows.Forms.ToolStripButton();
			this.gbGridData = new System.Windows.Forms.SplitContainer();
			this.LtbCol = new System.Windows.Forms.CheckedListBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelAsc = new System.Windows.Forms.TableLayoutPanel();
			this.btnAsc2 = new System.Windows.Forms.Button();
			this.cmbLevel1 = new System.Windows.Forms.ComboBox();
			this.cmbLevel2 = new System.Windows.Forms.ComboBox();
			this.btnAsc1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.grpShows = new System.Windows.Forms.GroupBox();
			this.chb_wI1 = new System.Windows.Forms.CheckBox();
			this.chb_wPO = new System.Windows.Forms.CheckBox();
			this.chb_wN = new System.Windows.Forms.CheckBox();
			this.chb_wSO = new System.Windows.Forms.CheckBox();
			this.chb_wFN = new System.Windows.Forms.CheckBox();
			this.chb_wNC = new System.Windows.Forms.CheckBox();
			this.chb_N = new System.Windows.Forms.CheckBox();
			this.chb_wFinalFactorID = new System.Windows.Forms.CheckBox();
			this.chb_wNameacnt = new System.Windows.Forms.CheckBox();
			this.chb_wN2 = new System.Windows.Forms.CheckBox();
			this.chb_wCost = new System.Windows.Forms.CheckBox();
			this.chb_wPayer = new System.Windows.Forms.CheckBox();
			this.chb_wDesc = new System.Windows.Forms.CheckBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.btnCheckAll = new System.Windows.Forms.ToolStripButton();
			this.btnUnCheckAll = new System.Windows.Forms.ToolStripButton();
			this.btnDefaultCheck = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.webReport = new System.Windows.Forms.WebBrowser();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tlbTime = new System.Windows.Forms.ToolStrip();
			this.btnShowHideSetting = new System.Windows.Forms.ToolStripButton();
			this.tslTafTitle = new System.Windows.Forms.ToolStripLabel();
			this.cmcFilter = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.lblFromDate = new System.Windows.Forms.ToolStripLabel();
			this.mdpTimeFrom = new ValdaLor.ToolStripEasyDateTime();
			this.lblToDate = new System.Windows.Forms.ToolStripLabel();
			this.mdpTimeTo = new ValdaLor.ToolStripEasyDateTime();
			this.tslTimeType = new System.Windows.Forms.ToolStripLabel();
			this.cmbCollection = new System.Windows.Forms.ToolStripComboBox();
			this.cmbTimeSpace = new System.Windows.Forms.ToolStripComboBox();
			this.ToolTip_btnDesc = new System.Windows.Forms.ToolTip(this.components);
			this.tlb1.SuspendLayout();
			this.gbGridData.Panel1.SuspendLayout();
			this.gbGridData.Panel2.SuspendLayout();
			this.gbGridData.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tableLayoutPanelAsc.SuspendLayout();
			this.grpShows.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.tlbTime.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlbmnuSetup
			// 
			this.tlbmnuSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
			this.tlbmnuSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnuSetup.Name = "tlbmnuSetup";
			this.tlbmnuSetup.Size = new System.Drawing.Size(101, 22);
			this.tlbmnuSetup.Text = "تنظیمات چاپ";
			this.tlbmnuSetup.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// tlbmnuPrintPreview
			// 
			this.tlbmnuPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
			this.tlbmnuPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnuPrintPreview.Name = "tlbmnuPrintPreview";
			this.tlbmnuPrintPreview.Size = new System.Drawing.Size(87, 22);
			this.tlbmnuPrintPreview.Text = "پیش نمایش";
			this.tlbmnuPrintPreview.ToolTipText = "نمايش قبل از چاپCTRL + Q";
			this.tlbmnuPrintPreview.Click += new System.EventHandler(this.btnPrintPreviw_Click);
			// 
			// tlbmnuPrint
			// 
			this.tlbmnuPrint.Image = global::TalveBex.Properties.Resources.Print_16;
			this.tlbmnuPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnuPrint.Name = "tlbmnuPrint";
			this.tlbmnuPrint.Size = new System.Drawing.Size(49, 22);
			this.tlbmnuPrint.Text = "چاپ";
			this.tlbmnuPrint.ToolTipText = "نمايش دياكCTRL + P";
			this.tlbmnuPrint.Click += new System.EventHandler(this.btnPrintSetup_Click);
			// 
			// tlb1
			// 
			this.tlb1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlb1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbmnuPrint,
            this.tlbmnuPrintPreview,
            this.tlbmnuSetup,
            this.toolStripSeparator1,
            this.tlbmnuPageSize,
            this.tlbmnuShow,
            this.tlbmnu_ToExcell,
            this.tlbmnuToPDF,
            this.tlbmnuCollapse});
			this.tlb1.Location = new System.Drawing.Point(0, 0);
			this.tlb1.Name = "tlb1";
			this.tlb1.Size = new System.Drawing.Size(912, 25);
			this.tlb1.TabIndex = 7;
			this.tlb1.Text = "ab1";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tlbmnuPageSize
			// 
			this.tlbmnuPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tlbmnuPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.tlbmnuPageSize.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlbmnuPageSize.Items.AddRange(new object[] {
            "A5",
            "A4"});
			this.tlbmnuPageSize.Name = "tlbmnuPageSize";
			this.tlbmnuPageSize.Size = new System.Drawing.Size(75, 25);
			// 
			// tlbmnuShow
			// 
			this.tlbmnuShow.Image = global::TalveBex.Properties.Resources.Report_16;
			this.tlbmnuShow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnuShow.Name = "tlbmnuShow";
			this.tlbmnuShow.Size = new System.Drawing.Size(60, 22);
			this.tlbmnuShow.Text = "نمایش";
			this.tlbmnuShow.ToolTipText = "مشاهده گزارش  CTRL + R";
			this.tlbmnuShow.Click += new System.EventHandler(this.btnGetReport_Click);
			// 
			// tlbmnu_ToExcell
			// 
			this.tlbmnu_ToExcell.Image = global::TalveBex.Properties.Resources.Excel_16;
			this.tlbmnu_ToExcell.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnu_ToExcell.Name = "tlbmnu_ToExcell";
			this.tlbmnu_ToExcell.Size = new System.Drawing.Size(102, 22);
			this.tlbmnu_ToExcell.Text = "خروجی اکسل";
			this.tlbmnu_ToExcell.ToolTipText = "درج در صفحه گسترده اکسل CTRL + X";
			this.tlbmnu_ToExcell.Click += new System.EventHandler(this.btnToExcel_Click);
			// 
			// tlbmnuToPDF
			// 
			this.tlbmnuToPDF.Image = global::TalveBex.Properties.Resources.Pdf_16;
			this.tlbmnuToPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnuToPDF.Name = "tlbmnuToPDF";
			this.tlbmnuToPDF.Size = new System.Drawing.Size(92, 22);
			this.tlbmnuToPDF.Text = "خروجی پی دی اف";
			this.tlbmnuToPDF.ToolTipText = "درج در برنامه ادوبی PDFCTRL + T";
			this.tlbmnuToPDF.Click += new System.EventHandler(this.btnToPdf_Click);
			// 
			// tlbmnuCollapse
			// 
			this.tlbmnuCollapse.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tlbmnuCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbmnuCollapse.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.tlbmnuCollapse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbmnuCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbmnuCollapse.Name = "tlbmnuCollapse";
			this.tlbmnuCollapse.Size = new System.Drawing.Size(23, 22);
			this.tlbmnuCollapse.Click += new System.EventHandler(this.btnCollapsGrp_Click);
			// 
			// gbGridData
			// 
			this.gbGridData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbGridData.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.gbGridData.Location = new System.Drawing.Point(0, 50);
			this.gbGridData.Name = "gbGridData";
			// 
			// gbGridData.Panel1
			// 
			this.gbGridData.Panel1.Controls.Add(this.LtbCol);
			this.gbGridData.Panel1.Controls.Add(this.groupBox5);
			this.gbGridData.Panel1.Controls.Add(this.grpShows);
			this.gbGridData.Panel1.Controls.Add(this.statusStrip1);
			this.gbGridData.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// gbGridData.Panel2
			// 
			this.gbGridData.Panel2.Controls.Add(this.webReport);
			this.gbGridData.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gbGridData.Size = new System.Drawing.Size(912, 511);
			this.gbGridData.SplitterDistance = 250;
			this.gbGridData.TabIndex = 11;
			// 
			// LtbCol
			// 
			this.LtbCol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LtbCol.FormattingEnabled = true;
			this.LtbCol.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "مبلغ تعهدی",
            "حسابداری",
            "تفصیلی",
            "پرداختی",
            "مرکز هزینه",
            "شرح",
            "جاری",
            "مبلغ",
            "دریافتی"});
			this.LtbCol.Location = new System.Drawing.Point(0, 345);
			this.LtbCol.Name = "LtbCol";
			this.LtbCol.Size = new System.Drawing.Size(250, 144);
			this.LtbCol.TabIndex = 10;
			// 
			// groupBox5
			// 
			this.groupBox5.AutoSize = true;
			this.groupBox5.Controls.Add(this.tableLayoutPanelAsc);
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox5.Location = new System.Drawing.Point(0, 234);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(250, 111);
			this.groupBox5.TabIndex = 33;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "مرتب سازی";
			// 
			// tableLayoutPanelAsc
			// 
			this.tableLayoutPanelAsc.AutoSize = true;
			this.tableLayoutPanelAsc.ColumnCount = 2;
			this.tableLayoutPanelAsc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelAsc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelAsc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelAsc.Controls.Add(this.btnAsc2, 1, 2);
			this.tableLayoutPanelAsc.Controls.Add(this.cmbLevel1, 0, 1);
			this.tableLayoutPanelAsc.Controls.Add(this.cmbLevel2, 0, 2);
			this.tableLayoutPanelAsc.Controls.Add(this.btnAsc1, 1, 1);
			this.tableLayoutPanelAsc.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanelAsc.Controls.Add(this.label4, 1, 0);
			this.tableLayoutPanelAsc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelAsc.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.tableLayoutPanelAsc.Location = new System.Drawing.Point(3, 17);
			this.tableLayoutPanelAsc.Margin = new System.Windows.Forms.Padding(1);
			this.tableLayoutPanelAsc.Name = "tableLayoutPanelAsc";
			this.tableLayoutPanelAsc.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.tableLayoutPanelAsc.RowCount = 3;
			this.tableLayoutPanelAsc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelAsc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelAsc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelAsc.Size = new System.Drawing.Size(244, 91);
			this.tableLayoutPanelAsc.TabIndex = 23;
			// 
			// btnAsc2
			// 
			this.btnAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAsc2.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.btnAsc2.Location = new System.Drawing.Point(1, 59);
			this.btnAsc2.Margin = new System.Windows.Forms.Padding(1);
			this.btnAsc2.Name = "btnAsc2";
			this.btnAsc2.Size = new System.Drawing.Size(48, 28);
			this.btnAsc2.TabIndex = 32;
			this.btnAsc2.UseVisualStyleBackColor = true;
			this.btnAsc2.Click += new System.EventHandler(this.btnAsc2_Click);
			// 
			// cmbLevel1
			// 
			this.cmbLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLevel1.DropDownHeight = 300;
			this.cmbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLevel1.DropDownWidth = 142;
			this.cmbLevel1.FormattingEnabled = true;
			this.cmbLevel1.IntegralHeight = false;
			this.cmbLevel1.Location = new System.Drawing.Point(51, 29);
			this.cmbLevel1.Margin = new System.Windows.Forms.Padding(1);
			this.cmbLevel1.Name = "cmbLevel1";
			this.cmbLevel1.Size = new System.Drawing.Size(192, 22);
			this.cmbLevel1.TabIndex = 30;
			// 
			// cmbLevel2
			// 
			this.cmbLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLevel2.DropDownHeight = 300;
			this.cmbLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLevel2.FormattingEnabled = true;
			this.cmbLevel2.IntegralHeight = false;
			this.cmbLevel2.Location = new System.Drawing.Point(51, 59);
			this.cmbLevel2.Margin = new System.Windows.Forms.Padding(1);
			this.cmbLevel2.Name = "cmbLevel2";
			this.cmbLevel2.Size = new System.Drawing.Size(192, 22);
			this.cmbLevel2.TabIndex = 29;
			// 
			// btnAsc1
			// 
			this.btnAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAsc1.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.btnAsc1.Location = new System.Drawing.Point(1, 29);
			this.btnAsc1.Margin = new System.Windows.Forms.Padding(1);
			this.btnAsc1.Name = "btnAsc1";
			this.btnAsc1.Size = new System.Drawing.Size(48, 28);
			this.btnAsc1.TabIndex = 31;
			this.btnAsc1.UseVisualStyleBackColor = true;
			this.btnAsc1.Click += new System.EventHandler(this.btnAsc1_Click);
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(53, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(188, 25);
			this.label2.TabIndex = 34;
			this.label2.Text = "اول";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Location = new System.Drawing.Point(1, 4);
			this.label4.Margin = new System.Windows.Forms.Padding(1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 23);
			this.label4.TabIndex = 35;
			this.label4.Text = "نوع مرتب سازی";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grpShows
			// 
			this.grpShows.Controls.Add(this.chb_wI1);
			this.grpShows.Controls.Add(this.chb_wPO);
			this.grpShows.Controls.Add(this.chb_wN);
			this.grpShows.Controls.Add(this.chb_wSO);
			this.grpShows.Controls.Add(this.chb_wFN);
			this.grpShows.Controls.Add(this.chb_wNC);
			this.grpShows.Controls.Add(this.chb_N);
			this.grpShows.Controls.Add(this.chb_wFinalFactorID);
			this.grpShows.Controls.Add(this.chb_wNameacnt);
			this.grpShows.Controls.Add(this.chb_wN2);
			this.grpShows.Controls.Add(this.chb_wCost);
			this.grpShows.Controls.Add(this.chb_wPayer);
			this.grpShows.Controls.Add(this.chb_wDesc);
			this.grpShows.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpShows.Location = new System.Drawing.Point(0, 0);
			this.grpShows.Name = "grpShows";
			this.grpShows.Size = new System.Drawing.Size(250, 234);
			this.grpShows.TabIndex = 15;
			this.grpShows.TabStop = false;
			this.grpShows.Text = "فیلترها";
			// 
			// chb_wI1
			// 
			this.chb_wI1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wI1.AutoSize = true;
			this.chb_wI1.Location = new System.Drawing.Point(24, 175);
			this.chb_wI1.Name = "chb_wI1";
			this.chb_wI1.Size = new System.Drawing.Size(94, 17);
			this.chb_wI1.TabIndex = 9;
			this.chb_wI1.Text = "تاریخ سند نهایی";
			this.chb_wI1.UseVisualStyleBackColor = true;
			this.chb_wI1.Visible = false;
			// 
			// chb_wPO
			// 
			this.chb_wPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wPO.AutoSize = true;
			this.chb_wPO.Location = new System.Drawing.Point(152, 175);
			this.chb_wPO.Name = "chb_wPO";
			this.chb_wPO.Size = new System.Drawing.Size(82, 17);
			this.chb_wPO.TabIndex = 8;
			this.chb_wPO.Text = "شماره چک";
			this.chb_wPO.UseVisualStyleBackColor = true;
			this.chb_wPO.Visible = false;
			// 
			// chb_wN
			// 
			this.chb_wN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wN.AutoSize = true;
			this.chb_wN.Checked = true;
			this.chb_wN.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wN.Location = new System.Drawing.Point(172, 85);
			this.chb_wN.Name = "chb_wN";
			this.chb_wN.Size = new System.Drawing.Size(62, 17);
			this.chb_wN.TabIndex = 4;
			this.chb_wN.Text = "مدیون";
			this.chb_wN.UseVisualStyleBackColor = true;
			// 
			// chb_wSO
			// 
			this.chb_wSO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wSO.AutoSize = true;
			this.chb_wSO.Checked = true;
			this.chb_wSO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wSO.Location = new System.Drawing.Point(68, 55);
			this.chb_wSO.Name = "chb_wSO";
			this.chb_wSO.Size = new System.Drawing.Size(50, 17);
			this.chb_wSO.TabIndex = 3;
			this.chb_wSO.Text = "شرح";
			this.chb_wSO.UseVisualStyleBackColor = true;
			// 
			// chb_wFN
			// 
			this.chb_wFN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wFN.AutoSize = true;
			this.chb_wFN.Checked = true;
			this.chb_wFN.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wFN.Location = new System.Drawing.Point(182, 55);
			this.chb_wFN.Name = "chb_wFN";
			this.chb_wFN.Size = new System.Drawing.Size(52, 17);
			this.chb_wFN.TabIndex = 2;
			this.chb_wFN.Text = "تفصیلی";
			this.chb_wFN.UseVisualStyleBackColor = true;
			// 
			// chb_wNC
			// 
			this.chb_wNC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wNC.AutoSize = true;
			this.chb_wNC.Checked = true;
			this.chb_wNC.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wNC.Location = new System.Drawing.Point(171, 115);
			this.chb_wNC.Name = "chb_wNC";
			this.chb_wNC.Size = new System.Drawing.Size(63, 17);
			this.chb_wNC.TabIndex = 0;
			this.chb_wNC.Text = "شماره سند";
			this.chb_wNC.UseVisualStyleBackColor = true;
			// 
			// chb_N
			// 
			this.chb_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_N.AutoSize = true;
			this.chb_N.Location = new System.Drawing.Point(169, 205);
			this.chb_N.Name = "chb_N";
			this.chb_N.Size = new System.Drawing.Size(65, 17);
			this.chb_N.TabIndex = 0;
			this.chb_N.Text = "شماره سند";
			this.chb_N.UseVisualStyleBackColor = true;
			this.chb_N.Visible = false;
			// 
			// chb_wNameacnt
			// 
			this.chb_wNameacnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wNameacnt.AutoSize = true;
			this.chb_wNameacnt.Checked = true;
			this.chb_wNameacnt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wNameacnt.Location = new System.Drawing.Point(54, 85);
			this.chb_wNameacnt.Name = "chb_wNameacnt";
			this.chb_wNameacnt.Size = new System.Drawing.Size(64, 17);
			this.chb_wNameacnt.TabIndex = 5;
			this.chb_wNameacnt.Text = "حسابداری";
			this.chb_wNameacnt.UseVisualStyleBackColor = true;
			// 
			// chb_wN2
			// 
			this.chb_wN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wN2.AutoSize = true;
			this.chb_wN2.Checked = true;
			this.chb_wN2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wN2.Location = new System.Drawing.Point(36, 145);
			this.chb_wN2.Name = "chb_wN2";
			this.chb_wN2.Size = new System.Drawing.Size(82, 17);
			this.chb_wN2.TabIndex = 7;
			this.chb_wN2.Text = "بستانکار";
			this.chb_wN2.UseVisualStyleBackColor = true;
			// 
			// chb_wPayer
			// 
			this.chb_wPayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wPayer.AutoSize = true;
			this.chb_wPayer.Checked = true;
			this.chb_wPayer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wPayer.Location = new System.Drawing.Point(149, 145);
			this.chb_wPayer.Name = "chb_wPayer";
			this.chb_wPayer.Size = new System.Drawing.Size(85, 17);
			this.chb_wPayer.TabIndex = 6;
			this.chb_wPayer.Text = "معین پرداخت";
			this.chb_wPayer.UseVisualStyleBackColor = true;
			// 
			// chb_wDesc
			// 
			this.chb_wDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wDesc.AutoSize = true;
			this.chb_wDesc.Checked = true;
			this.chb_wDesc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wDesc.Location = new System.Drawing.Point(62, 25);
			this.chb_wDesc.Name = "chb_wDesc";
			this.chb_wDesc.Size = new System.Drawing.Size(56, 17);
			this.chb_wDesc.TabIndex = 1;
			this.chb_wDesc.Text = "تاریخ";
			this.chb_wDesc.UseVisualStyleBackColor = true;
			// 
			// chb_wFinalFactorID
			// 
			this.chb_wFinalFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wFinalFactorID.AutoSize = true;
			this.chb_wFinalFactorID.Checked = true;
			this.chb_wFinalFactorID.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wFinalFactorID.Location = new System.Drawing.Point(175, 25);
			this.chb_wFinalFactorID.Name = "chb_wFinalFactorID";
			this.chb_wFinalFactorID.Size = new System.Drawing.Size(59, 17);
			this.chb_wFinalFactorID.TabIndex = 0;
			this.chb_wFinalFactorID.Text = "مرکز هزینه";
			this.chb_wFinalFactorID.UseVisualStyleBackColor = true;
			// 
			// chb_wCost
			// 
			this.chb_wCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_wCost.AutoSize = true;
			this.chb_wCost.Checked = true;
			this.chb_wCost.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_wCost.Location = new System.Drawing.Point(58, 115);
			this.chb_wCost.Name = "chb_wCost";
			this.chb_wCost.Size = new System.Drawing.Size(60, 17);
			this.chb_wCost.TabIndex = 1;
			this.chb_wCost.Text = "طرف";
			this.chb_wCost.UseVisualStyleBackColor = true;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCheckAll,
            this.btnUnCheckAll,
            this.btnDefaultCheck,
            this.btnSave});
			this.statusStrip1.Location = new System.Drawing.Point(0, 489);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(250, 22);
			this.statusStrip1.TabIndex = 19;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCheckAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
			this.btnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(23, 20);
			this.btnCheckAll.ToolTipText = "انتخاب همه";
			this.btnCheckAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnUnCheckAll
			// 
			this.btnUnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUnCheckAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
			this.btnUnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnCheckAll.Name = "btnUnCheckAll";
			this.btnUnCheckAll.Size = new System.Drawing.Size(23, 20);
			this.btnUnCheckAll.ToolTipText = "حذف همه انتخاب ها";
			this.btnUnCheckAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// btnDefaultCheck
			// 
			this.btnDefaultCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDefaultCheck.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
			this.btnDefaultCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDefaultCheck.Name = "btnDefaultCheck";
			this.btnDefaultCheck.Size = new System.Drawing.Size(23, 20);
			this.btnDefaultCheck.ToolTipText = "انتخاب پیشفرض برنامه";
			this.btnDefaultCheck.Click += new System.EventHandler(this.btnSelectDefault_Click);
			// 
			// btnSave
			// 
			this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Image = global::TalveBex.Properties.Resources.Save_16;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(23, 20);
			this.btnSave.ToolTipText = "ذخیره سازی";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// webReport
			// 
			this.webReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webReport.Location = new System.Drawing.Point(0, 0);
			this.webReport.MinimumSize = new System.Drawing.Size(20, 20);
			this.webReport.Name = "webReport";
			this.webReport.Size = new System.Drawing.Size(658, 511);
			this.webReport.TabIndex = 9;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "Search";
			this.saveFileDialog1.Filter = "Excel Files|*.xlsx";
			// 
			// tlbTime
			// 
			this.tlbTime.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlbTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShowHideSetting,
            this.tslTafTitle,
            this.cmcFilter,
            this.lblFromDate,
            this.mdpTimeFrom,
            this.lblToDate,
            this.mdpTimeTo,
            this.tslTimeType,
            this.cmbCollection,
            this.cmbTimeSpace});
			this.tlbTime.Location = new System.Drawing.Point(0, 25);
			this.tlbTime.Name = "tlbTime";
			this.tlbTime.Size = new System.Drawing.Size(912, 25);
			this.tlbTime.TabIndex = 12;
			this.tlbTime.Text = "toolStrip2";
			// 
			// btnShowHideSetting
			// 
			this.btnShowHideSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowHideSetting.Image = global::TalveBex.Properties.Resources.Right_1_16;
			this.btnShowHideSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowHideSetting.Name = "btnShowHideSetting";
			this.btnShowHideSetting.Size = new System.Drawing.Size(23, 22);
			this.btnShowHideSetting.Click += new System.EventHandler(this.btnShowHideSetting_Click);
			// 
			// tslTafTitle
			// 
			this.tslTafTitle.Name = "tslTafTitle";
			this.tslTafTitle.Size = new System.Drawing.Size(64, 22);
			this.tslTafTitle.Text = "تفصیلی درخواست";
			// 
			// cmcFilter
			// 
			this.cmcFilter.DropDownWidth = 150;
			this.cmcFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmcFilter.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmcFilter.HighlightMatches = false;
			this.cmcFilter.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmcFilter.Name = "cmcFilter";
			this.cmcFilter.Size = new System.Drawing.Size(121, 25);
			// 
			// lblFromDate
			// 
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(44, 22);
			this.lblFromDate.Text = "از تاریخ";
			// 
			// mdpTimeFrom
			// 
			this.mdpTimeFrom.BackColor = System.Drawing.SystemColors.Window;
			this.mdpTimeFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mdpTimeFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.mdpTimeFrom.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mdpTimeFrom.ForeColor = System.Drawing.SystemColors.WindowText;
			this.mdpTimeFrom.Name = "mdpTimeFrom";
			this.mdpTimeFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.mdpTimeFrom.Size = new System.Drawing.Size(100, 22);
			this.mdpTimeFrom.UsePersianFormat = true;
			// 
			// lblToDate
			// 
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(44, 22);
			this.lblToDate.Text = "تا تاریخ";
			// 
			// mdpTimeTo
			// 
			this.mdpTimeTo.BackColor = System.Drawing.SystemColors.Window;
			this.mdpTimeTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mdpTimeTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.mdpTimeTo.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mdpTimeTo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.mdpTimeTo.Name = "mdpTimeTo";
			this.mdpTimeTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.mdpTimeTo.Size = new System.Drawing.Size(100, 22);
			this.mdpTimeTo.UsePersianFormat = true;
			// 
			// tslTimeType
			// 
			this.tslTimeType.Name = "tslTimeType";
			this.tslTimeType.Size = new System.Drawing.Size(61, 22);
			this.tslTimeType.Text = "نوع بازه زمانی";
			// 
			// cmbCollection
			// 
			this.cmbCollection.AutoSize = false;
			this.cmbCollection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCollection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbCollection.Font = new System.Drawing.Font("B Nazanin", 9F);
			this.cmbCollection.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "سه روز اخیر",
            "هفته جاری",
            "هفته قبل",
            "ماه جاری",
            "ماه قبل"});
			this.cmbCollection.Name = "cmbCollection";
			this.cmbCollection.Size = new System.Drawing.Size(80, 22);
			this.cmbCollection.SelectedIndexChanged += new System.EventHandler(this.cmbTimeSpace_SelectedIndexChanged);
			// 
			// cmbTimeSpace
			// 
			this.cmbTimeSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeSpace.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbTimeSpace.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbTimeSpace.Items.AddRange(new object[] {
            "گزارش تراکنش ها در صندوق",
            "مانده اول و آخر دوره گزارش در صندوق"});
			this.cmbTimeSpace.Name = "_cmbTimeSpace";
			this.cmbTimeSpace.Size = new System.Drawing.Size(170, 25);
			// 
			// FinancialReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 561);
			this.Controls.Add(this.gbGridData);
			this.Controls.Add(this.tlbTime);
			this.Controls.Add(this.tlb1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "FinancialReportForm";
			this.Text = "گزارش صندوق";
			this.Load += new System.EventHandler(this.FinancialReportForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinancialReportForm_KeyDown);
			this.tlb1.ResumeLayout(false);
			this.tlb1.PerformLayout();
			this.gbGridData.Panel1.ResumeLayout(false);
			this.gbGridData.Panel1.PerformLayout();
			this.gbGridData.Panel2.ResumeLayout(false);
			this.gbGridData.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tableLayoutPanelAsc.ResumeLayout(false);
			this.tableLayoutPanelAsc.PerformLayout();
			this.grpShows.ResumeLayout(false);
			this.grpShows.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tlbTime.ResumeLayout(false);
			this.tlbTime.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton tlbmnuSetup;
		private System.Windows.Forms.ToolStripButton tlbmnuPrintPreview;
		private System.Windows.Forms.ToolStripButton tlbmnuPrint;
		private System.Windows.Forms.ToolStrip tlb1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tlbmnuShow;
		private System.Windows.Forms.ToolStripComboBox tlbmnuPageSize;
		private System.Windows.Forms.SplitContainer gbGridData;
		/// <summary>
		/// Column picker; its item order matches the positions filled in each report row, and its
		/// last item gates the opening and sum amounts.
		/// </summary>
		private System.Windows.Forms.CheckedListBox LtbCol;
		private System.Windows.Forms.WebBrowser webReport;
		private System.Windows.Forms.ToolStripButton tlbmnu_ToExcell;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStrip tlbTime;
		private System.Windows.Forms.ToolStripLabel lblFromDate;
		private System.Windows.Forms.ToolStripLabel lblToDate;
		private System.Windows.Forms.ToolStripLabel tslTafTitle;
		/// <summary>
		/// Account filter: index 0 is the select-all entry and the rest are AccountItem values.
		/// </summary>
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cmcFilter;
		private System.Windows.Forms.ToolStripButton tlbmnuToPDF;
		private System.Windows.Forms.ToolStripLabel tslTimeType;
		/// <summary>
		/// Preset date ranges; index 0 is the custom range.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox cmbCollection;
		private System.Windows.Forms.GroupBox grpShows;
		private System.Windows.Forms.CheckBox chb_wN;
		private System.Windows.Forms.CheckBox chb_wFN;
		private System.Windows.Forms.CheckBox chb_wFinalFactorID;
		private System.Windows.Forms.CheckBox chb_wDesc;
		private System.Windows.Forms.CheckBox chb_wNameacnt;
		private System.Windows.Forms.CheckBox chb_wN2;
		private System.Windows.Forms.CheckBox chb_wPayer;
		private System.Windows.Forms.CheckBox chb_wSO;
		private ValdaLor.ToolStripEasyDateTime mdpTimeFrom;
		private ValdaLor.ToolStripEasyDateTime mdpTimeTo;
		/// <summary>
		/// Report type: index 0 adds the opening-balance query, any other index skips it.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox cmbTimeSpace;
		private System.Windows.Forms.CheckBox chb_wI1;
		private System.Windows.Forms.CheckBox chb_wPO;
		private System.Windows.Forms.CheckBox chb_wNC;
		private System.Windows.Forms.CheckBox chb_wCost;
		private System.Windows.Forms.ToolStripButton btnShowHideSetting;
		private System.Windows.Forms.CheckBox chb_N;
		private System.Windows.Forms.ToolStripButton tlbmnuCollapse;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripButton btnCheckAll;
		private System.Windows.Forms.ToolStripButton btnUnCheckAll;
		private System.Windows.Forms.ToolStripButton btnDefaultCheck;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAsc;
		private System.Windows.Forms.Button btnAsc2;
		private System.Windows.Forms.ComboBox cmbLevel1;
		private System.Windows.Forms.ComboBox cmbLevel2;
		private System.Windows.Forms.Button btnAsc1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ToolTip ToolTip_btnDesc;
		private System.Windows.Forms.ToolStripButton btnSave;

		/// <summary>
		/// Pairs an account file number with its display name; ToString returns the name so the
		/// filter combo shows it.
		/// </summary>
		private struct AccountItem
		{
			public int FileNo;
			public string Form;
			public override string ToString()
			{
				return Form;
			}
		}

		#endregion

	}
}
