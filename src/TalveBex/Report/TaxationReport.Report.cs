/*
 * Builds the two HTML reports the form shows. Report lists rows from pos joined with
 * RialPaymentMethod, EasyExcel and person, and OwnReport lists EasyExcel rows joined with
 * RialPaymentMethod. Both turn the toolbar's year, month and card-reader choices into a WHERE
 * clause, append the ORDER BY text from the sort helpers, and read each row into columnsHeader and
 * columnsData in checked-item order. Those two fields stay on the form so the Excel export can
 * reuse them. Totals are summed while reading and passed with the rows to ReportHelper.MakeReport,
 * whose HTML goes into webBrowser1.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using TalveBex.Class;
using TalveBex.Code;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Report
{
    partial class TaxationReportForm
    {
        /// <summary>
        /// Runs the first-sheet report from chkColumns, the first-sheet sort combos and the year,
        /// month and card-reader filters.
        /// </summary>
        private void Report()
        {
            int count = this.chkColumns.CheckedItems.Count;
            // With no column checked, nothing is queried, and the previous headers, rows and
            // browser content stay as they were.
            if (count == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون گزارش را انتخاب کنید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // New lists on each run keep rows from an earlier report out of this one and out of a
            // later Excel export.
            columnsHeader = new List<String>();
            columnsData = new List<String[]>();

            bool finalSize = true;
            // Index 1 of the paper combo turns finalSize off. Any other index, including no
            // selection, leaves it on.
            if (this.tscmbPaper.SelectedIndex == 1)
            {
                finalSize = false;
            }
            bool anyOptionSelected = false;
            string whereString = "";
            string yearFilter = "";
            // Index 0 is the 'all' entry added first by the load handler, so only a real year adds
            // a condition. Each condition ends with ' AND ', which is trimmed later.
            if (this.CmbYear.SelectedIndex != 0)
            {
                whereString += "EasyExcel.eYear = " + this.CmbYear.Text + " AND ";
                yearFilter = " سال " + Utils.ToNumberString(double.Parse(this.CmbYear.Text), false);
                anyOptionSelected = true;
            }

            string dateFilter = "";
            if (this.CmbMonth.SelectedIndex != 0)
            {
                // The month list starts with an 'all' entry, so the selected index is itself the
                // month number: index 1 gives eMonth = 1 and index 12 gives eMonth = 12.
                whereString += "EasyExcel.eMonth = " + this.CmbMonth.SelectedIndex.ToString() + " AND ";
                dateFilter = " ماه " + this.CmbMonth.Text;
                anyOptionSelected = true;
            }
            string strori = "";
            if (this.CmbCompetitor.SelectedIndex > 0)
            {
                // Index 0 is a plain string placeholder. An entry that is not a PosItem fails the
                // cast, and the empty catch leaves the filter out.
                try
                {
                    PosItem item = (PosItem)this.CmbCompetitor.SelectedItem;
                    whereString += "pos.ID = " + item.Value.ToString() + " AND ";
                    strori = "کارت خوان " + item.Text;
                    anyOptionSelected = true;
                }
                catch { }
            }

            if (anyOptionSelected)
            {
                // Dropping the last four characters removes 'AND ' but keeps its leading space.
                // For example, 'EasyExcel.eMonth = 3 AND ' becomes 'EasyExcel.eMonth = 3 ' before
                // ' WHERE ' is prefixed.
                whereString = whereString.Substring(0, whereString.Length - 4);
                whereString = " WHERE " + whereString;
            }
            // Title text passed to MakeReport. Each part is empty when its filter is off, so an
            // unfiltered report shows only the fixed prefix.
            string str2show = " collection مربوط به " + strori + yearFilter + dateFilter;
            string[] totalRow = new string[] { "جمع کل", "" };

            Utils.OpenConnection();
            // The WHERE text starts with its own space. When it is empty, the space added here
            // still separates the join from the ORDER BY text returned by GetSelectedColumn.
            OleDbDataReader dataReader = new OleDbCommand("SELECT * FROM ((pos INNER JOIN RialPaymentMethod ON pos.RialPaymentTypeID=RialPaymentMethod.RialPaymentMethodID) INNER JOIN EasyExcel ON pos.ID=EasyExcel.eposId) INNER JOIN person ON EasyExcel.eAmir = person.username" +
                whereString + " " + GetSelectedColumn(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Headers follow CheckedItems order, which is the checklist order, and every data row
            // below is filled in that same order.
            foreach (object column in this.chkColumns.CheckedItems)
            {
                this.columnsHeader.Add(column.ToString());
            }
            double Sum = 0;
            int rowCount = 0;

            while (dataReader.Read())
            {
                rowCount++;
                int j = 0;
                // Holds one cell per checked item. j advances exactly once per item whichever
                // branch runs, which keeps each cell under its header.
                string[] data = new string[this.chkColumns.CheckedItems.Count];

                foreach (object s in this.chkColumns.CheckedItems)
                {
                    // 'ردیف' prints the running count of rows read so far, starting at 1, rather
                    // than a database value.
                    if (s.ToString() == "ردیف")
                    {
                        data[j++] = rowCount.ToString();
                    }
                    else if (s.ToString() == "تاریخ")
                    {
                        // The date is parsed from its string form and shown as a Shamsi date
                        // through EasyTools.
                        data[j++] = EasyTools.ToShamsiDate(DateTime.Parse(dataReader["eDate"].ToString()));
                    }
                    else if (s.ToString() == "ساعت")
                    {
                        data[j++] = EasyTools.ConvertHour(dataReader["eTime"].ToString());
                    }
                    else if (s.ToString() == "مقدار ارز")
                    {
                        // The currency amount is formatted with the flag false, while the total
                        // built from the same column later uses true.
                        data[j++] = Utils.ToNumberString(double.Parse(dataReader[GetReaderField(s.ToString())].ToString()), false);
                    }
                    else if (s.ToString().Contains("ریال"))
                    {
                        data[j++] = Utils.ToNumberString(double.Parse(dataReader[GetReaderField(s.ToString())].ToString()), true);
                    }
                    else
                    {
                        data[j++] = dataReader[GetReaderField(s.ToString())].ToString();
                    }
                }

                int column = 0;
                // Copying into an array sized by columnsHeader gives each stored row exactly as
                // many cells as there are headers.
                string[] elements = new string[this.columnsHeader.Count];
                for (int k = 0; k < this.chkColumns.CheckedItems.Count; k++)
                {
                    elements[column] = data[k];
                    column++;
                }
                this.columnsData.Add(elements);

                // arzAmount is added for every row whether or not its column is checked, and a
                // value that does not parse as a double throws here.
                Sum += double.Parse(dataReader["arzAmount"].ToString());
            }
            // The reader is closed before the shared connection, which the next report reopens
            // through Utils.OpenConnection.
            dataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool noTotal = true;
            // The last checklist item is the currency amount column. The total row appears only
            // when that column is checked and at least one other column is too. For example, rows
            // with 100 and 250 put the formatted 350 in the second cell.
            if (this.chkColumns.GetItemChecked(this.chkColumns.Items.Count - 1) && count > 1)
            {
                totalRow[1] = Utils.ToNumberString(Sum, true);
                noTotal = false;
            }
            if (noTotal)
            {
                // A null total row is passed to MakeReport when no total applies.
                totalRow = null;
            }
            webBrowser1.DocumentText = ReportHelper.MakeReport(str2show, this.columnsHeader, this.columnsData, totalRow, finalSize, null);
        }

        /// <summary>
        /// Runs the second-sheet report from chkColumnsDetail, its own sort combos, and the year,
        /// month, card-reader and person filters.
        /// </summary>
        private void OwnReport()
        {
            int count = this.chkColumnsDetail.CheckedItems.Count;
            if (count == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون گزارش را انتخاب کنید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            columnsHeader = new List<String>();
            columnsData = new List<String[]>();

            bool finalSize = true;
            if (this.tscmbPaper.SelectedIndex == 1)
            {
                finalSize = false;
            }
            bool anyOptionSelected = false;
            string whereString = "";
            string yearFilter = "";
            if (this.CmbYear.SelectedIndex != 0)
            {
                // Column names are unqualified because only EasyExcel and RialPaymentMethod are
                // joined. The card-reader filter below uses eposId in place of pos.ID.
                whereString += "eYear = " + this.CmbYear.Text + " AND ";
                yearFilter = " سال " + Utils.ToNumberString(double.Parse(this.CmbYear.Text), false);
                anyOptionSelected = true;
            }

            string dateFilter = "";
            if (this.CmbMonth.SelectedIndex != 0)
            {
                whereString += "eMonth = " + this.CmbMonth.SelectedIndex.ToString() + " AND ";
                dateFilter = " ماه " + this.CmbMonth.Text;
                anyOptionSelected = true;
            }
            string strLable = "";
            if (this.CmbCompetitor.SelectedIndex > 0)
            {
                try
                {
                    PosItem item = (PosItem)this.CmbCompetitor.SelectedItem;
                    whereString += "eposId = " + item.Value.ToString() + " AND ";
                    strLable = "کارت خوان " + item.Text;
                    anyOptionSelected = true;
                }
                catch { }
            }
            string strper = "";
            // Only this report reads the person filter, and CmbType_SelectedIndexChanged enables
            // ToolCmbPerson only for this sheet.
            if (this.ToolCmbPerson.SelectedIndex > 0)
            {
                try
                {
                    PosItem per = (PosItem)this.ToolCmbPerson.SelectedItem;
                    whereString += "registerId = " + per.Value.ToString() + " AND ";
                    strper = " صندوق " + per.Text;
                    anyOptionSelected = true;
                }
                catch { }
            }

            if (anyOptionSelected)
            {
                whereString = whereString.Substring(0, whereString.Length - 4);
                whereString = " WHERE " + whereString;
            }
            string str2show = " collection مربوط به " + strLable + strper + yearFilter + dateFilter;
            // Holds one label cell plus four total cells, filled from the four sums kept below.
            string[] totalRow = new string[] { "جمع کل", "", "", "", "" };

            Utils.OpenConnection();
            OleDbDataReader dataReader = new OleDbCommand("SELECT * FROM EasyExcel INNER JOIN RialPaymentMethod ON EasyExcel.RialPaymentMethodID=RialPaymentMethod.RialPaymentMethodID" +
                whereString + getSelectedDetailColumn(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            foreach (object column in this.chkColumnsDetail.CheckedItems)
            {
                this.columnsHeader.Add(column.ToString());
            }
            // sums[0] to sums[3] hold TotalProfit, ArbitrageProfit, ConfidenceCommissionExpense
            // and realcost, in that order.
            double[] sums = new double[4];
            for (int i = 0; i < 4; i++)
            {
                sums[i] = 0;
            }
            // Euro and dollar column dates not later than this cutoff are shown as empty cells
            // rather than formatted.
            DateTime minDate = new DateTime(1900, 1, 2);
            int rowCount = 0;

            while (dataReader.Read())
            {
                rowCount++;
                int j = 0;
                string[] data = new string[this.chkColumnsDetail.CheckedItems.Count];
                foreach (object s in this.chkColumnsDetail.CheckedItems)
                {
                    if (s.ToString() == "ردیف")
                    {
                        data[j++] = rowCount.ToString();
                    }
                    else if (s.ToString() == "ساعت")
                    {
                        data[j++] = EasyTools.ConvertHour(dataReader["eTime"].ToString());
                    }
                    else if (s.ToString() == "یورو")
                    {
                        // The euro and dollar columns are cast straight to DateTime, so the reader
                        // must return a DateTime value for them.
                        if ((DateTime)dataReader["eurosfed"] > minDate)
                            data[j++] = EasyTools.ToShamsiDateTime((DateTime)dataReader["eurosfed"]);
                        else
                            data[j++] = "";
                    }
                    else if (s.ToString() == "دلار")
                    {
                        if ((DateTime)dataReader["dollarsaderat"] > minDate)
                            data[j++] = EasyTools.ToShamsiDateTime((DateTime)dataReader["dollarsaderat"]);
                        else
                            data[j++] = "";
                    }
                    else if (s.ToString().Contains("ریال"))
                    {
                        // In this checklist only the 'ریال' item contains that text, so this
                        // branch formats the column that getReaderFieldDetail returns for it.
                        data[j++] = Utils.ToNumberString(double.Parse(dataReader[getReaderFieldDetail(s.ToString())].ToString()), true);
                    }
                    else
                    {
                        data[j++] = dataReader[getReaderFieldDetail(s.ToString())].ToString();
                    }
                }

                int column = 0;
                string[] elements = new string[this.columnsHeader.Count];
                for (int k = 0; k < this.chkColumnsDetail.CheckedItems.Count; k++)
                {
                    elements[column] = data[k];
                    column++;
                }
                this.columnsData.Add(elements);

                // All four sums accumulate for every row, whichever columns are checked.
                sums[0] += double.Parse(dataReader["TotalProfit"].ToString());
                sums[1] += double.Parse(dataReader["ArbitrageProfit"].ToString());
                sums[2] += double.Parse(dataReader["ConfidenceCommissionExpense"].ToString());
                sums[3] += double.Parse(dataReader["realcost"].ToString());
            }
            dataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool noTotal = true;
            int index = 1;
            // i runs from 4 down to 1, testing the last four checklist items ('سودکل' through
            // 'هزینه واقعی'), while index runs 1 to 4. totalRow[1] takes sums[0] and totalRow[4]
            // takes sums[3]. Any one of them checked, with at least two columns checked overall,
            // keeps the row.
            for (int i = 4; i > 0; i--)
            {
                if (this.chkColumnsDetail.GetItemChecked(this.chkColumnsDetail.Items.Count - i) && count > 1)
                {
                    totalRow[index] = Utils.ToNumberString(sums[index - 1], true);
                    noTotal = false;
                }
                index++;
            }
            if (noTotal)
            {
                totalRow = null;
            }
            webBrowser1.DocumentText = ReportHelper.MakeReport(str2show, this.columnsHeader, this.columnsData, totalRow, finalSize, null);
        }
    }
}
