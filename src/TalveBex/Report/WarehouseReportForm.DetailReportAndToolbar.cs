/*
 * Builds a detail report of inventory document lines from the toolbar filters, shows it as HTML in
 * the embedded browser, and handles the toolbar's export, date-preset, filter-mode, panel and
 * dependent-list events. sendData turns each combo selection into a SQL WHERE fragment plus a
 * matching caption piece. It adds the column list from GetRepSelQuery and runs the query through
 * Utils.GetDateCmd. It then fills the shared fields columns and additionalColumns, which
 * ExportToExcel_Click reuses later, so Excel export only has data after a report has been built.
 * The report's title and column list both depend on the_dt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;

namespace TalveBex.Report
{
	public partial class WarehouseReportForm : LocalForm
	{
		#region "Actions - Private Methods"

		/// <summary>
		/// Stops with a message when no row field is checked; otherwise it rebuilds columns and
		/// additionalColumns from scratch on every run.
		/// </summary>
		private void sendData()
		{
			int checkedCount = this.chkRowFields.CheckedItems.Count;

			if (checkedCount == 0)
			{
				MessageBoxFa.Show(
					"??? ?????? ???? ?? ???? ????? ??????? ??????",
					"????? ??????",
					MessageBoxFaButtons.OK,
					MessageBoxFaIcon.Information);
				return;
			}

			// A null date adds nothing to the caption; both values, null or not, go to
			// Utils.GetDateCmd.
			var enterDate = this.toolStripEasyDateTime1.Value;
			var exitDate = this.toolStripEasyDateTime2.Value;
			columns = new List<string>();
			additionalColumns = new List<String[]>();
			// Only combo index 1 clears the general flag, which is passed on to BuildTableReport.
			var isGeneralReport = true;
			if (this.toolStripComboBoxRotate.SelectedIndex == 1)
			{
				isGeneralReport = false;
			}

			var invTypeFilter = "";
			var invTypeFilterText = "";
			// Index 0 of each filter combo means no filter; if the selected item can't be cast,
			// the catch leaves both strings empty and the filter is dropped.
			if (this.tscPreRow.SelectedIndex > 0)
			{
				try
				{
					var invTypeItem = (WarehouseReportForm.OrgTypeLevelItem)this.tscPreRow.SelectedItem;
					// Each fragment ends in " AND " so fragments chain ahead of the fixed delete
					// check, e.g. type 3 and warehouse 7 give "Inventory.InvType=3 AND
					// INVDOC.Warehouse=7 AND Inventory.Deleted = 0".
					invTypeFilter = " Inventory.InvType=" + invTypeItem.Code.ToString() + " AND ";
					invTypeFilterText = ",??? ??????? = '" + invTypeItem.Caption;
				}
				catch
				{
				}
			}

			var warehouseFilter = "";
			var warehouseFilterText = "";
			if (this.tscPreColumn.SelectedIndex > 0)
			{
				try
				{
					var WarehouseItem = (WarehouseReportForm.OrgTypeLevelItem)this.tscPreColumn.SelectedItem;
					warehouseFilter = " INVDOC.Warehouse=" + WarehouseItem.Code.ToString() + " AND ";
					warehouseFilterText = ",?????? = '" + WarehouseItem.Caption;
				}
				catch
				{
				}
			}

			var branchFilter = "";
			var branchFilterText = "";
			if (this.tscPreValue.SelectedIndex > 0)
			{
				try
				{
					var CompanyItem = (WarehouseReportForm.WhateTypeControl)this.tscPreValue.SelectedItem;
					branchFilter = " Inventory.CompanyType=" + CompanyItem.WhTypeId.ToString() + " AND ";
					branchFilterText = ",????? = '" + CompanyItem.WhTypeName;
				}
				catch
				{
				}
			}
			var custFilter = "";
			var custFilterText = "";
			var supFilterText = "";
			// Both branches filter INVDOC.CustID, so only one applies: a tscBrand choice beats the
			// tscGroup choice, and tscBrand is refilled whenever tscGroup changes.
			if (this.tscGroup.SelectedIndex > 0)
			{
				if (this.tscBrand.SelectedIndex > 0)
				{
					try
					{
						var SupItem = (WarehouseReportForm.WhateTypeControl)this.tscBrand.SelectedItem;
						custFilter = " INVDOC.CustID=" + SupItem.WhTypeId.ToString() + " AND ";
						supFilterText = ",????? = '" + SupItem.WhTypeName;
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						var CustItem = (WarehouseReportForm.WhateTypeControl)this.tscGroup.SelectedItem;
						custFilter = " INVDOC.CustID=" + CustItem.WhTypeId.ToString() + " AND ";
						custFilterText = ",???? = '" + CustItem.WhTypeName;
					}
					catch
					{
					}
				}
			}

			var criteriaColumn = "";
			var criteriaId = 0;
			var criteriaFilter = "";
			string barcodeValue = null;
			// The mode combo picks one criterion: 0 filters ID_Parnt1 from tscPreFilterColumn, 1
			// filters ID_Parnt2 from tscPreFilter, and any other index filters by the barcode
			// text.
			if (this.toolStripComboBoxPreFunc.SelectedIndex == 0)
			{
				if (this.tscPreFilterColumn.SelectedIndex > 0)
				{
					criteriaFilter = " ???? = '" + this.tscPreFilterColumn.Text;
					try
					{
						criteriaId = ((WarehouseReportForm.WhateTypeControl)this.tscPreFilterColumn.SelectedItem).WhTypeId;
					}
					catch
					{
						// An item that can't be cast still adds a filter, using -1 as the id.
						criteriaId = -1;
					}
					criteriaColumn = " Inventory.ID_Parnt1=" + criteriaId.ToString() + " AND ";
				}
			}
			else if (this.toolStripComboBoxPreFunc.SelectedIndex == 1)
			{
				if (this.tscPreFilter.SelectedIndex > 0)
				{
					criteriaFilter = " ????? = '" + this.tscPreFilter.Text;
					try
					{
						criteriaId = ((WarehouseReportForm.WhateTypeControl)this.tscPreFilter.SelectedItem).WhTypeId;
					}
					catch
					{
						criteriaId = -1;
					}
					criteriaColumn = " Inventory.ID_Parnt2=" + criteriaId.ToString() + " AND ";
				}
			}
			else if ((!string.IsNullOrEmpty(this.toolStripFilter.Text)))
			{
				criteriaFilter = " ???? = '" + this.toolStripFilter.Text.Trim();
				barcodeValue = this.toolStripFilter.Text.Trim();
				criteriaColumn = " Inventory.BarCode=? AND ";
			}
			var filterStr = this.GetTitleStr() + invTypeFilterText + warehouseFilterText + branchFilterText + custFilterText + supFilterText + criteriaFilter;

			if (enterDate.HasValue)
			{
				filterStr = filterStr + " ????? = " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(enterDate.Value));
			}
			if (exitDate.HasValue)
			{
				filterStr = filterStr + " ?? ????? = " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(exitDate.Value));
			}

			// Only slot 1 is ever filled, with the quantity total; slot 0 stays empty.
			string[] sumStr = { "", "" };

			foreach (var t in this.chkRowFields.CheckedItems)
			{
				columns.Add(t.ToString());
			}

			Utils.OpenConnection();
			double suma = 0;
			string SelQ = "";
			// The WHERE clause is the chosen fragments, then "Inventory.Deleted = 0", then
			// whatever GetOrderByDetail returns; the column aliases must match the names read in
			// the loop below.
			SelQ = "SELECT " + this.GetRepSelQuery() + " FROM (((((((( INVDOC INNER  JOIN INVDET  ON INVDOC.ID_Invdoc=INVDET.ID_Invdoc) INNER  JOIN Inventory on INVDET.ID_Inv=Inventory.ID_Inv ) INNER  JOIN STORAGE_SPACE ON Inventory.ID_storage_space= STORAGE_SPACE.ID_storage_space ) INNER  Join Currency on Currency.CurID=Inventory.MSCurID ) INNER JOIN Units on Inventory.MSUnitID= Units.UnitID)LEFT OUTER JOIN Inventory_Parnts inventory_parnts_1 ON Inventory.ID_Parnt1=inventory_parnts_1.invID LEFT OUTER JOIN Inventory_parnts inventory_parnts_2 ON Inventory.ID_Parnt2=inventory_parnts_2.invID) LEFT OUTER JOIN Customers ON INVDOC.CustID= Customers.ID_Customer) LEFT OUTER JOIN Company.dbo.Branches_tableBase ON Inventory.CompanyType=[Branches_tableBase].branch ) WHERE " + invTypeFilter + warehouseFilter + branchFilter + custFilter + criteriaColumn + " Inventory.Deleted = 0 " + this.GetOrderByDetail();
			// For this product value the customer-name item is cut out of the select list.
			if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Inventory)
			{
				SelQ = SelQ.Replace("Customers.CustomerName AS FirstName", "");
				SelQ = SelQ.Replace("Inventory.CompanyType =Branches_tableBase.branch AND", "");
			}
			var command = Utils.GetDateCmd(SelQ, "DocDate", enterDate, exitDate);
			if (barcodeValue != null)
			{
				// OleDb binds ? markers by position, not by name, so the barcode value is inserted
				// first to match the first marker in the WHERE clause.
				command.Parameters.Insert(0, new OleDbParameter("BarCode", barcodeValue));
			}
			var reader = command.ExecuteReader();
			bool save = true;
			bool first = true;

			string docDate = "";
			var rowNumber = 0;
			while (reader.Read())
			{
				rowNumber++;
				var position = 0;
				var newRow = new string[this.chkRowFields.Items.Count];
				newRow[position++] = rowNumber.ToString();
				newRow[position++] = reader["Barcode"].ToString();
				newRow[position++] = reader["InvName"].ToString();
				newRow[position++] = reader["DocID"].ToString();
				newRow[position++] = reader["InvType"].ToString();
				newRow[position++] = reader["FirstName"].ToString();
				newRow[position++] = reader["datePrd"].ToString();
				newRow[position++] = reader["InvNamet1"].ToString();
				newRow[position++] = reader["InvNamet2"].ToString();
				newRow[position++] = reader["StorageName"].ToString();
				newRow[position++] = reader["PLName"].ToString();
				newRow[position++] = reader["Parnt1Name"].ToString();
				newRow[position++] = reader["Parnt2Name"].ToString();
				newRow[position++] = reader["branch_name"].ToString();
				newRow[position] = Utils.ToNumberString(Double.Parse(reader["Quantity"].ToString()), false);

				// For example, with items 1, 2 and 14 checked, row2 becomes {Barcode, InvName,
				// Quantity}.
				int t = 0;
				string[] row2 = new string[columns.Count];
				// Only the checked columns are copied, keeping their list order, so row2 lines up
				// with the headers collected in columns.
				for (int r = 0; r < this.chkRowFields.Items.Count; r++)
				{
					if (this.chkRowFields.GetItemChecked(r))
					{
						row2[t] = newRow[r];
						t++;
					}
				}
				additionalColumns.Add(row2);
				// The total counts every row's quantity, whether or not the quantity column is
				// checked.
				suma = suma + double.Parse(reader["Quantity"].ToString());
				// docDate holds the first row's date; save turns false as soon as any row has a
				// different one.
				if (first)
				{
					docDate = reader["DocDate"].ToString();
					first = false;
				}
				if (docDate != reader["DocDate"].ToString())
				{
					save = false;
				}
			}
			reader.Close();

			// A total is shown only when all rows share one DocDate, the last item (quantity) is
			// checked and at least one other column is checked. For example, 2 checked columns,
			// one date and quantities 5 and 7 give {"", "12"}; in every other case sumStr is null.
			if (save)
			{
				if ((this.chkRowFields.GetItemChecked(this.chkRowFields.Items.Count - 1)) && (checkedCount > 1))
				{
					sumStr[1] = Utils.ToNumberString(suma, false);
				}
				else
				{
					sumStr = null;
				}
			}
			else
			{
				sumStr = null;
			}

			// Closes the shared connection that was opened before the query ran.
			TalveBex.Common.SqlHelper.Connection.Close();
			webBrowserCtl.Refresh();
			// The generated HTML replaces the browser content, built from the caption, headers,
			// rows, total and report flag.
			webBrowserCtl.DocumentText = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildTableReport(filterStr, columns, additionalColumns, sumStr, isGeneralReport, null);
		}

		/// <summary>
		/// Maps the_dt to a caption; any value outside the four cases gives an empty string.
		/// </summary>
		private string GetDocDesc()
		{
			var newStr = "";
			switch (this.the_dt)
			{
				case DocTypes.Enter:
					newStr = "????? ???? ??? ???";
					break;
				case DocTypes.Exit:
					newStr = "????? ????? ??? ???";
					break;
				case DocTypes.InBack:
					newStr = "????? ???? ?? ???";
					break;
				case DocTypes.OutBack:
					newStr = "????? ????? ?? ???";
					break;
			}
			return newStr;
		}

		/// <summary>
		/// Gives the caption text that begins the report filter line; any value outside the four
		/// cases gives an empty string.
		/// </summary>
		private string GetTitleStr()
		{
			string newStr = "";
			switch (this.the_dt)
			{
				case DocTypes.Enter:
					newStr = "????? ???????? ???? ?? ???";
					break;
				case DocTypes.Exit:
					newStr = "????? ???????? ????? ?? ???";
					break;
				case DocTypes.InBack:
					newStr = "?????? ???????? ???? ?? ???";
					break;
				case DocTypes.OutBack:
					newStr = "?????? ???????? ????? ?? ???";
					break;
			}
			return newStr;
		}

		/// <summary>
		/// All four document types share the same columns up to the summed quantity. Enter and Exit
		/// also add TotalValC and CurName unless chkRemoveDuplicateRow is checked, and any other
		/// the_dt gives an empty list. DocDate is rebuilt as year/month/day text from SQL Server's
		/// DATENAME parts.
		/// </summary>
		private string GetRepSelQuery()
		{
			var newStr = "";
			switch (this.the_dt)
			{
				case DocTypes.Enter:
					newStr = @"Inventory.barcode,Inventory.invName ,INVDOC.DocID,Inventory.InvType,Customers.CustomerName AS FirstName  ,DATENAME(YEAR , DocDate) + '/' + DATENAME(MONTH , DocDate) + '/' + DATENAME(DAY , DocDate) AS DocDate ,Inventory.pName AS datePrd ,inventory_parnts_1.InvName AS InvNamet1  ,inventory_parnts_2.InvName AS InvNamet2  ,STORAGE_SPACE.Name AS StorageName ,Inventory.plname AS PLName, inventory_parnts_1.invFullName AS Parnt1Name  ,inventory_parnts_2.invFullName AS Parnt2Name ,[Branches_tableBase].branch_name ,SUM(quantity)Quantity";
					if (!chkRemoveDuplicateRow.Checked)
					{
						newStr = newStr + " ,INVDOC.TotalValC" + " ,Currency.CurName";
					}
					break;

				case DocTypes.Exit:
					newStr = @"Inventory.barcode,Inventory.invName ,INVDOC.DocID,Inventory.InvType,Customers.CustomerName AS FirstName  ,DATENAME(YEAR , DocDate) + '/' + DATENAME(MONTH , DocDate) + '/' + DATENAME(DAY , DocDate) AS DocDate ,Inventory.pName AS datePrd ,inventory_parnts_1.InvName AS InvNamet1  ,inventory_parnts_2.InvName AS InvNamet2 ,STORAGE_SPACE.Name AS StorageName ,Inventory.plname AS PLName, inventory_parnts_1.invFullName AS Parnt1Name  ,inventory_parnts_2.invFullName AS Parnt2Name ,[Branches_tableBase].branch_name ,SUM(Quantity)Quantity";
					if (!chkRemoveDuplicateRow.Checked)
					{
						newStr = newStr + " ,INVDOC.TotalValC" + " ,Currency.CurName";
					}
					break;
				case DocTypes.InBack:
					newStr = @"Inventory.barcode,Inventory.invName ,INVDOC.DocID,Inventory.InvType,Customers.CustomerName AS FirstName  ,DATENAME(YEAR , DocDate) + '/' + DATENAME(MONTH , DocDate) + '/' + DATENAME(DAY , DocDate) AS DocDate ,Inventory.pName AS datePrd ,inventory_parnts_1.InvName AS InvNamet1  ,inventory_parnts_2.InvName AS InvNamet2 ,STORAGE_SPACE.Name AS StorageName ,Inventory.plname AS PLName, inventory_parnts_1.invFullName AS Parnt1Name  ,inventory_parnts_2.invFullName AS Parnt2Name ,[Branches_tableBase].branch_name ,SUM(Quantity)Quantity";
					break;
				case DocTypes.OutBack:
					newStr = "Inventory.barcode,Inventory.invName ,INVDOC.DocID,Inventory.InvType,Customers.CustomerName AS FirstName  ,DATENAME(YEAR , DocDate) + '/' + DATENAME(MONTH , DocDate) + '/' + DATENAME(DAY , DocDate) AS DocDate ,Inventory.pName AS datePrd ,inventory_parnts_1.InvName AS InvNamet1  ,inventory_parnts_2.InvName AS InvNamet2 ,STORAGE_SPACE.Name AS StorageName ,Inventory.plname AS PLName, inventory_parnts_1.invFullName AS Parnt1Name  ,inventory_parnts_2.invFullName AS Parnt2Name ,[Branches_tableBase].branch_name ,SUM(Quantity)Quantity";
					break;
			}
			return newStr;
		}

		/// <summary>
		/// Exports the stored headers and rows from the last sendData run, not the browser content;
		/// an empty page or an empty header list stops it with an error message.
		/// </summary>
		private void ExportToExcel_Click(object sender, EventArgs e)
		{
			if (webBrowserCtl.DocumentText == "" || columns.Count == 0)
			{
				MessageBoxFa.Show(
				"???? ?????? ?? ??? ?? ???? ?????? ???? ???? ???? ????? ???",
				"????? ????? ???",
				MessageBoxFaButtons.OK,
				MessageBoxFaIcon.Error);
				return;
			}

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(saveFileDialog1.FileName, columns, additionalColumns);
			}
		}

		/// <summary>
		/// PDF output is taken from the browser control itself, so only an empty page blocks it.
		/// </summary>
		private void toolStripButtonPlus_Click(object sender, EventArgs e)
		{
			if (webBrowserCtl.DocumentText == "")
			{
				MessageBoxFa.Show(
				"???? ?????? ?? ??? ?? ???? ?????? ???? ???? ???? ????? ???",
				"????? ????? ???",
				MessageBoxFaButtons.OK,
				MessageBoxFaIcon.Error);
				return;
			}

			Utils.ExportPdf(webBrowserCtl);
		}

		/// <summary>
		/// Index 0 leaves the date pickers alone; any other index lets Utils.SetDates replace both
		/// bounds, which start at today.
		/// </summary>
		private void toolStripComboBoxDepartment_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.toolStripComboBoxDepartment.SelectedIndex > 0)
			{
				DateTime? start = DateTime.Today;
				DateTime? end = DateTime.Today;
				Utils.SetDates(this.toolStripComboBoxDepartment.SelectedIndex, ref start, ref end);
				this.toolStripEasyDateTime1.Value = start;
				this.toolStripEasyDateTime2.Value = end;
			}
		}

		private void tscPreFunc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.toolStripComboBoxPreFunc.SelectedIndex == 0)
			{
				this.tscPreFilterColumn.Visible = true;
				this.tscPreFilter.Visible = this.toolStripFilter.Visible = false;
			}
			else if (this.toolStripComboBoxPreFunc.SelectedIndex == 1)
			{
				this.tscPreFilter.Visible = true;
				this.tscPreFilterColumn.Visible = this.toolStripFilter.Visible = false;
			}
			else
			{
				this.toolStripFilter.Visible = true;
				this.tscPreFilterColumn.Visible = this.tscPreFilter.Visible = false;
			}
		}

		/// <summary>
		/// Collapses or restores the left panel and swaps the button's arrow icon to match the new
		/// state.
		/// </summary>
		private void toolStripButtonRefresh_Click(object sender, System.EventArgs e)
		{
			if (this.splitContainer1.Panel1Collapsed)
			{
				this.splitContainer1.Panel1Collapsed = false;
				this.splitContainer1.Panel1.Show();
				this.toolStripButtonRefresh.Image = Properties.Resources.Right_1_16;
			}
			else
			{
				this.splitContainer1.Panel1Collapsed = true;
				this.splitContainer1.Panel1.Hide();
				this.toolStripButtonRefresh.Image = Properties.Resources.Left_1_16;
			}
		}

		/// <summary>
		/// Index 0 shows the column-field controls; any other index shows the row-field list, which
		/// is the only one sendData reads.
		/// </summary>
		private void toolStripComboReportType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.toolStripComboReportType.SelectedIndex == 0)
			{
				this.pvtColCombo.Visible = this.chkColumnFields.Visible = true;
				this.pvtRowCombo.Visible = this.chkRowFields.Visible = false;
			}
			else
			{
				this.pvtColCombo.Visible = this.chkColumnFields.Visible = false;
				this.pvtRowCombo.Visible = this.chkRowFields.Visible = true;
			}
		}

		/// <summary>
		/// Resetting tscBrand to its single placeholder first means a brand left over from the
		/// previous group can't override the new group in sendData. It then loads the level-1
		/// Inventory_parnts rows for the chosen branch id, and invID must come back as an int for
		/// the cast.
		/// </summary>
		private void tscGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.tscBrand.Items.Clear();
			this.tscBrand.Items.Add("??? ??????");
			this.tscBrand.SelectedIndex = 0;
			if (tscGroup.SelectedIndex <= 0) return;
			var tmis = (WarehouseReportForm.WhateTypeControl)this.tscGroup.SelectedItem;
			Utils.OpenConnection();
			var r = new OleDbCommand(
				"SELECT invID, invName FROM Company.dbo.Inventory_parnts WHERE invLevel=1 AND inventory_parnts.[branch] = " + tmis.WhTypeId.ToString()
				, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (r.Read())
			{
				var item = new WarehouseReportForm.WhateTypeControl();
				item.WhTypeName = r["invName"].ToString();
				item.WhTypeId = (int)r["invID"];
				this.tscBrand.Items.Add(item);
			}
			r.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
		}

		#endregion "Actions - Private Methods"
	}
}
