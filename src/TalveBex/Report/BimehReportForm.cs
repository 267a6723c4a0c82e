using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using EasyAS;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public partial class BimehReportForm : LocalForm
    {
        #region Functions

        /// <summary>
        /// Builds the detailed report, one line per transaction, and renders it as HTML with an
        /// optional totals footer.
        /// </summary>
        private void ShowDetailReport()
        {
            int SelectObjectCount = this.dUtRPiO3U8t.CheckedItems.Count;
            if (SelectObjectCount == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی انتخاب نشده است .", "اخطار",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Both lists are rebuilt on each run. The Excel export reads whatever the last report
            // left in them.
            BEDRPDYxWgL = new List<string>();
            HAARPLKEFuH = new List<string[]>();
            bool HasCompletion = true;
            // Selection index 1 turns HasCompletion off for the generated HTML.
            if (OpFRPx8DCxi.SelectedIndex == 1)
                HasCompletion = false;
            bool HasConditions = false;
            string Conditions = "";
            string Test1 = "";
            if (this.YQ7RPqYqTvd.SelectedIndex != 0)
            {
                Conditions += " تاریخ > " + this.YQ7RPqYqTvd.Text + " and";
                // The header text shows the chosen date value formatted as a number.
                Test1 = " و تاریخ :" + Utils.ToNumberString(double.Parse(this.YQ7RPqYqTvd.Text), false);
                HasConditions = true;
            }
            string Con2 = "";
            if (this.jWfRP66cASn.SelectedIndex != 0)
            {
                Conditions += " تراز like '%" + this.jWfRP66cASn.SelectedIndex + "%' and";
                Con2 = " و تراز:" + this.jWfRP66cASn.Text;
                HasConditions = true;
            }
            string NewPerson = "";
            // Index 0 means no person filter. A selected item that is not a ComboItem is skipped
            // silently, and no condition is added.
            if (this.GndRP3eTxWM.SelectedIndex > 0)
            {
                try
                {
                    ComboItem temp = (ComboItem)this.GndRP3eTxWM.SelectedItem;
                    Conditions = Conditions + " شماره = " + temp.id + " and";
                    NewPerson = " و پرسنل : " + temp.name;
                    HasConditions = true;
                }
                catch
                {

                }
            }
            if (HasConditions)
            {
                // Every condition ends in " and", so dropping the last 4 characters removes the
                // trailing connector before WHERE is added. If there are no conditions, Conditions
                // stays empty and no WHERE clause is emitted.
                Conditions = Conditions.Substring(0, Conditions.Length - 4);
                Conditions = " WHERE " + Conditions;
            }
            string strheader = "لیست تراکنشهای بیمه " + NewPerson + Test1 + Con2;
            string[] footer = { "جمع کل", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // The connection is opened here and closed after the reader is closed. Closing the
            // reader first is the required order.
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM TblTrueHistory " + Conditions + " order by id DESC " + SortSuffix(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            foreach (object item in this.dUtRPiO3U8t.CheckedItems)
            {
                this.BEDRPDYxWgL.Add(item.ToString());
            }

            double[] Number = new double[16];

            for (int i = 0; i < 16; i++)
            {
                Number[i] = 0;
            }
            int a = 0;
            while (dr.Read())
            {
                a += 1;
                int i1 = 0;
                string[] Line = new string[this.dUtRPiO3U8t.CheckedItems.Count];
                foreach (object item in this.dUtRPiO3U8t.CheckedItems)
                {
                    if (item.ToString() == "شماره قبض")
                    {
                        // The receipt number is the 1-based position of the row in the result, not
                        // a stored value. The query orders rows by id descending, so row 1 is the
                        // highest id.
                        Line[i1++] = a.ToString();
                    }
                    else if (item.ToString() == "تاریخ ثبت")
                    {
                        Line[i1++] = PersianDate.ToDateTimeString(DateTime.Parse(dr["تاریخ ثبت"].ToString()));
                    }
                    else if (item.ToString() == "زمان ثبت")
                    {
                        Line[i1++] = PersianDate.ToTimeString(dr["زمان ثبت"].ToString());
                    }
                    else if (item.ToString() == "شماره")
                    {
                        // Pads the number to ten digits, so 42 becomes "0000000042".
                        Line[i1++] = int.Parse(dr["شماره"].ToString()).ToString("0000000000");
                    }
                    else if (item.ToString() == "واریزی")
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(dr["واریزی"].ToString()), false);
                    }
                    else if (item.ToString() == "پرداختی")
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(dr["پرداختی"].ToString()), false);
                    }
                    else if (item.ToString().Contains("کارمزد"))
                    {
                        // Fee columns are formatted with the second argument true, which the
                        // footer totals also use. Deposit and payment columns use false.
                        Line[i1++] = Utils.ToNumberString(double.Parse(dr[ColumnNamePerReport(item.ToString())].ToString()), true);
                    }
                    else
                    {
                        Line[i1++] = dr[ColumnNamePerReport(item.ToString())].ToString();
                    }
                }
                // Copies Line into an array sized by the header list. That list was filled from
                // the same checked items, so both have the same length.
                int j = 0;
                string[] newLine = new string[this.BEDRPDYxWgL.Count];
                for (int i = 0; i < this.dUtRPiO3U8t.CheckedItems.Count; i++)
                {
                    newLine[j] = Line[i];
                    j += 1;
                }
                HAARPLKEFuH.Add(newLine);
                // Totals are accumulated from every row, whichever columns are checked. This means
                // each of these columns must exist and parse as a number in every row.
                Number[0] += double.Parse(dr["واریزی"].ToString());
                Number[1] += double.Parse(dr["پرداختی"].ToString());
                Number[2] += double.Parse(dr["کارمزد دستگاه"].ToString());
                Number[3] += double.Parse(dr["کارمزد انتقال از دست"].ToString());
                Number[4] += double.Parse(dr["کارمزد واریز به بانک"].ToString());
                Number[5] += double.Parse(dr["کارمزد بانک مرکزی"].ToString());
                Number[6] += double.Parse(dr["کارمزد پارسیان"].ToString());
                Number[7] += double.Parse(dr["کارمزد بانک انتقال"].ToString());
                Number[8] += double.Parse(dr["کارمزد بانک واریز"].ToString());
                Number[9] += double.Parse(dr["کارمزد خدمات"].ToString());
                Number[10] += double.Parse(dr["مقدار مانده"].ToString());
                Number[11] += double.Parse(dr["مبلغ فاکتور"].ToString());
                Number[12] += double.Parse(dr["مبلغ تخفیف"].ToString());
                Number[13] += double.Parse(dr["مجموع مبالغ روزنامه"].ToString());
                Number[14] += double.Parse(dr["تراز"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool checkfooter2 = true;
            int k = 1;
            // Each of the last 15 checklist items is paired in order with one running total. When
            // i2 is 15 the item is Items.Count-15 and k is 1, so its total Number[0] goes into
            // footer[1]. When i2 is 1 the last item gets Number[14] in footer[15]. This only lines
            // up if the checklist ends with those 15 columns in this order.
            for (int i2 = 15; i2 > 0; i2--)
            {
                if (dUtRPiO3U8t.GetItemChecked(dUtRPiO3U8t.Items.Count - i2))
                {
                    // A footer total is written only when more than one column is selected. With a
                    // single column, footer cell 0 would hold the "total" label and there would be
                    // no room for a figure.
                    if (SelectObjectCount > 1)
                    {
                        footer[k] = Utils.ToNumberString(Number[k - 1], true);
                        checkfooter2 = false;
                    }
                }
                k += 1;
            }
            // The footer is dropped entirely when no total was written. That happens when only one
            // column is checked or when none of the last 15 items is checked.
            if (checkfooter2)
            {
                footer = null;
            }
            // The report is rendered into the browser control, whose DocumentText the print and
            // export handlers check.
            this.BRHRPGjGKfc.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(strheader, BEDRPDYxWgL, HAARPLKEFuH, footer, HasCompletion, null);
        }

        /// <summary>
        /// Builds the aggregated report. It runs a SUM query over the same filters and shows the
        /// checked columns from the result with a totals footer.
        /// </summary>
        private void ShowTotalReport()
        {
            int SelectObjectCount = this.rWlRJjY4i4V.CheckedItems.Count;
            if (SelectObjectCount == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی انتخاب نشده است .", "اخطار",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            BEDRPDYxWgL = new List<string>();
            HAARPLKEFuH = new List<string[]>();
            bool HasCompletion = true;
            if (OpFRPx8DCxi.SelectedIndex == 1)
                HasCompletion = false;
            bool HasConditions = false;
            string Conditions = "";
            string Test1 = "";
            if (this.YQ7RPqYqTvd.SelectedIndex != 0)
            {
                Conditions += " تاریخ > " + this.YQ7RPqYqTvd.Text + " and";
                Test1 = " و تاریخ :" + Utils.ToNumberString(double.Parse(this.YQ7RPqYqTvd.Text), false);
                HasConditions = true;
            }
            string Con2 = "";
            if (this.jWfRP66cASn.SelectedIndex != 0)
            {
                Conditions += " تراز like '%" + this.jWfRP66cASn.SelectedIndex + "%' and";
                Con2 = " و تراز:" + this.jWfRP66cASn.Text;
                HasConditions = true;
            }
            string NewPerson = "";
            if (this.GndRP3eTxWM.SelectedIndex > 0)
            {
                try
                {
                    ComboItem temp = (ComboItem)this.GndRP3eTxWM.SelectedItem;
                    Conditions = Conditions + " شماره = " + temp.id + " and";
                    NewPerson = " و پرسنل : " + temp.name;
                    HasConditions = true;
                }
                catch
                {

                }
            }
            string NewPerson2 = "";
            if (this.Iw2RPnpZENl.SelectedIndex > 0)
            {
                try
                {
                    ComboItem temp = (ComboItem)this.Iw2RPnpZENl.SelectedItem;
                    // The insurer filter is appended with the same " and" suffix. It can combine
                    // with the person filter and is trimmed along with it.
                    Conditions = Conditions + " شماره = " + temp.id + " and";
                    NewPerson2 = " و بیمه : " + temp.name;
                    HasConditions = true;
                }
                catch
                {

                }
            }
            if (HasConditions)
            {
                // Strips the trailing " and" from the last condition, exactly as in the detail
                // report.
                Conditions = Conditions.Substring(0, Conditions.Length - 4);
                Conditions = " WHERE " + Conditions;
            }
            string strheader = "لیست تراکنشهای بیمه تجمیعی " + NewPerson + NewPerson2 + Test1 + Con2;
            string[] footer = { "جمع کل", "", "", "", "", "", "", "", "", "", "", "" };

            Utils.OpenConnection();
            string QueryCommand = @"SELECT SUM(واریزی) as واریزی, SUM(پرداختی) as پرداختی, SUM(""کارمزد دستگاه"") as "
                                  + @"""کارمزد دستگاه"", SUM(""کارمزد انتقال از دست"") as ""کارمزد انتقال از دست"", SUM(""کارمزد واریز به بانک"")"
                                  + @" as ""کارمزد واریز به بانک"", SUM(""کارمزد بانک مرکزی"") as ""کارمزد بانک مرکزی"", SUM(""کارمزد پارسیان"")"
                                  + @" as ""کارمزد پارسیان"", SUM(""کارمزد بانک انتقال"") as ""کارمزد بانک انتقال"", SUM(""کارمزد بانک واریز"")"
                                  + @" as ""کارمزد بانک واریز"", SUM(""کارمزد خدمات"") as ""کارمزد خدمات"", SUM(""مقدار مانده"") as ""مقدار مانده"", SUM(تراز)"
                                  + @" as تراز FROM TblTrueHistory " + Conditions + TotalsQuerySuffix();

            OleDbDataReader OleDbDataDr_fa = new OleDbCommand(QueryCommand, TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            foreach (object item in this.rWlRJjY4i4V.CheckedItems)
            {
                this.BEDRPDYxWgL.Add(item.ToString());
            }

            double[] Number = new double[11];

            for (int i = 0; i < 11; i++)
            {
                Number[i] = 0;
            }

            // Stored dates on or before 1900-01-02 are shown as blank cells instead of a date.
            DateTime MinDate = new DateTime(1900, 1, 2);
            int a = 0;
            while (OleDbDataDr_fa.Read())
            {
                a += 1;
                int i1 = 0;
                string[] Line = new string[this.rWlRJjY4i4V.CheckedItems.Count];
                foreach (object item in this.rWlRJjY4i4V.CheckedItems)
                {
                    if (item.ToString() == "شماره قبض")
                    {
                        // Row position in the aggregated result. The totals query normally returns
                        // one row, so this is usually 1.
                        Line[i1++] = a.ToString();
                    }
                    else if (item.ToString() == "زمان ثبت")
                    {
                        Line[i1++] = PersianDate.ToTimeString(OleDbDataDr_fa["زمان ثبت"].ToString());
                    }
                    else if (item.ToString() == "واریزی")
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(OleDbDataDr_fa["واریزی"].ToString()), false);
                    }
                    else if (item.ToString() == "DateColumn1")
                    {
                        if ((DateTime)OleDbDataDr_fa["DateColumn1"] > MinDate)
                            Line[i1++] = PersianDate.ToDateString((DateTime)OleDbDataDr_fa["DateColumn1"]);
                        else
                            Line[i1++] = "";
                    }
                    else if (item.ToString() == "DateColumn2")
                    {
                        if ((DateTime)OleDbDataDr_fa["DateColumn2"] > MinDate)
                            Line[i1++] = PersianDate.ToDateString((DateTime)OleDbDataDr_fa["DateColumn2"]);
                        else
                            Line[i1++] = "";
                    }
                    else if (item.ToString().Contains("کارمزد"))
                    {
                        Line[i1++] = Utils.ToNumberString(double.Parse(OleDbDataDr_fa[ColumnNamePerTotalReport(item.ToString())].ToString()), true);
                    }
                    else
                    {
                        Line[i1++] = OleDbDataDr_fa[ColumnNamePerTotalReport(item.ToString())].ToString();
                    }
                }
                int j = 0;
                string[] newLine = new string[this.BEDRPDYxWgL.Count];
                for (int i = 0; i < this.rWlRJjY4i4V.CheckedItems.Count; i++)
                {
                    newLine[j] = Line[i];
                    j += 1;
                }
                HAARPLKEFuH.Add(newLine);
                // Sums the aggregated rows. Only 11 totals are kept here because the footer
                // pairing covers 11 columns.
                Number[0] += double.Parse(OleDbDataDr_fa["واریزی"].ToString());
                Number[1] += double.Parse(OleDbDataDr_fa["پرداختی"].ToString());
                Number[2] += double.Parse(OleDbDataDr_fa["کارمزد دستگاه"].ToString());
                Number[3] += double.Parse(OleDbDataDr_fa["کارمزد انتقال از دست"].ToString());
                Number[4] += double.Parse(OleDbDataDr_fa["کارمزد واریز به بانک"].ToString());
                Number[5] += double.Parse(OleDbDataDr_fa["کارمزد بانک مرکزی"].ToString());
                Number[6] += double.Parse(OleDbDataDr_fa["کارمزد پارسیان"].ToString());
                Number[7] += double.Parse(OleDbDataDr_fa["کارمزد بانک انتقال"].ToString());
                Number[8] += double.Parse(OleDbDataDr_fa["کارمزد بانک واریز"].ToString());
                Number[9] += double.Parse(OleDbDataDr_fa["کارمزد خدمات"].ToString());
                Number[10] += double.Parse(OleDbDataDr_fa["مقدار مانده"].ToString());
            }

            OleDbDataDr_fa.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool checkfooter2 = true;
            int k = 1;
            // Same pairing as the detail report, but over the last 11 checklist items.
            // Items.Count-11 maps to Number[0] in footer[1], and the last item maps to Number[10]
            // in footer[11]. The 12-slot footer array depends on this count of 11.
            for (int i2 = 11; i2 > 0; i2--)
            {
                if (rWlRJjY4i4V.GetItemChecked(rWlRJjY4i4V.Items.Count - i2))
                {
                    if (SelectObjectCount > 1)
                    {
                        footer[k] = Utils.ToNumberString(Number[k - 1], true);
                        checkfooter2 = false;
                    }
                }
                k += 1;
            }
            if (checkfooter2)
            {
                footer = null;
            }
            this.BRHRPGjGKfc.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(strheader, BEDRPDYxWgL, HAARPLKEFuH, footer, HasCompletion, null);
        }

        private void clickPrint(object sender, EventArgs e)
        {
            this.BRHRPGjGKfc.ShowPrintDialog();
        }

        private void clickPrintPreview(object sender, EventArgs e)
        {
            this.BRHRPGjGKfc.ShowPrintPreviewDialog();
        }

        private void clickSetupPrint(object sender, EventArgs e)
        {
            this.BRHRPGjGKfc.ShowPageSetupDialog();
        }

        private void clickShow(object sender, EventArgs e)
        {
            // Index 0 selects the detailed list, and any other index selects the aggregated list.
            if (ue4RPZxMNfT.SelectedIndex == 0)
                ShowDetailReport();
            else
                ShowTotalReport();
        }

        private void clickXls(object sender, EventArgs e)
        {
            // Export needs both rendered content and headers from the last run. Otherwise the user
            // is told to search again.
            if (this.BRHRPGjGKfc.DocumentText == "" || this.BEDRPDYxWgL.Count == 0)
            {
                MessageBoxFa.Show("گزارشی وجود ندارد . مجددا جستجو کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (this.ncrRP4NFF7Y.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.ncrRP4NFF7Y.FileName, this.BEDRPDYxWgL, this.HAARPLKEFuH);
            }
        }

        private void clickPdf(object sender, EventArgs e)
        {
            // A PDF needs rendered content. Unlike the Excel export, the header list is not
            // checked here.
            if (this.BRHRPGjGKfc.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی وجود ندارد . مجددا جستجو کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.BRHRPGjGKfc);
        }
        #endregion
    }

}
