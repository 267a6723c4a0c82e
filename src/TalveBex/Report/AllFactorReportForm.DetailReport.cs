/*
 * Builds a tabular report inside the form's browser control from records that an OLE DB query
 * returns. ShowReport reads the selections of several combo boxes and turns each chosen filter
 * into two strings: one is appended to the report title and the other to the query text. It then
 * runs the query over the chosen date range and copies each record into an Il13majPrMU2AOhTVfS6
 * value. Each record is laid out as a fixed sequence of cells, and only the cells whose positions
 * are checked in chlcbServers are kept. Totals are accumulated along the way, and the title,
 * columns, rows and an optional footer row go to HtmlPrintBuilder.BuildTableReport. The lstColumns
 * and lstRows fields are rebuilt on each successful call, so they describe only the latest report.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>
        /// Maps str to a paired decrypted result by testing it against fixed decrypted values in
        /// order, so the first match wins; any str that matches none of them yields an empty
        /// string.
        /// </summary>
        private string CreateSum(string str, string RecieveFisc)
        {
            if (str == Crypto.Decrypt("2Pn9/w=="))
            {
                // Only the first match also looks at RecieveFisc: either of two values gives one
                // result, and every other value gives the second.
                if (RecieveFisc == Crypto.Decrypt("2KrXig==") || RecieveFisc == Crypto.Decrypt("2bPYpw=="))
                {
                    return Crypto.Decrypt("2bDZiA==");
                }
                return Crypto.Decrypt("2LPZhg==");
            }
            if (str == Crypto.Decrypt("2a/YqtmC2YjbjCDYs9mK2YbagQ=="))
            {
                return Crypto.Decrypt("2qnYsSDYs9mK2YbagQ==");
            }
            if (str == Crypto.Decrypt("2aXYtNiq2LHYp9mDINio2LHaryDZiNmE24zZhQ=="))
            {
                return Crypto.Decrypt("2LLbjCDYp9mF24w=");
            }
            if (str == Crypto.Decrypt("2tnYsdap2LcoKQ=="))
            {
                return Crypto.Decrypt("2LLbjCDZhdin");
            }
            return "";
        }

        /// <summary>
        /// The steps must keep this order: validate the column choice, build filter fragments,
        /// build the title, query and read, lay out rows, accumulate totals, and finally render
        /// with a footer.
        /// </summary>
        private void ShowReport()
        {
            List<Il13majPrMU2AOhTVfS6> factors = new List<Il13majPrMU2AOhTVfS6>();
            // The count serves twice: here as a guard, and later to suppress every footer value
            // when only one column is checked.
            int checkedCount = chlcbServers.CheckedItems.Count;
            if (checkedCount == 0)
            {
                // Returns before lstColumns and lstRows are reset, so the previously rendered
                // report stays on screen.
                MessageBoxFa.Show(Crypto.Decrypt("2YTZhtu4INi52YbZteixINmF2YjYsdivINmG24zYp9iyINix2Kcg2KfZhtiq2K7Yp9ioINmG2YXYp9uM24zYry4="), Crypto.Decrypt("2K7YtNiv24zYryDYptmF2K/Ypyjin4U="), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // A null date leaves that end of the range open; the dates go to GetDateCmd separately
            // and are added to the title only when present.
            DateTime? fromDate = txtFromDate.Value;
            DateTime? toDate = txtToDate.Value;
            lstColumns = new List<string>();
            lstRows = new List<string[]>();
            // In each pair, the name ending in 2 holds a query fragment built from the selected
            // ID, and its partner holds title text built from the selected Caption.
            string FullInsuranceCode2 = "";
            string FullInsuranceCode = "";
            // Index 0 counts as no filter, so only a later selection adds text to either string.
            if (SearchKeywordComboBox.SelectedIndex > 0)
            {
                // If the cast throws, the empty catch leaves both strings empty and this filter
                // silently drops out of the title and the query.
                try
                {
                    PersonTypeClass selected = (PersonTypeClass)SearchKeywordComboBox.SelectedItem;
                    FullInsuranceCode2 = Crypto.Decrypt("2LTZhdin2LEg2KjZitmF2YcgW1BhdGllbnRCaW1lTm8oey0yfSldIDpB") + selected.ID.ToString() + Crypto.Decrypt("KSBBTkQ=");
                    FullInsuranceCode = Crypto.Decrypt("INqv2LHZi9mGINio24zZhdmHIA==") + selected.Caption;
                }
                catch
                {
                }
            }
            string IDReferComp2 = "";
            string IDReferComp = "";
            // Same pattern as the previous filter, driven by cbLocations.
            if (cbLocations.SelectedIndex > 0)
            {
                try
                {
                    PersonTypeClass selected = (PersonTypeClass)cbLocations.SelectedItem;
                    IDReferComp2 = Crypto.Decrypt("2KfYsiBbQWxsYVR5cGVJbnN1cmFuY2VDb2RlKHstMn0pXSBJTiAoQQ==") + selected.ID.ToString() + Crypto.Decrypt("KSBBTkQ=");
                    IDReferComp = Crypto.Decrypt("INio24zZhdmHINqv2LHZi9mGIA==") + selected.Caption;
                }
                catch
                {
                }
            }
            string CompanyCode2 = "";
            string CompanyCode = "";
            if (cbKeywords.SelectedIndex > 0)
            {
                try
                {
                    PersonTypeClass selected = (PersonTypeClass)cbKeywords.SelectedItem;
                    // Unlike the other filters, the query fragment here is only the ID plus a
                    // decrypted suffix, and the title text is the bare Caption.
                    CompanyCode2 = "" + selected.ID.ToString() + Crypto.Decrypt("KSBBTkQ=");
                    CompanyCode = "" + selected.Caption;
                }
                catch
                {
                }
            }
            string DoctorCode = "";
            string DoctorCode2 = "";
            string ReferDoctorCode2 = "";
            // Applies a doctor filter only when BrowseType is not at index 3 and cbServers has a
            // real selection; otherwise all three strings stay empty.
            if (BrowseType.SelectedIndex != 3 && cbServers.SelectedIndex > 0)
            {
                // With cbSources also selected, the query fragment uses the cbSources ID, and the
                // title gets both captions: cbSources through ReferDoctorCode2 and cbServers
                // through DoctorCode2.
                if (cbSources.SelectedIndex > 0)
                {
                    try
                    {
                        KalaClass2 selected = (KalaClass2)cbSources.SelectedItem;
                        DoctorCode = Crypto.Decrypt("25woPUEgT1IgRG9jdG9yQ29kZT0i") + selected.ID.ToString() + Crypto.Decrypt("IiBPUiBEb2N0b3JOYW1lPSInKS4=");
                        ReferDoctorCode2 = Crypto.Decrypt("4oCZIE9SIFJlZmVyRG9jdG9yTmFtZT0n") + selected.Caption;
                    }
                    catch
                    {
                    }
                    // A separate try means a failed cbSources cast still lets the cbServers
                    // caption reach the title.
                    try
                    {
                        KalaClass2 selected = (KalaClass2)cbServers.SelectedItem;
                        DoctorCode2 = Crypto.Decrypt("4oCZIE9SIERvY3Rvck5hbWU9Jw==") + selected.Caption;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Without a cbSources selection, cbServers supplies both the query fragment
                    // and the title caption.
                    try
                    {
                        KalaClass2 selected = (KalaClass2)cbServers.SelectedItem;
                        DoctorCode = Crypto.Decrypt("25woPUEgT1IgRG9jdG9yQ29kZT0i") + selected.ID.ToString() + Crypto.Decrypt("IiBPUiBEb2N0b3JOYW1lPSInKS4=");
                        DoctorCode2 = Crypto.Decrypt("4oCZIE9SIERvY3Rvck5hbWU9Jw==") + selected.Caption;
                    }
                    catch
                    {
                    }
                }
            }
            string RefererCode2 = "";
            string RefererCode = "";
            // BrowserWord chooses the keyword source: index 0 reads cbKeywordRanges as
            // PersonTypeClass, index 1 reads cbKeyword as KalaClass2, and any other index uses the
            // typed text.
            if (BrowserWord.SelectedIndex == 0)
            {
                if (cbKeywordRanges.SelectedIndex > 0)
                {
                    try
                    {
                        PersonTypeClass selected = (PersonTypeClass)cbKeywordRanges.SelectedItem;
                        RefererCode2 = Crypto.Decrypt("2KfYsiBbUmVmZXJDb21wQ29kZSgiKSBoYXZpbmcgKHJlcGxhY2UoWw==") + selected.ID.ToString() + Crypto.Decrypt("XSwgJy4nLCAnJyksLmxlbmd0aCAtIGxlbmd0aChyZXBsYWNlKFs=");
                        RefererCode = Crypto.Decrypt("XSwgJy4nLCAnJykpID0=") + selected.Caption;
                    }
                    catch
                    {
                    }
                }
            }
            else if (BrowserWord.SelectedIndex == 1)
            {
                if (cbKeyword.SelectedIndex > 0)
                {
                    try
                    {
                        KalaClass2 selected = (KalaClass2)cbKeyword.SelectedItem;
                        RefererCode2 = Crypto.Decrypt("2KfYsiBbUmVmZXJDb21wQ29kZSgiKSBoYXZpbmcgKHJlcGxhY2UoWw==") + selected.ID.ToString() + Crypto.Decrypt("XSwgJy4nLCAnJyksLmxlbmd0aCAtIGxlbmd0aChyZXBsYWNlKFs=");
                        RefererCode = Crypto.Decrypt("XSwgJy4nLCAnJykpID0=") + selected.Caption;
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(txtKeyword.Text))
            {
                // Text containing only spaces passes the emptiness check and yields fragments
                // built around an empty keyword after trimming.
                RefererCode = Crypto.Decrypt("2LYg2LHZhiBbUmVmZXJDb21wQ29kZSgiKSBhcyDYtti+2LEg2YjYp9i52YTZiyAo2YPYryDYs9ix2KcKCg==") + txtKeyword.Text.Trim();
                // Doubling single quotes keeps a quote typed by the user from closing the SQL
                // string literal early; the title copy above keeps the trimmed text unchanged.
                RefererCode2 = Crypto.Decrypt("2KfYsiBbUmVmZXJDb21wQ29kZSgiKSBoYXZpbmcgKHJlcGxhY2UoWw==") + txtKeyword.Text.Trim().Replace("'", "''") + Crypto.Decrypt("XSwgJy4nLCAnJyksLmxlbmd0aCAtIGxlbmd0aChyZXBsYWNlKFs=");
            }
            // When no keyword source produced a query fragment, BrowseType index 2 or 3 supplies a
            // fixed fragment instead; other indices leave it empty.
            if (RefererCode2 == "")
            {
                if (BrowseType.SelectedIndex == 2)
                {
                    RefererCode2 = Crypto.Decrypt("26nZhCDZhtiz2K7ZhyDZh9inINiqINmF24zYsdmD2KrYstinINqp2YbZhtivKQ==");
                }
                else if (BrowseType.SelectedIndex == 3)
                {
                    RefererCode2 = Crypto.Decrypt("26nZhCDZhtiz2K7ZhyDZh9inIA==");
                }
            }
            // FilePath is the report title passed to BuildTableReport; the parts are joined
            // directly, and empty filters add nothing.
            string FilePath = GetPageTitle() + FullInsuranceCode + IDReferComp + DoctorCode2 + ReferDoctorCode2 + RefererCode + CompanyCode;
            if (fromDate.HasValue)
            {
                // The bounds are shown as Persian short dates, each after its own decrypted
                // prefix.
                FilePath = FilePath + Crypto.Decrypt("IFRSSU0oQ09OVkVSVChuVmFyQ2hhcigxMCksICctJyksIDUpKSA+IA==") + DateTools.ToDisplayText(DateTools.GetPersianDateShort(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                FilePath = FilePath + Crypto.Decrypt("IFRSSU0oQ09OVkVSVChuVmFyQ2hhcigxMCksICctJyksIDUpKSA8PSA=") + DateTools.ToDisplayText(DateTools.GetPersianDateShort(toDate.Value));
            }
            // Only index 1 of FilesFormatToolStripComboBox turns clearHeader off; the flag is
            // passed straight to BuildTableReport.
            bool clearHeader = true;
            if (FilesFormatToolStripComboBox.SelectedIndex == 1)
            {
                clearHeader = false;
            }
            // Headers follow the order of the checked items, the same order in which cells are
            // copied into each row below, so header i labels cell i of every row.
            foreach (object checkedItem in chlcbServers.CheckedItems)
            {
                lstColumns.Add(checkedItem.ToString());
            }
            // The connection opened here is closed through SqlHelper.Connection after the reader
            // is closed.
            Utils.OpenConnection();
            // The query text is a fixed head, GetPageTitleID, a fixed middle, the five filter
            // fragments in a fixed order, a fixed tail and GetPageTitleDate, all joined with no
            // separator added here; the date range travels as separate arguments.
            OleDbDataReader dr = Utils.GetDateCmd(Crypto.Decrypt("IENPTlZFUlQoaW50LCByZXBsYWNlKFtQYXRpZW50SUROb10sICctJykpIGFzIFBhdGllbnRJRE5vLCBbQm9va01vYl0sW0JpcnRoZGF0ZV0sIFtOYXRpb25hbENvZGVdLCBbUGhvbmVdLCBbRmlyc3RuYW1lXSwgW1N1cm5hbWVdLCBbRmF0aGVyTmFtZV0sIFtCaW1lTm9dLCBbQWRkcmVzc10sIFtQb3N0Q29kZV0sW1Bvc3RhbEFkZHJlc3NdLCAod2l0aCBBQ1RpdmUgYXMgKHNlbGVjdCByb3dfbnVtYmVyKCkgb3ZlcigpIGFzIFJOdW0sIFBhdGllbnRJRCwgQ09OVkVSVChpbnQsIHJlcGxhY2UoUGF0aWVudElETm8sICctJywgJycpLCAxMCkgYXMgUGF0aWVudElETm8sIEFsbGFiQmlydGhkYXRlLEFsbGFiTmF0aW9uYWxDb2RlLEFsbGFiUGhvbmUsIEFsbGFiRmlyc3RuYW1lLCBBbGxhYlN1cm5hbWUsIEFsbGFiQmltZU5vLCBbQWxsYWJBZGRyZXNzXSwgW0FsbGFiUG9zdENvZGVdLCBbQWxsYWJQb3N0YWxBZGRyZXNzXSBmcm9tIFtUUk1dLmRib1tWaWV3UGF0aWVudF0gVykgU0VMRUNUIGlzbnVsbChhYy5ibGFua1ZhbHVlLCBhYy5wYXRpZW50aWQpIGFzIGJsYW5rVmFsdWUsIGlzbnVsbChhYy5TUk5iY29kZSwgbWF4KGFjLlBhdGllbnRJRE5vKSkgYXMgU1JOYmNvZGUsIHJsLkJvb2tNb2IsIGlzbnVsbChybC5BbGxhYkJpcnRoZGF0ZSwgbWF4KHJsLkJpcnRoZGF0ZSkpIGFzIEJpcnRoZGF0ZSxpc251bGwocmwuQWxsYWJOYXRpb25hbENvZGUsIG1heChybC5OYXRpb25hbENvZGUpKSBhcyBOYXRpb25hbENvZGUsaXNudWxsKHJsLkFsbGFiUGhvbmUsIG1heChybC5QaG9uZSkpIGFzIFBob25lLCBpc251bGwocmwuQWxsYWJGaXJzdG5hbWUsIG1heChybC5GaXJzdG5hbWUpKSBhcyBGaXJzdG5hbWUsIGlzbnVsbChybC5BbGxhYlN1cm5hbWUsIG1heChybC5TdXJuYW1lKSkgYXMgU3VybmFtZSwgaXNudWxsKHJsLkRhZF9OYW1lLCBtYXgocmwuRmF0aGVyTmFtZSkpIGFzIEZhdGhlck5hbWUsIGlzbnVsbChybC5BbGxhYkJpbWVObywgbWF4KHJsLkJpbWVObykpIGFzIEJpbWVObywgaXNudWxsKHJsLkFsbGFiQWRkcmVzcywgbWF4KHJsLkFkZHJlc3MpKSBhcyBBZGRyZXNzLCBpc251bGwocmwuQWxsYWJQb3N0Q29kZSwgbWF4KHJsLlBvc3RDb2RlKSkgYXMgUG9zdENvZGUsIGlzbnVsbChybC5BbGxhYlBvc3RhbEFkZHJlc3MsIG1heChybC5Qb3N0YWxBZGRyZXNzKSkgYXMgUG9zdGFsQWRkcmVzcyBmcm9tIEFDdGl2ZSBhYyBpbm5lciBqb2luIFZpZXdSZWZlckRhdGEgcmwgb24gcmwuUGF0aWVudElEID0gYWMuUGF0aWVudElEIGdyb3VwIGJ5IHJsLkJvb2tNb2IsIGFjLnBhdGllbnRpZCkgQVMgdlBhdGllbnQgUklHSFQgT1VURVIgSk9JTiAoU0VMRUNUIE1BWChbUGF0aWVudElEXSkgQVMgW1RldlBhdGllbnRJRF0sIFtQYXRpZW50SUROb10gQVMgW1RldlBhdGllbnRJRE5vXSxbQm9va01vYl0sW0JpcnRoZGF0ZV0sW05hdGlvbmFsQ29kZV0sW1Bob25lXSxbRmlyc3RuYW1lXSxbU3VybmFtZV0sW0JpbWVOb10sW0FkZHJlc3NdLFtQb3N0Q29kZV0sW1Bvc3RhbEFkZHJlc3NdLFJOdW0gRlJPTSBBQ3RpdmUgV0hFUkUgKFJOdW0gPSAxKSkgQVMgdlRldlBhdGllbnQgT04gdkJsYW5rLlBhdGllbnRJRCA9IHZUZXZQYXRpZW50LlRldlBhdGllbnRJRCkgQVMgdlBhdGllbnRJQ09ORklSTSByaWdodCBqb2luIFtUUk1dLmRib1tWc3Vic0luc3VyYW5jZUZhY3RvciflrrpdIEFTIHZzaSBvbiB2c2kuSW5zdXJhbmNlRmFjdG9ySUQgPSB2UGF0aWVudElDT05GSVJNLklucywggIFtUUk1dLmRib1tWc3Vic0luc3VyYW5jZUZhY3RvcuWupl0gQVMgdlN1YnMgb24gdlN1YnMuU3ViSW5zdXJhbmNlRmFjdG9ySUQgPSB2UGF0aWVudElDT05GSVJNLlN1Igoggg==") + GetPageTitleID() + Crypto.Decrypt("KSkgaGF2aW5nIGNvdW50KCopIIA=") + FullInsuranceCode2 + IDReferComp2 + DoctorCode + RefererCode2 + CompanyCode2 + Crypto.Decrypt("IIBvcmRlciBieSBbSUROb10=\r\n") + GetPageTitleDate(), "", fromDate, toDate).ExecuteReader();
            while (dr.Read())
            {
                // Each record starts from the default value, and every field is then filled from a
                // column of the current record.
                Il13majPrMU2AOhTVfS6 item = default(Il13majPrMU2AOhTVfS6);
                item.S0RjP3ak6Rq = dr[Crypto.Decrypt("RFJFRg==")].ToString();
                item.CZujP09hEuE = dr[Crypto.Decrypt("SU5TQ09ERQ==")].ToString();
                item.nuRjPZSAKJk = dr[Crypto.Decrypt("SU5TTkFNRQ==")].ToString();
                item.AtqjP7rGsFI = dr[Crypto.Decrypt("U1FfSURSRUZFUl9DT01QQ09ERQ==")].ToString();
                item.JwsjPOv3rbZ = dr[Crypto.Decrypt("U1FfSURSRUZFUl9DT01QTkFNRQ==")].ToString();
                // AddHiddenChar is applied to these two values only, before they are stored for
                // display.
                item.u3TjP9qX3jM = StringTools.AddHiddenChar(dr[Crypto.Decrypt("UEFUSUVOVElETk8=")].ToString());
                item.KGfjPNaB3GB = StringTools.AddHiddenChar(dr[Crypto.Decrypt("Qk9PS01PQg==")].ToString());
                item.THSjPlKADNe = dr[Crypto.Decrypt("RklSU1RuYW1l")].ToString();
                item.TjajP6A08lD = dr[""].ToString();
                // A database NULL becomes an empty string through ToString, which double.Parse
                // and, further down, DateTime.Parse reject with a FormatException; both parse with
                // the current culture.
                item.HVSjPP6NT00 = double.Parse(dr[Crypto.Decrypt("VElFQVRQUklDRQ==")].ToString());
                item.MCXjPJ2Mwvm = double.Parse(dr[Crypto.Decrypt("U1NQUklDRQ==")].ToString());
                item.Gv7jPTOAdlW = double.Parse(dr[Crypto.Decrypt("QkFTRV9TU1BSSUNF")].ToString());
                item.uqTjPzsGuR4 = double.Parse(dr[Crypto.Decrypt("QkFTRV9JTlNQUklDRQ==")].ToString());
                item.dU3jPomUiNj = double.Parse(dr[Crypto.Decrypt("SU5TQU1PVU5U")].ToString());
                item.jObjPHETENu = double.Parse(dr[Crypto.Decrypt("U1VQU0FNT1VOVA==")].ToString());
                item.pEsjPc6TJuR = double.Parse(dr[Crypto.Decrypt("Q09ORklSTUFNT1VOVA==")].ToString());
                item.XsvjJU8ga1M = double.Parse(dr[""].ToString());
                item.UtPjPKnrBiS = DateTime.Parse(dr[Crypto.Decrypt("U1RBUlREQVRF")].ToString());
                item.SjrjPQ9GFu4 = DateTime.Parse(dr[Crypto.Decrypt("RU5ERGF0ZQ==")].ToString());
                item.XPbjPWw1pR3 = DateTime.Parse(dr[Crypto.Decrypt("QklSVEhEQVRF")].ToString());
                item.wwKjPufw2nb = dr[Crypto.Decrypt("TkFUSU9OQUxDT0RF")].ToString();
                item.UeAjPnHRs0b = dr[Crypto.Decrypt("UEhPTkU=")].ToString();
                item.VrLjPqpWRaZ = dr[Crypto.Decrypt("QUREUkVTUw==")].ToString();
                item.tVWjPmCZ8xP = dr[Crypto.Decrypt("UE9TVENPREU=")].ToString();
                item.FcOjPb82Je3 = dr[Crypto.Decrypt("UE9TVEFMQUREUkVTUw==")].ToString();
                item.hphjJRyIi5Y = dr[Crypto.Decrypt("U1JOX0JBTktDT0RF")].ToString();
                item.nQNjJFyZdv5 = dr[""].ToString();
                factors.Add(item);
            }
            // The reader is closed before its connection.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The totals track four amounts per row: totalAmount1 from pEsjPc6TJuR, totalAmount2
            // from dU3jPomUiNj, totalAmount3 from jObjPHETENu and totalAmount4 from XsvjJU8ga1M.
            // The quantity comes from HVSjPP6NT00.
            double totalQuantity = 0.0;
            double totalAmount1 = 0.0;
            double totalAmount2 = 0.0;
            double totalAmount3 = 0.0;
            double totalAmount4 = 0.0;
            // sameUnit stays true only while every row's THSjPlKADNe equals the first row's value,
            // which unit keeps.
            bool sameUnit = true;
            bool firstRow = true;
            string unit = "";
            for (int i = 0; i < factors.Count; i++)
            {
                int index = 0;
                // The array has one slot per item in chlcbServers, and slot k is meant for item k,
                // so this fill order must match the item order of the list.
                string[] cells = new string[chlcbServers.Items.Count];
                // The first cell is a 1-based running number rather than a database value.
                cells[index++] = (i + 1).ToString();
                cells[index++] = factors[i].nQNjJFyZdv5;
                cells[index++] = DateTools.GetPersianDateTime(factors[i].UtPjPKnrBiS);
                cells[index++] = factors[i].tVWjPmCZ8xP;
                cells[index++] = factors[i].wwKjPufw2nb;
                cells[index++] = factors[i].UeAjPnHRs0b;
                cells[index++] = factors[i].TjajP6A08lD;
                cells[index++] = factors[i].hphjJRyIi5Y;
                cells[index++] = factors[i].VrLjPqpWRaZ;
                cells[index++] = DateTools.GetPersianDateShort(factors[i].XPbjPWw1pR3);
                cells[index++] = DateTools.GetPersianDateLong(factors[i].SjrjPQ9GFu4);
                cells[index++] = factors[i].S0RjP3ak6Rq;
                cells[index++] = factors[i].CZujP09hEuE;
                cells[index++] = factors[i].nuRjPZSAKJk;
                cells[index++] = factors[i].AtqjP7rGsFI;
                cells[index++] = factors[i].JwsjPOv3rbZ;
                cells[index++] = factors[i].u3TjP9qX3jM;
                cells[index++] = factors[i].KGfjPNaB3GB;
                cells[index++] = factors[i].FcOjPb82Je3;
                // The first numeric cell is formatted with false as the second argument, and all
                // later amounts with true.
                cells[index++] = Utils.ToNumberString(factors[i].HVSjPP6NT00, false);
                cells[index++] = factors[i].THSjPlKADNe;
                cells[index++] = Utils.ToNumberString(factors[i].MCXjPJ2Mwvm, true);
                cells[index++] = Utils.ToNumberString(factors[i].Gv7jPTOAdlW, true);
                cells[index++] = Utils.ToNumberString(factors[i].uqTjPzsGuR4, true);
                cells[index++] = Utils.ToNumberString(factors[i].pEsjPc6TJuR, true);
                cells[index++] = Utils.ToNumberString(factors[i].dU3jPomUiNj, true);
                cells[index++] = Utils.ToNumberString(factors[i].jObjPHETENu, true);
                cells[index++] = Utils.ToNumberString(factors[i].XsvjJU8ga1M, true);
                // Checked cells are packed to the left; for example, with items 0, 2 and 5
                // checked, row becomes cells[0], cells[2] and cells[5], and its length equals the
                // number of headers.
                int column = 0;
                string[] row = new string[lstColumns.Count];
                for (int k = 0; k < chlcbServers.Items.Count; k++)
                {
                    if (chlcbServers.GetItemChecked(k))
                    {
                        row[column] = cells[k];
                        column++;
                    }
                }
                lstRows.Add(row);
                // Totals cover every row, whether or not the matching columns are visible.
                totalQuantity += factors[i].HVSjPP6NT00;
                totalAmount1 += factors[i].pEsjPc6TJuR;
                totalAmount2 += factors[i].dU3jPomUiNj;
                totalAmount3 += factors[i].jObjPHETENu;
                totalAmount4 += factors[i].XsvjJU8ga1M;
                if (firstRow)
                {
                    unit = factors[i].THSjPlKADNe;
                    firstRow = false;
                }
                if (unit != factors[i].THSjPlKADNe)
                {
                    sameUnit = false;
                }
            }
            // With one common unit and a positive quantity, the footer carries quantity, unit,
            // averages and totals; otherwise the shorter totals-only footer below is used, which
            // includes the case of no rows at all, since the quantity then stays 0.
            if (sameUnit && totalQuantity > 0.0)
            {
                // Slots 1 to 9 line up with the last nine items of chlcbServers, and each is
                // filled only when its item is checked and more than one column is checked.
                string[] sumRow = new string[10]
                {
                    Crypto.Decrypt("NlhHUTc3OTE="),
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                };
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 9) && checkedCount > 1)
                {
                    sumRow[1] = Utils.ToNumberString(totalQuantity, false);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 8) && checkedCount > 1)
                {
                    sumRow[2] = unit;
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 7) && checkedCount > 1)
                {
                    // totalQuantity is above 0 on this branch, so the division is defined; for
                    // example, amounts totalling 1200 over a quantity of 4 show 300.
                    sumRow[3] = Utils.ToNumberString(totalAmount1 / totalQuantity, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 6) && checkedCount > 1)
                {
                    sumRow[4] = Utils.ToNumberString(totalAmount2 / totalQuantity, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 5) && checkedCount > 1)
                {
                    // Slot 5 shows totalAmount4 divided by the quantity, while slot 9 shows
                    // totalAmount4 itself.
                    sumRow[5] = Utils.ToNumberString(totalAmount4 / totalQuantity, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 4) && checkedCount > 1)
                {
                    sumRow[6] = Utils.ToNumberString(totalAmount1, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 3) && checkedCount > 1)
                {
                    sumRow[7] = Utils.ToNumberString(totalAmount2, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 2) && checkedCount > 1)
                {
                    sumRow[8] = Utils.ToNumberString(totalAmount3, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 1) && checkedCount > 1)
                {
                    sumRow[9] = Utils.ToNumberString(totalAmount4, true);
                }
                // When none of the quantity or total slots (1 and 6 to 9) is filled, the label is
                // replaced by a different decrypted text, even if averages are shown.
                if (sumRow[1] == "" && sumRow[6] == "" && sumRow[7] == "" && sumRow[8] == "" && sumRow[9] == "")
                {
                    sumRow[0] = Crypto.Decrypt("7KmD16fVg9mM16bXldeb17DXmdeIPQ==");
                }
                // The unit slot is not tested, so a footer holding only the label and unit is
                // dropped, and BuildTableReport then receives null.
                if (sumRow[1] == "" && sumRow[3] == "" && sumRow[4] == "" && sumRow[5] == "" && sumRow[6] == "" && sumRow[7] == "" && sumRow[8] == "" && sumRow[9] == "")
                {
                    sumRow = null;
                }
                // Returning here keeps the totals-only footer path from running as well.
                wbReport.Refresh();
                wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(FilePath, lstColumns, lstRows, sumRow, clearHeader, null);
                return;
            }
            {
                // In this fallback footer, slots 1 to 4 line up with the last four items of
                // chlcbServers and use the same checked-and-more-than-one-column rule.
                string[] totalRow = new string[5]
                {
                    Crypto.Decrypt("Nlc3Uw=="),
                    "",
                    "",
                    "",
                    ""
                };
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 4) && checkedCount > 1)
                {
                    totalRow[1] = Utils.ToNumberString(totalAmount1, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 3) && checkedCount > 1)
                {
                    totalRow[2] = Utils.ToNumberString(totalAmount2, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 2) && checkedCount > 1)
                {
                    totalRow[3] = Utils.ToNumberString(totalAmount3, true);
                }
                if (chlcbServers.GetItemChecked(chlcbServers.Items.Count - 1) && checkedCount > 1)
                {
                    totalRow[4] = Utils.ToNumberString(totalAmount4, true);
                }
                // With no total filled, the footer is dropped and null is passed instead.
                if (totalRow[1] == "" && totalRow[2] == "" && totalRow[3] == "" && totalRow[4] == "")
                {
                    totalRow = null;
                }
                wbReport.Refresh();
                wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(FilePath, lstColumns, lstRows, totalRow, clearHeader, null);
            }
        }
    }
}
