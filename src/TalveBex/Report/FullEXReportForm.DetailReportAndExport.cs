/*
 * Builds a filtered report from TRDocumentRoz, joined with accounts, invoices, products and
 * documents, and shows it as an HTML table in webBrowser. LoadReport turns each filter control
 * into SQL fragments and caption text. It may also compute an opening balance, and then runs the
 * main query, keeping a running balance. It fills the shared columnNames and rows fields and hands
 * them to HtmlPrintBuilder. The Excel and PDF buttons reuse those fields and the browser text, so
 * LoadReport must run first. The remaining handlers set the date range from a preset, switch the
 * visible search input and collapse the filter panel.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class FullEXReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// The place in the query where GetDateCmd puts the date range.
        /// </summary>
        private string DateConditionTxt()
        {
            return "$W";
        }

        /// <summary>
        /// Rebuilds columnNames and rows from scratch on every run, so the exports only ever see
        /// the latest report. The steps are: filters to fragments, optional opening balance, main
        /// query, row arrays with running balance, footer totals, then HTML.
        /// </summary>
        private void LoadReport()
        {
            int checkCount = altColumnsCheckedListBox.CheckedItems.Count;
            // With no checked columns it returns before touching columnNames, rows or the browser,
            // so the previous report stays in place.
            if (checkCount == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("ابتدا فیلد های مورد نظر را از طریق فهرست چپ، انتخاب و بعد نتیجه گیری را انجام دهید", "اخطار", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // Either date may be null. A null date adds no caption text and is passed as null to
            // GetDateCmd.
            DateTime? date1 = fromDate.Value;
            DateTime? date2 = toDate.Value;
            columnNames = new List<string>();
            rows = new List<string[]>();
            bool small = true;
            if (printModeComboBox.SelectedIndex == 1)
            {
                small = false;
            }
            string classPart = "";
            string classShow = "";
            // Index 0 means no filter. A selected item adds an SQL fragment (the Part string) and
            // caption text (the Show string). A failed cast is swallowed, which leaves both empty,
            // so that filter is skipped.
            if (itemComboBox.SelectedIndex > 0)
            {
                try
                {
                    var tmpObj = (ClassitemSet)itemComboBox.SelectedItem;
                    classPart = " و [رده بندی]= " + tmpObj.itemColumn.ToString() + "";
                    classShow = " و نوع رده بندی " + tmpObj.itemName;
                }
                catch
                {

                }
            }

            string cL2Part = "";
            string cL2Show = "";
            if (categoryComboBox.SelectedIndex > 0)
            {
                try
                {
                    var tmpObj = (ClassitemSet)categoryComboBox.SelectedItem;
                    cL2Part = " و [رده بندی دوم]= " + tmpObj.itemColumn.ToString() + "";
                    cL2Show = " و نوع رده بندی دوم " + tmpObj.itemName;

                }
                catch
                {

                }
            }

            string CLevelPart = "";
            string CLevelNA = "";
            string CLevelParentNA = "";
            string CLevelGNA = "";
            string CLevelNA2 = "";
            string CLevelShow = "";
            // One selected code yields several fragment variants because the opening-balance
            // subqueries filter on different columns. CLevelNA2 goes into the grouped subquery,
            // CLevelNA and CLevelParentNA into the R4 parts, CLevelGNA into the last R3 part, and
            // CLevelPart everywhere else.
            if (unitComboBox.SelectedIndex > 0)
            {
                try
                {
                    var tmpObj = (EasyClevelitemSet)unitComboBox.SelectedItem;
                    CLevelPart = " و [شرح]= " + tmpObj.itemColumn.ToString() + "";
                    CLevelNA = " و کد کالا " + tmpObj.itemColumn.ToString() + "";
                    CLevelParentNA = " و کد سطح ۲ " + tmpObj.itemColumn.ToString() + "";
                    CLevelGNA = " و کد سطح سوم " + tmpObj.itemColumn.ToString() + "";
                    CLevelNA2 = " و [کد کالا]= " + tmpObj.itemColumn.ToString();
                    CLevelShow = " و شرح " + tmpObj.itemName;
                }
                catch
                {

                }
            }

            string cCbxPart = "";
            string ClevelShow = "";
            string cCbxShow = "";
            // When a subgroup is chosen it wins over the group, so cCbxPart holds only one of the
            // two conditions. The subgroup caption goes to cCbxShow and the group caption to
            // ClevelShow.
            if (groupComboBox.SelectedIndex > 0)
            {
                if (subGroupComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        var tmpObj = (EasyClevelitemSet)subGroupComboBox.SelectedItem;
                        cCbxPart = " و [طرف حساب]= " + tmpObj.itemColumn.ToString() + "";
                        cCbxShow = " و نوع طرف حساب " + tmpObj.itemName;
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        var tmpObj = (EasyClevelitemSet)groupComboBox.SelectedItem;
                        cCbxPart = " و [گروه طرف حساب]= " + tmpObj.itemColumn.ToString() + "";
                        ClevelShow = " و گروه طرف حساب " + tmpObj.itemName;
                    }
                    catch
                    {

                    }
                }
            }

            string Department = "";
            string DepartmentNA = "";
            string DepartmentCond = "";
            int departmentID = 0;
            string DepartmentShow = "";
            // The search field index picks which input is read, matching the visibility set by
            // searchFieldComboBox_SelectedIndexChanged. A failed cast sets departmentID to -1,
            // which still filters on -1 and still counts as nonzero for the opening-balance test.
            if (searchFieldComboBox.SelectedIndex == 0)
            {
                if (searchValueComboBox.SelectedIndex > 0)
                {
                    DepartmentShow = " و دوره " + searchValueComboBox.Text;
                    try
                    {
                        departmentID = ((EasyClevelitemSet)searchValueComboBox.SelectedItem).itemColumn;
                    }
                    catch
                    {
                        departmentID = -1;
                    }
                    Department = " و [دوره]= " + departmentID.ToString() + "";
                    DepartmentNA = " و کد دوره " + departmentID.ToString();
                    DepartmentCond = " و [کد دوره]= " + departmentID.ToString() + "";
                }
            }
            else if (searchFieldComboBox.SelectedIndex == 1)
            {
                if (searchListComboBox.SelectedIndex > 0)
                {
                    DepartmentShow = " و سال مالی " + searchListComboBox.Text;
                    try
                    {
                        departmentID = ((EasyClevelitemSet)searchListComboBox.SelectedItem).itemColumn;
                    }
                    catch
                    {
                        departmentID = -1;
                    }
                    Department = " و [سال مالی]= " + departmentID.ToString() + "";
                    DepartmentNA = " و کد سال مالی " + departmentID.ToString();
                    DepartmentCond = " و [کد سال مالی]= " + departmentID.ToString() + "";
                }
            }
            else if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                DepartmentShow = " (بارکد " + searchTextBox.Text.Trim();
                // The barcode is embedded as a quoted SQL literal with each single quote doubled.
                // departmentID stays 0 here, so the opening balance is never computed for a
                // barcode search.
                Department = " AND [BarCode]='" + searchTextBox.Text.Trim().Replace("'", "''") + "'";
            }

            // Caption passed to BuildTableReport. For example, with only a start date, it ends
            // with the from-date text and has no to-date part.
            string Detail = cL2Show + classShow + CLevelShow + ClevelShow + cCbxShow + DepartmentShow;
            if (date1.HasValue)
            {
                Detail += " از تاریخ " + PersianDate.ToText(PersianDate.FromDateTime(date1.Value));
            }
            if (date2.HasValue)
            {
                Detail += " تا تاریخ " + PersianDate.ToText(PersianDate.FromDateTime(date2.Value));
            }
            // Only the start date goes into the opening-balance row label, since that balance
            // covers everything before date1.
            string DetailTo = "";
            if (date1.HasValue)
            {
                DetailTo = " از تاریخ " + PersianDate.ToText(PersianDate.FromDateTime(date1.Value));
            }

            // Footer row: a label, then slots for the credit total, debit total and balance. A
            // slot is filled only if its column is checked.
            string[] total_field = new string[] { "جمع مبالغ جاری به شماره فاز", "", "", "" };
            string[] totalh_field = new string[] { DetailTo, "جمع" };
            // CheckedItems come in list order, which is the same order the per-row copy loop uses,
            // so header and cells line up.
            foreach (object itemStr in altColumnsCheckedListBox.CheckedItems)
            {
                columnNames.Add(itemStr.ToString());
            }
            // The connection opened here is shared by both readers and closed after the main loop.
            // reader1 is closed before the main command executes.
            ValdaLor.Code.Utils.OpenConnection();
            // calculate total
            double balance = 0;

            double BsTotal = 0;

            double BdTotal = 0;
            string sum = "";
            // The opening balance is computed only when a period or fiscal year is chosen
            // (departmentID nonzero), no class, category or party filter is set, and
            // optionCheckBox is checked. In every other case totalh_field is null and no opening
            // row is shown.
            if (departmentID != 0 && cL2Part == "" && classPart == "" && cCbxPart == "" && optionCheckBox.Checked)
            {
                double b = 0;

                // Only this first subquery is grouped by RsubS5 and filtered by the code columns.
                // The UNION ALL parts below are joined only when a start date exists, and every
                // part, the first subquery included, is then limited to "[تاریخ] < ?".
                string beforeDate = date1.HasValue ? " AND [تاریخ] < ?" : "";
                // The outer SELECT nets SUM of debits minus SUM of credits across all parts.
                // Negative amounts are negated into the credit column, so they subtract. Example:
                // R5 amounts of +100 and -30 before date1 give debit 100, credit 30 and Balance1
                // 70.
                sum = "SELECT SUM([بدهکار]) - SUM([بستانکار]) As Balance1 FROM (SELECT 0 AS بستانکار , SUM([R5Amount]) AS بدهکار FROM TRDocumentRoz WHERE RClosed=0" + DepartmentNA + CLevelNA2 + beforeDate + " GROUP BY [RsubS5]";
                if (date1.HasValue)
                {
                    sum = string.Concat(new string[] { sum,
                        " UNION ALL SELECT 0 AS بستانکار , SUM([R5Amount]) AS بدهکار FROM TRDocumentRoz WHERE [R5Type]=1 AND R5Amount>0 AND RClosed=0", Department, CLevelPart, beforeDate,
                        " UNION ALL SELECT SUM([R5Amount])*-1 AS بستانکار , 0 AS بدهکار FROM TRDocumentRoz WHERE [R5Type]=1 AND R5Amount<0 AND RClosed=0", Department, CLevelPart, beforeDate,
                        " UNION ALL SELECT 0 AS بستانکار , SUM([R5Amount]) AS بدهکار FROM TRDocumentRoz WHERE [R5Type]=0 AND R5Amount>0 AND RClosed=0", Department, CLevelPart, beforeDate,
                        " UNION ALL SELECT SUM([R5Amount])*-1 AS بستانکار , 0 AS بدهکار FROM TRDocumentRoz WHERE [R5Type]=0 AND R5Amount<0 AND RClosed=0", Department, CLevelPart, beforeDate,
                        " UNION ALL SELECT 0 AS بستانکار , SUM([R4Amount]) AS بدهکار FROM TRDocumentRoz WHERE R4Amount>0 AND RClosed=0", Department, CLevelNA, beforeDate,
                        " UNION ALL SELECT SUM([R4Amount])*-1 AS بستانکار , 0 AS بدهکار FROM TRDocumentRoz WHERE R4Amount<0 AND RClosed=0", Department, CLevelParentNA, beforeDate,
                        " UNION ALL SELECT 0 AS بستانکار , SUM([R3Amount]) AS بدهکار FROM TRDocumentRoz WHERE R3Amount>0 AND RClosed=0", Department, CLevelPart, beforeDate,
                        " UNION ALL SELECT SUM([R3Amount])*-1 AS بستانکار , 0 AS بدهکار FROM TRDocumentRoz WHERE R3Amount<0 AND RClosed=0", DepartmentCond, CLevelGNA,
                        " AND [تاریخ] < ?" });
                }
                // Closes the derived table around the first subquery and any UNION ALL parts.
                sum += ") AS sbq";
                OleDbCommand sumcomd = new OleDbCommand(sum, TalveBex.Common.SqlHelper.Connection);
                if (date1.HasValue)
                {
                    // The date is passed as OleDb parameters, which bind by position, one for each
                    // of the nine "?" placeholders in the text.
                    for (int p = 0; p < 9; p++)
                    {
                        sumcomd.Parameters.AddWithValue("Date1_" + p.ToString(), date1.Value.Date);
                    }
                }

                OleDbDataReader reader1 = sumcomd.ExecuteReader();

                if (reader1.HasRows)
                {
                    reader1.Read();
                    // With no matching rows SUM yields NULL, and the opening balance stays zero.
                    if (reader1["Balance1"] != DBNull.Value)
                    {
                        b = double.Parse(reader1["Balance1"].ToString());
                    }
                }
                reader1.Close();
                // The opening figure is shown only if the last two list items are checked and more
                // than two columns are checked. Even when the row is hidden, b is still added to
                // balance below, so the running balance starts from it.
                if (altColumnsCheckedListBox.GetItemChecked(altColumnsCheckedListBox.Items.Count - 1) && altColumnsCheckedListBox.GetItemChecked(altColumnsCheckedListBox.Items.Count - 2) && checkCount > 2)
                {
                    totalh_field[1] = ValdaLor.Code.Utils.ToNumberString(b, false);
                }
                else
                {
                    totalh_field = null;
                }

                balance += b;
            }
            else
            {
                totalh_field = null;
            }

            // MBedehkar and MBestankar each hold the negated value of the other column when that
            // column is negative, and 0 otherwise. The raw بستانکار and بدهکار columns feed the
            // totals and balance.
            string query = "SELECT S5Code,S5Name,S5AccountType,S5Account,sbq.[تاریخ],بستانکار,بدهکار,IIF(بستانکار<0 ,بستانکار*-1 , 0) AS MBedehkar ,IIF(بدهکار<0 ,بدهکار*-1 , 0) AS MBestankar ,[SAT S Invoice].[DocumentDate],[ShomareFactor],[RType],[بازنگری],sbq.[عطف],SAT_Product.[ProductName],[Fee],[TedadReal],[UnitID], Qty2uPrice,[Qty2u]";
            // sbq unions the four R5 cases grouped by date, عطف, account and description. Positive
            // sums go to debit and negated negative sums to credit. sbq is joined to accounts by
            // RsubS5 and to invoices by عطف = Atf, with a left join to TrClevel on fKAtfAsli. Rows
            // whose debit plus credit is zero are dropped.
            query += " FROM [SAT S Document] RIGHT JOIN (SAT_Product RIGHT JOIN (SAT_SubS5Account RIGHT JOIN ([SAT S5Accounts] RIGHT JOIN " +
                "(SELECT [R5desc] As Rdesc,[تاریخ],[عطف],[RsubS5],0 AS بستانکار , SUM([R5Amount])AS بدهکار FROM TRDocumentRoz  " +
                "WHERE  [R5Type]=1 AND R5Amount>0 AND RClosed=0 GROUP BY [تاریخ],[عطف],[RsubS5],[R5desc] " +
                "UNION ALL SELECT [R5desc] As Rdesc,[تاریخ],[عطف],[RsubS5], SUM([R5Amount])*-1  AS بستانکار , 0  AS بدهکار FROM TRDocumentRoz WHERE  [R5Type]=1 AND R5Amount<0 AND RClosed=0 GROUP BY [تاریخ],[عطف],[RsubS5],[R5desc] " +
                "UNION ALL SELECT [R5desc] As Rdesc,[تاریخ],[عطف],[RsubS5], 0 AS بستانکار , SUM([R5Amount])  AS بدهکار FROM TRDocumentRoz WHERE  [R5Type]=0 AND R5Amount>0 AND RClosed=0 GROUP BY [تاریخ],[عطف],[RsubS5],[R5desc] " +
                "UNION ALL SELECT [R5desc] As Rdesc,[تاریخ],[عطف],[RsubS5], SUM([R5Amount])*-1  AS بستانکار , 0  AS بدهکار FROM TRDocumentRoz WHERE  [R5Type]=0 AND [R5Amount]<0 AND RClosed=0 GROUP BY [تاریخ],[عطف],[RsubS5],[R5desc])  " +
                "AS sbq ON [SAT S5Accounts].[S5ID] = sbq.RsubS5 right JOIN [SAT S Invoice] ON sbq.عطف = [SAT S Invoice].Atf) ON [SAT_SubS5Account].[sub5ID] = [SAT S5Accounts].[S5subID]) ON [SAT_Product].ProductsubID = [SAT S Invoice].ProductsubID) ON ([SAT S Document].[ID] = [SAT S Invoice].fkDocumentid)  left JOIN (SELECT [ClevelCode],[RType],[RTypeConvertF],[fKAtfAsli] FROM TrClevel) As Tmb on Tmb.[fKAtfAsli]=sbq.عطف WHERE  بدهکار+بستانکار <> 0";
            // The filter fragments follow the WHERE clause, and the DateConditionTxt marker comes
            // last. That way the date range and ORDER BY that GetDateCmd supplies end up at the
            // end of the statement.
            query += cL2Part + classPart + CLevelPart + cCbxPart + Department + " " + DateConditionTxt();

            // The condition string carries the ORDER BY as well, so it must stay the final part of
            // the query. The dates travel as separate arguments rather than in the text.
            OleDbCommand comand = ValdaLor.Code.Utils.GetDateCmd(query, " AND [تاریخ] >= ? AND [تاریخ] <= ? ORDER BY  [تاریخ],[عطف],bastankar desc,bedehkar,[SAT S5Accounts].[S5Name], [RClevel]", date1, date2);
            OleDbDataReader reader = comand.ExecuteReader();
            // Stays true only while every row has the first row's S5Name. Once a second account
            // appears, the balance cells of that row and later rows are blanked, and the footer is
            // dropped.
            bool noneedTotalAll = true;
            bool firstT = true;
            string groupNameBefor = "";
            int ix = 0;
            while (reader.Read())
            {
            #region=> First Property
            if(firstT){
                groupNameBefor=reader["S5Name"].ToString();
                firstT=false; 
            }
            if(groupNameBefor!=reader["S5Name"].ToString())
            {
                noneedTotalAll=false;
            }
            // One-based row number shown in the first cell.
            ix++;
            #endregion
            #region=> compost string for each Item
            int r = 0;
            // Cells are written at fixed positions in the order below, 17 in all. The checked list
            // must therefore hold its items in this order and have at least 17 of them, or a write
            // goes out of range.
            string[] arr = new string[altColumnsCheckedListBox.Items.Count];
            arr[r++] = ix.ToString();
            arr[r++] = reader["DocumentDate"].ToString();
            arr[r++] = reader["ShomareFactor"].ToString();
            arr[r++] = reader["RType"].ToString();
         
            arr[r++] = reader["S5Code"].ToString();
            arr[r++] = reader["S5Name"].ToString();
            arr[r++] = reader["S5Account"].ToString();
            arr[r++] = reader["S5AccountType"].ToString();
            arr[r++] = reader["ProductName"].ToString();
            arr[r++] = reader["Fee"].ToString();
            arr[r++] = reader["TedadReal"].ToString();
            arr[r++] = reader["Qty2u"].ToString();
            arr[r++] = reader["UnitID"].ToString();
            arr[r++] = reader["Qty2uPrice"].ToString();

            
            arr[r++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["MBedehkar"].ToString()), false);
            arr[r++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["MBestankar"].ToString()), false);
            // The totals and balance use the raw debit and credit columns, not the MBedehkar or
            // MBestankar values shown in the cells.
            BsTotal += double.Parse(reader["بستانکار"].ToString());
            BdTotal += double.Parse(reader["بدهکار"].ToString());
            // This adds debits and subtracts credits, the same sign as the opening balance
            // query (debits minus credits) that seeded it.
            balance += double.Parse(reader["بدهکار"].ToString()) - double.Parse(reader["بستانکار"].ToString());
            // Rows read before a second account appears keep their running balance. That row and
            // every later row get an empty cell.
            if (noneedTotalAll)
            {
                arr[r++] = ValdaLor.Code.Utils.ToNumberString(balance, false);
            }
            else
            {
                arr[r++] = "";
            }

            int t = 0;
            string[] arrs = new string[columnNames.Count];

            // This copies only the checked columns, so each row array matches columnNames in
            // length and order.
            for (int i = 0; i < altColumnsCheckedListBox.Items.Count; i++)
            {
                if (altColumnsCheckedListBox.GetItemChecked(i))
                {
                    arrs[t] = arr[i];
                    t++;
                }
            }
            rows.Add(arrs);
            #endregion
            }
            // The reader is closed before the connection, and the connection is opened again on
            // the next LoadReport.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The last three list items are taken to be the credit, debit and balance columns.
            // Example: with only the balance checked, total_field becomes the label, two empty
            // strings and the balance. With none of the three checked, the footer is null.
            if (noneedTotalAll)
            {
                if (altColumnsCheckedListBox.GetItemChecked(altColumnsCheckedListBox.Items.Count - 3))
                {
                    total_field[1] = ValdaLor.Code.Utils.ToNumberString(BsTotal, false);
                }
                if (altColumnsCheckedListBox.GetItemChecked(altColumnsCheckedListBox.Items.Count - 2))
                {
                    total_field[2] = ValdaLor.Code.Utils.ToNumberString(BdTotal, false);
                }
                if (altColumnsCheckedListBox.GetItemChecked(altColumnsCheckedListBox.Items.Count - 1))
                {
                    total_field[3] = ValdaLor.Code.Utils.ToNumberString(balance, false);
                }
                if (total_field[1] == "" && total_field[2] == "" && total_field[3] == "")
                {
                    total_field = null;
                }
            }
            else
            {
                total_field = null;
            }
            webBrowser.Refresh();
            // The footer and the opening row may each be null here. The resulting DocumentText is
            // what both export buttons test for emptiness.
            webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(Detail, columnNames, rows, total_field, small, totalh_field);
        }

        /// <summary>
        /// Writes the columnNames and rows kept by the last LoadReport to the chosen file, not the
        /// rendered HTML. Nothing is written if the dialog is cancelled.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || columnNames.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("ابتدا گزارش را تهیه کنید", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            var result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, columnNames, rows);
            }
        }

        /// <summary>
        /// Exports whatever the browser currently shows, so it needs only a built report, not the
        /// row data.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("ابتدا گزارش را تهیه کنید", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// Index 0 leaves both dates alone. Any other index lets SetDates overwrite both values,
        /// which start as today, through the ref arguments.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? sdate = DateTime.Today;
                DateTime? edate = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref sdate, ref edate);
                fromDate.Value = sdate;
                toDate.Value = edate;
            }

        }

        /// <summary>
        /// Shows exactly one of the three search inputs. LoadReport reads the input that matches
        /// the selected index.
        /// </summary>
        private void searchFieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (searchFieldComboBox.SelectedIndex == 0)
            {
                searchValueComboBox.Visible = true;
                searchListComboBox.Visible = searchTextBox.Visible = false;
            }
            else if (searchFieldComboBox.SelectedIndex == 1)
            {
                searchListComboBox.Visible = true;
                searchValueComboBox.Visible = searchTextBox.Visible = false;
            }
            else
            {
                searchTextBox.Visible = true;
                searchValueComboBox.Visible = searchListComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Collapses or restores the left panel and swaps the arrow icon to match.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }
    }
}
