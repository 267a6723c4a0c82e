/*
 * Lists fees from the database in a ListView, in one of two modes chosen in the constructor:
 * income fees with five columns, or expense fees trimmed to two. RetrieveData fills both the
 * visible list and the allrows cache, and DoSearch filters the list from that cache without going
 * back to the database. The toolbar buttons and keyboard shortcuts share the same handlers. Each
 * handler checks userAccess, then either opens a modal dialog or runs SQL directly, and it reloads
 * the list whenever data may have changed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
	public class FeeListForm: LocalSoftForm
	{
		private UserAccess userAccess;
		/// <summary>
		/// Selects income or expense mode. The value is also sent to the stored procedure and
		/// passed to FeeAddForm.
		/// </summary>
		private bool bIsIncomeList;
		private System.ComponentModel.IContainer components = null;
		private ListView lv1;
		private ColumnHeader chTitle;
		private ColumnHeader chAmount;
		private ToolStrip ts1;
		private ToolStripButton tsbAdd;
		private ToolStripButton tsbEdit;
		private ToolStripButton tsbDelete;
		private StatusStrip ss1;
		private ToolStripStatusLabel sbTitle;
		private ToolStripStatusLabel sb1;
		private ToolStrip ts2;
		private ToolStripLabel tslSearch;
		private ToolStripTextBox tsddbSearch;
		private ToolStripButton tsbRefresh;
		private ColumnHeader chForAllReaders;
		private ColumnHeader chImportant;
		private ToolStripButton tsbLoad;
		private ColumnHeader chSms;
		private ToolStripButton tsbCancel;
		private ToolStripButton tsbShowHideToolBar;
		private ToolStripButton tsbResize;
		/// <summary>
		/// Holds every row read by the last RetrieveData. DoSearch re-adds these same ListViewItem
		/// instances, so the Tag ids stay valid after filtering.
		/// </summary>
		private List<ListViewItem> allrows = new List<ListViewItem>();

		public FeeListForm(bool pbIsIncomeList)
		{
			InitializeComponent();

			Utils.EditListViewCurrency(ref lv1);
			ControlTools.SetFormFont(this);

			if (Utils.DisplayData.ToolbarImageSize == 1) 
				ControlTools.SetToolStripImage(ts1);	

			bIsIncomeList = pbIsIncomeList;
		}

		private void FeeListForm_Load(object sender, System.EventArgs e)
		{
			// Access rules come from the form's Name, but expense mode swaps in the "ExpensesFee"
			// rules below.
			userAccess = UserAccess.GetFromTag(this.Name);

			if (!bIsIncomeList) 
			{
				this.Text = Properties.Resources.ExpensesFeesTitle;
				lv1.Columns[0].Text = Properties.Resources.ExpensesFeeName;
				// Each removal shifts the next column down to index 2, so three removals drop "For
				// all members", "Important" and "SMS", leaving only Title and Amount. This must
				// run before RetrieveData, which sizes each row from the column count.
				lv1.Columns.RemoveAt(2);
				lv1.Columns.RemoveAt(2);
				lv1.Columns.RemoveAt(2);
				tsbLoad.Visible = false;
				tsbLoad.Enabled = false;
				userAccess = UserAccess.GetFromTag("ExpensesFee");
			}

			RetrieveData();
		}

		private void RetrieveData()
		{
			lv1.Items.Clear();
			allrows.Clear();

			Utils.OpenConnection();
			// bool.ToString yields "True" or "False", which becomes the procedure argument.
			OleDbDataReader dr = (new OleDbCommand("EXEC sp_FeeGetList " + bIsIncomeList.ToString(),TalveBex.Common.SqlHelper.Connection)).ExecuteReader();
			while(dr.Read())
			{
				// The row has 5 cells in income mode and 2 in expense mode. Cells 2 to 4 are
				// filled only in income mode.
				string[] strRow = new string[lv1.Columns.Count];
				strRow[0] = dr["title"].ToString();
				// The amount is parsed and reformatted with no decimals in the current culture, so
				// for example "12500.75" becomes "12,501".
				strRow[1] = double.Parse(dr["amount"].ToString()).ToString("N0");
				
				if (bIsIncomeList) 
				{
					strRow[2] = Properties.Resources.FalseString;
					if(bool.Parse(dr["is_for_all_readers"].ToString()))
						strRow[2] = Properties.Resources.TrueString;

					strRow[3] = Properties.Resources.FalseString;
					if(bool.Parse(dr["important"].ToString()))
						strRow[3] = Properties.Resources.TrueString;

					strRow[4] = Properties.Resources.NeverString;
					// The SMS cell reads "Before expiry" only when the stored value's text is
					// exactly "1". Any other value shows the never string.
					if (dr["sms_before_expire"].ToString() == "1")
						strRow[4] = "Before expiry";
				}

				ListViewItem lvi = new ListViewItem(strRow);
				// The fee id is kept in Tag. The edit, delete and enable/disable handlers read it
				// back from the selected item.
				lvi.Tag = (int)dr["id"];

				// Disabled fees are painted silver. The enable/disable button flips this flag.
				if (!(bool)dr["is_enabled"])
					lvi.BackColor = System.Drawing.Color.Silver;

				allrows.Add(lvi);
				lv1.Items.Add(lvi);
			}

			dr.Close();
			TalveBex.Common.SqlHelper.Connection.Close();

			sb1.Text = lv1.Items.Count.ToString();
			// Reloading clears the selection, so the selection-dependent buttons start disabled.
			tsbEdit.Enabled = tsbDelete.Enabled = tsbCancel.Enabled = false;

			// Columns are auto-sized unless the display setting equals 2.
			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(lv1);
		}

		private void lv1_SelectedIndexChanged(object sender, System.EventArgs e)
		{	
			if (lv1.SelectedItems.Count > 0)
			{
				tsbEdit.Enabled = tsbDelete.Enabled = tsbCancel.Enabled = true;
				return;
			}

			tsbEdit.Enabled = tsbDelete.Enabled = tsbCancel.Enabled = false;
		}

		private void tsbAdd_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Add, true)) return;
			
			// An id of 0 opens the dialog for a new fee, whereas edit passes the selected fee's
			// id.
			FeeAddForm frmFeeAdd = new FeeAddForm(bIsIncomeList, 0);
			if(frmFeeAdd.ShowDialog() == DialogResult.OK)
				RetrieveData();
		}

		private void tsbEdit_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

			int feeID = (int) lv1.SelectedItems[0].Tag;

			FeeAddForm frmFeeAdd = new FeeAddForm(bIsIncomeList, feeID);
			if(frmFeeAdd.ShowDialog() == DialogResult.OK)
				RetrieveData();
		}

		private void tsbDelete_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Delete, true)) return;

			int feeID = (int) lv1.SelectedItems[0].Tag;

			// A fee that IsDocumentUsed reports as in use is refused with a message before any
			// confirmation is asked.
			if (TalveBex.Common.SqlHelper.IsDocumentUsed("fee", "id", feeID))
			{
				MessageBoxFa.Show(Properties.Resources.ExpensesFeeDoesntDeleted, Application.ProductName,
					MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			if(MessageBoxFa.Show(Properties.Resources.AreYouSure2DeleteExpenseFeeQ, Application.ProductName,
				MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				(new OleDbCommand("DELETE FROM fee WHERE id=" + feeID.ToString(),TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
				TalveBex.Common.SqlHelper.Connection.Close();

				RetrieveData();
			}
		}

		private void lv1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The comparer is created on the first click only. Later clicks hand the new column to
			// the existing comparer.
			if(lv1.ListViewItemSorter == null)
				lv1.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer) lv1.ListViewItemSorter).UpdateComparer(e.Column);

			lv1.Sort();
		}

		private void tsddbSearch_Click(object sender, System.EventArgs e)
		{
			DoSearch();
		}

		private void tsbRefresh_Click(object sender, System.EventArgs e)
		{
			tsddbSearch.Text = "";
			RetrieveData();
		}

		private void tsbLoad_Click(object sender, System.EventArgs e)
		{
			// Loading passes the combined Add and Edit flags to the access check.
			if (!userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;

			FeeLoadForm frm = new FeeLoadForm();
			if(frm.ShowDialog() == DialogResult.OK)
				RetrieveData();
		}

		private void FeeListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// If the search box held text, clearing it raises TextChanged and runs DoSearch on the
			// old rows before RetrieveData replaces them.
			if(e.KeyCode == Keys.F5)
			{
				tsddbSearch.Text = "";
				RetrieveData();
			}
			else if(e.Control && e.KeyCode == Keys.N)
			{
				tsbAdd_Click(sender, e);
			}
			else if(e.Control && e.KeyCode == Keys.L && bIsIncomeList)
			{
				tsbLoad_Click(sender, e);
			}
			else if(e.Control && e.KeyCode == Keys.F)
				tsddbSearch.Focus();
			
			
			// These shortcuts require a selection because their handlers read SelectedItems[0].
			if(lv1.SelectedItems.Count > 0)
			{
				if(e.Control && e.KeyCode == Keys.E)
					tsbEdit_Click(sender, e);
				else if(e.Control && e.KeyCode == Keys.D)
					tsbDelete_Click(sender, e);
				else if(e.Control && e.KeyCode == Keys.Y)
					tsbCancel_Click(sender, e);
			}
		}

		private void tsbCancel_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

			int feeID = (int) lv1.SelectedItems[0].Tag;

			Utils.OpenConnection();
			// The current flag is read and negated. For example, a stored true gives isEnable
			// false, so "FALSE" is written.
			bool isEnable = !((bool)(new OleDbCommand("SELECT is_enabled FROM fee WHERE id="+feeID.ToString(),TalveBex.Common.SqlHelper.Connection)).ExecuteScalar());
			string enableState = "FALSE";

			if (isEnable)
				enableState = "TRUE";

			(new OleDbCommand("UPDATE fee SET is_enabled="+enableState+" WHERE id="+feeID.ToString(),TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
			TalveBex.Common.SqlHelper.Connection.Close();
			RetrieveData();
		}

		private void tsbShowHideToolBar_Click(object sender, System.EventArgs e)
		{
			// The arrow image tracks the toolbar's new visibility.
			if(ts1.Visible)
			{
				ts1.Visible = false;
				tsbShowHideToolBar.Image = Properties.Resources.down_1_16;
			}
			else
			{
				ts1.Visible = true;
				tsbShowHideToolBar.Image = Properties.Resources.up_1_16;
			}
		}

		private void tsbResize_Click(object sender, System.EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lv1);
		}

		private void DoSearch()
		{
			lv1.Items.Clear();

			// The filter and each cell go through the same NormalizeText before Contains, so both
			// sides compare in one form. Contains itself remains case-sensitive.
			string filter = Utilities.DateTools.NormalizeText(tsddbSearch.Text);

			// An empty filter restores every cached row.
			if (string.IsNullOrEmpty(filter))
				lv1.Items.AddRange(allrows.ToArray());
			else
				foreach (var item in allrows)
					for (int i = 0; i < item.SubItems.Count; i++)
						if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(filter))
						{
							// The break adds a row only once, at its first matching cell.
							lv1.Items.Add(item);
							break;
						}

			sb1.Text = lv1.Items.Count.ToString();
			// Clearing the items drops the selection, so the buttons are disabled to match.
			tsbEdit.Enabled = tsbDelete.Enabled = tsbCancel.Enabled = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Search runs on every keystroke because TextChanged is wired to tsddbSearch_Click. A
		/// double-click on the list calls the edit handler, and KeyPreview lets the form's KeyDown
		/// see the shortcuts before child controls do.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeeListForm));
			this.lv1 = new ListView();
			this.chTitle = new ColumnHeader();
			this.chAmount = new ColumnHeader();
			this.chForAllReaders = new ColumnHeader();
			this.chImportant = new ColumnHeader();
			this.chSms = new ColumnHeader();
			this.ts1 = new ToolStrip();
			this.tsbAdd = new ToolStripButton();
			this.tsbEdit = new ToolStripButton();
			this.tsbDelete = new ToolStripButton();
			this.tsbCancel = new ToolStripButton();
			this.tsbLoad = new ToolStripButton();
			this.ss1 = new StatusStrip();
			this.sbTitle = new ToolStripStatusLabel();
			this.sb1 = new ToolStripStatusLabel();
			this.ts2 = new ToolStrip();
			this.tslSearch = new ToolStripLabel();
			this.tsddbSearch = new ToolStripTextBox();
			this.tsbRefresh = new ToolStripButton();
			this.tsbShowHideToolBar = new ToolStripButton();
			this.tsbResize = new ToolStripButton();
			this.ts1.SuspendLayout();
			this.ss1.SuspendLayout();
			this.ts2.SuspendLayout();
			this.SuspendLayout();

			this.lv1.Columns.AddRange(new ColumnHeader[] { this.chTitle, this.chAmount, this.chForAllReaders, this.chImportant, this.chSms });
			this.lv1.Dock = DockStyle.Fill;
			this.lv1.FullRowSelect = true;
			this.lv1.GridLines = true;
			this.lv1.HideSelection = false;
			this.lv1.Location = new Point(0, 94);
			this.lv1.MultiSelect = false;
			this.lv1.Name = "lv1";
			this.lv1.RightToLeftLayout = true;
			this.lv1.Size = new Size(671, 257);
			this.lv1.TabIndex = 8;
			this.lv1.UseCompatibleStateImageBehavior = false;
			this.lv1.View = View.Details;
			this.lv1.ColumnClick += new ColumnClickEventHandler(this.lv1_ColumnClick);
			this.lv1.SelectedIndexChanged += new EventHandler(this.lv1_SelectedIndexChanged);
			this.lv1.DoubleClick += new EventHandler(this.tsbEdit_Click);

			this.chTitle.Text = "Title";
			this.chTitle.Width = 157;
			this.chAmount.Text = "Amount";
			this.chAmount.Width = 171;
			this.chForAllReaders.Text = "For all members";
			this.chForAllReaders.Width = 91;
			this.chImportant.Text = "Important";
			this.chImportant.Width = 92;
			this.chSms.Text = "SMS";
			this.chSms.Width = 131;

			this.ts1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ts1.ImageScalingSize = new Size(48, 48);
			this.ts1.Items.AddRange(new ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDelete, this.tsbCancel, this.tsbLoad });
			this.ts1.Location = new Point(0, 0);
			this.ts1.Name = "ts1";
			this.ts1.Size = new Size(671, 69);
			this.ts1.TabIndex = 7;
			this.ts1.Text = "ts1";

			this.tsbAdd.Image = Properties.Resources.FolderAdd_48;
			this.tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbAdd.ImageTransparentColor = Color.Magenta;
			this.tsbAdd.Name = "tsbAdd";
			this.tsbAdd.Size = new Size(52, 66);
			this.tsbAdd.Text = "Add";
			this.tsbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbAdd.ToolTipText = "Add (Ctrl+N)";
			this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);

			this.tsbEdit.Enabled = false;
			this.tsbEdit.Image = Properties.Resources.FolderEdit_48;
			this.tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbEdit.ImageTransparentColor = Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Size = new Size(52, 66);
			this.tsbEdit.Text = "Edit";
			this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbEdit.ToolTipText = "Edit (Ctrl+E)";
			this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);

			this.tsbDelete.Enabled = false;
			this.tsbDelete.Image = Properties.Resources.FolderDelete_48;
			this.tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbDelete.ImageTransparentColor = Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Size = new Size(52, 66);
			this.tsbDelete.Text = "Delete";
			this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbDelete.ToolTipText = "Delete (Ctrl+D)";
			this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);

			this.tsbCancel.Enabled = false;
			this.tsbCancel.Image = Properties.Resources.FolderCancel_48;
			this.tsbCancel.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbCancel.ImageTransparentColor = Color.Magenta;
			this.tsbCancel.Name = "tsbCancel";
			this.tsbCancel.Size = new Size(82, 66);
			this.tsbCancel.Text = "Enable/Disable";
			this.tsbCancel.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbCancel.ToolTipText = "Enable/Disable (Ctrl+Y)";
			this.tsbCancel.Click += new EventHandler(this.tsbCancel_Click);

			this.tsbLoad.Image = Properties.Resources.FolderDown_48;
			this.tsbLoad.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbLoad.ImageTransparentColor = Color.Magenta;
			this.tsbLoad.Name = "tsbLoad";
			this.tsbLoad.Size = new Size(119, 66);
			this.tsbLoad.Text = "Load fees";
			this.tsbLoad.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbLoad.ToolTipText = "Load fees (Ctrl+L)";
			this.tsbLoad.Click += new EventHandler(this.tsbLoad_Click);

			this.ss1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ss1.Items.AddRange(new ToolStripItem[] { this.sbTitle, this.sb1 });
			this.ss1.Location = new Point(0, 351);
			this.ss1.Name = "ss1";
			this.ss1.Size = new Size(671, 22);
			this.ss1.TabIndex = 6;
			this.ss1.Text = "ss1";

			this.sbTitle.Name = "sbTitle";
			this.sbTitle.Size = new Size(77, 17);
			this.sbTitle.Text = "Count:";

			this.sb1.Name = "sb1";
			this.sb1.Size = new Size(0, 17);

			this.ts2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ts2.Items.AddRange(new ToolStripItem[] { this.tslSearch, this.tsddbSearch, this.tsbRefresh, this.tsbShowHideToolBar, this.tsbResize });
			this.ts2.Location = new Point(0, 69);
			this.ts2.Name = "ts2";
			this.ts2.Size = new Size(671, 25);
			this.ts2.TabIndex = 9;
			this.ts2.Text = "ts2";

			this.tslSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tslSearch.Name = "tslSearch";
			this.tslSearch.Size = new Size(49, 22);
			this.tslSearch.Text = "Search:";

			this.tsddbSearch.BorderStyle = BorderStyle.FixedSingle;
			this.tsddbSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tsddbSearch.Name = "tsddbSearch";
			this.tsddbSearch.Size = new Size(100, 25);
			this.tsddbSearch.TextChanged += new EventHandler(this.tsddbSearch_Click);

			this.tsbRefresh.Image = Properties.Resources.Refresh_16;
			this.tsbRefresh.ImageTransparentColor = Color.Magenta;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Size = new Size(91, 22);
			this.tsbRefresh.Text = "Refresh";
			this.tsbRefresh.ToolTipText = "Refresh (F5)";
			this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);

			this.tsbShowHideToolBar.Alignment = ToolStripItemAlignment.Right;
			this.tsbShowHideToolBar.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbShowHideToolBar.Image = Properties.Resources.up_1_16;
			this.tsbShowHideToolBar.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbShowHideToolBar.ImageTransparentColor = Color.Magenta;
			this.tsbShowHideToolBar.Name = "tsbShowHideToolBar";
			this.tsbShowHideToolBar.Size = new Size(23, 22);
			this.tsbShowHideToolBar.Click += new EventHandler(this.tsbShowHideToolBar_Click);

			this.tsbResize.Alignment = ToolStripItemAlignment.Right;
			this.tsbResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbResize.Image = Properties.Resources.Resize_16;
			this.tsbResize.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbResize.ImageTransparentColor = Color.Magenta;
			this.tsbResize.Name = "tsbResize";
			this.tsbResize.Size = new Size(23, 22);
			this.tsbResize.Text = "Resize columns";
			this.tsbResize.Click += new EventHandler(this.tsbResize_Click);

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(671, 373);
			this.Controls.Add(this.lv1);
			this.Controls.Add(this.ts2);
			this.Controls.Add(this.ts1);
			this.Controls.Add(this.ss1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "FeeListForm";
			this.Text = "Fees";
			this.Load += new EventHandler(this.FeeListForm_Load);
			this.KeyDown += new KeyEventHandler(this.FeeListForm_KeyDown);
			this.ts1.ResumeLayout(false);
			this.ts1.PerformLayout();
			this.ss1.ResumeLayout(false);
			this.ss1.PerformLayout();
			this.ts2.ResumeLayout(false);
			this.ts2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
