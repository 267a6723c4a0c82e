/*
 * Shows asset allocation records from AssetAllocView in a details list view for a date range,
 * optionally narrowed to one asal_con value and to starred or unstarred rows. LoadData queries the
 * database and refills both the list view and the _items cache. DoSearchLight filters only that
 * cache in memory, so typing never queries the database again. Add, edit and delete check the
 * user's rights first and reload the list after a confirmed change. Row selection decides which
 * toolbar buttons are enabled, and keyboard shortcuts call the same click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Data.OleDb;
using TalveBex.Properties;

namespace TalveBex.Assets
{
	public class AssetAllocListForm : LocalForm
	{
		/// <summary>
		/// Rights looked up by this form's Name; Add, Edit and Delete check it before acting.
		/// </summary>
		private UserAccess setAccess;
		/// <summary>
		/// When greater than zero, LoadData adds an asal_con filter for it; it is also passed on to
		/// the add/edit and unallocation forms.
		/// </summary>
		private int con_id;

		public AssetAllocListForm(int aeID)
		{
			InitializeComponent();
			// Must come after InitializeComponent, because that call assigns Name.
			setAccess = UserAccess.GetFromTag(Name);
			con_id = aeID;
			ControlTools.SetFormFont(this);
			if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(tsrToolbar);
			Utils.EditListViewCurrency(ref lvList);
			// Only Visible keeps the button hidden, since selection handling later sets Enabled to
			// true again.
			if (UserAccess.GetFromTag("AssetAlloc").HasAccess(AccessRules.View, false) == false) tsbPrint.Enabled = tsbPrint.Visible = false;
		}

		private void AssetAllocListForm_Load(object sender, EventArgs e)
		{
			// The star becomes image index 0, which LoadData and tsbFlag_Click use to mark starred
			// rows, so it must be added before LoadData runs.
			imgImages.Images.Add("Star", Resources.star);
			cmbOption.SelectedIndex = 0;
			// Index 0 is "Custom", which cmbDatePart_SelectedIndexChanged ignores, so the
			// seven-day default set next is kept.
			cmbDatePart.SelectedIndex = 0;
			dateFrom.Value = DateTime.Today.AddDays(-7);
			dateTo.Value = DateTime.Today;
			if (Utils.DisplayData.DateLanguage == 1)
			{
				dateFrom.UsePersianFormat = false;
				dateTo.UsePersianFormat = false;
			}
			LoadData();
		}

		/// <summary>
		/// Rebuilds everything from the database and then reapplies any search text, so a refresh
		/// keeps the current filter.
		/// </summary>
		private void LoadData()
		{
			lvList.Visible = false;
			DateTime? startDate = dateFrom.Value;
			DateTime? endDate = dateTo.Value;

			lvList.Items.Clear();
			_items.Clear();
			string condStr = "";
			// The integer is appended directly into the SQL, e.g. con_id 12 gives "AND asal_con=12
			// ".
			if (con_id > 0) condStr = "AND asal_con=" + con_id + " ";
			string star = "";
			// Index 0 ("All") adds no star condition.
			if (cmbOption.SelectedIndex == 1) star = "AND asal_fav<>0 ";
			else if (cmbOption.SelectedIndex == 2) star = "AND asal_fav=0 ";
			Utils.OpenConnection();
			// The column name and both picker values go to Utils.GetDateCmd, which applies the
			// date range. Rows come back newest first.
			OleDbDataReader cmdAssetAlloc = Utils.GetDateCmd("SELECT * FROM AssetAllocView WHERE asal_id>0 " + condStr + star + "ORDER BY asal_date DESC;", "asal_date", startDate, endDate).ExecuteReader();
			while (cmdAssetAlloc.Read())
			{
				double allocQuantity = double.Parse(cmdAssetAlloc["asal_quantity"].ToString());
				double allowQuantity = double.Parse(cmdAssetAlloc["asal_allow_quantity"].ToString());
				// Remaining is allocated minus returned, e.g. 10 allocated and 3 returned gives 7.
				double remainQuantity = allocQuantity - allowQuantity;

				var s = new string[lvList.Columns.Count];
				// Slot 0 belongs to the star column and stays empty, so text starts at 1. The
				// fourteen fields below fill slots 1 to 14 and must follow the column order set in
				// InitializeComponent.
				byte i = 1;
				s[i++] = cmdAssetAlloc["con_code"].ToString();
				s[i++] = cmdAssetAlloc["con_name"].ToString();
				s[i++] = cmdAssetAlloc["con_bran"].ToString();
				s[i++] = cmdAssetAlloc["sect_name"].ToString();
				s[i++] = cmdAssetAlloc["asal_accept"].ToString();
				s[i++] = cmdAssetAlloc["asal_reference"].ToString();
				s[i++] = cmdAssetAlloc["P_Val"].ToString();
				s[i++] = cmdAssetAlloc["P_Unit"].ToString();
				s[i++] = cmdAssetAlloc["W_Unit"].ToString();
				s[i++] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(cmdAssetAlloc["asal_date"].ToString()));
				s[i++] = Utils.ToNumberStringList(allocQuantity, false);
				s[i++] = Utils.ToNumberStringList(allowQuantity, false);
				s[i++] = Utils.ToNumberStringList(remainQuantity, false);
				s[i++] = cmdAssetAlloc["asal_ref"].ToString();
				// Tag holds asal_id, which the edit, delete, star and print handlers read back
				// from SelectedItems[0].
				var ch = new ListViewItem(s) { Tag = (int)cmdAssetAlloc["asal_id"] };
				if ((bool)cmdAssetAlloc["asal_fav"]) ch.ImageIndex = 0;
				// The same item object goes into both collections, so later changes to a visible
				// row, such as its star icon, also show in the cache.
				_items.Add(ch);
				lvList.Items.Add(ch);
			}
			cmdAssetAlloc.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			lblCount.Text = lvList.Items.Count.ToString();
			// Clearing the items drops the selection, so the buttons that need a selected row are
			// disabled.
			tsbEdit.Enabled = tsbDelete.Enabled = tsbPrint.Enabled = tsbFlag.Enabled = tsbPrint2.Enabled = tsbPrint3.Enabled = false;
			lvList.Visible = true;
			// For example, SearchCount 500 with 620 loaded rows shows the extra Search button and
			// its separator.
			if (Utils.DisplayData.SearchCount > 0 && _items.Count > Utils.DisplayData.SearchCount)
			  tslCount.Visible = tsbCount.Visible = true;
			else
			  tslCount.Visible = tsbCount.Visible = false;
			if (!string.IsNullOrEmpty(txtText.Text)) DoSearchLight();
			// An AutoSizeList value of 2 skips resizing the columns to fit.
			if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lvList);
		}

		private void lvList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvList.SelectedItems.Count > 0) tsbEdit.Enabled = tsbDelete.Enabled = tsbPrint.Enabled = tsbFlag.Enabled = tsbPrint2.Enabled = tsbPrint3.Enabled = true;
			else tsbEdit.Enabled = tsbDelete.Enabled = tsbPrint.Enabled = tsbFlag.Enabled = tsbPrint2.Enabled = tsbPrint3.Enabled = false;
		}

		private void lvList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The comparer is created on the first click and then only retargeted to the clicked
			// column.
			if (lvList.ListViewItemSorter == null) lvList.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else ((ListViewItemComparer)lvList.ListViewItemSorter).UpdateComparer(e.Column);
			lvList.Sort();
		}

		private void tsbAdd_Click(object sender, EventArgs e)
		{
			if (!setAccess.HasAccess(AccessRules.Add, true)) return;
			// Id 0 is passed for a new record. The list reloads only when the dialog returns OK.
			var frmShow = new AssetAllocAddForm(0, con_id);
			if (frmShow.ShowDialog() == DialogResult.OK) LoadData();
		}

		private void tsbEdit_Click(object sender, EventArgs e)
		{
			if (!setAccess.HasAccess(AccessRules.Edit, true)) return;
			var frmShow = new AssetAllocAddForm((int)lvList.SelectedItems[0].Tag, con_id);
			if (frmShow.ShowDialog() == DialogResult.OK) LoadData();
		}

		private void tsbDelete_Click(object sender, EventArgs e)
		{
			if (!setAccess.HasAccess(AccessRules.Delete, true)) return;
			var taskCode = (int)lvList.SelectedItems[0].Tag;
			// Deletion is refused while any AssetUnalloc row points to this allocation through
			// asun_asal.
			bool taskIsUsed = TalveBex.Common.SqlHelper.IsReferenced("AssetUnalloc", "asun_asal", taskCode);
			if (taskIsUsed)
			{
				MessageBoxFa.Show(AText.ErrorCantDelete, Strings.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			var dlResult = MessageBoxFa.Show(AText.MessageDeleteRecord, AText.Message, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information);
			if (dlResult == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM AssetAlloc WHERE asal_id=" + taskCode);
				TalveBex.Common.SqlHelper.Connection.Close();
				LoadData();
			}
		}

		private void txtText_TextChanged(object sender, EventArgs e)
		{
			DoSearchLight();
		}

		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			// Clearing the text raises TextChanged, which filters the old cache once before
			// LoadData rebuilds it.
			txtText.Text = "";
			LoadData();
		}

		/// <summary>
		/// KeyPreview is set, so the form sees these keys before its controls do.
		/// </summary>
		private void AssetAllocListForoum_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				txtText.Text = "";
				LoadData();
			}
			else if (e.Control == true && e.KeyCode == Keys.N)
			{
				tsbAdd_Click(sender, e);
			}
			else if (e.Control == true && e.KeyCode == Keys.L)
			{
				tsbMsgList_Click(sender, e);
			}
			else if (e.Control == true && e.KeyCode == Keys.F)
			{
				txtText.Focus();
			}
			// These shortcuts are checked only when a row is selected, because their handlers read
			// SelectedItems[0].
			if (lvList.SelectedItems.Count > 0)
			{
				if (e.Control == true && e.KeyCode == Keys.E)
				{
					tsbEdit_Click(sender, e);
				}
				else if (e.Control == true && e.KeyCode == Keys.D)
				{
					tsbDelete_Click(sender, e);
				}
				else if (e.Control == true && e.KeyCode == Keys.P)
				{
					tsbPrint2_Click(sender, e);
				}
				else if (e.Control == true && e.KeyCode == Keys.Q)
				{
					tsbPrint3_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// The query and each cell are passed through NormalizeText before comparing. A row is kept
		/// if any of its columns contains the query, and break makes sure it is added only once. An
		/// empty query restores every cached row.
		/// </summary>
		private void DoSearchLight()
		{
			lvList.Items.Clear();
			var taskText = Utilities.DateTools.NormalizeText(txtText.Text);
			if (string.IsNullOrEmpty(taskText))
			{
				lvList.Items.AddRange(_items.ToArray());
			}
			else
			{
				foreach (var item in _items)
				{
					for (var c = 0; c < item.SubItems.Count; c++)
					{
						if (Utilities.DateTools.NormalizeText(item.SubItems[c].Text).Contains(taskText))
						{
							lvList.Items.Add(item);
							break;
						}
					}
				}
			}
			lblCount.Text = lvList.Items.Count.ToString();
			// Rebuilding the list drops the selection, so the buttons that need a row are
			// disabled.
			tsbEdit.Enabled = tsbDelete.Enabled = tsbPrint.Enabled = tsbFlag.Enabled = tsbPrint2.Enabled = tsbPrint3.Enabled = false;
		}

		private void tsbToolbarView_Click(object sender, EventArgs e)
		{
			if (tsrToolbar.Visible)
			{
				tsrToolbar.Visible = false;
				// The arrow image shows which way the next click will move the toolbar.
				tsbToolbarView.Image = Resources.down_1_16;
			}
			else
			{
				tsrToolbar.Visible = true;
				tsbToolbarView.Image = Resources.up_1_16;
			}
		}

		private void tsbAutoSize_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lvList);
		}
	  
		private void tsbMsgList_Click(object sender, EventArgs e)
		{
		}

		private void cmbDatePart_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Other choices fill both pickers through Utils.SetDates, starting from today. Nothing
			// reloads until LoadData runs again.
			if (cmbDatePart.SelectedIndex > 0)
			{
				DateTime? vFromDate = DateTime.Today;
				DateTime? vToDate = DateTime.Today;
				Utils.SetDates(cmbDatePart.SelectedIndex, ref vFromDate, ref vToDate);
				dateFrom.Value = vFromDate;
				dateTo.Value = vToDate;
			}
		}

		private void tsbFlag_Click(object sender, EventArgs e)
		{
			var taskDefCode = (int)lvList.SelectedItems[0].Tag;
			Utils.OpenConnection();
			TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE AssetAlloc SET asal_fav=-asal_fav WHERE asal_id=" + taskDefCode.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();
			// The icon is flipped in place instead of reloading, and clearing the selection then
			// disables the row buttons through SelectedIndexChanged.
			if (lvList.SelectedItems[0].ImageIndex == 0) lvList.SelectedItems[0].ImageIndex = -1;
			else lvList.SelectedItems[0].ImageIndex = 0;
			lvList.SelectedItems.Clear();
		}

		private void tsbPrint_Click(object sender, EventArgs e)
		{
			// Opens without blocking, as a sibling MDI child under this form's parent.
			var frmShow = new AssetUnallocListForm((int)lvList.SelectedItems[0].Tag, con_id) { MdiParent = ParentForm };
			frmShow.Show();
		}

		private void tsbPrint2_Click(object sender, EventArgs e)
		{
			// Opens modally. Mode 1 is used here and mode 2 for the slip button.
			var frmShow = new AssetAllocPrintForm((int)lvList.SelectedItems[0].Tag, 1);
			frmShow.ShowDialog();
		}

		private void tsbPrint3_Click(object sender, EventArgs e)
		{
			var frmShow = new AssetAllocPrintForm((int)lvList.SelectedItems[0].Tag, 2);
			frmShow.ShowDialog();
		}

		/// <summary>
		/// The full result of the last LoadData and the only source that DoSearchLight filters.
		/// </summary>
		private readonly List<ListViewItem> _items = new List<ListViewItem>();

		private IContainer components;
		private StatusStrip stsStatus;
		private ToolStripStatusLabel tslCountTitle;
		private ToolStripStatusLabel lblCount;
		private ToolStrip tsrToolbar;
		private ToolStripButton tsbAdd;
		private ToolStripButton tsbEdit;
		private ToolStripButton tsbDelete;
		private ToolStripButton tsbPrint2;
		private ToolStripButton tsbPrint3;
		private ToolStripButton tsbPrint;
		private ListView lvList;
		private ColumnHeader colStar;
		private ColumnHeader colCode;
		private ColumnHeader colName;
		private ColumnHeader colBranch;
		private ColumnHeader colSection;
		private ColumnHeader colAccept;
		private ColumnHeader colReference;
		private ColumnHeader colPVal;
		private ColumnHeader colPUnit;
		private ColumnHeader colWUnit;
		private ColumnHeader colDate;
		private ColumnHeader colQuantity;
		private ColumnHeader colAllowQuantity;
		private ColumnHeader colRemain;
		private ColumnHeader colRef;
		private ImageList imgImages;
		private ToolStrip tsrSearch;
		private ToolStripLabel tslSearch;
		private ToolStripTextBox txtText;
		private ToolStripButton tsbCount;
		private ToolStripLabel tslCount;
		private ToolStripComboBox cmbOption;
		private ToolStripLabel tslFrom;
		private ToolStripEasyDateTime dateFrom;
		private ToolStripLabel tslTo;
		private ToolStripEasyDateTime dateTo;
		private ToolStripLabel tslDatePart;
		private ToolStripComboBox cmbDatePart;
		private ToolStripButton tsbRefresh;
		private ToolStripButton tsbToolbarView;
		private ToolStripButton tsbAutoSize;
		private ToolStripButton tsbFlag;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides building the layout, this wires double-click on a row to tsbEdit_Click and
		/// connects the form-level KeyDown shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(AssetAllocListForm));
			stsStatus = new StatusStrip();
			tslCountTitle = new ToolStripStatusLabel();
			lblCount = new ToolStripStatusLabel();
			tsrToolbar = new ToolStrip();
			tsbAdd = new ToolStripButton();
			tsbEdit = new ToolStripButton();
			tsbDelete = new ToolStripButton();
			tsbPrint2 = new ToolStripButton();
			tsbPrint3 = new ToolStripButton();
			tsbPrint = new ToolStripButton();
			lvList = new ListView();
			colStar = new ColumnHeader();
			colCode = new ColumnHeader();
			colName = new ColumnHeader();
			colBranch = new ColumnHeader();
			colSection = new ColumnHeader();
			colAccept = new ColumnHeader();
			colReference = new ColumnHeader();
			colPVal = new ColumnHeader();
			colPUnit = new ColumnHeader();
			colWUnit = new ColumnHeader();
			colDate = new ColumnHeader();
			colQuantity = new ColumnHeader();
			colAllowQuantity = new ColumnHeader();
			colRemain = new ColumnHeader();
			colRef = new ColumnHeader();
			imgImages = new ImageList(components);
			tsrSearch = new ToolStrip();
			tslSearch = new ToolStripLabel();
			txtText = new ToolStripTextBox();
			tsbCount = new ToolStripButton();
			tslCount = new ToolStripLabel();
			cmbOption = new ToolStripComboBox();
			tslFrom = new ToolStripLabel();
			dateFrom = new ToolStripEasyDateTime();
			tslTo = new ToolStripLabel();
			dateTo = new ToolStripEasyDateTime();
			tslDatePart = new ToolStripLabel();
			cmbDatePart = new ToolStripComboBox();
			tsbRefresh = new ToolStripButton();
			tsbToolbarView = new ToolStripButton();
			tsbAutoSize = new ToolStripButton();
			tsbFlag = new ToolStripButton();
			stsStatus.SuspendLayout();
			tsrToolbar.SuspendLayout();
			tsrSearch.SuspendLayout();
			SuspendLayout();
			// stsStatus
			stsStatus.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			stsStatus.Items.AddRange(new ToolStripItem[] { tslCountTitle, lblCount });
			stsStatus.Location = new Point(0, 389);
			stsStatus.Name = "stsStatus";
			stsStatus.Size = new Size(1084, 22);
			stsStatus.TabIndex = 0;
			stsStatus.Text = "Status";
			// tslCountTitle
			tslCountTitle.Name = "tslCountTitle";
			tslCountTitle.Size = new Size(77, 17);
			tslCountTitle.Text = "Record count:";
			// lblCount
			lblCount.Name = "lblCount";
			lblCount.Size = new Size(0, 17);
			// tsrToolbar
			tsrToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsrToolbar.ImageScalingSize = new Size(48, 48);
			tsrToolbar.Items.AddRange(new ToolStripItem[] { tsbAdd, tsbEdit, tsbDelete, tsbPrint2, tsbPrint3, tsbPrint });
			tsrToolbar.Location = new Point(0, 0);
			tsrToolbar.Name = "tsrToolbar";
			tsrToolbar.Size = new Size(1084, 69);
			tsrToolbar.TabIndex = 1;
			tsrToolbar.Text = "Toolbar";
			// tsbAdd
			tsbAdd.Image = Resources.FolderAdd_48;
			tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
			tsbAdd.ImageTransparentColor = Color.Magenta;
			tsbAdd.Name = "tsbAdd";
			tsbAdd.Size = new Size(52, 66);
			tsbAdd.Text = "Add";
			tsbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbAdd.ToolTipText = "Add (Ctrl+N)";
			tsbAdd.Click += tsbAdd_Click;
			// tsbEdit
			tsbEdit.Enabled = false;
			tsbEdit.Image = Resources.FolderEdit_48;
			tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
			tsbEdit.ImageTransparentColor = Color.Magenta;
			tsbEdit.Name = "tsbEdit";
			tsbEdit.Size = new Size(52, 66);
			tsbEdit.Text = "Edit";
			tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbEdit.ToolTipText = "Edit (Ctrl+E)";
			tsbEdit.Click += tsbEdit_Click;
			// tsbDelete
			tsbDelete.Enabled = false;
			tsbDelete.Image = Resources.FolderDelete_48;
			tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
			tsbDelete.ImageTransparentColor = Color.Magenta;
			tsbDelete.Name = "tsbDelete";
			tsbDelete.Size = new Size(52, 66);
			tsbDelete.Text = "Delete";
			tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbDelete.ToolTipText = "Delete (Ctrl+D)";
			tsbDelete.Click += tsbDelete_Click;
			// tsbPrint2
			tsbPrint2.Enabled = false;
			tsbPrint2.Image = Resources.FolderPrint_48;
			tsbPrint2.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrint2.ImageTransparentColor = Color.Magenta;
			tsbPrint2.Name = "tsbPrint2";
			tsbPrint2.Size = new Size(52, 66);
			tsbPrint2.Text = "Print";
			tsbPrint2.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrint2.ToolTipText = "Print (Ctrl+P)";
			tsbPrint2.Click += tsbPrint2_Click;
			// tsbPrint3
			tsbPrint3.Enabled = false;
			tsbPrint3.Image = Resources.FolderFishPrint_48;
			tsbPrint3.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrint3.ImageTransparentColor = Color.Magenta;
			tsbPrint3.Name = "tsbPrint3";
			tsbPrint3.Size = new Size(72, 66);
			tsbPrint3.Text = "Print slip";
			tsbPrint3.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrint3.ToolTipText = "Print slip (Ctrl+Q)";
			tsbPrint3.Click += tsbPrint3_Click;
			// tsbPrint
			tsbPrint.Enabled = false;
			tsbPrint.Image = Resources.FolderUp_48;
			tsbPrint.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrint.ImageTransparentColor = Color.Magenta;
			tsbPrint.Name = "tsbPrint";
			tsbPrint.Size = new Size(67, 66);
			tsbPrint.Text = "Unallocate";
			tsbPrint.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrint.ToolTipText = "Unallocations";
			tsbPrint.Click += tsbPrint_Click;
			// lvList
			lvList.Columns.AddRange(new ColumnHeader[] { colStar, colCode, colName, colBranch, colSection, colAccept, colReference, colPVal, colPUnit, colWUnit, colDate, colQuantity, colAllowQuantity, colRemain, colRef });
			lvList.Dock = DockStyle.Fill;
			lvList.FullRowSelect = true;
			lvList.GridLines = true;
			lvList.HideSelection = false;
			lvList.Location = new Point(0, 94);
			lvList.Name = "lvList";
			lvList.RightToLeftLayout = true;
			lvList.Size = new Size(1084, 295);
			lvList.SmallImageList = imgImages;
			lvList.TabIndex = 2;
			lvList.UseCompatibleStateImageBehavior = false;
			lvList.View = View.Details;
			lvList.ColumnClick += lvList_ColumnClick;
			lvList.SelectedIndexChanged += lvList_SelectedIndexChanged;
			lvList.DoubleClick += tsbEdit_Click;
			// columns
			colStar.Text = "";
			colStar.Width = 30;
			colCode.Text = "Code";
			colCode.Width = 90;
			colName.Text = "Name";
			colBranch.Text = "Branch";
			colBranch.Width = 100;
			colSection.Text = "Section";
			colSection.Width = 100;
			colAccept.Text = "Accepted by";
			colAccept.Width = 100;
			colReference.Text = "Reference";
			colPVal.Text = "Asset";
			colPVal.Width = 100;
			colPUnit.Text = "Unit";
			colPUnit.Width = 100;
			colWUnit.Text = "Warehouse";
			colWUnit.Width = 100;
			colDate.Text = "Date";
			colDate.Width = 90;
			colQuantity.Text = "Quantity";
			colQuantity.Width = 80;
			colAllowQuantity.Text = "Returned";
			colAllowQuantity.Width = 80;
			colRemain.Text = "Remaining";
			colRemain.Width = 80;
			colRef.Text = "Document no.";
			colRef.Width = 100;
			// imgImages
			imgImages.ColorDepth = ColorDepth.Depth32Bit;
			imgImages.ImageSize = new Size(16, 16);
			imgImages.TransparentColor = Color.Transparent;
			// tsrSearch
			tsrSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsrSearch.Items.AddRange(new ToolStripItem[] { tslSearch, txtText, tsbCount, tslCount, cmbOption, tslFrom, dateFrom, tslTo, dateTo, tslDatePart, cmbDatePart, tsbRefresh, tsbToolbarView, tsbAutoSize, tsbFlag });
			tsrSearch.Location = new Point(0, 69);
			tsrSearch.Name = "tsrSearch";
			tsrSearch.Size = new Size(1084, 25);
			tsrSearch.TabIndex = 4;
			tsrSearch.Text = "Search";
			// tslSearch
			tslSearch.Name = "tslSearch";
			tslSearch.Size = new Size(49, 22);
			tslSearch.Text = "Search:";
			// txtText
			txtText.AccessibleName = "Search text";
			txtText.BorderStyle = BorderStyle.FixedSingle;
			txtText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtText.Name = "txtText";
			txtText.Size = new Size(100, 25);
			txtText.TextChanged += txtText_TextChanged;
			// tsbCount
			tsbCount.Image = Resources.Search_16;
			tsbCount.ImageTransparentColor = Color.Magenta;
			tsbCount.Name = "tsbCount";
			tsbCount.Size = new Size(65, 22);
			tsbCount.Text = "Search";
			tsbCount.Visible = false;
			// tslCount
			tslCount.Name = "tslCount";
			tslCount.Size = new Size(20, 22);
			tslCount.Text = "|";
			tslCount.Visible = false;
			// cmbOption
			cmbOption.AutoSize = false;
			cmbOption.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbOption.FlatStyle = FlatStyle.Standard;
			cmbOption.Font = new Font("Tahoma", 9F);
			cmbOption.Items.AddRange(new object[] { "All", "Starred", "Not starred" });
			cmbOption.Name = "cmbOption";
			cmbOption.Size = new Size(80, 22);
			// tslFrom
			tslFrom.Name = "tslFrom";
			tslFrom.Size = new Size(44, 22);
			tslFrom.Text = "From:";
			// dateFrom
			dateFrom.BackColor = SystemColors.Window;
			dateFrom.CalendarRightToLeft = RightToLeft.Yes;
			dateFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			dateFrom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dateFrom.ForeColor = SystemColors.WindowText;
			dateFrom.Name = "dateFrom";
			dateFrom.RightToLeft = RightToLeft.No;
			dateFrom.Size = new Size(100, 22);
			dateFrom.UsePersianFormat = true;
			// tslTo
			tslTo.Name = "tslTo";
			tslTo.Size = new Size(44, 22);
			tslTo.Text = "To:";
			// dateTo
			dateTo.BackColor = SystemColors.Window;
			dateTo.CalendarRightToLeft = RightToLeft.Yes;
			dateTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			dateTo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dateTo.ForeColor = SystemColors.WindowText;
			dateTo.Name = "dateTo";
			dateTo.RightToLeft = RightToLeft.No;
			dateTo.Size = new Size(100, 22);
			dateTo.UsePersianFormat = true;
			// tslDatePart
			tslDatePart.Name = "tslDatePart";
			tslDatePart.Size = new Size(61, 22);
			tslDatePart.Text = "Period:";
			// cmbDatePart
			cmbDatePart.AutoSize = false;
			cmbDatePart.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbDatePart.FlatStyle = FlatStyle.Standard;
			cmbDatePart.Font = new Font("Tahoma", 9F);
			cmbDatePart.Items.AddRange(new object[] { "Custom", "Today", "Yesterday", "This week", "Last week", "This month", "Last month", "This year" });
			cmbDatePart.Name = "cmbDatePart";
			cmbDatePart.Size = new Size(80, 22);
			cmbDatePart.SelectedIndexChanged += cmbDatePart_SelectedIndexChanged;
			// tsbRefresh
			tsbRefresh.Image = Resources.Refresh_16;
			tsbRefresh.ImageTransparentColor = Color.Magenta;
			tsbRefresh.Name = "tsbRefresh";
			tsbRefresh.Size = new Size(91, 22);
			tsbRefresh.Text = "Refresh";
			tsbRefresh.ToolTipText = "Refresh (F5)";
			tsbRefresh.Click += tsbRefresh_Click;
			// tsbToolbarView
			tsbToolbarView.Alignment = ToolStripItemAlignment.Right;
			tsbToolbarView.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbToolbarView.Image = Resources.up_1_16;
			tsbToolbarView.ImageScaling = ToolStripItemImageScaling.None;
			tsbToolbarView.ImageTransparentColor = Color.Magenta;
			tsbToolbarView.Name = "tsbToolbarView";
			tsbToolbarView.Size = new Size(23, 22);
			tsbToolbarView.Click += tsbToolbarView_Click;
			// tsbAutoSize
			tsbAutoSize.Alignment = ToolStripItemAlignment.Right;
			tsbAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbAutoSize.Image = Resources.Resize_16;
			tsbAutoSize.ImageScaling = ToolStripItemImageScaling.None;
			tsbAutoSize.ImageTransparentColor = Color.Magenta;
			tsbAutoSize.Name = "tsbAutoSize";
			tsbAutoSize.Size = new Size(23, 22);
			tsbAutoSize.Text = "Fit columns";
			tsbAutoSize.Click += tsbAutoSize_Click;
			// tsbFlag
			tsbFlag.Alignment = ToolStripItemAlignment.Right;
			tsbFlag.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbFlag.Enabled = false;
			tsbFlag.Image = Resources.Star_16;
			tsbFlag.ImageScaling = ToolStripItemImageScaling.None;
			tsbFlag.ImageTransparentColor = Color.Magenta;
			tsbFlag.Name = "tsbFlag";
			tsbFlag.Size = new Size(23, 22);
			tsbFlag.Text = "Star";
			tsbFlag.Click += tsbFlag_Click;
			// AssetAllocListForm
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1084, 411);
			Controls.Add(lvList);
			Controls.Add(tsrSearch);
			Controls.Add(tsrToolbar);
			Controls.Add(stsStatus);
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "AssetAllocListForm";
			Text = "Asset allocations";
			Load += AssetAllocListForm_Load;
			KeyDown += AssetAllocListForoum_KeyDown;
			stsStatus.ResumeLayout(false);
			stsStatus.PerformLayout();
			tsrToolbar.ResumeLayout(false);
			tsrToolbar.PerformLayout();
			tsrSearch.ResumeLayout(false);
			tsrSearch.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
