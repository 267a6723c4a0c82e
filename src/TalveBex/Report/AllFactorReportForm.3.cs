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
        private string CreateSum(string str, string RecieveFisc)
        {
            if (str == Base64.decrypt("2Pn9/w=="))
            {
                if (RecieveFisc == Base64.decrypt("2KrXig==") || RecieveFisc == Base64.decrypt("2bPYpw=="))
                {
                    return Base64.decrypt("2bDZiA==");
                }
                return Base64.decrypt("2LPZhg==");
            }
            if (str == Base64.decrypt("2a/YqtmC2YjbjCDYs9mK2YbagQ=="))
            {
                return Base64.decrypt("2qnYsSDYs9mK2YbagQ==");
            }
            if (str == Base64.decrypt("2aXYtNiq2LHYp9mDINio2LHaryDZiNmE24zZhQ=="))
            {
                return Base64.decrypt("2LLbjCDYp9mF24w=");
            }
            if (str == Base64.decrypt("2tnYsdap2LcoKQ=="))
            {
                return Base64.decrypt("2LLbjCDZhdin");
            }
            return "";
        }

        private void ShowReport()
        {
            List<Il13majPrMU2AOhTVfS6> factors = new List<Il13majPrMU2AOhTVfS6>();
            int checkedCount = ClSRqhdkmF2.CheckedItems.Count;
            if (checkedCount == 0)
            {
                MessageBoxFa.Show(Base64.decrypt("2YTZhtu4INi52YbZteixINmF2YjYsdivINmG24zYp9iyINix2Kcg2KfZhtiq2K7Yp9ioINmG2YXYp9uM24zYry4="), Base64.decrypt("2K7YtNiv24zYryDYptmF2K/Ypyjin4U="), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? fromDate = txtFromDate.Value;
            DateTime? toDate = txtToDate.Value;
            lstColumns = new List<string>();
            lstRows = new List<string[]>();
            string FullInsuranceCode2 = "";
            string FullInsuranceCode = "";
            if (ifaRqU5pHMJ.SelectedIndex > 0)
            {
                try
                {
                    JKMAbojJMipK205wAbNJ selected = (JKMAbojJMipK205wAbNJ)ifaRqU5pHMJ.SelectedItem;
                    FullInsuranceCode2 = Base64.decrypt("2LTZhdin2LEg2KjZitmF2YcgW1BhdGllbnRCaW1lTm8oey0yfSldIDpB") + selected.PBZjJVexsYA.ToString() + Base64.decrypt("KSBBTkQ=");
                    FullInsuranceCode = Base64.decrypt("INqv2LHZi9mGINio24zZhdmHIA==") + selected.WFQjJ87YMil;
                }
                catch
                {
                }
            }
            string IDReferComp2 = "";
            string IDReferComp = "";
            if (gmeR6baxQjk.SelectedIndex > 0)
            {
                try
                {
                    JKMAbojJMipK205wAbNJ selected = (JKMAbojJMipK205wAbNJ)gmeR6baxQjk.SelectedItem;
                    IDReferComp2 = Base64.decrypt("2KfYsiBbQWxsYVR5cGVJbnN1cmFuY2VDb2RlKHstMn0pXSBJTiAoQQ==") + selected.PBZjJVexsYA.ToString() + Base64.decrypt("KSBBTkQ=");
                    IDReferComp = Base64.decrypt("INio24zZhdmHINqv2LHZi9mGIA==") + selected.WFQjJ87YMil;
                }
                catch
                {
                }
            }
            string CompanyCode2 = "";
            string CompanyCode = "";
            if (GvxRqqQmUn3.SelectedIndex > 0)
            {
                try
                {
                    JKMAbojJMipK205wAbNJ selected = (JKMAbojJMipK205wAbNJ)GvxRqqQmUn3.SelectedItem;
                    CompanyCode2 = "" + selected.PBZjJVexsYA.ToString() + Base64.decrypt("KSBBTkQ=");
                    CompanyCode = "" + selected.WFQjJ87YMil;
                }
                catch
                {
                }
            }
            string DoctorCode = "";
            string DoctorCode2 = "";
            string ReferDoctorCode2 = "";
            if (BrowseType.SelectedIndex != 3 && IVIRqjvLHWL.SelectedIndex > 0)
            {
                if (myCRqMl0cdG.SelectedIndex > 0)
                {
                    try
                    {
                        YYFdgHjJawdRB1uMXFWA selected = (YYFdgHjJawdRB1uMXFWA)myCRqMl0cdG.SelectedItem;
                        DoctorCode = Base64.decrypt("25woPUEgT1IgRG9jdG9yQ29kZT0i") + selected.PFcjJjSVeKV.ToString() + Base64.decrypt("IiBPUiBEb2N0b3JOYW1lPSInKS4=");
                        ReferDoctorCode2 = Base64.decrypt("4oCZIE9SIFJlZmVyRG9jdG9yTmFtZT0n") + selected.s2gjJvtGybh;
                    }
                    catch
                    {
                    }
                    try
                    {
                        YYFdgHjJawdRB1uMXFWA selected = (YYFdgHjJawdRB1uMXFWA)IVIRqjvLHWL.SelectedItem;
                        DoctorCode2 = Base64.decrypt("4oCZIE9SIERvY3Rvck5hbWU9Jw==") + selected.s2gjJvtGybh;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        YYFdgHjJawdRB1uMXFWA selected = (YYFdgHjJawdRB1uMXFWA)IVIRqjvLHWL.SelectedItem;
                        DoctorCode = Base64.decrypt("25woPUEgT1IgRG9jdG9yQ29kZT0i") + selected.PFcjJjSVeKV.ToString() + Base64.decrypt("IiBPUiBEb2N0b3JOYW1lPSInKS4=");
                        DoctorCode2 = Base64.decrypt("4oCZIE9SIERvY3Rvck5hbWU9Jw==") + selected.s2gjJvtGybh;
                    }
                    catch
                    {
                    }
                }
            }
            string RefererCode2 = "";
            string RefererCode = "";
            if (HODRqwf8T7C.SelectedIndex == 0)
            {
                if (Fi7RqB8CfhW.SelectedIndex > 0)
                {
                    try
                    {
                        JKMAbojJMipK205wAbNJ selected = (JKMAbojJMipK205wAbNJ)Fi7RqB8CfhW.SelectedItem;
                        RefererCode2 = Base64.decrypt("2KfYsiBbUmVmZXJDb21wQ29kZSgiKSBoYXZpbmcgKHJlcGxhY2UoWw==") + selected.PBZjJVexsYA.ToString() + Base64.decrypt("XSwgJy4nLCAnJyksLmxlbmd0aCAtIGxlbmd0aChyZXBsYWNlKFs=");
                        RefererCode = Base64.decrypt("XSwgJy4nLCAnJykpID0=") + selected.WFQjJ87YMil;
                    }
                    catch
                    {
                    }
                }
            }
            else if (HODRqwf8T7C.SelectedIndex == 1)
            {
                if (I6ORq24ikKR.SelectedIndex > 0)
                {
                    try
                    {
                        YYFdgHjJawdRB1uMXFWA selected = (YYFdgHjJawdRB1uMXFWA)I6ORq24ikKR.SelectedItem;
                        RefererCode2 = Base64.decrypt("2KfYsiBbUmVmZXJDb21wQ29kZSgiKSBoYXZpbmcgKHJlcGxhY2UoWw==") + selected.PFcjJjSVeKV.ToString() + Base64.decrypt("XSwgJy4nLCAnJyksLmxlbmd0aCAtIGxlbmd0aChyZXBsYWNlKFs=");
                        RefererCode = Base64.decrypt("XSwgJy4nLCAnJykpID0=") + selected.s2gjJvtGybh;
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(eCERqfM343F.Text))
            {
                RefererCode = Base64.decrypt("2LYg2LHZhiBbUmVmZXJDb21wQ29kZSgiKSBhcyDYtti+2LEg2YjYp9i52YTZiyAo2YPYryDYs9ix2KcKCg==") + eCERqfM343F.Text.Trim();
                RefererCode2 = Base64.decrypt("2KfYsiBbUmVmZXJDb21wQ29kZSgiKSBoYXZpbmcgKHJlcGxhY2UoWw==") + eCERqfM343F.Text.Trim().Replace("'", "''") + Base64.decrypt("XSwgJy4nLCAnJyksLmxlbmd0aCAtIGxlbmd0aChyZXBsYWNlKFs=");
            }
            if (RefererCode2 == "")
            {
                if (BrowseType.SelectedIndex == 2)
                {
                    RefererCode2 = Base64.decrypt("26nZhCDZhtiz2K7ZhyDZh9inINiqINmF24zYsdmD2KrYstinINqp2YbZhtivKQ==");
                }
                else if (BrowseType.SelectedIndex == 3)
                {
                    RefererCode2 = Base64.decrypt("26nZhCDZhtiz2K7ZhyDZh9inIA==");
                }
            }
            string FilePath = iiqR6YZWiL2() + FullInsuranceCode + IDReferComp + DoctorCode2 + ReferDoctorCode2 + RefererCode + CompanyCode;
            if (fromDate.HasValue)
            {
                FilePath = FilePath + Base64.decrypt("IFRSSU0oQ09OVkVSVChuVmFyQ2hhcigxMCksICctJyksIDUpKSA+IA==") + DateTools.ToDisplayText(DateTools.GetPersianDateShort(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                FilePath = FilePath + Base64.decrypt("IFRSSU0oQ09OVkVSVChuVmFyQ2hhcigxMCksICctJyksIDUpKSA8PSA=") + DateTools.ToDisplayText(DateTools.GetPersianDateShort(toDate.Value));
            }
            bool clearHeader = true;
            if (fWdR67CL30e.SelectedIndex == 1)
            {
                clearHeader = false;
            }
            foreach (object checkedItem in ClSRqhdkmF2.CheckedItems)
            {
                lstColumns.Add(checkedItem.ToString());
            }
            Utils.OpenConnection();
            OleDbDataReader dr = Utils.GetDateCmd(Base64.decrypt("IENPTlZFUlQoaW50LCByZXBsYWNlKFtQYXRpZW50SUROb10sICctJykpIGFzIFBhdGllbnRJRE5vLCBbQm9va01vYl0sW0JpcnRoZGF0ZV0sIFtOYXRpb25hbENvZGVdLCBbUGhvbmVdLCBbRmlyc3RuYW1lXSwgW1N1cm5hbWVdLCBbRmF0aGVyTmFtZV0sIFtCaW1lTm9dLCBbQWRkcmVzc10sIFtQb3N0Q29kZV0sW1Bvc3RhbEFkZHJlc3NdLCAod2l0aCBBQ1RpdmUgYXMgKHNlbGVjdCByb3dfbnVtYmVyKCkgb3ZlcigpIGFzIFJOdW0sIFBhdGllbnRJRCwgQ09OVkVSVChpbnQsIHJlcGxhY2UoUGF0aWVudElETm8sICctJywgJycpLCAxMCkgYXMgUGF0aWVudElETm8sIEFsbGFiQmlydGhkYXRlLEFsbGFiTmF0aW9uYWxDb2RlLEFsbGFiUGhvbmUsIEFsbGFiRmlyc3RuYW1lLCBBbGxhYlN1cm5hbWUsIEFsbGFiQmltZU5vLCBbQWxsYWJBZGRyZXNzXSwgW0FsbGFiUG9zdENvZGVdLCBbQWxsYWJQb3N0YWxBZGRyZXNzXSBmcm9tIFtUUk1dLmRib1tWaWV3UGF0aWVudF0gVykgU0VMRUNUIGlzbnVsbChhYy5ibGFua1ZhbHVlLCBhYy5wYXRpZW50aWQpIGFzIGJsYW5rVmFsdWUsIGlzbnVsbChhYy5TUk5iY29kZSwgbWF4KGFjLlBhdGllbnRJRE5vKSkgYXMgU1JOYmNvZGUsIHJsLkJvb2tNb2IsIGlzbnVsbChybC5BbGxhYkJpcnRoZGF0ZSwgbWF4KHJsLkJpcnRoZGF0ZSkpIGFzIEJpcnRoZGF0ZSxpc251bGwocmwuQWxsYWJOYXRpb25hbENvZGUsIG1heChybC5OYXRpb25hbENvZGUpKSBhcyBOYXRpb25hbENvZGUsaXNudWxsKHJsLkFsbGFiUGhvbmUsIG1heChybC5QaG9uZSkpIGFzIFBob25lLCBpc251bGwocmwuQWxsYWJGaXJzdG5hbWUsIG1heChybC5GaXJzdG5hbWUpKSBhcyBGaXJzdG5hbWUsIGlzbnVsbChybC5BbGxhYlN1cm5hbWUsIG1heChybC5TdXJuYW1lKSkgYXMgU3VybmFtZSwgaXNudWxsKHJsLkRhZF9OYW1lLCBtYXgocmwuRmF0aGVyTmFtZSkpIGFzIEZhdGhlck5hbWUsIGlzbnVsbChybC5BbGxhYkJpbWVObywgbWF4KHJsLkJpbWVObykpIGFzIEJpbWVObywgaXNudWxsKHJsLkFsbGFiQWRkcmVzcywgbWF4KHJsLkFkZHJlc3MpKSBhcyBBZGRyZXNzLCBpc251bGwocmwuQWxsYWJQb3N0Q29kZSwgbWF4KHJsLlBvc3RDb2RlKSkgYXMgUG9zdENvZGUsIGlzbnVsbChybC5BbGxhYlBvc3RhbEFkZHJlc3MsIG1heChybC5Qb3N0YWxBZGRyZXNzKSkgYXMgUG9zdGFsQWRkcmVzcyBmcm9tIEFDdGl2ZSBhYyBpbm5lciBqb2luIFZpZXdSZWZlckRhdGEgcmwgb24gcmwuUGF0aWVudElEID0gYWMuUGF0aWVudElEIGdyb3VwIGJ5IHJsLkJvb2tNb2IsIGFjLnBhdGllbnRpZCkgQVMgdlBhdGllbnQgUklHSFQgT1VURVIgSk9JTiAoU0VMRUNUIE1BWChbUGF0aWVudElEXSkgQVMgW1RldlBhdGllbnRJRF0sIFtQYXRpZW50SUROb10gQVMgW1RldlBhdGllbnRJRE5vXSxbQm9va01vYl0sW0JpcnRoZGF0ZV0sW05hdGlvbmFsQ29kZV0sW1Bob25lXSxbRmlyc3RuYW1lXSxbU3VybmFtZV0sW0JpbWVOb10sW0FkZHJlc3NdLFtQb3N0Q29kZV0sW1Bvc3RhbEFkZHJlc3NdLFJOdW0gRlJPTSBBQ3RpdmUgV0hFUkUgKFJOdW0gPSAxKSkgQVMgdlRldlBhdGllbnQgT04gdkJsYW5rLlBhdGllbnRJRCA9IHZUZXZQYXRpZW50LlRldlBhdGllbnRJRCkgQVMgdlBhdGllbnRJQ09ORklSTSByaWdodCBqb2luIFtUUk1dLmRib1tWc3Vic0luc3VyYW5jZUZhY3RvciflrrpdIEFTIHZzaSBvbiB2c2kuSW5zdXJhbmNlRmFjdG9ySUQgPSB2UGF0aWVudElDT05GSVJNLklucywggIFtUUk1dLmRib1tWc3Vic0luc3VyYW5jZUZhY3RvcuWupl0gQVMgdlN1YnMgb24gdlN1YnMuU3ViSW5zdXJhbmNlRmFjdG9ySUQgPSB2UGF0aWVudElDT05GSVJNLlN1Igoggg==") + e53R6EbOSrv() + Base64.decrypt("KSkgaGF2aW5nIGNvdW50KCopIIA=") + FullInsuranceCode2 + IDReferComp2 + DoctorCode + RefererCode2 + CompanyCode2 + Base64.decrypt("IIBvcmRlciBieSBbSUROb10=\r\n") + MQpRnoTIvyF(), "", fromDate, toDate).ExecuteReader();
            while (dr.Read())
            {
                Il13majPrMU2AOhTVfS6 item = default(Il13majPrMU2AOhTVfS6);
                item.S0RjP3ak6Rq = dr[Base64.decrypt("RFJFRg==")].ToString();
                item.CZujP09hEuE = dr[Base64.decrypt("SU5TQ09ERQ==")].ToString();
                item.nuRjPZSAKJk = dr[Base64.decrypt("SU5TTkFNRQ==")].ToString();
                item.AtqjP7rGsFI = dr[Base64.decrypt("U1FfSURSRUZFUl9DT01QQ09ERQ==")].ToString();
                item.JwsjPOv3rbZ = dr[Base64.decrypt("U1FfSURSRUZFUl9DT01QTkFNRQ==")].ToString();
                item.u3TjP9qX3jM = StringTools.AddHiddenChar(dr[Base64.decrypt("UEFUSUVOVElETk8=")].ToString());
                item.KGfjPNaB3GB = StringTools.AddHiddenChar(dr[Base64.decrypt("Qk9PS01PQg==")].ToString());
                item.THSjPlKADNe = dr[Base64.decrypt("RklSU1RuYW1l")].ToString();
                item.TjajP6A08lD = dr[""].ToString();
                item.HVSjPP6NT00 = double.Parse(dr[Base64.decrypt("VElFQVRQUklDRQ==")].ToString());
                item.MCXjPJ2Mwvm = double.Parse(dr[Base64.decrypt("U1NQUklDRQ==")].ToString());
                item.Gv7jPTOAdlW = double.Parse(dr[Base64.decrypt("QkFTRV9TU1BSSUNF")].ToString());
                item.uqTjPzsGuR4 = double.Parse(dr[Base64.decrypt("QkFTRV9JTlNQUklDRQ==")].ToString());
                item.dU3jPomUiNj = double.Parse(dr[Base64.decrypt("SU5TQU1PVU5U")].ToString());
                item.jObjPHETENu = double.Parse(dr[Base64.decrypt("U1VQU0FNT1VOVA==")].ToString());
                item.pEsjPc6TJuR = double.Parse(dr[Base64.decrypt("Q09ORklSTUFNT1VOVA==")].ToString());
                item.XsvjJU8ga1M = double.Parse(dr[""].ToString());
                item.UtPjPKnrBiS = DateTime.Parse(dr[Base64.decrypt("U1RBUlREQVRF")].ToString());
                item.SjrjPQ9GFu4 = DateTime.Parse(dr[Base64.decrypt("RU5ERGF0ZQ==")].ToString());
                item.XPbjPWw1pR3 = DateTime.Parse(dr[Base64.decrypt("QklSVEhEQVRF")].ToString());
                item.wwKjPufw2nb = dr[Base64.decrypt("TkFUSU9OQUxDT0RF")].ToString();
                item.UeAjPnHRs0b = dr[Base64.decrypt("UEhPTkU=")].ToString();
                item.VrLjPqpWRaZ = dr[Base64.decrypt("QUREUkVTUw==")].ToString();
                item.tVWjPmCZ8xP = dr[Base64.decrypt("UE9TVENPREU=")].ToString();
                item.FcOjPb82Je3 = dr[Base64.decrypt("UE9TVEFMQUREUkVTUw==")].ToString();
                item.hphjJRyIi5Y = dr[Base64.decrypt("U1JOX0JBTktDT0RF")].ToString();
                item.nQNjJFyZdv5 = dr[""].ToString();
                factors.Add(item);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            double totalQuantity = 0.0;
            double totalAmount1 = 0.0;
            double totalAmount2 = 0.0;
            double totalAmount3 = 0.0;
            double totalAmount4 = 0.0;
            bool sameUnit = true;
            bool firstRow = true;
            string unit = "";
            for (int i = 0; i < factors.Count; i++)
            {
                int index = 0;
                string[] cells = new string[ClSRqhdkmF2.Items.Count];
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
                cells[index++] = Utils.ToNumberString(factors[i].HVSjPP6NT00, false);
                cells[index++] = factors[i].THSjPlKADNe;
                cells[index++] = Utils.ToNumberString(factors[i].MCXjPJ2Mwvm, true);
                cells[index++] = Utils.ToNumberString(factors[i].Gv7jPTOAdlW, true);
                cells[index++] = Utils.ToNumberString(factors[i].uqTjPzsGuR4, true);
                cells[index++] = Utils.ToNumberString(factors[i].pEsjPc6TJuR, true);
                cells[index++] = Utils.ToNumberString(factors[i].dU3jPomUiNj, true);
                cells[index++] = Utils.ToNumberString(factors[i].jObjPHETENu, true);
                cells[index++] = Utils.ToNumberString(factors[i].XsvjJU8ga1M, true);
                int column = 0;
                string[] row = new string[lstColumns.Count];
                for (int k = 0; k < ClSRqhdkmF2.Items.Count; k++)
                {
                    if (ClSRqhdkmF2.GetItemChecked(k))
                    {
                        row[column] = cells[k];
                        column++;
                    }
                }
                lstRows.Add(row);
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
            if (sameUnit && totalQuantity > 0.0)
            {
                string[] sumRow = new string[10]
                {
                    Base64.decrypt("NlhHUTc3OTE="),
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
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 9) && checkedCount > 1)
                {
                    sumRow[1] = Utils.ToNumberString(totalQuantity, false);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 8) && checkedCount > 1)
                {
                    sumRow[2] = unit;
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 7) && checkedCount > 1)
                {
                    sumRow[3] = Utils.ToNumberString(totalAmount1 / totalQuantity, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 6) && checkedCount > 1)
                {
                    sumRow[4] = Utils.ToNumberString(totalAmount2 / totalQuantity, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 5) && checkedCount > 1)
                {
                    sumRow[5] = Utils.ToNumberString(totalAmount4 / totalQuantity, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 4) && checkedCount > 1)
                {
                    sumRow[6] = Utils.ToNumberString(totalAmount1, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 3) && checkedCount > 1)
                {
                    sumRow[7] = Utils.ToNumberString(totalAmount2, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 2) && checkedCount > 1)
                {
                    sumRow[8] = Utils.ToNumberString(totalAmount3, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 1) && checkedCount > 1)
                {
                    sumRow[9] = Utils.ToNumberString(totalAmount4, true);
                }
                if (sumRow[1] == "" && sumRow[6] == "" && sumRow[7] == "" && sumRow[8] == "" && sumRow[9] == "")
                {
                    sumRow[0] = Base64.decrypt("7KmD16fVg9mM16bXldeb17DXmdeIPQ==");
                }
                if (sumRow[1] == "" && sumRow[3] == "" && sumRow[4] == "" && sumRow[5] == "" && sumRow[6] == "" && sumRow[7] == "" && sumRow[8] == "" && sumRow[9] == "")
                {
                    sumRow = null;
                }
                wbReport.Refresh();
                wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(FilePath, lstColumns, lstRows, sumRow, clearHeader, null);
                return;
            }
            {
                string[] totalRow = new string[5]
                {
                    Base64.decrypt("Nlc3Uw=="),
                    "",
                    "",
                    "",
                    ""
                };
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 4) && checkedCount > 1)
                {
                    totalRow[1] = Utils.ToNumberString(totalAmount1, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 3) && checkedCount > 1)
                {
                    totalRow[2] = Utils.ToNumberString(totalAmount2, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 2) && checkedCount > 1)
                {
                    totalRow[3] = Utils.ToNumberString(totalAmount3, true);
                }
                if (ClSRqhdkmF2.GetItemChecked(ClSRqhdkmF2.Items.Count - 1) && checkedCount > 1)
                {
                    totalRow[4] = Utils.ToNumberString(totalAmount4, true);
                }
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
