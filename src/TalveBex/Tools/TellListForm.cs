/*
 * Shows rows of the Tell table in a list view, optionally limited to the company picked in the
 * combo box, and lets the user search, add, edit, delete, report on and import them from Excel. On
 * load, company names fill both the companies list and the combo box in the same order, then
 * FillReportData queries Tell into the dataItems cache and copies it into lvList. DoSearch
 * rebuilds lvList from that cache without touching the database, so the cache must be refilled
 * after every change. Each database step calls Utils.OpenConnection and closes the shared
 * SqlHelper.Connection when done. The Excel wizard calls ImportExportExcel, which inserts or
 * updates rows matched by TellName.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;

using TalveBex.Report;


#endregion

namespace TalveBex.Tools
{
	/// <summary>
	/// Definition of a form
	/// </summary>
	public partial class TellListForm : LocalForm
	{
		
		#region Variables
		
		#region Private Variables
		
		/// <summary>
		/// One entry per company row; entries sit at the same index as the matching name in
		/// cbCompanies, so SelectedIndex can look the name up here.
		/// </summary>
		private struct CompanyItem
		{
			public string CompanyName;
		}
		
	
		/// <summary>
		/// Permission object looked up by the form's Name; Add, Edit, Delete and ExportExcel all
		/// check it before acting.
		/// </summary>
		private UserAccess uraccess = null;
		
		private List<CompanyItem> companies = new List<CompanyItem>();
		
		
		/// <summary>
		/// Full result of the last query, kept so DoSearch can filter and restore the list without
		/// querying again.
		/// </summary>
		private List<ListViewItem> dataItems = new List<ListViewItem>();
		#endregion
		
		#region Public Variables
		#endregion
		
		#endregion
		
		#region Constructors
		
		public TellListForm()
		{	
			InitializeComponent();
			
			// Must run after InitializeComponent, because this.Name is only set to "TellListForm"
			// there.
			uraccess = UserAccess.GetFromTag(this.Name);
			
			ControlTools.SetFormFont(this);
			
			if (Utils.DisplayData.ToolbarImageSize == 1)
				ControlTools.SetToolStripImage(tsMenu);
				
			// Passed by ref, so the helper may change or replace the list view before any rows are
			// loaded.
			Utils.EditListViewCurrency(ref lvList);
		}
		
		#endregion
		
		#region Private Properties
		
		#endregion
		
		#region Public Properties
		#endregion
		
		#region Public Methods
		#endregion
		
		#region Private Methods

		/// <summary>
		/// Loads companies before FillReportData, so the combo box already has its items when the
		/// first query checks SelectedIndex.
		/// </summary>
		void Report_Load(object sender, EventArgs e)
		{
			Utils.OpenConnection();
			
			OleDbDataReader dr = new OleDbCommand("SELECT * FROM Company", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				CompanyItem item;
				
				item.CompanyName          = dr["CompanyName"].ToString();
				
				companies.Add(item);
				
				cbCompanies.Items.Add(dr["CompanyName"].ToString());
			}
			dr.Close();
			
			TalveBex.Common.SqlHelper.Connection.Close();
			
			FillReportData();
		}

		/// <summary>
		/// Clears both the visible list and the cache, queries Tell (filtered by the selected
		/// company if any, sorted by TellName), and then reapplies any search text still in the
		/// box.
		/// </summary>
		void FillReportData()
		{
			
			// Hidden while it is cleared and refilled, and shown again once all rows are added.
			lvList.Visible = false;
			lvList.Items.Clear();
			dataItems.Clear();
			
			string extraWhere = "";
			
			if (cbCompanies.SelectedIndex != -1)
				extraWhere = " WHERE CompanyName = @CompanyName";
			
			Utils.OpenConnection();
			OleDbCommand lCommand = new OleDbCommand("SELECT * FROM Tell " + extraWhere + " ORDER BY TellName", TalveBex.Common.SqlHelper.Connection);
			if (cbCompanies.SelectedIndex != -1)
				lCommand.Parameters.AddWithValue("@CompanyName", companies[cbCompanies.SelectedIndex].CompanyName);
			OleDbDataReader lDataReader = lCommand.ExecuteReader();
			while (lDataReader.Read())
			{
				string[] arItem = new string[6];
				
				// Reads the first six columns by position, so the column order of the Tell table
				// decides what each of the six list columns shows.
				for (int i = 0; i < 6; i++)
					arItem[i] = lDataReader[i].ToString();
				
				// Code is stored in Tag; Edit and Delete read it back as an int to identify the
				// row.
				ListViewItem lvItem = new ListViewItem(arItem) { Tag = (int)lDataReader["Code"] };

				dataItems.Add(lvItem);
			}
			lDataReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();

			foreach (ListViewItem lvItem in dataItems)
			{
				lvList.Items.Add(lvItem);
			}
			
			ToolStripStatusRecord.Text = lvList.Items.Count.ToString();
			// Cleared items leave no selection, so Edit and Delete are disabled until the user
			// selects again.
			tsbEdit.Enabled = tsbDelete.Enabled = false;
			lvList.Visible = true;
			
			// Above the limit, typing no longer searches live and the Search button is shown
			// instead; for example, with SearchCount 500 and 800 rows the button appears, while a
			// SearchCount of 0 never shows it.
			if (Utils.DisplayData.SearchCount > 0 && dataItems.Count > Utils.DisplayData.SearchCount)
				lbButtonSrc.Visible = lbTextSrc.Visible = true;
			else
				lbButtonSrc.Visible = lbTextSrc.Visible = false;
			
			if (!string.IsNullOrEmpty(ttbSearch.Text))
				DoSearch();
			
			// Columns are auto-sized after each reload unless the AutoSizeList setting is 2;
			// tsbSizeColumn does the same on demand.
			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(lvList);
			
		}
		
		void lvList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvList.SelectedItems.Count > 0)
				tsbEdit.Enabled = tsbDelete.Enabled = true;
			else
				tsbEdit.Enabled = tsbDelete.Enabled = false;
		}
		
		void lvList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// One comparer is created on the first click and reused afterwards, being told the
			// clicked column each time.
			if (lvList.ListViewItemSorter == null)
				lvList.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer)lvList.ListViewItemSorter).UpdateComparer(e.Column);
		
			lvList.Sort();
		}
		
		void Add(object sender, EventArgs e)
		{
			if (!uraccess.HasAccess(AccessRules.Add
			                        , true))return;
			
			// TellAddForm gets 0 here and the row's Code in Edit; the list reloads only when the
			// dialog returns OK.
			if (new TellAddForm(0).ShowDialog() == DialogResult.OK)
				FillReportData();
		}
		
		void Edit(object sender, EventArgs e)
		{
			// Double-clicking empty space also raises this handler, so an empty selection is
			// ignored.
			if (lvList.SelectedItems.Count == 0) return;
			if (!uraccess.HasAccess(AccessRules.Edit
			                        , true))return;
			
			if (new TellAddForm((int)lvList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
				FillReportData();
		}
		
		void Delete(object sender, EventArgs e)
		{
			if (!uraccess.HasAccess(AccessRules.Delete
			                        , true))return;
			
			if (MessageBoxFa.Show(Messages.DeleteMessage, Captions.MessageBox, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				
				// Deletes every selected row, one statement per Code, before a single reload.
				for (int i = 0; i < lvList.SelectedItems.Count; i++)
				{
					int ATCode = (int)lvList.SelectedItems[i].Tag;
					
					TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM Tell WHERE Code = " + ATCode.ToString());
				}
				TalveBex.Common.SqlHelper.Connection.Close();
				
				FillReportData();
			}
		}

		/// <summary>
		/// Wired to TextChanged, so it runs on every keystroke; it does nothing while the cache
		/// exceeds SearchCount, leaving the Search button to trigger DoSearch.
		/// </summary>
		void tsBtnSearch_Click(object sender, EventArgs e)
		{
			if (Utils.DisplayData.SearchCount > 0 && dataItems.Count > Utils.DisplayData.SearchCount)
				return;
			DoSearch();
		}

		void SearchMenuReset(object sender, EventArgs e)
		{
			ttbSearch.Text = "";
			FillReportData();

		}
		
		void Report(object sender, EventArgs e)
		{
			new TellReportForm() { MdiParent = this.ParentForm }.Show();
		}
		
		/// <summary>
		/// KeyPreview is on, so these shortcuts reach the form even while the list or search box
		/// has focus; each handled key returns so only one action runs.
		/// </summary>
		void Report_KeyDown(object sender, KeyEventArgs e)
		{
			// Same as the Refresh button: clears the search text and reloads from the database.
			if (e.KeyCode == Keys.F5)
			{
				ttbSearch.Text = "";
				FillReportData();
				return;
			}
			
			if (e.Control && e.KeyCode == Keys.N)
			{
				Add(sender, e);
				return;
			}

			if (e.Control && e.KeyCode == Keys.R)
			{
				Report(sender, e);
				return;
			}
			
			if (e.Control && e.KeyCode == Keys.X)
			{
				ExportExcel(sender, e);
				return;
			}
			
			if(e.Control && e.KeyCode == Keys.F)
			{
				ttbSearch.Focus();
				return;
			}

			// Edit and Delete shortcuts only act when a row is selected.
			if (lvList.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					Edit(sender, e);
					return;
				}
				
				if (e.Control && e.KeyCode == Keys.D)
				{
					Delete(sender, e);
					return;
				}
			}
		}
		
		void ExportExcel(object sender, EventArgs e)
		{

			// Passes the combined Add and Edit flags, since an import can both insert and update
			// rows.
			if (!uraccess.HasAccess(AccessRules.Add | AccessRules.Edit
			                        , true))return;
			
			//Import from Excel
			ExcelData importData = new ExcelData(new string[,]{
				{Captions.Week, Captions.PhoneNumber, Captions.TellName, Captions.UnitPrice, Captions.Description, Captions.Status}, 
				{"System.String","System.String","System.String","System.String","System.String","System.String"}
			}, ImportExportExcel);
			
			importData.Fields.Add(new ExcelField(Columns.Week, false, "System.String", null, ExcelDataType.String, ""));
			importData.Fields.Add(new ExcelField(Columns.PhoneNumber, false, "System.String", null, ExcelDataType.String, ""));
			importData.Fields.Add(new ExcelField(Columns.TellName, true, "", null, ExcelDataType.String, ""));
			importData.Fields.Add(new ExcelField(Columns.UnitPrice, true, "", null, ExcelDataType.String, ""));
			importData.Fields.Add(new ExcelField(Columns.Description, true, "", null, ExcelDataType.String, ""));
			importData.Fields.Add(new ExcelField(Columns.Status, true, "", null, ExcelDataType.String, ""));
			
			new ExcelImportWizardForm(importData).ShowDialog();
			
			// Reloads after the wizard closes whatever its outcome, so imported rows appear.
			FillReportData();
		}

		/// <summary>
		/// Called by the wizard with the parsed rows; editData decides whether rows whose TellName
		/// already exists are updated or marked Ignored.
		/// </summary>
		static bool ImportExportExcel(System.Collections.Generic.List<ExcelRow> importData, bool editData)
		{
			Utils.OpenConnection();
			
			int Code = 0;
			int tempCode = 0;

			OleDbCommand comd1 = new OleDbCommand("SELECT Max(Code) as TopCode FROM Tell", TalveBex.Common.SqlHelper.Connection);
			try
			{
				// On an empty table Max returns no value, the cast throws and is swallowed, and
				// Code stays 0, so the first insert gets Code 1.
				Code = (int)comd1.ExecuteScalar();
			}
			catch {}

			for (int i = 0; i < importData.Count; i++)
			{
				// Rows the wizard marked invalid are skipped and keep their AddResult untouched.
				if (importData[i].IsValid)
				{
					tempCode = 0;
					//Serch with Item Name
					try
					{
						comd1 = new OleDbCommand("SELECT Code FROM Tell WHERE Upper(TellName) = @ItemName", TalveBex.Common.SqlHelper.Connection);
						comd1.Parameters.AddWithValue("@ItemName", ((string)importData[i].Values[2]));

						OleDbDataReader drr = comd1.ExecuteReader();
						if (drr.HasRows)
						{
							drr.Read();
							tempCode = (int)drr["Code"];
						}
						drr.Close();

						if (tempCode == 0)
						{
							// New codes continue from the maximum read at the start; with a
							// maximum of 40, three new rows get 41, 42 and 43.
							Code++;
							comd1 = new OleDbCommand("INSERT INTO Tell (Code, TellName, Week, PhoneNumber, UnitPrice, Description, Status) " +
							                          " VALUES(@Code,@TellName,@Week,@PhoneNumber,@UnitPrice,@Description,@Status)", TalveBex.Common.SqlHelper.Connection);
							
							comd1.Parameters.AddWithValue("@Code", Code);
							comd1.Parameters.AddWithValue("@TellName", ((string)importData[i].Values[2]));
							comd1.Parameters.AddWithValue("@Week", ((string)importData[i].Values[0]));
							comd1.Parameters.AddWithValue("@PhoneNumber", ((string)importData[i].Values[1]));
							comd1.Parameters.AddWithValue("@UnitPrice", ((string)importData[i].Values[3]));
							// Value indexes follow the field list built in ExportExcel.
							comd1.Parameters.AddWithValue("@Description", ((string)importData[i].Values[4]));
							comd1.Parameters.AddWithValue("@Status", ((string)importData[i].Values[5]));
							
							comd1.ExecuteNonQuery();

							importData[i].AddResult = AddDBResult.Insert;
						}
						else if (editData)
						{
							comd1 = new OleDbCommand("UPDATE Tell SET TellName=@TellName, Week=@Week, PhoneNumber=@PhoneNumber,UnitPrice=@UnitPrice,Description=@Description,Status=@Status " +
							                          " WHERE Code=@Code", TalveBex.Common.SqlHelper.Connection);
							comd1.Parameters.AddWithValue("@TellName", ((string)importData[i].Values[2]));
							comd1.Parameters.AddWithValue("@Week", ((string)importData[i].Values[0]));
							comd1.Parameters.AddWithValue("@PhoneNumber", ((string)importData[i].Values[1]));
							comd1.Parameters.AddWithValue("@UnitPrice", ((string)importData[i].Values[3]));
							comd1.Parameters.AddWithValue("@Description", ((string)importData[i].Values[4]));
							comd1.Parameters.AddWithValue("@Status", ((string)importData[i].Values[5]));
							comd1.Parameters.AddWithValue("@Code", tempCode);
							
							comd1.ExecuteNonQuery();

							importData[i].AddResult = AddDBResult.Update;
						}
						else
						{
							importData[i].AddResult = AddDBResult.Ignored;
						}
					}
					catch
					{
						importData[i].AddResult = AddDBResult.Fail;
						importData[i].Desc = "Error.";
					}
				}
			}//end of for
			TalveBex.Common.SqlHelper.Connection.Close();
			
			// Returns true even when some rows failed; per-row results are reported through
			// AddResult and Desc.
			return true;
		}
		
		void BtnListSrc_Click(object sender, EventArgs e)
		{
			lvList.Visible = false;
			DoSearch();
			lvList.Visible = true;
		}
		
		/// <summary>
		/// Filters the cached rows into lvList; both the search text and each cell pass through
		/// NormalizeText so they are compared in the same form.
		/// </summary>
		void DoSearch()
		{
			lvList.Items.Clear();
			
			string cleanString = Utilities.DateTools.NormalizeText(ttbSearch.Text);
			
			// Empty or blank-after-normalizing text restores every cached row.
			if (string.IsNullOrEmpty(cleanString))
				lvList.Items.AddRange(dataItems.ToArray());
			else
			{
				foreach (ListViewItem lvItem in dataItems)
				{
					for (int i = 0; i < lvItem.SubItems.Count; i++)
						if (Utilities.DateTools.NormalizeText(lvItem.SubItems[i].Text).Contains(cleanString))
						{
							lvList.Items.Add(lvItem);
							
							// Stops at the first matching cell so a row is added only once.
							break;
						}
				}
			}
			
			ToolStripStatusRecord.Text = lvList.Items.Count.ToString();
			
			tsbEdit.Enabled = tsbDelete.Enabled = false;
		}

		/// <summary>
		/// Hides or shows the main toolbar, with the arrow image pointing down while it is hidden
		/// and up while it is shown.
		/// </summary>
		void tsbShowHide_Click(object sender, EventArgs e)
		{
			if (tsMenu.Visible)
			{
				tsMenu.Visible = false;
				tsbShowHide.Image = global::TalveBex.Properties.Resources.down_1_16;
			}
			else
			{
				tsMenu.Visible = true;
				tsbShowHide.Image = global::TalveBex.Properties.Resources.up_1_16;
			}

		}
		
		void tsbSizeColumn_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lvList);
		}
		#endregion

		
	}
}
