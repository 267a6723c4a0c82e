using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalveBex;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using static ValdaLor.EasyDateTime;
using ValdaLor.Forms;
using System.Data.OleDb;

namespace TalveBex.Report
{
    public partial class WarehouseReportForm : LocalForm
    {
        /// <summary>
        ///  แสดงผล
        /// </summary>
        private void ShowReport()
        {
            int selectFieldCount = this.dhdFuwZ7Bp4.CheckedItems.Count;
            // With no fields checked there would be no columns to show, so the report stops here.
            if (selectFieldCount == 0)
            {
                MessageBoxFa.Show("โปรดเลือกฟิลด์ข้อมูลก่อน !", "แจ้งเตือน", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }
            DateTime? startDate = EZbFuSM2Ida.Value;
            DateTime? endDate = JGlFupmA4hf.Value;
            this.UUqFQo90tKw = new List<string>();
            this.JhIFQHFhVSi = new List<string[]>();
            bool withoutColumn = true;
            // Only index 1 turns off withoutColumn; every other choice keeps it true.
            if (this.q7NFuI44TYr.SelectedIndex == 1)
            {
                withoutColumn = false;
            }
            string companyID = "", companyName = "";
            // Index 0 means no filter, so only a later item adds a condition.
            if (this.AJhFu4jLtxd.SelectedIndex > 0)
            {
                try
                {
                    // A failed cast is swallowed, leaving the filter and its label empty.
                    WarehouseReportForm.SN33kAjogbk6CPnDBKFW iic = (WarehouseReportForm.SN33kAjogbk6CPnDBKFW)this.AJhFu4jLtxd.SelectedItem;
                    companyID = "supplyid = " + iic.AhAjoEwrwxg.ToString() + "";
                    companyName = "ชื่อผูัผลิต:" + iic.mRcjoBffE7M;
                }
                catch
                {
                }
            }
            string storeWithCondition = "", storeName = "";
            if (this.aqMFuLhTC8E.SelectedIndex > 0)
            {
                try
                {
                    WarehouseReportForm.SN33kAjogbk6CPnDBKFW iic3 = (WarehouseReportForm.SN33kAjogbk6CPnDBKFW) this.aqMFuLhTC8E.SelectedItem;
                    storeWithCondition = "storeid = " + iic3.AhAjoEwrwxg.ToString() + "";
                    storeName = "คลัง:" + iic3.mRcjoBffE7M;
                }
                catch
                {
                }
            }
            string zoneWithCondition = "", zoneName = "";
            if (this.gXYFuX3GXiw.SelectedIndex > 0)
            {
                try
                {
                    WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY iicZone = (WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY) this.gXYFuX3GXiw.SelectedItem;
                    zoneWithCondition = "storeid = " + iicZone.V0ZjoYdenVB.ToString() + "";
                    zoneName = "โซน:" + iicZone.EBdjoIOxItE;
                }
                catch
                {
                }
            }
            string subzoneWithCondition = "", subzoneName = "";
            if (this.SjnFunAvuWw.SelectedIndex > 0)
            {
                if (this.alAFuqc0hK1.SelectedIndex > 0)
                {
                    try
                    {
                        WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY iic4 = (WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY) this.alAFuqc0hK1.SelectedItem;
                        subzoneWithCondition = "storeid = " + iic4.V0ZjoYdenVB.ToString() + "";
                        subzoneName = "ห้องเก็บ:" + iic4.EBdjoIOxItE;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY iic4 = (WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY) this.SjnFunAvuWw.SelectedItem;
                        subzoneWithCondition = "storeid = " + iic4.V0ZjoYdenVB.ToString() + "";
                        subzoneName = "ห้อง:" + iic4.EBdjoIOxItE;
                    }
                    catch
                    {
                    }
                }
            }
            string orderID = "", caseName = "";
            int productID = 0;
            if (this.BbaFuCvtcqC.SelectedIndex == 0)
            {
                if (this.A5HFuAeIHVU.SelectedIndex > 0)
                {
                    caseName = "mProduct_No=" + this.A5HFuAeIHVU.Text;
                    try
                    {
                        productID = ((WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY) this.A5HFuAeIHVU.SelectedItem).V0ZjoYdenVB;
                    }
                    catch
                    {
                        // If the selected item is not of this type, -1 is used as the product ID.
                        productID = -1;
                    }
                    orderID = "" + productID.ToString() + "";
                }
            }
            else if (this.BbaFuCvtcqC.SelectedIndex == 1)
            {
                if (this.mcPFuis2IMG.SelectedIndex > 0)
                {
                    caseName = "mProduct_Name=" + this.mcPFuis2IMG.Text;
                    try
                    {
                        productID = ((WarehouseReportForm.hUFhjmjo8UxwiUHvJMXY) this.mcPFuis2IMG.SelectedItem).V0ZjoYdenVB;
                    }
                    catch
                    {
                        productID = -1;
                    }
                    orderID = "" + productID.ToString() + "";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.Y5gFuQpTNxI.Text))
                {
                    caseName = "mProduct_VatGroup=" + this.Y5gFuQpTNxI.Text.Trim();
                    // Single quotes are doubled so the typed group text cannot end the SQL string
                    // literal.
                    orderID = ",any(select code from lines where lines.autocode=m_content3.mProduct_VatGroup and lines.salecode='" + this.Y5gFuQpTNxI.Text.Trim().Replace("'", "''") + "') as mProduct_VatGroup_No";
                }
            }
            // The heading text lists every active filter; empty ones add nothing.
            string condition = xydFQpHS3fZ() + companyName + storeName + zoneName + subzoneName + caseName;
            // Either date may be missing, and each one is added to the heading alone.
            if (startDate != null)
            {
                condition = condition + " วันที่:" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.N2etYAVEKs(jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.YeRtMki5gW(startDate.Value));
            }
            if (endDate != null)
            {
                condition = condition + " ถึง " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.N2etYAVEKs(jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.YeRtMki5gW(endDate.Value));
            }
            string[] reportTotalTable1 = new string[] {"สินค้าคงเหลือ", "รวมราคาทุนสิ้นงวดใน"};
            foreach (object o in this.dhdFuwZ7Bp4.CheckedItems)
            {
                this.UUqFQo90tKw.Add(o.ToString());
            }
            // The reader is closed after the loop, and the connection is closed before the HTML is
            // built.
            Utils.OpenConnection();
            double reportTotal = 0.0;
            string sqlCmd = "";
            sqlCmd = "select " + rfvFQxZYQnb() + ",m_content3.*,storename as mProduct_StoreID_Name,m_product.*,storename as mProduct_StoreName,ary_name,ar_Name" +
                companyID + storeWithCondition + zoneWithCondition + subzoneWithCondition + orderID + 
                "" + ASpFQ5QEynI();
            // In the Inventory product these VAT fields are cut out of the query text, which
            // relies on the exact spacing and order produced by the helper methods.
            if (OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                sqlCmd = sqlCmd.Replace(" ,m_content3.mProduct_VatRate,m_content3.mProduct_VatType,mP1Code", "");
                sqlCmd = sqlCmd.Replace(" ,m_content3.mProduct_VatRate,m_content3.mProduct_VatType", "");
            }
            // The start and end dates are passed to the command as calcDate bounds; a null value
            // means that side is open.
            OleDbDataReader dr = Utils.GetDateCmd(sqlCmd, "calcDate", startDate, endDate).ExecuteReader();
            bool hasStore = true, hasSubStore = true;
            string subStoreName = "";
            int i = 0;
            while (dr.Read())
            {
                i++;
                int x = 0;
                // The array is sized to every listed field, checked or not, so each value's index
                // matches its item position in the field list.
                string[] dataArray = new string[this.dhdFuwZ7Bp4.Items.Count];
                dataArray[x++] = i.ToString();
                dataArray[x++] = dr["mProduct_Id"].ToString();
                // A creation date that cannot be parsed throws and ends the report.
                dataArray[x++] = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.SNStVStdQr(DateTime.Parse(dr["mProduct_CreateDate"].ToString()));
                dataArray[x++] = dr["mProduct_OrderId"].ToString();
                dataArray[x++] = dr["mProduct_Name"].ToString();
                dataArray[x++] = dr["mProduct_Name"].ToString();
                dataArray[x++] = dr["mProduct_Name2"].ToString();
                dataArray[x++] = dr["mProduct_No"].ToString();
                dataArray[x++] = dr["mP1Code"].ToString();
                dataArray[x++] = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.YeRtMki5gW(DateTime.Parse(dr["calcDate"].ToString()));
                dataArray[x++] = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.fQJt8ZqK79(DateTime.Parse(dr["calcDate"].ToString()));
                dataArray[x++] = dr["mName"].ToString();
                // This extra field is written only outside the Inventory product, so field
                // positions after it shift by one there.
                if (OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Inventory)
                {
                    // A value that is not an integer throws here; zero or below leaves the cell
                    // empty.
                    if (int.Parse(dr["mProduct_No"].ToString()) > 0)
                    {
                        dataArray[x++] = dr["mProduct_No"].ToString();
                    }
                    else
                    {
                        dataArray[x++] = "";
                    }
                }
                dataArray[x++] = dr["UserName"].ToString();
                dataArray[x++] = dr["mProduct_Name2"].ToString();
                dataArray[x++] = dr["mProduct_DefaultCase"].ToString();
                dataArray[x++] = dr["mProduct_DefaultCaseType"].ToString();
                dataArray[x++] = dr["ary_name"].ToString();
                dataArray[x++] = dr["ar_Name"].ToString();
                dataArray[x++] = StringTools.AddHiddenChar(dr["mwi_Code"].ToString());
                dataArray[x++] = StringTools.AddHiddenChar(dr["mwi_Code2"].ToString());
                dataArray[x++] = dr["mSetCatalog_Name"].ToString();
                dataArray[x++] = dr["SetCatalogDetailID"].ToString();
                dataArray[x++] = Utils.ToNumberString(double.Parse(dr["mproduct_quantity"].ToString()), false);
                int j = 0;
                string[] tempCheckArray = new string[this.UUqFQo90tKw.Count];
                // Copies only the checked fields, in list order, so each row lines up with the
                // headers collected from CheckedItems.
                for (int k = 0; k < this.dhdFuwZ7Bp4.Items.Count; k++)
                {
                    if (dhdFuwZ7Bp4.GetItemChecked(k))
                    {
                        tempCheckArray[j] = dataArray[k];
                        j++;
                    }
                }
                this.JhIFQHFhVSi.Add(tempCheckArray);
                // Every row's total cost is added, even when that field is not checked; a value
                // that is not a number throws here.
                reportTotal += double.Parse(dr["mproduct_TotalProduct"].ToString());
                // The first row's mdesc becomes the value every later row is compared against.
                if (hasStore)
                {
                    subStoreName = dr["mdesc"].ToString();
                    hasStore = false;
                }
                // Any row whose mdesc differs from the first row's clears hasSubStore, and then no
                // total is shown.
                if (subStoreName != dr["mdesc"].ToString())
                {
                    hasSubStore = false;
                }
            }
            dr.Close();
            // The total is shown only when every row shares one mdesc, the last field is checked,
            // and more than one field is selected; otherwise the total table is null.
            if (hasSubStore)
            {
                if (this.dhdFuwZ7Bp4.GetItemChecked(this.dhdFuwZ7Bp4.Items.Count - 1) && selectFieldCount > 1)
                {
                    reportTotalTable1[1] = Utils.ToNumberString(reportTotal, false);
                }
                else
                {
                    reportTotalTable1 = null;
                }
            }
            else
            {
                reportTotalTable1 = null;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            this.g7DFu287LnG.Refresh();
            this.g7DFu287LnG.DocumentText = (qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.TU4to3cLEg(condition, this.UUqFQo90tKw, this.JhIFQHFhVSi, 
                reportTotalTable1, withoutColumn, null));
        }
    }
}
