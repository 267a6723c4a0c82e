/*
 * Builds a filtered table report, shows it as HTML in the embedded browser, and prints it or
 * exports it to Excel or PDF. On load the filter combo boxes are filled from three queries. Every
 * column in the checked list is ticked, and the two sort lists are filled from the column
 * captions. Saved sort and hidden-column settings, keyed by the form's Text, are then applied.
 * ShowReport joins the filter fragments and the ORDER BY text onto the report query, keeps only
 * the checked columns of each row, and stores them in headers and rows, which the Excel export
 * reuses. Each database step calls Utils.OpenConnection and closes SqlHelper.Connection when it is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using TalveBex.Properties;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TalveBex.Report
{
	public partial class RequestReportForm : LocalForm
	{
		/// <summary>
		/// Pairs a database id with its display name. Index 0 of every filter combo holds a plain
		/// string placeholder rather than a ListItem, which is why callers check SelectedIndex &gt;
		/// 0 before casting SelectedItem.
		/// </summary>
		class ListItem
		{
			/// <summary>
			/// Combo boxes display this value, and their Text is what ShowReport copies into the
			/// filter captions.
			/// </summary>
			public override string ToString()
			{
				return Name;
			}

			public int Id;
			public string Name;
		}

		/// <summary>
		/// The two fonts are set after SetFormFont so that they override the font it applies to the
		/// whole form.
		/// </summary>
		public RequestReportForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);

			bigReportButton.Font = ControlTools.GetSoftwareFont();
			sortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
		}

		/// <summary>
		/// Both stay null until the first ShowReport, which replaces them on each run; Excel export
		/// writes whatever they last held.
		/// </summary>
		List<string> headers = null;
		List<string[]> rows = null;

		/// <summary>
		/// Always assign through the property, because the setter keeps the direction button's
		/// arrow image and tooltip in step with the value.
		/// </summary>
		protected bool Asc1
		{
			get { return _asc1; }
			set
			{
				_asc1 = value;
				sort1DirectionButton.Image = value ? Resources.up_1_16 : Resources.down_1_16;
				toolTip.SetToolTip(sort1DirectionButton, value ? ReportTexts.AscendingTip : ReportTexts.DescendingTip);
			}
		}
		private bool _asc1 = true;

		protected bool Asc2
		{
			get { return _asc2; }
			set
			{
				_asc2 = value;
				sort2DirectionButton.Image = value ? Resources.up_1_16 : Resources.down_1_16;
				toolTip.SetToolTip(sort2DirectionButton, value ? ReportTexts.AscendingTip : ReportTexts.DescendingTip);
			}
		}
		private bool _asc2 = true;

		#region Event_Handlers

		/// <summary>
		/// Order matters here: the sort lists must be filled before ApplySavedSettings selects
		/// indices in them. Setting groupComboBox.SelectedIndex to 0 fires
		/// GroupComboBox_SelectedIndexChanged, which leaves only the all-subgroups placeholder.
		/// </summary>
		private void RequestReportForm_Load(object sender, EventArgs e)
		{
			searchModeComboBox.SelectedIndex = 0;
			DatePeriodComboBox.SelectedIndex = 0;

			// A PaperSize of 1 selects landscape (index 1) and 2 selects portrait (index 0). Any
			// other value leaves no selection, and ShowReport then treats the paper as portrait
			// because SelectedIndex is not 1.
			if (Utils.DisplayData.PaperSize == 1)
			{
				paperComboBox.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				paperComboBox.SelectedIndex = 0;
			}

			// The default range runs from one month before today up to today.
			toolStripEasyDateTime1.Value = DateTime.Today.AddMonths(-1);
			toolStripEasyDateTime2.Value = DateTime.Today;

			if (Utils.DisplayData.DateLanguage == 1)
			{
				toolStripEasyDateTime1.UsePersianFormat = false;
				toolStripEasyDateTime2.UsePersianFormat = false;
			}

			// Index 0 is left out of the sort lists, so sort index k stands for checked-list index
			// k + 1; sort index 0 is Header1.
			for (int i_Serial = 0; i_Serial < SerialParametersCheckedListBox.Items.Count; i_Serial++)
			{
				SerialParametersCheckedListBox.SetItemChecked(i_Serial, true);

				if (i_Serial != 0)
				{
					sort1ComboBox.Items.Add(SerialParametersCheckedListBox.Items[i_Serial]);
					sort2ComboBox.Items.Add(SerialParametersCheckedListBox.Items[i_Serial]);
				}
			}

			// The placeholder takes index 0 in each list; ShowReport only builds a filter when
			// SelectedIndex > 0.
			unitComboBox.Items.Add(ReportTexts.AllUnits);
			typeComboBox.Items.Add(ReportTexts.AllTypes);
			altTypeComboBox.Items.Add(ReportTexts.AllTypes);
			groupComboBox.Items.Add(ReportTexts.AllGroups);

			Utils.OpenConnection();

			// The (int) unbox requires the id column to hold an Int32; a DBNull or any other type
			// throws InvalidCastException.
			OleDbDataReader dr = new OleDbCommand(ReportTexts.UnitsQuery, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				ListItem item = new ListItem();
				item.Name = dr[ReportTexts.UnitNameColumn].ToString();
				item.Id = (int)dr[ReportTexts.UnitIdColumn];

				unitComboBox.Items.Add(item);
			}
			dr.Close();

			dr = new OleDbCommand(ReportTexts.TypesQuery, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				ListItem item = new ListItem();
				item.Name = dr[ReportTexts.TypeNameColumn].ToString();
				item.Id = (int)dr[ReportTexts.TypeIdColumn];

				typeComboBox.Items.Add(item);

				// An alternate name is added only when it is non-empty, and it reuses the type id.
				// Both search modes therefore filter on the same id through TypeFilterPrefix.
				if (dr[ReportTexts.AltTypeNameColumn].ToString() != "")
				{
					item = new ListItem();
					item.Name = dr[ReportTexts.AltTypeNameColumn].ToString();
					item.Id = (int)dr[ReportTexts.TypeIdColumn];

					altTypeComboBox.Items.Add(item);
				}
			}
			dr.Close();

			dr = new OleDbCommand(ReportTexts.GroupsQuery, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				ListItem item = new ListItem();
				item.Name = dr[ReportTexts.GroupNameColumn].ToString();
				item.Id = (int)dr[ReportTexts.GroupIdColumn];

				groupComboBox.Items.Add(item);
			}
			dr.Close();

			// Settings are looked up by the form's Text, which is the same key
			// SaveSettingsButton_Click writes under.
			CustomSort cs = CustomSort.Get(Text);
			List<CustomShow> cw = CustomShow.GetList(Text);

			TalveBex.Common.SqlHelper.Connection.Close();

			unitComboBox.SelectedIndex = 0;
			typeComboBox.SelectedIndex = 0;
			altTypeComboBox.SelectedIndex = 0;
			groupComboBox.SelectedIndex = 0;

			ApplySavedSettings(cs, cw);
		}

		/// <summary>
		/// The defaults 1 and 2 select Header2 and Header3. A saved name not found in the list
		/// keeps its default index, but the saved direction is still applied. Hidden columns are
		/// only unchecked when UseCustomShow is set.
		/// </summary>
		private void ApplySavedSettings(CustomSort customSort, List<CustomShow> customShows)
		{
			int i_Sort1 = 1;
			int i_Sort2 = 2;
			bool asc1 = true;
			bool asc2 = true;

			if (customSort != null)
			{
				int index = sort1ComboBox.Items.IndexOf(customSort.Level1Name);
				if (index >= 0) i_Sort1 = index;
				asc1 = customSort.Level1Asc;

				index = sort2ComboBox.Items.IndexOf(customSort.Level2Name);
				if (index >= 0) i_Sort2 = index;
				asc2 = customSort.Level2Asc;

				if (customSort.UseCustomShow)
				{
					foreach (CustomShow cs in customShows)
					{
						index = SerialParametersCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
						if (index >= 0)
						{
							SerialParametersCheckedListBox.SetItemChecked(index, false);
						}
					}
				}
			}

			// Directions go through Asc1 and Asc2 so the buttons' images and tooltips match the
			// loaded state.
			sort1ComboBox.SelectedIndex = i_Sort1;
			Asc1 = asc1;
			sort2ComboBox.SelectedIndex = i_Sort2;
			Asc2 = asc2;
		}

		/// <summary>
		/// Turns the two sort captions into column names. It returns "" when neither caption maps
		/// to a column, so no ordering clause is added to the query.
		/// </summary>
		private string BuildOrderBy()
		{
			string strSort1 = sort1ComboBox.Text;
			string strSort2 = sort2ComboBox.Text;
			// When the separator is found at index 6, only the first five characters are kept, so
			// the character just before the separator is dropped as well. A separator at index 0
			// is ignored because the test is > 0.
			int pindex = strSort1.IndexOf(ReportTexts.Sort1Separator);
			if (pindex > 0) strSort1 = strSort1.Substring(0, pindex - 1);

			pindex = strSort2.IndexOf(ReportTexts.Sort2Separator);
			if (pindex > 0) strSort2 = strSort2.Substring(0, pindex - 1);

			string s1 = GetSortColumnName(strSort1);
			string s2 = GetSortColumnName(strSort2);

			if (s1 == "" && s2 == "")
			{
				return "";
			}
			else
			{
				// For example, with s1 = A descending and s2 = B ascending, the result is
				// OrderByPrefix + A + Descending + OrderBySeparator + B.
				string s = ReportTexts.OrderByPrefix;
				if (s1 != "")
				{
					s += s1;
					if (!Asc1)
					{
						s += ReportTexts.Descending;
					}
				}
				if (s1 != "" && s2 != "")
				{
					s += ReportTexts.OrderBySeparator;
				}
				if (s2 != "")
				{
					s += s2;
					if (!Asc2)
					{
						s += ReportTexts.Descending;
					}
				}
				return s;
			}
		}

		/// <summary>
		/// The column that a sort caption orders by: the caption's place in the column list is the
		/// slot that the report fills from that column. The row number and a caption that is not
		/// in the list give "".
		/// </summary>
		private string GetSortColumnName(string caption)
		{
			// Entry i names the database column that ShowReport writes into row[i], so this array
			// must follow the same order as the row-building code below.
			string[] columns = { "", ReportTexts.Column1, ReportTexts.Column2, ReportTexts.Column3, ReportTexts.Column4,
				ReportTexts.Column5, ReportTexts.Column6, ReportTexts.Column7, ReportTexts.Column8, ReportTexts.Column9,
				ReportTexts.Column10, ReportTexts.Column11, ReportTexts.Column12, ReportTexts.Column13, ReportTexts.Column14,
				ReportTexts.Column15, ReportTexts.Column16, ReportTexts.Column17, ReportTexts.AmountColumn };
			int index = SerialParametersCheckedListBox.Items.IndexOf(caption);
			if (index <= 0 || index >= columns.Length)
				return "";
			return columns[index];
		}

		/// <summary>
		/// All three print actions work on the document currently loaded in the browser, which may
		/// be empty before the first report.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			epcPrintBrowser.ShowPrintDialog();
		}

		private void PrintPreviewButton_Click(object sender, EventArgs e)
		{
			epcPrintBrowser.ShowPrintPreviewDialog();
		}

		private void PageSetupButton_Click(object sender, EventArgs e)
		{
			epcPrintBrowser.ShowPageSetupDialog();
		}

		private void ReportButton_Click(object sender, EventArgs e)
		{
			ShowReport();
		}

		/// <summary>
		/// Checks that at least one column is ticked, builds filter fragments and a caption line
		/// from the combo boxes, and runs the dated query. It then projects each row onto the
		/// checked columns and renders an HTML table, adding an optional total footer.
		/// </summary>
		private void ShowReport()
		{
			// The checked-column count is also used later to decide whether the total footer is
			// shown.
			var count = SerialParametersCheckedListBox.CheckedItems.Count;
			if (count == 0)
			{
				MessageBoxFa.Show(ReportTexts.NoColumnSelected, ReportTexts.WarningTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			DateTime? fromDate = toolStripEasyDateTime1.Value;
			DateTime? toDate = toolStripEasyDateTime2.Value;
			headers = new List<string>();
			rows = new List<string[]>();

			var isPortrait = true;
			if (paperComboBox.SelectedIndex == 1)
			{
				isPortrait = false;
			}

			string filterUnit = "";
			string filterDesc = "";
			//
			if (unitComboBox.SelectedIndex > 0)
			{
				// If the cast fails, filterUnit and filterDesc stay empty and the report runs
				// without a unit filter.
				try
				{
					ListItem dItem = (ListItem)unitComboBox.SelectedItem;
					filterUnit = ReportTexts.UnitFilterPrefix + dItem.Id.ToString() + ReportTexts.FilterSuffix;
					filterDesc = ReportTexts.UnitCaption + dItem.Name;
				}
				catch
				{
				}
			}
			//
			string filterGroup = "";
			string filterDesc1 = "";
			string filterSubGroupDesc = "";
			// A selected subgroup replaces the group filter, so only one of the two is applied;
			// with a group chosen and subgroup index 0, the group filter is used.
			if (groupComboBox.SelectedIndex > 0)
			{
				if (subGroupComboBox.SelectedIndex > 0)
				{
					try
					{
						ListItem dItem = (ListItem)subGroupComboBox.SelectedItem;
						filterGroup = ReportTexts.SubGroupFilterPrefix + dItem.Id.ToString() + ReportTexts.SubGroupFilterSuffix;
						filterSubGroupDesc = ReportTexts.SubGroupCaption + dItem.Name;
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						ListItem dItem = (ListItem)groupComboBox.SelectedItem;
						filterGroup = ReportTexts.GroupFilterPrefix + dItem.Id.ToString() + ReportTexts.FilterSuffix;
						filterDesc1 = ReportTexts.GroupCaption + dItem.Name;
					}
					catch
					{
					}
				}
			}
			//
			string optionType = "";
			int optionTypeCode = 0;
			string filterDesc2 = "";
			//
			if (searchModeComboBox.SelectedIndex == 0)
			{
				// If the selected item is not a ListItem, the filter is still appended, with the
				// code -1.
				if (typeComboBox.SelectedIndex > 0)
				{
					filterDesc2 = ReportTexts.TypeCaption + typeComboBox.Text;
					try
					{
						optionTypeCode = ((ListItem)typeComboBox.SelectedItem).Id;
					}
					catch
					{
						optionTypeCode = -1;
					}

					optionType = ReportTexts.TypeFilterPrefix + optionTypeCode.ToString() + ReportTexts.FilterSuffix;
				}
			}
			else if (searchModeComboBox.SelectedIndex == 1)
			{
				if (altTypeComboBox.SelectedIndex > 0)
				{
					filterDesc2 = ReportTexts.AltTypeCaption + altTypeComboBox.Text;
					try
					{
						optionTypeCode = ((ListItem)altTypeComboBox.SelectedItem).Id;
					}
					catch
					{
						optionTypeCode = -1;
					}

					optionType = ReportTexts.TypeFilterPrefix + optionTypeCode.ToString() + ReportTexts.FilterSuffix;
				}
			}
			else
			{
				// Code mode trims the text and doubles each single quote so the value stays inside
				// the quoted literal in the query text.
				if (!string.IsNullOrEmpty(codeTextBox.Text))
				{
					filterDesc2 = ReportTexts.CodeCaption + codeTextBox.Text.Trim();
					optionType = ReportTexts.CodeFilterPrefix + codeTextBox.Text.Trim().Replace("'", "''") + ReportTexts.CodeFilterSuffix;
				}
			}
			//
			string filterText = ReportTexts.FilterTitle + filterDesc + filterDesc1 + filterSubGroupDesc + filterDesc2;
			//
			if (fromDate != null)
			{
				// A date is added to the caption only when its picker has a value, and it is shown
				// in Shamsi form.
				filterText += ReportTexts.FromCaption + DateTools.FormatDate(DateTools.ToShamsi(fromDate.Value));
			}
			if (toDate != null)
			{
				filterText += ReportTexts.ToCaption + DateTools.FormatDate(DateTools.ToShamsi(toDate.Value));
			}

			// The second cell is replaced by the total when the footer is kept; otherwise the
			// footer is set to null.
			string[] footer = new string[2] { ReportTexts.FooterCaption, ReportTexts.FooterValue };

			// The checked captions are added in list order, which is the same order the projection
			// loop below fills each row.
			foreach (var item in SerialParametersCheckedListBox.CheckedItems)
			{
				headers.Add(item.ToString());
			}

			Utils.OpenConnection();

			var total = 0d;
			string[] tmpArray;
			OleDbDataReader dr;

			// The query text is built in this order: report query, type or code filter, unit
			// filter, group filter, tail, then ORDER BY. The date bounds go to Utils.GetDateCmd
			// along with the date column name.
			dr = Utils.GetDateCmd(ReportTexts.ReportQuery + optionType + filterUnit + filterGroup + ReportTexts.ReportQueryTail + BuildOrderBy(),
				ReportTexts.ReportDateColumn, fromDate, toDate).ExecuteReader();

			var isOneType = true;
			var isFirst = true;
			var serialType = "";
			int allRow = 0;
			while (dr.Read())
			{
				allRow++;
				int col = 0;
				// Each row holds a slot for every column (19 here), filled in checked-list order,
				// and slot 0 is the 1-based row number.
				string[] row = new string[SerialParametersCheckedListBox.Items.Count];
				row[col++] = allRow.ToString();
				row[col++] = dr[ReportTexts.Column1].ToString();
				// DateTime.Parse throws FormatException on an empty or unparsable value, which
				// aborts the whole report.
				row[col++] = DateTools.ToShamsiDate(DateTime.Parse(dr[ReportTexts.Column2].ToString()));
				row[col++] = dr[ReportTexts.Column3].ToString();
				row[col++] = dr[ReportTexts.Column4].ToString();
				row[col++] = DateTools.ToShamsi(DateTime.Parse(dr[ReportTexts.Column5].ToString()));
				row[col++] = DateTools.ToShamsiShortDate(DateTime.Parse(dr[ReportTexts.Column6].ToString()));

				row[col++] = dr[ReportTexts.Column7].ToString();
				row[col++] = dr[ReportTexts.Column8].ToString();
				row[col++] = dr[ReportTexts.Column9].ToString();
				row[col++] = dr[ReportTexts.Column10].ToString();
				row[col++] = dr[ReportTexts.Column11].ToString();
				row[col++] = dr[ReportTexts.Column12].ToString();
				row[col++] = dr[ReportTexts.Column13].ToString();

				row[col++] = StringTools.AddHiddenChar(dr[ReportTexts.Column14].ToString());
				row[col++] = StringTools.AddHiddenChar(dr[ReportTexts.Column15].ToString());

				row[col++] = dr[ReportTexts.Column16].ToString();
				row[col++] = dr[ReportTexts.Column17].ToString();
				// The amount is formatted for display here and parsed again below to add to the
				// running total.
				row[col++] = Utils.ToNumberString(double.Parse(dr[ReportTexts.AmountColumn].ToString()), false);

				int j = 0;
				tmpArray = new string[headers.Count];
				// Only checked columns are copied; for example, with items 0, 2 and 18 checked,
				// tmpArray becomes row[0], row[2], row[18].
				for (int i = 0; i < SerialParametersCheckedListBox.Items.Count; i++)
				{
					if (SerialParametersCheckedListBox.GetItemChecked(i))
					{
						tmpArray[j] = row[i];
						j++;
					}
				}
				rows.Add(tmpArray);

				total += double.Parse(dr[ReportTexts.AmountColumn].ToString());

				// isOneType stays true only while every row carries the same serial type value;
				// with zero rows it also stays true.
				if (isFirst)
				{
					serialType = dr[ReportTexts.SerialTypeColumn].ToString();
					isFirst = false;
				}
				if (serialType != dr[ReportTexts.SerialTypeColumn].ToString())
				{
					isOneType = false;
				}
			}
			dr.Close();

			// The total footer is kept only when all rows share one type, the last column (the
			// amount) is checked, and at least one other column is checked.
			if (isOneType)
			{
				if (SerialParametersCheckedListBox.GetItemChecked(SerialParametersCheckedListBox.Items.Count - 1) && count > 1)
				{
					footer[1] = Utils.ToNumberString(total, false);
				}
				else
				{
					footer = null;
				}
			}
			else
			{
				footer = null;
			}
			TalveBex.Common.SqlHelper.Connection.Close();

			epcPrintBrowser.Refresh();
			epcPrintBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(filterText, headers, rows, footer, isPortrait, null);
		}

		/// <summary>
		/// Exports the stored headers and rows from the last ShowReport run; it does not run the
		/// query again.
		/// </summary>
		private void ExcelButton_Click(object sender, EventArgs e)
		{
			if (epcPrintBrowser.DocumentText == "" || headers.Count == 0)
			{
				MessageBoxFa.Show(ReportTexts.NoReportToExport, ReportTexts.MessageTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(saveFileDialog1.FileName, headers, rows);
			}
		}

		private void PdfButton_Click(object sender, EventArgs e)
		{
			if (epcPrintBrowser.DocumentText == "")
			{
				MessageBoxFa.Show(ReportTexts.NoReportForPdf, ReportTexts.MessageTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}

			Utils.ExportPdf(epcPrintBrowser);
		}

		/// <summary>
		/// Index 0 leaves the dates alone. Any other index lets Utils.SetDates overwrite both
		/// bounds through its ref parameters.
		/// </summary>
		private void DatePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DatePeriodComboBox.SelectedIndex > 0)
			{
				DateTime? fromDate = DateTime.Today;
				DateTime? toDate = DateTime.Today;

				Utils.SetDates(DatePeriodComboBox.SelectedIndex, ref fromDate, ref toDate);

				toolStripEasyDateTime1.Value = fromDate;
				toolStripEasyDateTime2.Value = toDate;
			}
		}

		/// <summary>
		/// Exactly one of the three filter inputs is visible. ShowReport reads only the input that
		/// matches the mode, so values left in the hidden ones are ignored.
		/// </summary>
		private void SearchModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (searchModeComboBox.SelectedIndex == 0)
			{
				typeComboBox.Visible = true;
				altTypeComboBox.Visible = codeTextBox.Visible = false;
			}
			else if (searchModeComboBox.SelectedIndex == 1)
			{
				altTypeComboBox.Visible = true;
				typeComboBox.Visible = codeTextBox.Visible = false;
			}
			else
			{
				codeTextBox.Visible = true;
				typeComboBox.Visible = altTypeComboBox.Visible = false;
			}
		}

		/// <summary>
		/// The arrow image shows which way the next click will move the panel.
		/// </summary>
		private void TogglePanelButton_Click(object sender, EventArgs e)
		{
			if (splitContainer.Panel1Collapsed)
			{
				splitContainer.Panel1Collapsed = false;
				splitContainer.Panel1.Show();
				togglePanelButton.Image = Resources.Right_1_16;
			}
			else
			{
				splitContainer.Panel1Collapsed = true;
				splitContainer.Panel1.Hide();
				togglePanelButton.Image = Resources.Left_1_16;
			}
		}

		/// <summary>
		/// Subgroups are reset to the placeholder before the early return, so a subgroup from a
		/// previously chosen group can never remain selected. The group id is appended directly to
		/// the query text.
		/// </summary>
		private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			subGroupComboBox.Items.Clear();
			subGroupComboBox.Items.Add(ReportTexts.AllSubGroups);
			subGroupComboBox.SelectedIndex = 0;

			if (groupComboBox.SelectedIndex <= 0) return;
			ListItem ui = (ListItem)groupComboBox.SelectedItem;

			Utils.OpenConnection();
			OleDbDataReader dr = new OleDbCommand(ReportTexts.SubGroupsQuery + ui.Id.ToString()
				, TalveBex.Common.SqlHelper.Connection).ExecuteReader();

			while (dr.Read())
			{
				ListItem sli = new ListItem();
				sli.Name = dr[ReportTexts.SubGroupNameColumn].ToString();
				sli.Id = (int)dr[ReportTexts.SubGroupIdColumn];

				subGroupComboBox.Items.Add(sli);
			}
			dr.Close();

			TalveBex.Common.SqlHelper.Connection.Close();
		}

		/// <summary>
		/// The designer sets KeyPreview to true, so these Ctrl shortcuts work even while a child
		/// control has focus.
		/// </summary>
		private void RequestReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				ReportButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				epcPrintBrowser.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q)
			{
				epcPrintBrowser.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				ExcelButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
				PdfButton_Click(sender, e);
			}
		}

		private void SelectAllButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < SerialParametersCheckedListBox.Items.Count; i++)
			{
				SerialParametersCheckedListBox.SetItemChecked(i, true);
			}
		}

		private void DeselectAllButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < SerialParametersCheckedListBox.Items.Count; i++)
			{
				SerialParametersCheckedListBox.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Restores the saved column defaults by checking every column and then unchecking the
		/// saved hidden ones. Unlike ApplySavedSettings it ignores UseCustomShow and leaves the
		/// sort settings unchanged.
		/// </summary>
		private void SelectDefaultButton_Click(object sender, EventArgs e)
		{
			var tl = CustomShow.GetList(Text);
			for (var i = 0; i < SerialParametersCheckedListBox.Items.Count; i++)
			{
				SerialParametersCheckedListBox.SetItemChecked(i, true);
			}
			foreach (var c in tl)
			{
				var index = SerialParametersCheckedListBox.Items.IndexOf(c.ColumnNameFa);
				if (index >= 0)
				{
					SerialParametersCheckedListBox.SetItemChecked(index, false);
				}
			}
		}

		/// <summary>
		/// Both filter strips are hidden or shown together, and the arrow image reflects their new
		/// state.
		/// </summary>
		private void ToggleFiltersButton_Click(object sender, EventArgs e)
		{
			if (filterToolStrip.Visible)
			{
				filterToolStrip.Visible = dateToolStrip.Visible = false;
				toggleFiltersButton.Image = Resources.down_1_16;
			}
			else
			{
				filterToolStrip.Visible = dateToolStrip.Visible = true;
				toggleFiltersButton.Image = Resources.up_1_16;
			}
		}

		private void Sort1DirectionButton_Click(object sender, EventArgs e)
		{
			Asc1 = !Asc1;
		}

		private void Sort2DirectionButton_Click(object sender, EventArgs e)
		{
			Asc2 = !Asc2;
		}

		/// <summary>
		/// Updates the existing record when one is found for this form's Text and inserts a new one
		/// otherwise. The 0 id is a placeholder, replaced by the inserted id or the existing one.
		/// The sort names are saved as captions, which ApplySavedSettings later finds with IndexOf.
		/// </summary>
		private void SaveSettingsButton_Click(object sender, EventArgs e)
		{
			var old = CustomSort.Get(Text);
			var cs = new CustomSort(0, Text)
			{
				Level1Name = sort1ComboBox.Text,
				Level1Asc = Asc1,
				Level2Name = sort2ComboBox.Text,
				Level2Asc = Asc2,
				UseCustomShow = true
			};

			if (old == null)
			{
				cs.ID = CustomSort.Insert(cs);
			}
			else
			{
				cs.ID = old.ID;
				CustomSort.Update(cs);
			}

			// Only unchecked captions are stored, and ApplySavedSettings and
			// SelectDefaultButton_Click uncheck exactly these.
			List<CustomShow> cswList = new List<CustomShow>();
			for (int i = 0; i < SerialParametersCheckedListBox.Items.Count; i++)
			{
				if (!SerialParametersCheckedListBox.GetItemChecked(i))
				{
					CustomShow csw = new CustomShow()
					{
						FormName = Text,
						ColumnNameFa = (string)SerialParametersCheckedListBox.Items[i]
					};
					cswList.Add(csw);
				}
			}
			CustomShow.InsertGroup(Text, cswList);

			MessageBoxFa.Show(ReportTexts.SettingsSaved, ReportTexts.MessageTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		#endregion
	}
}
