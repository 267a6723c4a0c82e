/*
 * Shows stored transfer records in a list view and keeps the toolbar buttons in step with the
 * selected row. ShowData queries the database for the chosen date range and range filter, then
 * fills both the visible list and the ListViewItems master list. SearchItems rebuilds the visible
 * list from that master list without querying again. Add, edit and copy open TransitAddForm and
 * reload only when it returns OK. Delete and the star toggle run statements keyed by the int id
 * that each row holds in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;
using TalveBex.Setting;

namespace TalveBex.Storehouse
{
	public partial class TransitListForm : LocalForm
	{
		/// <summary>
		/// Permissions for this form, checked by add, edit, copy and delete before they do
		/// anything.
		/// </summary>
		UserAccess Access;
		/// <summary>
		/// Every row from the last ShowData, whatever the search filter; SearchItems filters from
		/// here, so the visible list can shrink and grow back without a new query.
		/// </summary>
		List<ListViewItem> ListViewItems = new List<ListViewItem>();

		public TransitListForm()
		{
			InitializeComponent();
			// Looked up after InitializeComponent, because Name is only assigned there.
			Access = UserAccess.GetFromTag(Name);
			ControlTools.SetFormFont(this);

			if (Utils.DisplayData.ToolbarImageSize == 1)
			{
				ControlTools.SetToolStripImage(toolStrip);
			}
			// The print settings button is disabled and hidden unless a separate View permission
			// is granted; the Ctrl+S shortcut checks btnSetting.Visible, so it is blocked as well.
			if (!UserAccess.GetFromTag(lang.pin).HasAccess(AccessRules.View, false))
			{
				btnSetting.Enabled = btnSetting.Visible = false;
			}
		}

		void TransitListForm_Load(object sender, System.EventArgs e)
		{
			// The star becomes image 0, the ImageIndex that ShowData and cBoxAarrived_Click use
			// for flagged rows, so it must be added before the first ShowData.
			LayoutListView.Images.Add(lang.ufo, Properties.Resources.star);

			cBoxSearchRange.SelectedIndex = 0;
			// This raises SelectedIndexChanged, but its handler ignores index 0, so the dates set
			// below are kept.
			cBoxViewCount.SelectedIndex = 0;

			// The default range runs from a week ago to today, e.g. the 3rd through the 10th when
			// today is the 10th.
			lblDateBefore.Value = DateTime.Today.AddDays(-7);
			lblDateAfter.Value = DateTime.Today;

			if (Utils.DisplayData.DateLanguage == 1)
			{
				lblDateBefore.UsePersianFormat = false;
				lblDateAfter.UsePersianFormat = false;
			}

			ShowData();
		}

		void ShowData()
		{
			InfoListView.Visible = false;
			DateTime? _before = lblDateBefore.Value;
			DateTime? _after = lblDateAfter.Value;

			InfoListView.Items.Clear();
			ListViewItems.Clear();

			// Index 0 leaves the condition empty, so only the two fixed query parts are joined;
			// indexes 1 and 2 insert a fragment between them.
			string _cond = "";
			if (cBoxSearchRange.SelectedIndex == 1)
			{
				_cond = lang.air;
			}
			else if (cBoxSearchRange.SelectedIndex == 2)
			{
				_cond = lang.ufd;
			}

			Utils.OpenConnection();
			OleDbDataReader _DBReader = Utils.GetDateCmd(lang.azg + _cond + lang.avc, lang.ajf, _before, _after).ExecuteReader();
			while (_DBReader.Read())
			{
				// Counting starts at 1, so column 0 (24 pixels, no header) has no text and only
				// shows the star; the six fields fill columns 1 to 6.
				int _Sn = 1;
				string[] _Items = new string[InfoListView.Columns.Count];
				_Items[_Sn++] = _DBReader[lang.rm].ToString();
				_Items[_Sn++] = _DBReader[lang.fg].ToString();
				// The value is parsed back from its string form before conversion, so a field that
				// does not parse throws here.
				_Items[_Sn++] = DateTime.Parse(_DBReader[lang.ay].ToString()).ToPersianDate();
				_Items[_Sn++] = _DBReader[lang.afb].ToString();
				_Items[_Sn++] = _DBReader[lang.ahe].ToString();
				_Items[_Sn++] = _DBReader[lang.vb].ToString();

				ListViewItem _ListViewItem = new ListViewItem(_Items);
				// The row's id is read back from Tag by edit, copy, delete, print and the star
				// toggle.
				_ListViewItem.Tag = (int)_DBReader[lang.qu];
				if ((bool)_DBReader[lang.qm])
				{
					_ListViewItem.ImageIndex = 0;
				}
				ListViewItems.Add(_ListViewItem);
				InfoListView.Items.Add(_ListViewItem);
			}
			_DBReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			lblInfoItemCount.Text = InfoListView.Items.Count.ToString();
			// Rebuilt rows are unselected, so buttons that need a selection stay off until
			// SelectedIndexChanged turns them on.
			btnDel.Enabled = btnEdit.Enabled = FlexAtShowToolbarButton.Enabled = btnPrint.Enabled = btnLayout.Enabled = btnAddThis.Enabled = false;
			InfoListView.Visible = true;
			// With SearchCount 500 and 800 rows, the warning appears and typing no longer filters
			// live; a SearchCount of 0 turns the limit off.
			if (Utils.DisplayData.SearchCount > 0 && ListViewItems.Count > Utils.DisplayData.SearchCount)
			{
				lblSearchMessage.Visible = WarningDividerButton.Visible = true;
			}
			else
			{
				lblSearchMessage.Visible = WarningDividerButton.Visible = false;
			}

			// Existing search text is applied again after a reload, even above the limit, because
			// SearchItems is called directly.
			if (!String.IsNullOrEmpty(txtSearh.Text))
			{
				SearchItems();
			}
			// An AutoSizeList setting of 2 turns off automatic column sizing after a load.
			if (Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(InfoListView);
			}
		}

		void InfoListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (InfoListView.SelectedItems.Count > 0)
			{
				btnDel.Enabled = btnEdit.Enabled = FlexAtShowToolbarButton.Enabled = btnPrint.Enabled = btnLayout.Enabled = btnAddThis.Enabled = true;
			}
			else
			{
				btnDel.Enabled = btnEdit.Enabled = FlexAtShowToolbarButton.Enabled = btnPrint.Enabled = btnLayout.Enabled = btnAddThis.Enabled = false;
			}
		}

		/// <summary>
		/// The first click creates the comparer; later clicks update that same instance.
		/// </summary>
		void InfoListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (InfoListView.ListViewItemSorter == null)
			{
				InfoListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)InfoListView.ListViewItemSorter).UpdateComparer(e.Column);
			}
			InfoListView.Sort();
		}

		void SearhTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Above the row limit, typing does not filter; WarningDividerButton runs the search on
			// demand.
			if (Utils.DisplayData.SearchCount > 0 && ListViewItems.Count > Utils.DisplayData.SearchCount)
			{
				return;
			}
			SearchItems();
		}

		void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// Clearing the text raises TextChanged before the reload, and ShowData then skips its
			// search because the text is empty.
			txtSearh.Text = "";
			ShowData();
		}

		void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Add, true))
			{
				return;
			}
			// Id 0 is passed because a new record has no id yet.
			TransitAddForm _Add = new TransitAddForm(0, lang.addMode);
			if (_Add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				ShowData();
			}
		}

		void btnEdit_Click(object sender, System.EventArgs e)
		{
			// Needed because a double-click on empty space also routes here.
			if (InfoListView.SelectedItems.Count == 0) return;
			if (!Access.HasAccess(AccessRules.Edit, true))
			{
				return;
			}
			TransitAddForm _Edit = new TransitAddForm((int)InfoListView.SelectedItems[0].Tag, lang.editMode);
			if (_Edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				ShowData();
			}
		}

		void btnDel_Click(object sender, System.EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Delete, true))
			{
				return;
			}
			if (MessageBoxFa.Show(lang.justOne, lang.ask, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				// Each selected id gets two statements before a single reload, which rebuilds the
				// list from the database.
				for (int i = 0; i < InfoListView.SelectedItems.Count; i++)
				{
					int _ID = (int)InfoListView.SelectedItems[i].Tag;
					TalveBex.Common.SqlHelper.ExecuteNonQuery(lang.suy + _ID.ToString());
					TalveBex.Common.SqlHelper.ExecuteNonQuery(lang.uon + _ID.ToString());
				}
				TalveBex.Common.SqlHelper.Connection.Close();
				ShowData();
			}
		}

		void cBoxViewCount_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 leaves the dates alone; the fields change but nothing is reloaded until a
			// refresh.
			if (cBoxViewCount.SelectedIndex > 0)
			{
				DateTime? _StartDate = DateTime.Today;
				DateTime? _EndDate = DateTime.Today;
				Utils.SetDates(cBoxViewCount.SelectedIndex, ref _StartDate, ref _EndDate);
				lblDateBefore.Value = _StartDate;
				lblDateAfter.Value = _EndDate;
			}
		}

		void RpPrint_Click(object sender, System.EventArgs e)
		{
			// Mode 1 prints directly and mode 2 shows the print layout; both read the first
			// selected row.
			new TransitPrintForm((int)InfoListView.SelectedItems[0].Tag, 1).ShowDialog();
		}

		void RpPrintLayout_Click(object sender, System.EventArgs e)
		{
			new TransitPrintForm((int)InfoListView.SelectedItems[0].Tag, 2).ShowDialog();
		}

		void RpSetting_Click(object sender, System.EventArgs e)
		{
			new PrintSettingForm().ShowDialog();
		}

		void TransitListForm_KeyDown(object sender, KeyEventArgs e)
		{
			// F5, Ctrl+N, Ctrl+S and Ctrl+F work with or without a selection; KeyPreview lets the
			// form see these keys first.
			if (e.KeyCode == Keys.F5)
			{
				txtSearh.Text = "";
				ShowData();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
				btnAdd_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.S && btnSetting.Visible)
			{
				RpSetting_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.F)
			{
				txtSearh.Focus();
			}
			// Shortcuts that read a row id are only handled when a row is selected.
			if (InfoListView.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					btnEdit_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.D)
				{
					btnDel_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.P)
				{
					RpPrint_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.Q)
				{
					RpPrintLayout_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.C)
				{
					btnAddThis_Click(sender, e);
				}
			}
		}

		void btnAddThis_Click(object sender, System.EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Add, true))
			{
				return;
			}
			// Copies the selected record by passing its id with the lang.qk mode.
			TransitAddForm _Add = new TransitAddForm((int)InfoListView.SelectedItems[0].Tag, lang.qk);
			if (_Add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				ShowData();
			}
		}

		void SearchItems()
		{
			InfoListView.Items.Clear();

			// Both the search text and each cell go through PersianString, so they are compared in
			// the same normalized form.
			string _SearchStr = txtSearh.Text.PersianString();

			if (String.IsNullOrEmpty(_SearchStr))
			{
				InfoListView.Items.AddRange(ListViewItems.ToArray());
			}
			else
			{
				foreach (ListViewItem LVI in ListViewItems)
				{
					for (int i = 0; i < LVI.SubItems.Count; i++)
					{
						if (LVI.SubItems[i].Text.PersianString().Contains(_SearchStr))
						{
							InfoListView.Items.Add(LVI);
							// The break stops a row from being added twice when several cells
							// match.
							break;
						}
					}
				}
			}
			lblInfoItemCount.Text = InfoListView.Items.Count.ToString();
			// Filtering clears the selection, so the selection buttons are turned off again.
			btnDel.Enabled = btnEdit.Enabled = FlexAtShowToolbarButton.Enabled = btnPrint.Enabled = btnLayout.Enabled = btnAddThis.Enabled = false;
		}

		void WarningDividerButton_Click(object sender, System.EventArgs e)
		{
			InfoListView.Visible = false;
			SearchItems();
			InfoListView.Visible = true;
		}

		void ToolbarDividerButton_Click(object sender, System.EventArgs e)
		{
			// Hides or shows the large top toolbar, and the arrow image shows which way the next
			// click will go.
			if (toolStrip.Visible)
			{
				toolStrip.Visible = false;
				ToolbarDividerButton.Image = Properties.Resources.down_1_16;
				return;
			}
			toolStrip.Visible = true;
			ToolbarDividerButton.Image = Properties.Resources.up_1_16;
		}

		#region Auto Size List Columns

		void cASz_Click(object sender, System.EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(InfoListView);
		}

		#endregion

		void cBoxAarrived_Click(object sender, System.EventArgs e)
		{
			int _ID = (int)InfoListView.SelectedItems[0].Tag;
			Utils.OpenConnection();
			// The database is updated first, then the local icon is flipped, so the row changes
			// without a reload.
			TalveBex.Common.SqlHelper.ExecuteNonQuery(lang.ejf + _ID.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();

			if (InfoListView.SelectedItems[0].ImageIndex == 0)
			{
				InfoListView.SelectedItems[0].ImageIndex = -1;
			}
			else
			{
				InfoListView.SelectedItems[0].ImageIndex = 0;
			}
			// Clearing the selection raises SelectedIndexChanged, which turns the selection
			// buttons off.
			InfoListView.SelectedItems.Clear();
		}
	}
}
