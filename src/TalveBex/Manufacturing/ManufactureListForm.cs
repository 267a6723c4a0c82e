/*
 * Lists records for a date range and a status choice, loaded through Utils.GetDateCmd, and lets
 * the user add, edit, copy, delete, star, print and report on them, with each action gated by
 * UserAccess rules. LoadList fills both the master list Items and the visible LvList, and Filter
 * rebuilds LvList from Items by keyword without querying again. Every database step opens the
 * shared TalveBex.Common.SqlHelper.Connection, runs its statements and closes it before the next
 * step. The add, edit and copy dialogs trigger LoadList only when they return OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Setting;
using TalveBex.Report;

namespace TalveBex.Manufacturing
{
	public class ManufactureListForm : LocalForm
	{
		/// <summary>
		/// Permissions for this form, looked up by its Name; add, edit, delete and copy check it
		/// before doing anything.
		/// </summary>
		UserAccess _Access;
		System.ComponentModel.IContainer components;
		StatusStrip StatusBar;
		ToolStrip Navigator;
		ToolStripButton btnAdd;
		ToolStripButton btnUpdate;
		ToolStripButton btnDelete;
		ListView LvList;
		ColumnHeader chCode;
		ColumnHeader chPCode;
		ToolStripStatusLabel lblMessage;
		ToolStripStatusLabel lblCount;
		ToolStrip toolStrip1;
		ToolStripLabel toolStripLabel1;
		ToolStripTextBox txtKeyword;
		ToolStripButton btnClearFilter;
		ColumnHeader chDate;
		ColumnHeader chPrice_Ree;
		ToolStripLabel toolStripLabel3;
		ToolStripEasyDateTime dtpStart;
		ToolStripLabel toolStripLabel2;
		ToolStripEasyDateTime dtpEnd;
		ToolStripLabel toolStripLabel4;
		ToolStripComboBox cmbDates;
		ColumnHeader chPrice_Toman;
		ColumnHeader chStartDate;
		ColumnHeader chEndDate;
		ColumnHeader chCum;
		ColumnHeader chDes;
		ToolStripButton btnPrintCostList;
		ToolStripButton btnPrintSaleList;
		ToolStripButton btnCopy;
		ToolStripButton btnPrintBarcode;
		ToolStripButton btnFind;
		ToolStripLabel toolStripLabel5;
		ToolStripButton btnMore;
		ToolStripButton btnAutoSize;
		ToolStripButton btnStar;
		ToolStripComboBox cboSatus;
		ColumnHeader chKind;
		ImageList imageList1;
		ToolStripButton btnReport;
		/// <summary>
		/// Holds every row from the last query, including rows the keyword hides, so Filter can
		/// restore them without going back to the database.
		/// </summary>
		List<ListViewItem> Items = new List<ListViewItem>();

		public ManufactureListForm()
		{
			InitializeComponent();

			// This runs after InitializeComponent because the lookup uses this.Name, which
			// InitializeComponent sets.
			_Access = UserAccess.GetFromTag(this.Name);
			//---
			ControlTools.SetFormFont(this);
			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
				ControlTools.SetToolStripImage(Navigator);
			//---
			if (!UserAccess.GetFromTag(StringDecoder.Get(51798)).HasAccess(AccessRules.View, false))
			{
				// Hiding the button also blocks its Ctrl+S shortcut, because
				// ManufactureListForm_KeyDown checks btnPrintBarcode.Visible.
				btnPrintBarcode.Enabled = false;
				btnPrintBarcode.Visible = false;
			}

			// Ctrl+V also checks btnReport.Visible, so without this view right the report cannot
			// be opened by shortcut either.
			if (!UserAccess.GetFromTag(StringDecoder.Get(166854)).HasAccess(AccessRules.View, false))
			{
				btnReport.Enabled = false;
				btnReport.Visible = false;
			}
			if (TalveBex.AppConstants.Software == Constants.Softwares.Inventory)
			{
				btnReport.Enabled = false;
				btnReport.Visible = false;
			}
		}

		void ManufactureListForm_Load(object sender, EventArgs e)
		{
			// The star image becomes index 0, which LoadList assigns to flagged rows, so it must
			// be added before the first LoadList call.
			imageList1.Images.Add(StringDecoder.Get(723988), Properties.Resources.star);
			// Index 0 is ignored by cmbDates_SelectedIndexChanged, so the picker values set below
			// are not overwritten.
			cmbDates.SelectedIndex = 0;
			cboSatus.SelectedIndex = 0;
			//---
			dtpStart.Value = System.DateTime.Today.AddDays(-7);
			// The default range is the last seven days: on the 10th the range is the 3rd to the
			// 10th.
			dtpEnd.Value = System.DateTime.Today;
			//---
			if (Utils.DisplayData.DateLanguage == 1)
			{
				// A DateLanguage of 1 switches both pickers off the Persian format set in
				// InitializeComponent.
				dtpStart.UsePersianFormat = false;
				dtpEnd.UsePersianFormat = false;
			}
			//---
			LoadList();
		}

		/// <summary>
		/// Re-runs the query with the current pickers and status choice, rebuilds Items and LvList,
		/// and resets the selection-dependent buttons.
		/// </summary>
		void LoadList()
		{
			// The list stays hidden while it is rebuilt and is shown again once it is filled.
			LvList.Visible = false;
			DateTime? startDate = dtpStart.Value;
			DateTime? endDate = dtpEnd.Value;
			LvList.Items.Clear();
			Items.Clear();
			//---
			string statusFilter = "";
			// Index 0 adds no clause; indexes 1 and 2 insert a fixed fragment between the two
			// parts of the query text.
			if (cboSatus.SelectedIndex == 1)
				statusFilter = StringDecoder.Get(1545512);
			else if (cboSatus.SelectedIndex == 2)
				statusFilter = StringDecoder.Get(1545570);
			//---
			Utils.OpenConnection();
			OleDbDataReader reader = Utils.GetDateCmd(StringDecoder.Get(1545630) + statusFilter + StringDecoder.Get(1546580), StringDecoder.Get(1359958), startDate, endDate).ExecuteReader();
			while (reader.Read())
			{
				// Counting starts at 1, so arr[0], the narrow untitled first column, gets no text
				// and shows only the star icon; nine reads fill indexes 1 to 9 of the ten columns.
				int cnt = 1;
				string[] arr = new string[LvList.Columns.Count];
				arr[cnt++] = reader[StringDecoder.Get(1540336)].ToString();
				arr[cnt++] = reader[StringDecoder.Get(1540366)].ToString();
				arr[cnt++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(reader[StringDecoder.Get(1359958)].ToString()));
				arr[cnt++] = reader[StringDecoder.Get(1139986)].ToString();
				arr[cnt++] = reader[StringDecoder.Get(23788)].ToString();
				arr[cnt++] = reader[StringDecoder.Get(633206)].ToString();
				arr[cnt++] = reader[StringDecoder.Get(23882)].ToString();
				arr[cnt++] = reader[StringDecoder.Get(842048)].ToString();
				arr[cnt++] = reader[StringDecoder.Get(1542212)].ToString();

				ListViewItem item = new ListViewItem(arr);
				// The record id is kept as a boxed int; every handler casts Tag back to int to
				// build its SQL, so this column must be an integer.
				item.Tag = (int)reader[StringDecoder.Get(1540336)];
				// A true flag shows the star image; other rows keep the default with no image.
				if ((bool)reader[StringDecoder.Get(1546644)])
					item.ImageIndex = 0;

				// The same ListViewItem object goes into both lists, so later icon changes survive
				// a Filter.
				Items.Add(item);
				LvList.Items.Add(item);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			//---
			lblCount.Text = LvList.Items.Count.ToString();

			// After a reload nothing is selected, so every action that reads SelectedItems[0] is
			// disabled.
			btnDelete.Enabled = btnUpdate.Enabled = btnStar.Enabled = btnPrintCostList.Enabled = btnPrintSaleList.Enabled = btnCopy.Enabled = btnReport.Enabled = false;

			LvList.Visible = true;
			//---
			if (Utils.DisplayData.SearchCount > 0 && Items.Count > Utils.DisplayData.SearchCount)
				btnFind.Visible = toolStripLabel5.Visible = true;
			else
				btnFind.Visible = toolStripLabel5.Visible = false;

			// A keyword that is still typed is applied again to the fresh rows.
			if (!String.IsNullOrEmpty(txtKeyword.Text))
				Filter();

			// An AutoSizeList setting of 2 leaves the column widths as they are.
			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(this.LvList);
		}

		void LvList_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool selected = LvList.SelectedItems.Count > 0;
			btnDelete.Enabled = btnUpdate.Enabled = btnStar.Enabled = btnPrintCostList.Enabled = btnPrintSaleList.Enabled = btnCopy.Enabled = btnReport.Enabled = selected;
		}

		void LvList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// One comparer is created on the first click and then reused with the clicked column.
			if (LvList.ListViewItemSorter == null)
				LvList.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer)LvList.ListViewItemSorter).UpdateComparer(e.Column);

			LvList.Sort();
		}

		public void btnAdd_Click(object sender, EventArgs e)
		{
			if (!_Access.HasAccess(AccessRules.Add, true))
				return;
			//---
			ManufactureAddForm frm = new ManufactureAddForm(0, StringDecoder.Get(836614));
			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadList();
			}
		}
		public void btnUpdate_Click(object sender, EventArgs e)
		{
			if (!_Access.HasAccess(AccessRules.Edit, true))
				return;
			//---
			int id = (int)LvList.SelectedItems[0].Tag;
			//---
			TalveBex.Common.SqlHelper.Connection.Open();
			// This scalar must return a bool for the cast; when it is false, editing stops with a
			// message and no dialog opens.
			bool Check = (bool)TalveBex.Common.SqlHelper.ExecuteScalar(StringDecoder.Get(1546678) + id.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();
			//---
			if (Check == false)
			{
				MessageBoxFa.Show(StringDecoder.Get(1547034), StringDecoder.Get(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			//---
			ManufactureAddForm frm = new ManufactureAddForm(id, StringDecoder.Get(807534));
			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadList();
			}
		}
		public void btnDelete_Click(object sender, EventArgs e)
		{
			if (!_Access.HasAccess(AccessRules.Delete, true))
				return;

			if (MessageBoxFa.Show(StringDecoder.Get(791442), StringDecoder.Get(35124), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				// Both statements run for each selected id on one open connection, and the list is
				// reloaded only once afterwards.
				for (int i = 0; i < LvList.SelectedItems.Count; i++)
				{
					int id = (int)LvList.SelectedItems[i].Tag;
					TalveBex.Common.SqlHelper.ExecuteNonQuery(StringDecoder.Get(1547214) + id.ToString());
					TalveBex.Common.SqlHelper.ExecuteNonQuery(StringDecoder.Get(1544264) + id.ToString());
				}
				TalveBex.Common.SqlHelper.Connection.Close();

				LoadList();
			}
		}
		void txtKeyword_TextChanged(object sender, EventArgs e)
		{
			// With large lists live filtering is off. For example, with SearchCount 500 and 800
			// rows, typing does nothing and the Find button runs Filter.
			if (Utils.DisplayData.SearchCount > 0 && Items.Count > Utils.DisplayData.SearchCount)
				return;

			Filter();
		}
		/// <summary>
		/// Clears the keyword and also queries the database again, unlike clearing the text box by
		/// hand.
		/// </summary>
		void btnClearFilter_Click(object sender, EventArgs e)
		{
			txtKeyword.Text = "";
			LoadList();
		}
		/// <summary>
		/// KeyPreview is set to true, so the form sees these keys before the focused control does.
		/// </summary>
		void ManufactureListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				txtKeyword.Text = "";
				LoadList();
			}
			else if (e.Control && e.KeyCode == Keys.N)
				btnAdd_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.S && btnPrintBarcode.Visible)
				btnPrintBarcode_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.F)
				txtKeyword.Focus();
			//---
			if (LvList.SelectedItems.Count > 0)
			{
				// These shortcuts need a selection because their handlers read SelectedItems[0].
				if (e.Control && e.KeyCode == Keys.E)
					btnUpdate_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.D)
					btnDelete_Click(sender, e);
				//---
				else if (e.Control && e.KeyCode == Keys.P)
					btnPrintCostList_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.Q)
					btnPrintSaleList_Click(sender, e);
				//---
				else if (e.Control && e.KeyCode == Keys.C)
					btnCopy_Click(sender, e);
				//---
				else if (e.Control && e.KeyCode == Keys.V && btnReport.Visible)
					btnReport_Click(sender, e);
			}
		}
		public void btnPrintCostList_Click(object sender, EventArgs e)
		{
			// The same print form opens with mode 1 here and mode 2 in btnPrintSaleList_Click.
			ManufacturePrintForm frm = new ManufacturePrintForm((int)LvList.SelectedItems[0].Tag, 1);
			frm.ShowDialog();
		}
		public void btnPrintSaleList_Click(object sender, EventArgs e)
		{
			ManufacturePrintForm frm = new ManufacturePrintForm((int)LvList.SelectedItems[0].Tag, 2);
			frm.ShowDialog();
		}
		public void btnCopy_Click(object sender, EventArgs e)
		{
			// Copying creates a record, so it needs the Add right, and it runs the same check
			// query as editing.
			if (!_Access.HasAccess(AccessRules.Add, true))
				return;

			int pid = (int)LvList.SelectedItems[0].Tag;
			//---
			TalveBex.Common.SqlHelper.Connection.Open();
			bool Check = (bool)TalveBex.Common.SqlHelper.ExecuteScalar(StringDecoder.Get(1546678) + pid.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();
			//---
			if (Check == false)
			{
				MessageBoxFa.Show(StringDecoder.Get(1547318), StringDecoder.Get(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			//---
			ManufactureAddForm frm = new ManufactureAddForm(pid, StringDecoder.Get(807632));
			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadList();
			}
		}
		public void btnPrintBarcode_Click(object sender, EventArgs e)
		{
			new TalveBex.Setting.PrintSettingForm().ShowDialog();
		}
		public void cmbDates_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the pickers are changed here; the list is reloaded later by another action such
			// as F5 or the clear-filter button.
			if (cmbDates.SelectedIndex > 0)
			{
				DateTime? startDate = DateTime.Today;
				DateTime? endDate = DateTime.Today;
				ValdaLor.Code.Utils.SetDates(cmbDates.SelectedIndex, ref startDate, ref endDate);

				dtpStart.Value = startDate;
				dtpEnd.Value = endDate;
			}
		}
		public void Filter()
		{
			this.LvList.Items.Clear();

			// Both the keyword and every cell are passed through NormalizeText, so the matching
			// works on normalized text.
			string key = Utilities.DateTools.NormalizeText(this.txtKeyword.Text);

			if (String.IsNullOrEmpty(key))
				this.LvList.Items.AddRange(this.Items.ToArray());
			else
			{
				foreach (ListViewItem item in Items)
				{
					// A row matches when any one cell contains the key; the key "12" matches a
					// cell reading "1205".
					for (int ii = 0; ii < item.SubItems.Count; ii++)
						if (Utilities.DateTools.NormalizeText(item.SubItems[ii].Text).Contains(key))
						{
							this.LvList.Items.Add(item);
							break;
						}
				}
			}

			lblCount.Text = this.LvList.Items.Count.ToString();

			// Clearing the items removes the selection, so these buttons normally end up disabled.
			btnDelete.Enabled = btnUpdate.Enabled = btnStar.Enabled = this.btnPrintCostList.Enabled = this.btnPrintSaleList.Enabled = btnCopy.Enabled = btnReport.Enabled = this.LvList.SelectedItems.Count > 0;

		}

		/// <summary>
		/// Click handler for btnFind; it is the only way to filter when live filtering is off.
		/// </summary>
		public void txtKeyword_Changed(object sender, EventArgs e)
		{
			LvList.Visible = false;

			Filter();

			LvList.Visible = true;
		}

		public void btnMore_Click(object sender, EventArgs e)
		{
			if (Navigator.Visible)
			{
				Navigator.Visible = false;
				btnMore.Image = Properties.Resources.down_1_16;
			}
			else
			{
				Navigator.Visible = true;
				btnMore.Image = Properties.Resources.up_1_16;
			}
		}

		public void ProductSizeList_AutoColSize(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(this.LvList);
		}

		public void btnStar_Click(object sender, EventArgs e)
		{
			// The database is updated first; then the icon on the row flips to match.
			int pid = (int)LvList.SelectedItems[0].Tag;
			Utils.OpenConnection();
			TalveBex.Common.SqlHelper.ExecuteNonQuery(StringDecoder.Get(1547502) + pid.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();
			//---
			if (LvList.SelectedItems[0].ImageIndex == 0)
				LvList.SelectedItems[0].ImageIndex = -1;
			else
				LvList.SelectedItems[0].ImageIndex = 0;

			// Clearing the selection fires LvList_SelectedIndexChanged, which disables the
			// selection buttons.
			LvList.SelectedItems.Clear();
		}

		public void btnReport_Click(object sender, EventArgs e)
		{
			int idManField = (int)LvList.SelectedItems[0].Tag;
			// Subitem 1 holds the same reader field that LoadList stored in Tag.
			string ManFieldName = LvList.SelectedItems[0].SubItems[1].Text;
			ProfitManufactureReportForm frm = new TalveBex.Report.ProfitManufactureReportForm(idManField, ManFieldName);
			// The report opens as a non-modal child of this form's MDI parent.
			frm.MdiParent = ParentForm;
			frm.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events; a double-click on the list also runs
		/// btnUpdate_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManufactureListForm));
			this.StatusBar = new System.Windows.Forms.StatusStrip();
			this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.Navigator = new System.Windows.Forms.ToolStrip();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnUpdate = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnPrintCostList = new System.Windows.Forms.ToolStripButton();
			this.btnPrintSaleList = new System.Windows.Forms.ToolStripButton();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.btnPrintBarcode = new System.Windows.Forms.ToolStripButton();
			this.btnReport = new System.Windows.Forms.ToolStripButton();
			this.LvList = new System.Windows.Forms.ListView();
			this.chKind = new System.Windows.Forms.ColumnHeader();
			this.chCode = new System.Windows.Forms.ColumnHeader();
			this.chPCode = new System.Windows.Forms.ColumnHeader();
			this.chDate = new System.Windows.Forms.ColumnHeader();
			this.chPrice_Ree = new System.Windows.Forms.ColumnHeader();
			this.chPrice_Toman = new System.Windows.Forms.ColumnHeader();
			this.chStartDate = new System.Windows.Forms.ColumnHeader();
			this.chEndDate = new System.Windows.Forms.ColumnHeader();
			this.chCum = new System.Windows.Forms.ColumnHeader();
			this.chDes = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.txtKeyword = new System.Windows.Forms.ToolStripTextBox();
			this.btnFind = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.cboSatus = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.dtpStart = new ValdaLor.ToolStripEasyDateTime();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.dtpEnd = new ValdaLor.ToolStripEasyDateTime();
			this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.cmbDates = new System.Windows.Forms.ToolStripComboBox();
			this.btnClearFilter = new System.Windows.Forms.ToolStripButton();
			this.btnMore = new System.Windows.Forms.ToolStripButton();
			this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
			this.btnStar = new System.Windows.Forms.ToolStripButton();
			this.StatusBar.SuspendLayout();
			this.Navigator.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// StatusBar
			//
			this.StatusBar.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lblMessage,
			this.lblCount});
			this.StatusBar.Location = new System.Drawing.Point(0, 357);
			this.StatusBar.Name = StringDecoder.Get(25564);
			this.StatusBar.Size = new System.Drawing.Size(984, 22);
			this.StatusBar.TabIndex = 0;
			this.StatusBar.Text = StringDecoder.Get(25564);
			//
			// lblMessage
			//
			this.lblMessage.Name = StringDecoder.Get(40834);
			this.lblMessage.Size = new System.Drawing.Size(77, 17);
			this.lblMessage.Text = StringDecoder.Get(795492);
			//
			// lblCount
			//
			this.lblCount.Name = StringDecoder.Get(40958);
			this.lblCount.Size = new System.Drawing.Size(0, 17);
			//
			// Navigator
			//
			this.Navigator.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Navigator.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.Navigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnAdd,
			this.btnUpdate,
			this.btnDelete,
			this.btnPrintCostList,
			this.btnPrintSaleList,
			this.btnCopy,
			this.btnPrintBarcode,
			this.btnReport});
			this.Navigator.Location = new System.Drawing.Point(0, 0);
			this.Navigator.Name = StringDecoder.Get(45090);
			this.Navigator.Size = new System.Drawing.Size(984, 69);
			this.Navigator.TabIndex = 1;
			this.Navigator.Text = StringDecoder.Get(45090);
			//
			// btnAdd
			//
			this.btnAdd.Image = Properties.Resources.FolderAdd_48;
			this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = StringDecoder.Get(797542);
			this.btnAdd.Size = new System.Drawing.Size(52, 66);
			this.btnAdd.Text = StringDecoder.Get(748830);
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAdd.ToolTipText = StringDecoder.Get(797582);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			//
			// btnUpdate
			//
			this.btnUpdate.Enabled = false;
			this.btnUpdate.Image = Properties.Resources.FolderEdit_48;
			this.btnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUpdate.Name = StringDecoder.Get(797612);
			this.btnUpdate.Size = new System.Drawing.Size(52, 66);
			this.btnUpdate.Text = StringDecoder.Get(748842);
			this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnUpdate.ToolTipText = StringDecoder.Get(797654);
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			//
			// btnDelete
			//
			this.btnDelete.Enabled = false;
			this.btnDelete.Image = Properties.Resources.FolderDelete_48;
			this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = StringDecoder.Get(794612);
			this.btnDelete.Size = new System.Drawing.Size(52, 66);
			this.btnDelete.Text = StringDecoder.Get(748858);
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnDelete.ToolTipText = StringDecoder.Get(794658);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			//
			// btnPrintCostList
			//
			this.btnPrintCostList.Enabled = false;
			this.btnPrintCostList.Image = Properties.Resources.FolderPrint_48;
			this.btnPrintCostList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintCostList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintCostList.Name = StringDecoder.Get(832504);
			this.btnPrintCostList.Size = new System.Drawing.Size(52, 66);
			this.btnPrintCostList.Text = StringDecoder.Get(832548);
			this.btnPrintCostList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintCostList.ToolTipText = StringDecoder.Get(832558);
			this.btnPrintCostList.Click += new System.EventHandler(this.btnPrintCostList_Click);
			//
			// btnPrintSaleList
			//
			this.btnPrintSaleList.Enabled = false;
			this.btnPrintSaleList.Image = Properties.Resources.FolderFishPrint_48;
			this.btnPrintSaleList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintSaleList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintSaleList.Name = StringDecoder.Get(879180);
			this.btnPrintSaleList.Size = new System.Drawing.Size(72, 66);
			this.btnPrintSaleList.Text = StringDecoder.Get(879232);
			this.btnPrintSaleList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintSaleList.ToolTipText = StringDecoder.Get(879256);
			this.btnPrintSaleList.Click += new System.EventHandler(this.btnPrintSaleList_Click);
			//
			// btnCopy
			//
			this.btnCopy.Enabled = false;
			this.btnCopy.Image = Properties.Resources.FolderCopy_48;
			this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = StringDecoder.Get(837022);
			this.btnCopy.Size = new System.Drawing.Size(62, 66);
			this.btnCopy.Text = StringDecoder.Get(837064);
			this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCopy.ToolTipText = StringDecoder.Get(837084);
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			//
			// btnPrintBarcode
			//
			this.btnPrintBarcode.Image = Properties.Resources.FolderSettings_48;
			this.btnPrintBarcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintBarcode.Name = StringDecoder.Get(795652);
			this.btnPrintBarcode.Size = new System.Drawing.Size(77, 66);
			this.btnPrintBarcode.Text = StringDecoder.Get(879446);
			this.btnPrintBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintBarcode.ToolTipText = StringDecoder.Get(879472);
			this.btnPrintBarcode.Click += new System.EventHandler(this.btnPrintBarcode_Click);
			//
			// btnReport
			//
			this.btnReport.Enabled = false;
			this.btnReport.Image = Properties.Resources.FolderReport_48;
			this.btnReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnReport.Name = StringDecoder.Get(1505326);
			this.btnReport.Size = new System.Drawing.Size(61, 66);
			this.btnReport.Text = StringDecoder.Get(1547682);
			this.btnReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnReport.ToolTipText = StringDecoder.Get(1547706);
			this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
			//
			// LvList
			//
			this.LvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chKind,
			this.chCode,
			this.chPCode,
			this.chDate,
			this.chPrice_Ree,
			this.chPrice_Toman,
			this.chStartDate,
			this.chEndDate,
			this.chCum,
			this.chDes});
			this.LvList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LvList.FullRowSelect = true;
			this.LvList.GridLines = true;
			this.LvList.HideSelection = false;
			this.LvList.Location = new System.Drawing.Point(0, 94);
			this.LvList.Name = StringDecoder.Get(775718);
			this.LvList.RightToLeftLayout = true;
			this.LvList.Size = new System.Drawing.Size(984, 263);
			this.LvList.SmallImageList = this.imageList1;
			this.LvList.TabIndex = 2;
			this.LvList.UseCompatibleStateImageBehavior = false;
			this.LvList.View = System.Windows.Forms.View.Details;
			this.LvList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LvList_ColumnClick);
			this.LvList.SelectedIndexChanged += new System.EventHandler(this.LvList_SelectedIndexChanged);
			this.LvList.DoubleClick += new System.EventHandler(this.btnUpdate_Click);
			//
			// chKind
			//
			this.chKind.Text = "";
			this.chKind.Width = 24;
			//
			// chCode
			//
			this.chCode.Text = StringDecoder.Get(1149012);
			this.chCode.Width = 80;
			//
			// chPCode
			//
			this.chPCode.Text = StringDecoder.Get(1149032);
			this.chPCode.Width = 100;
			//
			// chDate
			//
			this.chDate.Text = StringDecoder.Get(1230);
			this.chDate.Width = 100;
			//
			// chPrice_Ree
			//
			this.chPrice_Ree.Text = StringDecoder.Get(641606);
			this.chPrice_Ree.Width = 100;
			//
			// chPrice_Toman
			//
			this.chPrice_Toman.Text = StringDecoder.Get(1539198);
			this.chPrice_Toman.Width = 100;
			//
			// chStartDate
			//
			this.chStartDate.Text = StringDecoder.Get(15268);
			this.chStartDate.Width = 100;
			//
			// chEndDate
			//
			this.chEndDate.Text = StringDecoder.Get(14486);
			//
			// chCum
			//
			this.chCum.Text = StringDecoder.Get(641840);
			this.chCum.Width = 100;
			//
			// chDes
			//
			this.chDes.Text = StringDecoder.Get(211014);
			this.chDes.Width = 200;
			//
			// imageList1
			//
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			//
			// toolStrip1
			//
			this.toolStrip1.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel1,
			this.txtKeyword,
			this.btnFind,
			this.toolStripLabel5,
			this.cboSatus,
			this.toolStripLabel3,
			this.dtpStart,
			this.toolStripLabel2,
			this.dtpEnd,
			this.toolStripLabel4,
			this.cmbDates,
			this.btnClearFilter,
			this.btnMore,
			this.btnAutoSize,
			this.btnStar});
			this.toolStrip1.Location = new System.Drawing.Point(0, 69);
			this.toolStrip1.Name = StringDecoder.Get(45808);
			this.toolStrip1.Size = new System.Drawing.Size(984, 25);
			this.toolStrip1.TabIndex = 4;
			this.toolStrip1.Text = StringDecoder.Get(45808);
			//
			// toolStripLabel1
			//
			this.toolStripLabel1.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripLabel1.Name = StringDecoder.Get(796372);
			this.toolStripLabel1.Size = new System.Drawing.Size(49, 22);
			this.toolStripLabel1.Text = StringDecoder.Get(91440);
			//
			// txtKeyword
			//
			this.txtKeyword.AccessibleName = StringDecoder.Get(793810);
			this.txtKeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKeyword.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKeyword.Name = StringDecoder.Get(793766);
			this.txtKeyword.Size = new System.Drawing.Size(100, 25);
			this.txtKeyword.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
			//
			// btnFind
			//
			this.btnFind.Image = Properties.Resources.Search_16;
			this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFind.Name = StringDecoder.Get(793788);
			this.btnFind.Size = new System.Drawing.Size(65, 22);
			this.btnFind.Text = StringDecoder.Get(793810);
			this.btnFind.Visible = false;
			this.btnFind.Click += new System.EventHandler(this.txtKeyword_Changed);
			//
			// toolStripLabel5
			//
			this.toolStripLabel5.Name = StringDecoder.Get(793824);
			this.toolStripLabel5.Size = new System.Drawing.Size(20, 22);
			this.toolStripLabel5.Text = StringDecoder.Get(793846);
			this.toolStripLabel5.Visible = false;
			//
			// cboSatus
			//
			this.cboSatus.AutoSize = false;
			this.cboSatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboSatus.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F);
			this.cboSatus.Items.AddRange(new object[] {
			StringDecoder.Get(879032),
			StringDecoder.Get(879042),
			StringDecoder.Get(879064)});
			this.cboSatus.Name = StringDecoder.Get(879088);
			this.cboSatus.Size = new System.Drawing.Size(80, 22);
			//
			// toolStripLabel3
			//
			this.toolStripLabel3.Name = StringDecoder.Get(793856);
			this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
			this.toolStripLabel3.Text = StringDecoder.Get(800848);
			//
			// dtpStart
			//
			this.dtpStart.AccessibleName = StringDecoder.Get(796632);
			this.dtpStart.BackColor = System.Drawing.SystemColors.Window;
			this.dtpStart.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtpStart.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dtpStart.Font = new System.Drawing.Font(StringDecoder.Get(902), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpStart.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dtpStart.Name = StringDecoder.Get(793890);
			this.dtpStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtpStart.Size = new System.Drawing.Size(100, 22);
			this.dtpStart.UsePersianFormat = true;
			//
			// toolStripLabel2
			//
			this.toolStripLabel2.Name = StringDecoder.Get(795562);
			this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
			this.toolStripLabel2.Text = StringDecoder.Get(800870);
			//
			// dtpEnd
			//
			this.dtpEnd.AccessibleName = StringDecoder.Get(796652);
			this.dtpEnd.BackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtpEnd.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dtpEnd.Font = new System.Drawing.Font(StringDecoder.Get(902), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpEnd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dtpEnd.Name = StringDecoder.Get(796488);
			this.dtpEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtpEnd.Size = new System.Drawing.Size(100, 22);
			this.dtpEnd.UsePersianFormat = true;
			//
			// toolStripLabel4
			//
			this.toolStripLabel4.Name = StringDecoder.Get(800892);
			this.toolStripLabel4.Size = new System.Drawing.Size(61, 22);
			this.toolStripLabel4.Text = StringDecoder.Get(796508);
			//
			// cmbDates
			//
			this.cmbDates.AccessibleName = StringDecoder.Get(800926);
			this.cmbDates.AutoSize = false;
			this.cmbDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDates.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbDates.Font = new System.Drawing.Font(StringDecoder.Get(902), 9F);
			this.cmbDates.Items.AddRange(new object[] {
			StringDecoder.Get(796534),
			StringDecoder.Get(796550),
			StringDecoder.Get(796570),
			StringDecoder.Get(796592),
			StringDecoder.Get(796612),
			StringDecoder.Get(796632),
			StringDecoder.Get(796652),
			StringDecoder.Get(796672)});
			this.cmbDates.Name = StringDecoder.Get(796696);
			this.cmbDates.Size = new System.Drawing.Size(80, 22);
			this.cmbDates.SelectedIndexChanged += new System.EventHandler(this.cmbDates_SelectedIndexChanged);
			//
			// btnClearFilter
			//
			this.btnClearFilter.Image = Properties.Resources.Refresh_16;
			this.btnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClearFilter.Name = StringDecoder.Get(753348);
			this.btnClearFilter.Size = new System.Drawing.Size(91, 22);
			this.btnClearFilter.Text = StringDecoder.Get(793950);
			this.btnClearFilter.ToolTipText = StringDecoder.Get(793978);
			this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
			//
			// btnMore
			//
			this.btnMore.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMore.Image = Properties.Resources.up_1_16;
			this.btnMore.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnMore.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMore.Name = StringDecoder.Get(767992);
			this.btnMore.Size = new System.Drawing.Size(23, 22);
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			//
			// btnAutoSize
			//
			this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAutoSize.Image = Properties.Resources.Resize_16;
			this.btnAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAutoSize.Name = StringDecoder.Get(794016);
			this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
			this.btnAutoSize.Text = StringDecoder.Get(797706);
			this.btnAutoSize.Click += new System.EventHandler(this.ProductSizeList_AutoColSize);
			//
			// btnStar
			//
			this.btnStar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnStar.Enabled = false;
			this.btnStar.Image = Properties.Resources.Star_16;
			this.btnStar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnStar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnStar.Name = StringDecoder.Get(879106);
			this.btnStar.Size = new System.Drawing.Size(23, 22);
			this.btnStar.Text = StringDecoder.Get(879148);
			this.btnStar.Click += new System.EventHandler(this.btnStar_Click);
			//
			// ManufactureListForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 379);
			this.Controls.Add(this.LvList);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.Navigator);
			this.Controls.Add(this.StatusBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Get(41630))));
			this.KeyPreview = true;
			this.Name = StringDecoder.Get(163586);
			this.Text = StringDecoder.Get(648252);
			this.Load += new System.EventHandler(this.ManufactureListForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ManufactureListForm_KeyDown);
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			this.Navigator.ResumeLayout(false);
			this.Navigator.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
