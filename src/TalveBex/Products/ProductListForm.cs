/*
 * Lists products grouped by category in a tree and a detail list, and opens add, edit, delete,
 * pricing, serial, barcode and report forms for the selected row. The active edition
 * (AppConstants.Software) decides which columns survive, which table is queried and which buttons
 * show. Selecting a tree node sets CategoryID/SubCategoryID and calls CreateItems, which builds
 * the SQL through GetSearchStatment and GetOrderBy, fills both ProductItems and lv_pro, and
 * reapplies the text filter. ShowItemsFilterText later rebuilds lv_pro from ProductItems alone.
 * Column header text is the key that CastFieldName and CastColumnName turn into field names, so
 * headers and those maps must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Factor;
using TalveBex.Help;
using TalveBex.Properties;
using TalveBex.Report;
using TalveBex.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Softwares = ValdaLor.Classes.Constants.Softwares;

namespace TalveBex.Products
{
	/// <summary>
	/// فرم لیست نمودن کالاها
	/// </summary>
	public partial class ProductListForm : LocalForm
	{
		#region Attributes
		/// <summary>
		/// Rights for this form, looked up by the form's Name; each data-changing handler checks it
		/// first.
		/// </summary>
		UserAccess Access;
		/// <summary>
		/// Current tree selection, where 0 means no filter at that level. GetSearchStatment and
		/// GetItemStatment build the WHERE clause from these, and SubCategoryID is also passed to
		/// ProductAddForm.
		/// </summary>
		int CategoryID, SubCategoryID;
		/// <summary>
		/// Every row loaded by the last query, kept apart from lv_pro.Items so the text filter can
		/// hide and restore rows without querying again.
		/// </summary>
		List<ListViewItem> ProductItems = new List<ListViewItem>();
		/// <summary>
		/// Header texts taken after the edition trimming in the constructor but before Load removes
		/// hidden columns; handed to ShowSettingsForm as the full set of choices.
		/// </summary>
		List<string> Columns = new List<string>();
		/// <summary>
		/// Titles of the selected subcategory and category, passed to ProductAddForm; empty when
		/// the tree root is selected.
		/// </summary>
		string subCat = "";
		string cat = "";
		#endregion
		#region Constructor
		/// <summary>
		/// سازنده کلاس
		/// </summary>
        public ProductListForm()
        {
            InitializeComponent();
            Access = UserAccess.GetFromTag(Name);
			ControlTools.SetFormFont(this);
			if (Utils.DisplayData.ToolbarImageSize == 1)
				ControlTools.SetToolStripImage(ts_t);
			Utils.EditListViewCurrency(ref lv_pro);
			// Columns are removed by index, so each index depends on the 17-column designer order
			// and on every earlier removal shifting later columns left.
			if (AppConstants.Software == Softwares.Inventory)
			{
				// In Inventory the four removals at 10 drop the purchase, sales, purchase-return
				// and break-even columns. The list then ends with reminder, status and tax at 10,
				// 11 and 12, and the two removals at 11 drop status and tax. That leaves the same
				// 11 columns RefreshColumns builds for this edition.
				lv_pro.Columns.RemoveAt(10);
				lv_pro.Columns.RemoveAt(10);
				lv_pro.Columns.RemoveAt(10);
				lv_pro.Columns.RemoveAt(10);
				lv_pro.Columns.RemoveAt(11);
				lv_pro.Columns.RemoveAt(11);

				tbtn_Price.Visible = tbtn_Price.Enabled = false;
				tbtn_PricePurchase.Visible = tbtn_PricePurchase.Enabled = false;
				tbtn_PriceFactor.Visible = tbtn_PriceFactor.Enabled = false;
			}
			else if (AppConstants.Software == Softwares.Order)
			{
				// In Order the wholesale header is renamed to the single-price header, which
				// CastFieldName maps to Price.
				lv_pro.Columns[5].Text = "قیمت فروش";

				// Trace for Order: 6 drops the piece column, then 9 drops purchase, 10 drops
				// purchase return, and 12 twice drops status and tax. That leaves 12 columns in
				// the order RefreshColumns produces for Order.
				lv_pro.Columns.RemoveAt(6);
				lv_pro.Columns.RemoveAt(9);
				lv_pro.Columns.RemoveAt(10);
				lv_pro.Columns.RemoveAt(12);
				lv_pro.Columns.RemoveAt(12);

				tbtn_Serial.Visible = tbtn_Serial.Enabled = false;
				tbtn_Barcode.Visible = tbtn_Barcode.Enabled = false;
				tbtn_Print.Visible = tbtn_Print.Enabled = false;
				tbtn_Calc.Visible = tbtn_Calc.Enabled = false;
				tbtn_PricePurchase.Visible = tbtn_PricePurchase.Enabled = false;
				tbtn_PriceFactor.Visible = tbtn_PriceFactor.Enabled = false;
				tbtn_stiea.Visible = tbtn_stiea.Enabled = false;
				lbl_price.Visible = cbo_Search_Prices.Visible = false;
			}
			else if (AppConstants.Software == Softwares.Factor)
			{
				tbtn_Serial.Visible = tbtn_Serial.Enabled = false;
				tbtn_Barcode.Visible = tbtn_Barcode.Enabled = false;
				tbtn_Print.Visible = tbtn_Print.Enabled = false;
			}
			else if (AppConstants.Software == Softwares.Taxpayer)
			{
				tbtn_Serial.Visible = tbtn_Serial.Enabled = false;
				tbtn_Barcode.Visible = tbtn_Barcode.Enabled = false;
				tbtn_Print.Visible = tbtn_Print.Enabled = false;
				tbtn_PriceFactor.Visible = tbtn_PriceFactor.Enabled = false;
			}
			// Captured here so the settings dialog sees every column this edition can show,
			// including ones the user hides later in Load.
			for (int i = 0; i < lv_pro.Columns.Count; i++)
				Columns.Add(lv_pro.Columns[i].Text);

			// Lacking view rights on either the Prices or the PriceFactor tag hides the
			// purchase-price button.
			if (!UserAccess.GetFromTag("Prices").HasAccess(AccessRules.View, false))
			{
				tbtn_PricePurchase.Enabled = tbtn_PricePurchase.Visible = false;
			}

			if (!UserAccess.GetFromTag("PriceFactor").HasAccess(AccessRules.View, false))
			{
				tbtn_PricePurchase.Enabled = tbtn_PricePurchase.Visible = false;
			}

			// The profit report button follows the FullEX tag, and the entry/exit report button
			// follows the ProductPrint tag.
			if (!UserAccess.GetFromTag("FullEX").HasAccess(AccessRules.View, false))
			{
				tbtn_PriceFactor.Enabled = tbtn_PriceFactor.Visible = false;
			}

			if (!UserAccess.GetFromTag("ProductPrint").HasAccess(AccessRules.View, false))
			{
				tbtn_stiea.Enabled = tbtn_stiea.Visible = false;
			}
        }
        #endregion
		#region Form Events
		private void ProductListForm_Load(object sender, EventArgs e)
		{
			// Both filters start at their first entry; GetSearchStatment narrows by activity only
			// for indexes 1 and 2, and CreateItems calls Cpc only above 0.
			cbo_Search_Prices.SelectedIndex = 0;
			cbo_Search.SelectedIndex = 0;
			Utils.OpenConnection();
			// Columns the user chose to hide for this form title are removed from the end
			// backwards, so each removal leaves the unvisited lower indexes in place.
			List<CustomShow> csList = CustomShow.GetList(Text);
			TalveBex.Common.SqlHelper.Connection.Close();
			for (int i = lv_pro.Columns.Count - 1; i >= 0; i--)
				if (csList.FindIndex(cs => (cs.ColumnNameFa == lv_pro.Columns[i].Text)) >= 0)
					lv_pro.Columns.RemoveAt(i);

			// Builds the tree without a name filter; selecting the root there raises AfterSelect,
			// which fills the list.
			SearchData(false);
		}
		/// <summary>
		/// Turns the saved two-level sort for this form title into an ORDER BY clause, or into an
		/// empty string when neither level maps to a field. Example: level 1 mapping to Title
		/// ascending and level 2 to ID descending gives " ORDER BY Title,ID DESC".
		/// </summary>
		private string GetOrderBy()
		{
			CustomSort cs = CustomSort.Get(Text);
			string l1 = cs.Level1Name;
			string l2 = cs.Level2Name;
			// Saved names may carry a suffix after a space. A name that is not found whole is cut
			// at the first space, and the part before it is used to look up the field.
			int index = l1.IndexOf(" ");
			// A name that starts with a space has index 0 and is never cut.
			if (index > 0 && CastColumnName(l1) == "")
				l1 = l1.Substring(0, index);
			index = l2.IndexOf(" ");
			if (index > 0 && CastColumnName(l2) == "")
				l2 = l2.Substring(0, index);
			string l1Text = CastColumnName(l1);
			string l2Text = CastColumnName(l2);
			if (l1Text == "" && l2Text == "")
				return "";
			string orderBy = " ORDER BY ";
			if (l1Text != "")
			{
				orderBy += l1Text;
				if (!cs.Level1Asc)
					orderBy += " DESC";
			}
			// The comma is added only when both levels resolved; one unmatched level leaves a
			// single-key clause.
			if (l1Text != "" && l2Text != "")
				orderBy += ",";
			if (l2Text != "")
			{
				orderBy += l2Text;
				if (!cs.Level2Asc)
					orderBy += " DESC";
			}
			return orderBy;

		}
		/// <summary>
		/// Rebuilds the category tree from the database. With s false the search box is cleared
		/// first and every subcategory is added. With s true only subcategories whose title
		/// contains the trimmed search text are added, but every category node is still added even
		/// when none of its children match.
		/// </summary>
		private void SearchData(bool s)
		{
			if (!s)
				tstxt_SearchText.Text = "";
			// Only the root's children are cleared; the designer's root node stays, so Nodes[0] is
			// always valid afterward.
			tree_pro.Nodes[0].Nodes.Clear();
			Utils.OpenConnection();
			string query = @"SELECT ID,Title FROM Categories";
			// The Order edition keeps its own category tables; the other editions share Categories
			// and SubCategories.
			if (AppConstants.Software == Softwares.Order)
				query = @"SELECT ID,Title FROM OrderCategories";
			OleDbDataReader dr = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				TreeNode trn = new TreeNode(dr[1].ToString());
				// Tags hold the numeric IDs that tree_pro_AfterSelect parses back into CategoryID
				// and SubCategoryID.
				trn.Tag = int.Parse(dr[0].ToString());
				tree_pro.Nodes[0].Nodes.Add(trn);

				string q = @"SELECT ID,Title FROM SubCategories WHERE CategoryID=" + trn.Tag.ToString();
				if (AppConstants.Software == Softwares.Order)
					q = @"SELECT ID,Title FROM OrderSubCategories WHERE CategoryID=" + trn.Tag.ToString();
				// A second reader is opened for each category while the outer reader is still open
				// on the same connection, and it is closed before the next category is read.
				OleDbDataReader sdr = new OleDbCommand(q, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
				while (sdr.Read())
				{
					string subText = sdr[1].ToString();
					if (s)
					{
						if (subText.Contains(tstxt_SearchText.Text.Trim()))
						{
							TreeNode sTrn = new TreeNode(subText);
							sTrn.Tag = int.Parse(sdr[0].ToString());
							trn.Nodes.Add(sTrn);
						}
					}
					else
					{
						TreeNode sTrn = new TreeNode(subText);
						sTrn.Tag = int.Parse(sdr[0].ToString());
						trn.Nodes.Add(sTrn);
					}
				}
				sdr.Close();
			}
			dr.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			tree_pro.Nodes[0].Expand();
			// Setting the selection raises AfterSelect when the selected node changes, which
			// reloads the list for all groups.
			tree_pro.SelectedNode = tree_pro.Nodes[0];
			// These values match what AfterSelect sets for the root, so the state is unfiltered
			// either way.
			SubCategoryID = 0;
			subCat = "";
			CategoryID = 0;
			cat = "";
		}
		/// <summary>
		/// Runs the search query and rebuilds both ProductItems and lv_pro from it, with the list
		/// hidden while it fills and shown again at the end.
		/// </summary>
		private void CreateItems()
		{
			lv_pro.Visible = false;
			lv_pro.Items.Clear();
			ProductItems.Clear();
			Utils.OpenConnection();
			OleDbDataReader sdr = new OleDbCommand(GetSearchStatment(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (sdr.Read())
			{
				// Outside Order, each row's CurrentPrice is read and Cpc decides whether the price
				// filter skips it. Order rows are never price-filtered, so CurrentPrice is read
				// only from the other editions' tables.
				if (AppConstants.Software != Softwares.Order)
				{
					double cprice = double.Parse(sdr["CurrentPrice"].ToString());
					if (cbo_Search_Prices.SelectedIndex > 0)
						if (Cpc(cprice))
							continue;
				}
				string[] items = new string[lv_pro.Columns.Count];
				int count = 0;
				// Each cell is built from its column's header text, so the value array always
				// lines up with the columns currently shown.
				for (int i = 0; i < lv_pro.Columns.Count; i++)
				{
					string column = lv_pro.Columns[i].Text;
					// A header of the form "Name (currency)" is cut to "Name" before lookup,
					// because the maps hold only the bare names.
					if (column.Contains("("))
					{
						int index = column.IndexOf('(');
						column = column.Substring(0, index).Trim();
					}
					string field = CastFieldName(column);
					// The row-number column shows the record ID itself.
					if (column == "ردیف")
					{
						items[count++] = sdr["ID"].ToString();
					}
					else if (column == "یادآوری سفارش")
					{
						// Multi-line reminders are joined with " - " so they sit on one cell line.
						items[count++] = sdr[field].ToString().Replace(Environment.NewLine, "  -  ");
					}
					else if (column == "قیمت فروش" || column == "عمده فروش" || column == "دانه ای" || column == "افزوده مالیاتی")
					{
						// Price columns are formatted with the second argument false and currency
						// columns with true. The currency test uses the full header, not the cut
						// one.
						items[count++] = Utils.ToNumberStringList(double.Parse(sdr[field].ToString()), false);
					}
					else if (lv_pro.Columns[i].Text.Contains(ValdaLor.Controls.CurrencyLabel.Currency))
					{
						items[count++] = Utils.ToNumberStringList(double.Parse(sdr[field].ToString()), true);
					}
					else
					{
						items[count++] = sdr[field].ToString();
					}
				}

				ListViewItem lvi = new ListViewItem(items);
				// The Tag keeps the record ID that the edit, delete, copy and report handlers read
				// from the selection.
				lvi.Tag = int.Parse(sdr["ID"].ToString());
				// Inactive rows are drawn silver; tbtn_Active_Click toggles this same color
				// alongside the database flag.
				if ((bool.Parse(sdr["Active"].ToString())) == false)
				{
					lvi.BackColor = Color.Silver;
				}
				ProductItems.Add(lvi);
				lv_pro.Items.Add(lvi);
			}
			sdr.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			
			lbl_Counter.Text = lv_pro.Items.Count.ToString();
			// The rows were replaced, so no selection remains and the selection-only buttons are
			// turned off.
			tbtn_Edit.Enabled = tbtn_Remove.Enabled = tbtn_stiea.Enabled = tbtn_PriceFactor.Enabled = tbtn_PricePurchase.Enabled = tbtn_Copy.Enabled = tbtnActive.Enabled = false;
			lv_pro.Visible = true;
			
			// When SearchCount is positive and more rows were loaded than it allows, the notice
			// and the show-all button appear. toolStripTextBox1_TextChanged then stops filtering
			// as you type, and the filter runs only through tbtn_ShowAll.
			if (Utils.DisplayData.SearchCount > 0 && ProductItems.Count > Utils.DisplayData.SearchCount)
				lbl_MaxSearch.Visible = tbtn_ShowAll.Visible = true;
			else
				lbl_MaxSearch.Visible = tbtn_ShowAll.Visible = false;

			// Reapplies an existing filter text to the new rows; with an empty filter, all rows
			// are already in lv_pro.
			if (tstxt_Filter.Text != "")
				ShowItemsFilterText();
			// An AutoSizeList setting of 2 leaves column widths as they are.
			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(lv_pro);
		}
		/// <summary>
		/// Builds the list query. The WHERE part always starts with a condition (1=1 when nothing
		/// is selected), so the activity clause can be appended with AND. Example: category 3 with
		/// no subcategory, active only, in an edition that uses Products, gives "SELECT * FROM
		/// Products WHERE SubCategoryID=3 AND Active=TRUE " followed by the sort clause.
		/// </summary>
		private string GetSearchStatment()
		{
			string order = GetOrderBy();
			string activeWhere = "";
			if (cbo_Search.SelectedIndex == 1)
				activeWhere = " AND Active=TRUE ";
			else if (cbo_Search.SelectedIndex == 2)
				activeWhere = " AND Active=FALSE ";
			string idWhere = "";
			// Order filters on OrderCategoryID; the other editions filter on SubCategoryID. Both
			// use CategoryID when only a category node is selected.
			if (AppConstants.Software == Softwares.Order)
			{
				if (CategoryID == 0)
					idWhere = "1=1";
				else if (SubCategoryID == 0)
					idWhere = "OrderCategoryID=" + CategoryID.ToString();
				else
					idWhere = "OrderCategoryID=" + SubCategoryID.ToString();
			}
			else if (CategoryID == 0)
				idWhere = "1=1";
			else if (SubCategoryID == 0)
				idWhere = "SubCategoryID=" + CategoryID.ToString();
			else
				idWhere = "SubCategoryID=" + SubCategoryID.ToString();

			// The table follows the edition: Warehouse for Inventory, Capital for AccountingPlus
			// and AS, Menu for Order, and Products otherwise.
			string query = "SELECT * FROM Products WHERE " + idWhere + activeWhere + order;
			if (AppConstants.Software == Softwares.Inventory)
				query = "SELECT * FROM Warehouse WHERE " + idWhere + activeWhere + order;
			else if (AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
				query = "SELECT * FROM Capital WHERE " + idWhere + activeWhere + order;
			else if (AppConstants.Software == Softwares.Order)
				query = "SELECT * FROM Menu WHERE " + idWhere + activeWhere + order;

			return query;
		}
		/// <summary>
		/// Reloads one record into the list after a dialog closes. An id of 0 means a new record,
		/// which is appended; any other id replaces the selected row in place in both lv_pro and
		/// ProductItems.
		/// </summary>
		private void RefreshItem(int id)
		{
			bool edit = true;
			Utils.OpenConnection();
			OleDbCommand cmd;
			// For a new record the highest ID in Products is taken; if that query throws, id stays
			// 0.
			if (id == 0)
			{
				edit = false;
				cmd = new OleDbCommand("SELECT MAX(ID) FROM Products", TalveBex.Common.SqlHelper.Connection);
				try
				{
					id = (int)cmd.ExecuteScalar();
				}
				catch
				{
				}
			}
			// The record is read through the current category filter, so a saved record outside
			// the selected category is not added to the list.
			cmd = new OleDbCommand(GetItemStatment(id), TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				string[] values = new string[lv_pro.Columns.Count];
				int n = 0;
				// Uses the same header-to-cell conversion as CreateItems, so the two must change
				// together.
				for (int c = 0; c < lv_pro.Columns.Count; c++)
				{
					string header = lv_pro.Columns[c].Text;
					if (header.Contains("("))
						header = header.Substring(0, header.IndexOf('(')).Trim();
					string field = CastFieldName(header);
					if (header == "ردیف")
						values[n++] = reader["ID"].ToString();
					else if (header == "یادآوری سفارش")
						values[n++] = reader[field].ToString().Replace(Environment.NewLine, "  -  ");
					else if (header == "قیمت فروش" || header == "عمده فروش" || header == "دانه ای" || header == "افزوده مالیاتی")
						values[n++] = Utils.ToNumberStringList(double.Parse(reader[field].ToString()), false);
					else if (lv_pro.Columns[c].Text.Contains(ValdaLor.Controls.CurrencyLabel.Currency))
						values[n++] = Utils.ToNumberStringList(double.Parse(reader[field].ToString()), true);
					else
						values[n++] = reader[field].ToString();
				}

				ListViewItem item = new ListViewItem(values);
				item.Tag = int.Parse(reader["ID"].ToString());
				if (!bool.Parse(reader["Active"].ToString()))
					item.BackColor = Color.Silver;
				if (edit)
				{
					// Edit mode relies on the row selected before the dialog opened still being
					// selected.
					int index = lv_pro.SelectedItems[0].Index;
					// The shown row is found in ProductItems by reference so the master list gets
					// the new item too; a row missing from the master list updates only the view.
					int listIndex = ProductItems.IndexOf(lv_pro.Items[index]);
					if (listIndex >= 0)
						ProductItems[listIndex] = item;
					lv_pro.Items[index] = item;
					lv_pro.Items[index].Selected = true;
				}
				else
				{
					ProductItems.Add(item);
					lv_pro.Items.Add(item);
				}
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();

			lbl_Counter.Text = lv_pro.Items.Count.ToString();
			tbtn_Edit.Enabled = tbtn_Remove.Enabled = tbtn_stiea.Enabled = tbtn_PriceFactor.Enabled = tbtn_PricePurchase.Enabled = tbtn_Copy.Enabled = tbtnActive.Enabled = false;

			if (Utils.DisplayData.SearchCount > 0 && ProductItems.Count > Utils.DisplayData.SearchCount)
				lbl_MaxSearch.Visible = tbtn_ShowAll.Visible = true;
			else
				lbl_MaxSearch.Visible = tbtn_ShowAll.Visible = false;

			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(lv_pro);
		}
		/// <summary>
		/// Uses the same WHERE part and table choice as GetSearchStatment, narrowed to one ID and
		/// without the activity clause.
		/// </summary>
		private string GetItemStatment(int id)
		{
			string order = GetOrderBy();
			string idWhere = "";
			if (AppConstants.Software == Softwares.Order)
			{
				if (CategoryID == 0)
					idWhere = "1=1";
				else if (SubCategoryID == 0)
					idWhere = "OrderCategoryID=" + CategoryID.ToString();
				else
					idWhere = "OrderCategoryID=" + SubCategoryID.ToString();
			}
			else if (CategoryID == 0)
				idWhere = "1=1";
			else if (SubCategoryID == 0)
				idWhere = "SubCategoryID=" + CategoryID.ToString();
			else
				idWhere = "SubCategoryID=" + SubCategoryID.ToString();

			string query = "SELECT * FROM Products WHERE " + idWhere + " AND ID=" + id.ToString() + order;
			if (AppConstants.Software == Softwares.Inventory)
				query = "SELECT * FROM Warehouse WHERE " + idWhere + " AND ID=" + id.ToString() + order;
			else if (AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
				query = "SELECT * FROM Capital WHERE " + idWhere + " AND ID=" + id.ToString() + order;
			else if (AppConstants.Software == Softwares.Order)
				query = "SELECT * FROM Menu WHERE " + idWhere + " AND ID=" + id.ToString() + order;

			return query;
		}
		/// <summary>
		/// Level 0 is the root (all groups), level 1 a category, and level 2 a subcategory whose
		/// parent supplies CategoryID; every branch reloads the list.
		/// </summary>
		private void tree_pro_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Level == 0)
			{
				CategoryID = 0;
				cat = "";
				SubCategoryID = 0;
				subCat = "";
				CreateItems();
			}
			else if (e.Node.Level == 1)
			{
				CategoryID = int.Parse(tree_pro.SelectedNode.Tag.ToString());
				cat = tree_pro.SelectedNode.Text;
				SubCategoryID = 0;
				subCat = "";
				CreateItems();
			}
			else if (e.Node.Level == 2)
			{
				CategoryID = int.Parse(tree_pro.SelectedNode.Parent.Tag.ToString());
				cat = tree_pro.SelectedNode.Parent.Text;
				SubCategoryID = int.Parse(tree_pro.SelectedNode.Tag.ToString());
				subCat = tree_pro.SelectedNode.Text;
				CreateItems();
			}
		}
		/// <summary>
		/// The seven selection-based buttons follow whether any row is selected.
		/// </summary>
		private void lv_pro_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lv_pro.SelectedItems.Count > 0)
			{
				tbtn_Edit.Enabled = tbtn_Remove.Enabled = tbtn_stiea.Enabled = tbtn_PriceFactor.Enabled = tbtn_PricePurchase.Enabled = tbtn_Copy.Enabled = tbtnActive.Enabled = true;
			}
			else
			{
				tbtn_Edit.Enabled = tbtn_Remove.Enabled = tbtn_stiea.Enabled = tbtn_PriceFactor.Enabled = tbtn_PricePurchase.Enabled = tbtn_Copy.Enabled = tbtnActive.Enabled = false;
			}
		}
		/// <summary>
		/// Deletes the selected record after the rights check, the DeleteChecks test and the user's
		/// confirmation.
		/// </summary>
		private void tbtn_Remove_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Delete, true))
				return;
			int ID = (int)lv_pro.SelectedItems[0].Tag;
			if (!DeleteChecks.CanDeleteFourth(ID))
				return;
			if (MessageBoxFa.Show("آیا مطمئن به حذف آیتم انتخاب شده هستید؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				TalveBex.Common.SqlHelper.ExecuteNonQuery(@"DELETE FROM Products WHERE ID=" + ID.ToString());
				// These editions also delete the row with the same ID from Capital.
				if (AppConstants.Software == Softwares.Inventory || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
				{
					TalveBex.Common.SqlHelper.ExecuteNonQuery(@"DELETE FROM Capital WHERE ID=" + ID.ToString());
				}
				TalveBex.Common.SqlHelper.Connection.Close();
				lv_pro.SelectedItems[0].Remove();
			}
		}
		private void tbtnAdd_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Add, true))
				return;
            // ID 0 opens the dialog for a new record in the current subcategory; on OK,
            // RefreshItem(0) appends the newest record.
            ProductAddForm frm = new ProductAddForm(0, SubCategoryID, subCat, cat,false,"");
			if (frm.ShowDialog() == DialogResult.OK)
            {
				RefreshItem(0);
            }
		}
		private void tbtnEdit_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Edit, true))
				return;
			int ID = (int)lv_pro.SelectedItems[0].Tag;
            // The edit flag is true; on OK the selected row is reloaded in place.
            ProductAddForm frm = new ProductAddForm(ID, SubCategoryID, subCat, cat,true,"");
			if (frm.ShowDialog() == DialogResult.OK)
            {
				RefreshItem(ID);
            }
		}
		/// <summary>
		/// Clears the filter text and reruns the query with the current tree selection and combo
		/// filters.
		/// </summary>
		private void tbtnSearch_Click(object sender, EventArgs e)
		{
			tstxt_Filter.Text = "";
			CreateItems();
		}
		private void tbtnSearchTree_Click(object sender, EventArgs e)
		{
			// An empty search box does nothing here; tbtnRefresh_Click restores the full tree.
			if (tstxt_SearchText.Text.Trim() == "")
				return;
			SearchData(true);
		}
		private void tbtnRefresh_Click(object sender, EventArgs e)
		{
			SearchData(false);
		}
		/// <summary>
		/// The comparer is created on the first header click and reused afterward, updated with the
		/// clicked column before each sort.
		/// </summary>
		private void lv_pro_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lv_pro.ListViewItemSorter == null)
				lv_pro.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer)lv_pro.ListViewItemSorter).UpdateComparer(e.Column);
			lv_pro.Sort();
		}
		/// <summary>
		/// Form-level key handler, reached because KeyPreview is on. F5 reloads, and Ctrl+N, I, X,
		/// S, B, P and F need no selection. Shortcuts call the handlers directly, so only the
		/// edition checks written here and each handler's own access check limit them.
		/// </summary>
		private void tstxt_Search_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				tstxt_Filter.Text = "";
				CreateItems();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
				tbtnAdd_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.I)
			{
				if (AppConstants.Software != Softwares.Inventory)
					tbtn_Price_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				tbtn_PriceModify_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.S)
			{
				tbtn_Serial_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.B)
			{
				tbtn_Barcode_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				tbtn_Print_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.F)
			{
				tstxt_Filter.Focus();
			}
			// The handlers below index SelectedItems[0], so they run only when a row is selected.
			if (lv_pro.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					tbtnEdit_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.D)
				{
					tbtn_Remove_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.Y)
				{
					tbtn_Active_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.C)
				{
					tbtn_Copy_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.J)
				{
					if (AppConstants.Software != Softwares.Inventory)
						tbtn_PricePurchase_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.V)
				{
					if (AppConstants.Software != Softwares.Inventory &&
						AppConstants.Software != Softwares.Taxpayer)
						tbtn_PriceFactor_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.R)
				{
					if (AppConstants.Software == Softwares.Factor ||
						AppConstants.Software == Softwares.Accounting ||
						AppConstants.Software == Softwares.Asset ||
						AppConstants.Software == Softwares.Taxpayer)
						tbtn_stiea_Click(sender, e);
				}
			}
		}
		private void tbtn_Calc_Click(object sender, EventArgs e)
		{
			CalcHelpForm frm = new CalcHelpForm();
			frm.ShowDialog();
		}
		/// <summary>
		/// Flips the row color first, then flips Active with NOT in the database, so the color and
		/// the flag change together. Clearing the selection then turns the selection buttons off
		/// through lv_pro_SelectedIndexChanged.
		/// </summary>
		private void tbtn_Active_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Edit, true))
				return;
			int id = (int)lv_pro.SelectedItems[0].Tag;
			if (lv_pro.SelectedItems[0].BackColor == Color.Silver)
			{
				lv_pro.SelectedItems[0].BackColor = Color.White;
			}
			else
			{
				lv_pro.SelectedItems[0].BackColor = Color.Silver;
			}
			Utils.OpenConnection();
			TalveBex.Common.SqlHelper.ExecuteNonQuery(@"UPDATE Products SET Active=NOT Active WHERE ID=" + id.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();
			lv_pro.SelectedItems.Clear();
		}
		/// <summary>
		/// Hides or shows the tree panel and swaps the arrow image to match.
		/// </summary>
		private void tbtnShowFilter_Click(object sender, EventArgs e)
		{
			if (pnlFilter.Panel1Collapsed)
			{
				pnlFilter.Panel1Collapsed = false;
				pnlFilter.Panel1.Show();
				tbtn_ShowFilter.Image = Resources.Right_1_16;
			}
			else
			{
				pnlFilter.Panel1Collapsed = true;
				pnlFilter.Panel1.Hide();
				tbtn_ShowFilter.Image = Resources.Left_1_16;
			}
		}
		/// <summary>
		/// Applies the current filter text to all loaded rows; the filter box skips this when the
		/// result set is over SearchCount.
		/// </summary>
		private void tbtn_ShowAll_Click(object sender, EventArgs e)
		{
			lv_pro.Visible = false;
			ShowItemsFilterText();
			lv_pro.Visible = true;
		}
		/// <summary>
		/// Refills lv_pro from ProductItems without a query. The filter and each cell pass through
		/// StringUtils.EditPersian before the substring test, and the inner loop stops at the first
		/// matching cell, so each row is added at most once.
		/// </summary>
		private void ShowItemsFilterText()
		{
			lv_pro.Items.Clear();
			string text = StringUtils.EditPersian(tstxt_Filter.Text);
			if (string.IsNullOrEmpty(text))
			{
				// An empty filter restores every loaded row in load order.
				lv_pro.Items.AddRange(ProductItems.ToArray());
			}
			else
			{
				foreach (ListViewItem lvi in ProductItems)
				{
					for (int j = 0; j < lvi.SubItems.Count; j++)
					{
						if (StringUtils.EditPersian(lvi.SubItems[j].Text).Contains(text))
						{
							lv_pro.Items.Add(lvi);
							break;
						}
					}
				}
			}
			lbl_Counter.Text = lv_pro.Items.Count.ToString();
			// The refill leaves no selection, so the selection-based buttons are disabled.
			tbtnActive.Enabled = tbtn_Edit.Enabled = tbtn_Copy.Enabled = tbtn_PricePurchase.Enabled = tbtn_PriceFactor.Enabled = tbtn_stiea.Enabled = tbtn_Remove.Enabled = false;
		}
		private void tbtnExpand_Click(object sender, EventArgs e)
		{
			if (ts_t.Visible)
			{
				ts_t.Visible = false;
				tbtn_Expand.Image = Resources.down_1_16;
			}
			else
			{
				ts_t.Visible = true;
				tbtn_Expand.Image = Resources.up_1_16;
			}
		}
		private void tbtnAutoSize_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lv_pro);
		}
		/// <summary>
		/// Returns true when the row should be skipped under the price filter chosen in
		/// cbo_Search_Prices (indexes 1 to 5). The price is passed through
		/// Utils.ToNumberStringList, stripped of commas, parsed back and made non-negative.
		/// Example: -5 gives c = 5, and with index 2 the test 5 &gt; 0 returns true, so the row is
		/// dropped.
		/// </summary>
		private bool Cpc(double currentPrice)
		{
			double c = double.Parse(Utils.ToNumberStringList(currentPrice, false).Replace(",", ""));
			if (currentPrice < 0)
				c *= (-1);
			if (cbo_Search_Prices.SelectedIndex == 1)
			{
				if (c >= 0)
					return (true);
			}
			else if (cbo_Search_Prices.SelectedIndex == 2)
			{
				if (c > 0)
					return (true);
			}
			else if (cbo_Search_Prices.SelectedIndex == 3)
			{
				if (c != 0)
					return (true);
			}
			else if (cbo_Search_Prices.SelectedIndex == 4)
			{
				if (c < 0)
					return (true);
			}
			else if (cbo_Search_Prices.SelectedIndex == 5)
			{
				if (c <= 0)
					return (true);
			}
			return (false);
		}
		/// <summary>
		/// Opens the print form for the selected ID, or for 0 when nothing is selected, as an MDI
		/// child of this form's parent.
		/// </summary>
		private void tbtn_Print_Click(object sender, EventArgs e)
		{
			int id = 0;
			if (lv_pro.SelectedItems.Count > 0)
				id = (int)lv_pro.SelectedItems[0].Tag;
			ProductPrintForm f = new ProductPrintForm(id);
			f.MdiParent = ParentForm;
			f.Show();
		}
		/// <summary>
		/// On OK from the serial generator, the list is queried again so the new values show.
		/// </summary>
		private void tbtn_Serial_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Edit, true))
				return;
			CreateSerialForm frm = new CreateSerialForm();
			if (frm.ShowDialog() == DialogResult.OK)
				CreateItems();
		}
		/// <summary>
		/// On OK from the barcode generator, the list is queried again so the new values show.
		/// </summary>
		private void tbtn_Barcode_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Edit, true))
				return;
			CreateBarcodeForm frm = new CreateBarcodeForm();
			if (frm.ShowDialog() == DialogResult.OK)
				CreateItems();
		}
        /// <summary>
        /// After the settings dialog, the columns are rebuilt in full, the newly hidden ones are
        /// removed, and the rows are reloaded, because each row's cells are built from the current
        /// headers.
        /// </summary>
        private void tbtn_Settings_Click(object sender, EventArgs e)
        {
            ShowSettingsForm frm = new ShowSettingsForm(this.Text,Columns);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                AutoProgressForm PF = new AutoProgressForm();
                PF.Show();
				lv_pro.Visible = false;
				RefreshColumns();
                List<CustomShow> csList = CustomShow.GetList(this.Text);
                for (int i = lv_pro.Columns.Count - 1; i >= 0; i--)
                    if (csList.FindIndex(cs => (cs.ColumnNameFa == lv_pro.Columns[i].Text)) >= 0)
                        lv_pro.Columns.RemoveAt(i);
                CreateItems();
                PF.Close();
            }
        }
        /// <summary>
        /// Recreates the edition-specific column set in code; for Inventory and Order it yields the
        /// same columns the constructor leaves after trimming. Currency headers embed
        /// CurrencyLabel.Currency, which CreateItems tests to choose currency formatting.
        /// </summary>
        private void RefreshColumns()
        {
			for (int i = lv_pro.Columns.Count - 1; i >= 0; i--)
				lv_pro.Columns.RemoveAt(i);
			
			lv_pro.Columns.Add("ردیف", 50);
            lv_pro.Columns.Add("کد");
            lv_pro.Columns.Add("بارکد");
            lv_pro.Columns.Add("شرح", 130);
            lv_pro.Columns.Add("واحد");
            if (AppConstants.Software == Softwares.Order)
                lv_pro.Columns.Add("قیمت فروش",80);
            else
                lv_pro.Columns.Add("عمده فروش",80);
            if (AppConstants.Software != Softwares.Order)
                lv_pro.Columns.Add("دانه ای",80);
            lv_pro.Columns.Add("موجودی کل",70);
            lv_pro.Columns.Add("حداقل موجودی",70);
            lv_pro.Columns.Add("حداکثر موجودی",70);
			if (AppConstants.Software != Softwares.Inventory)
			{
				if (AppConstants.Software != Softwares.Order)
					lv_pro.Columns.Add("خرید (" + CurrencyLabel.Currency + ")", 105);
				lv_pro.Columns.Add("فروش (" + CurrencyLabel.Currency + ")", 105);
				if (AppConstants.Software != Softwares.Order)
					lv_pro.Columns.Add("برگشت از خرید (" + CurrencyLabel.Currency + ")", 105);
				lv_pro.Columns.Add("سربه سر (" + CurrencyLabel.Currency + ")", 105);
			}
            lv_pro.Columns.Add("یادآوری سفارش", 120);
			if (AppConstants.Software != Softwares.Inventory && AppConstants.Software != Softwares.Order)
			{
				lv_pro.Columns.Add("وضعیت", 90);
				lv_pro.Columns.Add("افزوده مالیاتی", 80);
			}
		}
		#region Temp
		/// <summary>
		/// Maps a header text to the field used in ORDER BY; unknown names give an empty string,
		/// which GetOrderBy treats as no sort level.
		/// </summary>
		private string CastColumnName(string x)
		{
			string retField = "";
			switch (x)
			{
				case "ردیف":
					retField = "ID";
					break;
				case "کد":
					retField = "ProductCode";
					break;
				case "بارکد":
					// In Order the barcode column reads ProductCode.
					retField = AppConstants.Software == Softwares.Order ? "ProductCode" : "Barcodes";
					break;
				case "شرح":
					retField = "Title";
					break;
				case "افزوده مالیاتی":
					retField = "InclusiveMaliat";
					break;
				case "حداقل موجودی":
					retField = "MinimumExist";
					break;
				case "حداکثر موجودی":
					retField = "MaximumExist";
					break;
				case "یادآوری سفارش":
					retField = "OrderReminder";
					break;
				case "وضعیت":
					retField = "Active";
					break;
				case "موجودی کل":
					retField = "TotalExist";
					break;
				case "خرید":
					retField = "CPPurchase";
					break;
				case "فروش":
					retField = "CPSells";
					break;
				case "برگشت از خرید":
					retField = "CPRetPurchase";
					break;
				case "سربه سر":
					retField = "CPZero";
					break;
				case "واحد":
					retField = "Unit";
					break;
				case "قیمت فروش":
					retField = "Price";
					break;
				case "عمده فروش":
					retField = "Sell";
					break;
				case "دانه ای":
					retField = "PieceSell";
					break;
			}
			return (retField);
		}
		/// <summary>
		/// Same map as CastColumnName, used to pick the reader field for each cell; the two
		/// switches have to be kept identical by hand.
		/// </summary>
		private string CastFieldName(string x)
		{
			string retField = "";
			switch (x)
			{
				case "ردیف":
					retField = "ID";
					break;
				case "کد":
					retField = "ProductCode";
					break;
				case "بارکد":
					retField = AppConstants.Software == Softwares.Order ? "ProductCode" : "Barcodes";
					break;
				case "شرح":
					retField = "Title";
					break;
				case "افزوده مالیاتی":
					retField = "InclusiveMaliat";
					break;
				case "حداقل موجودی":
					retField = "MinimumExist";
					break;
				case "حداکثر موجودی":
					retField = "MaximumExist";
					break;
				case "یادآوری سفارش":
					retField = "OrderReminder";
					break;
				case "وضعیت":
					retField = "Active";
					break;
				case "موجودی کل":
					retField = "TotalExist";
					break;
				case "خرید":
					retField = "CPPurchase";
					break;
				case "فروش":
					retField = "CPSells";
					break;
				case "برگشت از خرید":
					retField = "CPRetPurchase";
					break;
				case "سربه سر":
					retField = "CPZero";
					break;
				case "واحد":
					retField = "Unit";
					break;
				case "قیمت فروش":
					retField = "Price";
					break;
				case "عمده فروش":
					retField = "Sell";
					break;
				case "دانه ای":
					retField = "PieceSell";
					break;
			}
			return (retField);
		}
		#endregion Temp
		#region Factor Tools
		/// <summary>
		/// Opens the bulk sale-price form; on OK the list is queried again.
		/// </summary>
		private void tbtn_Price_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Edit, true))
				return;
			ProductPriceForm frm = new ProductPriceForm();
			if (frm.ShowDialog() == DialogResult.OK)
				CreateItems();
		}
		/// <summary>
		/// The rights check is given Add and Edit combined as flags. After the import wizard
		/// returns, the tree is rebuilt and the root selected.
		/// </summary>
		private void tbtn_PriceModify_Click(object sender, EventArgs e)
		{
			if (!Access.HasAccess(AccessRules.Add | AccessRules.Edit, true))
				return;
			ExcelImport.ExcelImportLauncher.OpenImportWizard();
			SearchData(false);
		}
		/// <summary>
		/// Reads SelectedItems[0], so it relies on a row being selected.
		/// </summary>
		private void tbtn_PricePurchase_Click(object sender, EventArgs e)
		{
			Factor.ShowPriceForm frm = new Factor.ShowPriceForm((int)lv_pro.SelectedItems[0].Tag);
			frm.ShowDialog();
		}
		private void tbtn_PriceFactor_Click(object sender, EventArgs e)
		{
			ProfitFactorReportForm frm = new ProfitFactorReportForm((int)lv_pro.SelectedItems[0].Tag);
			frm.MdiParent = ParentForm;
			frm.Show();
		}
		private void tbtn_stiea_Click(object sender, EventArgs e)
		{
			FullEXReportForm frm = new FullEXReportForm((int)lv_pro.SelectedItems[0].Tag);
			frm.MdiParent = ParentForm;
			frm.Show();
		}
		#endregion Factor Tools

        /// <summary>
        /// Opens the add dialog seeded from the selected record with the edit flag false, so the
        /// result is a new record that RefreshItem(0) appends.
        /// </summary>
        private void tbtn_Copy_Click(object sender, EventArgs e)
        {
			if (!Access.HasAccess(AccessRules.Add, true))
				return;
			ProductAddForm frm = new ProductAddForm((int)lv_pro.SelectedItems[0].Tag,SubCategoryID, subCat, cat, false, "");
			if (frm.ShowDialog() == DialogResult.OK)
			{
				RefreshItem(0);
			}
		}

		/// <summary>
		/// Collapses each category node but leaves the root expanded.
		/// </summary>
		private void StuffCollapseTree(object sender, EventArgs e)
		{
			foreach (TreeNode tn in tree_pro.Nodes[0].Nodes)
				tn.Collapse();
		}

		private void StuffExpandTree(object sender, EventArgs e)
		{
			tree_pro.Nodes[0].ExpandAll();
		}
		
		/// <summary>
		/// Filters on every keystroke unless the loaded set is over SearchCount; in that case
		/// filtering waits for tbtn_ShowAll.
		/// </summary>
		private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
			if (Utils.DisplayData.SearchCount > 0 && ProductItems.Count > Utils.DisplayData.SearchCount)
				return;
			else
				ShowItemsFilterText();
		}
		#endregion
    }
}
