/*
 * Fills the person picker, routes keyboard shortcuts, and manages the report's column lists and
 * saved display settings. Changing tscPreRow reloads tscPreColumn from active Person rows,
 * narrowed by the chosen item's code and by an extra condition when PersonSeparation is 2. The
 * select, default and save handlers act on chkColumnFields when tab 0 of toolStripComboReportType
 * is selected and on chkRowFields otherwise. Saving writes one CustomSort record and a CustomShow
 * entry for each unchecked column, which the default handler later reads back. TranslateColumnName
 * maps a column title to another fixed string.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using StringDecoder = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;

namespace TalveBex.Report
{
	public partial class WarehouseReportForm : LocalForm
	{
		/// <summary>
		/// Rebuilds tscPreColumn whenever tscPreRow changes, so the person list always matches the
		/// current row selection.
		/// </summary>
		private void tscPreRow_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stays empty unless PersonSeparation is 2, so the extra condition is added only in
			// that mode.
			string text = "";
			if (Utils.DisplayData.PersonSeparation == 2)
			{
				text = StringDecoder.rZjvg2FBcFa(-415259143 ^ -416056339);
			}
			string text2 = "";
			// Index 0 is skipped, so the first entry adds no code filter and every active person
			// is listed.
			if (tscPreRow.SelectedIndex > 0)
			{
				try
				{
					// If the selected item is not an OrgTypeLevelItem the cast throws, text2 stays
					// empty and the query runs unfiltered.
					OrgTypeLevelItem service = (OrgTypeLevelItem)tscPreRow.SelectedItem;
					text2 = StringDecoder.rZjvg2FBcFa(-2065875670 ^ -2066687770) + service.Code;
				}
				catch
				{
				}
			}
			// The first added entry lands at index 0, which is the entry selected once the list is
			// filled.
			tscPreColumn.Items.Clear();
			tscPreColumn.Items.Add((object)StringDecoder.rZjvg2FBcFa(875061464 ^ 874826466));
			Utils.OpenConnection();
			// Both fragments are joined straight after the IsActive condition and before ORDER BY,
			// so each must carry its own leading connector and spacing. With index 0 selected and
			// PersonSeparation not 2, the query is just the active-person select ordered by name.
			OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT Person.PersonId, Person.Name, Person.Mobile FROM Person WHERE Person.IsActive=True" + text2 + text + " ORDER BY Person.Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// OrgTypeLevelItem is reused as the list item: Code comes from an int column and
				// Caption from a text column of the row.
				OrgTypeLevelItem person = default(OrgTypeLevelItem);
				person.Code = (int)oleDbDataReader[StringDecoder.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347245618)];
				person.Caption = oleDbDataReader[StringDecoder.rZjvg2FBcFa(1057651064 ^ 1057562472)].ToString();
				// The extra text is appended to the caption only when ShowMobile is 2 and that
				// column is not empty for this row.
				if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader[StringDecoder.rZjvg2FBcFa(-1800961704 >> 3 ^ -224992111)].ToString() != "")
				{
					person.Caption += StringDecoder.rZjvg2FBcFa(1994744645 ^ 1994707601) + oleDbDataReader[StringDecoder.rZjvg2FBcFa(~-200805825 ^ 200939898)].ToString();
				}
				tscPreColumn.Items.Add((object)person);
			}
			// The reader is closed before the shared connection, since the connection cannot be
			// closed while the reader is still using it.
			oleDbDataReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			// Selects the first entry added at the top of the handler, so no specific person is
			// chosen after a reload.
			tscPreColumn.SelectedIndex = 0;
		}

		/// <summary>
		/// Each branch returns after it handles its key, so one Ctrl combination triggers one
		/// action. Ctrl+T forwards to toolStripButtonPlus_Click.
		/// </summary>
		private void WarehouseReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				btnGenerateReport_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				webBrowserCtl.ShowPrintDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.Q)
			{
				webBrowserCtl.ShowPrintPreviewDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				ExportToExcel_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.T)
			{
				toolStripButtonPlus_Click(sender, e);
			}
		}

		/// <summary>
		/// Tab 0 of toolStripComboReportType works on the main table's column list. Any other tab works on the
		/// detail list. The same split is used by the deselect, load and save handlers.
		/// </summary>
		private void toolStripSelectAll_Click(object sender, EventArgs e)
		{
			if (toolStripComboReportType.SelectedIndex == 0)
			{
				for (int i = 0; i < chkColumnFields.Items.Count; i++)
				{
					chkColumnFields.SetItemChecked(i, true);
				}
				return;
			}
			for (int j = 0; j < chkRowFields.Items.Count; j++)
			{
				chkRowFields.SetItemChecked(j, true);
			}
		}

		private void toolStripDeSelectAll_Click(object sender, EventArgs e)
		{
			if (toolStripComboReportType.SelectedIndex == 0)
			{
				for (int i = 0; i < chkColumnFields.Items.Count; i++)
				{
					chkColumnFields.SetItemChecked(i, false);
				}
				return;
			}
			for (int j = 0; j < chkRowFields.Items.Count; j++)
			{
				chkRowFields.SetItemChecked(j, false);
			}
		}

		/// <summary>
		/// Resets the current list to its stored default: every item is checked first, then each
		/// name stored in CustomShow is unchecked.
		/// </summary>
		private void toolStripSelectDefault_Click(object sender, EventArgs e)
		{
			if (toolStripComboReportType.SelectedIndex == 0)
			{
				// Main-table settings are keyed by the form's Text. Detail settings are keyed by
				// usedTable, so changing either key orphans the stored preferences.
				List<CustomShow> list = CustomShow.GetList(Text);
				for (int i = 0; i < chkColumnFields.Items.Count; i++)
				{
					chkColumnFields.SetItemChecked(i, true);
				}
				foreach (CustomShow current in list)
				{
					// Stored names that are no longer in the list give -1 and are skipped, so
					// stale entries are ignored.
					int num = chkColumnFields.Items.IndexOf(current.ColumnNameFa);
					if (num >= 0)
					{
						chkColumnFields.SetItemChecked(num, false);
					}
				}
				return;
			}
			// Detail settings are read with usedTable, the same key that
			// toolStripButtonPrint_Click passes to SaveDetailSettings.
			List<CustomShow> list2 = CustomShow.GetList(usedTable);
			for (int j = 0; j < chkRowFields.Items.Count; j++)
			{
				chkRowFields.SetItemChecked(j, true);
			}
			foreach (CustomShow current2 in list2)
			{
				int num = chkRowFields.Items.IndexOf(current2.ColumnNameFa);
				if (num >= 0)
				{
					chkRowFields.SetItemChecked(num, false);
				}
			}
		}

		/// <summary>
		/// Shows or hides both toolstrips together. The button shows the down image while they are
		/// hidden and the up image while they are shown.
		/// </summary>
		private void toolStripButtonAdd_Click(object sender, EventArgs e)
		{
			if (easyToolStripMain.Visible)
			{
				easyToolStripMain.Visible = (easyToolStripPivot.Visible = false);
				toolStripButtonAdd.Image = Resources.down_1_16;
				return;
			}
			easyToolStripMain.Visible = (easyToolStripPivot.Visible = true);
			toolStripButtonAdd.Image = Resources.up_1_16;
		}

		/// <summary>
		/// Each sort button only flips a flag. The flags are saved as Level1Asc or Level2Asc by the
		/// save handlers.
		/// </summary>
		private void btnColumnUp_Click(object sender, EventArgs e)
		{
			Asc1 = !Asc1;
		}

		private void btnColumnDown_Click(object sender, EventArgs e)
		{
			Asc2 = !Asc2;
		}

		private void btnRowUp_Click(object sender, EventArgs e)
		{
			Asc1Detail = !Asc1Detail;
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			Asc2Detail = !Asc2Detail;
		}

		/// <summary>
		/// Saves the sort choices and the hidden columns for whichever list the selected tab works
		/// on.
		/// </summary>
		private void toolStripButtonPrint_Click(object sender, EventArgs e)
		{
			if (toolStripComboReportType.SelectedIndex == 0)
			{
				SaveMainSettings();
				return;
			}
			SaveDetailSettings(usedTable);
		}

		/// <summary>
		/// Keeps at most one CustomSort per form Text. If none exists, the new record (built with
		/// ID 0) is inserted and takes the returned ID. Otherwise it takes the existing ID and is
		/// updated in place.
		/// </summary>
		private void SaveMainSettings()
		{
			CustomSort customSort = CustomSort.Get(Text);
			CustomSort customSort2 = new CustomSort(0, Text)
			{
				Level1Name = cbxColumn.Text,
				Level1Asc = Asc1,
				Level2Name = cbxValueColumn.Text,
				Level2Asc = Asc2,
				UseCustomShow = true
			};
			if (customSort == null)
			{
				customSort2.ID = CustomSort.Insert(customSort2);
			}
			else
			{
				customSort2.ID = customSort.ID;
				CustomSort.Update(customSort2);
			}
			// Only unchecked items are recorded. toolStripSelectDefault_Click reads these back as
			// the columns to uncheck. When every item is checked, an empty list is passed on.
			List<CustomShow> list = new List<CustomShow>();
			for (int i = 0; i < chkColumnFields.Items.Count; i++)
			{
				if (!chkColumnFields.GetItemChecked(i))
				{
					CustomShow item = new CustomShow
					{
						FormName = Text,
						ColumnNameFa = (string)chkColumnFields.Items[i]
					};
					list.Add(item);
				}
			}
			CustomShow.InsertGroup(Text, list);
			// The confirmation appears only after both the sort record and the column list have
			// been written.
			MessageBoxFa.Show(StringDecoder.rZjvg2FBcFa(~-967980411 ^ 968748392), StringDecoder.rZjvg2FBcFa(~-200805825 ^ 200836340), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Mirrors SaveMainSettings but uses the row combos, the detail sort flags and
		/// chkRowFields, all keyed by formName instead of Text.
		/// </summary>
		private void SaveDetailSettings(string formName)
		{
			CustomSort customSort = CustomSort.Get(formName);
			CustomSort customSort2 = new CustomSort(0, formName)
			{
				Level1Name = cbxRow.Text,
				Level1Asc = Asc1Detail,
				Level2Name = cbxValueRow.Text,
				Level2Asc = Asc2Detail,
				UseCustomShow = true
			};
			if (customSort == null)
			{
				customSort2.ID = CustomSort.Insert(customSort2);
			}
			else
			{
				customSort2.ID = customSort.ID;
				CustomSort.Update(customSort2);
			}
			List<CustomShow> list = new List<CustomShow>();
			for (int i = 0; i < chkRowFields.Items.Count; i++)
			{
				if (!chkRowFields.GetItemChecked(i))
				{
					CustomShow item = new CustomShow
					{
						FormName = formName,
						ColumnNameFa = (string)chkRowFields.Items[i]
					};
					list.Add(item);
				}
			}
			CustomShow.InsertGroup(formName, list);
			MessageBoxFa.Show(StringDecoder.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593570500), StringDecoder.rZjvg2FBcFa(-2098359381 ^ -2098390369), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Compares columnTitle against a fixed series of strings using case-sensitive == and
		/// returns the value paired with the first match. A title that matches none, including
		/// null, returns an empty string.
		/// </summary>
		private string TranslateColumnName(string columnTitle)
		{
			string result = "";
			if (columnTitle == StringDecoder.rZjvg2FBcFa(1933921780 << 4 ^ 877922342))
			{
				result = StringDecoder.rZjvg2FBcFa(~104558742 ^ -103315219);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(~-1544833299 ^ 1545016558))
			{
				result = StringDecoder.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346448318);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(2012715298 ^ 2012735398))
			{
				result = StringDecoder.rZjvg2FBcFa(-948475466 ^ -949668996);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666565917))
			{
				result = StringDecoder.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1348351592);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(~-1384077923 ^ 1383427576))
			{
				result = StringDecoder.rZjvg2FBcFa(408332891 >> 2 ^ 100981790);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(~-1070040343 ^ 1069857110))
			{
				result = StringDecoder.rZjvg2FBcFa(-1416365556 ^ -1416418082);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(-1435525781 ^ -1435716151))
			{
				result = StringDecoder.rZjvg2FBcFa(423162119 << 6 ^ 1312134804);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(-1099524981 ^ -1100670339))
			{
				result = StringDecoder.rZjvg2FBcFa(~-1046345579 ^ 1046385018);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(-2065875670 ^ -2065876508))
			{
				result = StringDecoder.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1348351582);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(~-1544833299 ^ 1545035960))
			{
				result = StringDecoder.rZjvg2FBcFa(-1444247061 << 5 ^ 1027781230);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(1549181892 ^ 1549114242))
			{
				result = StringDecoder.rZjvg2FBcFa(-1303784569 ^ -1302813373);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(-551650198 << 6 ^ -946067798))
			{
				result = StringDecoder.rZjvg2FBcFa(993018747 >> 4 ^ 62833693);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593054376))
			{
				result = StringDecoder.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097130090);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(-1800961704 >> 3 ^ -224576741))
			{
				result = StringDecoder.rZjvg2FBcFa(1168003964 ^ 1167231548);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(1475742669 ^ 1475682961))
			{
				result = StringDecoder.rZjvg2FBcFa(-415259143 ^ -415237921);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878344072))
			{
				result = StringDecoder.rZjvg2FBcFa(-351655097 ^ -351635903);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133630322))
			{
				result = StringDecoder.rZjvg2FBcFa(170044174 ^ 170063842);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096942324))
			{
				result = StringDecoder.rZjvg2FBcFa(-1933739638 >> 3 ^ -242141351);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(-925280436 ^ -925209322))
			{
				result = StringDecoder.rZjvg2FBcFa(~-1070040343 ^ 1069628502);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(1852959844 ^ 1853019660))
			{
				result = StringDecoder.rZjvg2FBcFa(-793172157 ^ -792739881);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593249864))
			{
				result = StringDecoder.rZjvg2FBcFa(1590776606 ^ 1591278146);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(2141036344 ^ 2141038510))
			{
				result = StringDecoder.rZjvg2FBcFa(1745344209 ^ 1745324955);
			}
			else if (columnTitle == StringDecoder.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878278564))
			{
				result = StringDecoder.rZjvg2FBcFa(1307431465 ^ 1308119541);
			}
			// Callers receive an empty string for any unknown title, so they need to handle that
			// case.
			return result;
		}
	}
}
