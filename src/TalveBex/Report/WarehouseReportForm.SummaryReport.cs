/*
 * Builds and shows a warehouse summary report from the toolbar selections. ShowReport reads the
 * optional supplier, store, zone, room and product filters and turns each one into an SQL fragment
 * and a caption part. It then runs a single query over the chosen date range and fills one row per
 * record, keeping only the checked fields. A totals row is added only in a narrow case. The result
 * is rendered as an HTML table in the embedded browser.
 */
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
            // The checked-field count is read up front because it also decides, after the loop,
            // whether the totals row is kept.
            int selectFieldCount = this.chkColumnFields.CheckedItems.Count;
            if (selectFieldCount == 0)
            {
                // With no fields checked the method stops here, before any connection is opened or
                // any state is reset.
                MessageBoxFa.Show("โปรดเลือกฟิลด์ข้อมูลก่อน !", "แจ้งเตือน", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }
            // Either date may be null, and a null date is simply left out of the caption text.
            DateTime? startDate = toolStripEasyDateTime1.Value;
            DateTime? endDate = toolStripEasyDateTime2.Value;
            // Both lists are recreated on every call, so rows from an earlier run never build up
            // in the report.
            this.columns = new List<string>();
            this.additionalColumns = new List<string[]>();
            // This flag is passed unchanged to BuildTableReport as its fifth argument; choosing
            // rotate option 1 clears it.
            bool withoutColumn = true;
            if (this.toolStripComboBoxRotate.SelectedIndex == 1)
            {
                withoutColumn = false;
            }
            string companyID = "", companyName = "";
            // In these combo boxes, index 0 means no filter. A failed cast is swallowed by the
            // empty catch, which leaves both strings empty so the filter is dropped quietly.
            if (this.tscPreRow.SelectedIndex > 0)
            {
                try
                {
                    WarehouseReportForm.OrgTypeLevelItem iic = (WarehouseReportForm.OrgTypeLevelItem)this.tscPreRow.SelectedItem;
                    // The result is a fragment such as "supplyid = 5", which is pasted as-is into
                    // the query text further down.
                    companyID = "supplyid = " + iic.Code.ToString() + "";
                    companyName = "ชื่อผูัผลิต:" + iic.Caption;
                }
                catch
                {
                }
            }
            string storeWithCondition = "", storeName = "";
            if (this.tscPreColumn.SelectedIndex > 0)
            {
                try
                {
                    WarehouseReportForm.OrgTypeLevelItem iic3 = (WarehouseReportForm.OrgTypeLevelItem) this.tscPreColumn.SelectedItem;
                    storeWithCondition = "storeid = " + iic3.Code.ToString() + "";
                    storeName = "คลัง:" + iic3.Caption;
                }
                catch
                {
                }
            }
            string zoneWithCondition = "", zoneName = "";
            if (this.tscPreValue.SelectedIndex > 0)
            {
                try
                {
                    WarehouseReportForm.WhateTypeControl iicZone = (WarehouseReportForm.WhateTypeControl) this.tscPreValue.SelectedItem;
                    zoneWithCondition = "storeid = " + iicZone.WhTypeId.ToString() + "";
                    zoneName = "โซน:" + iicZone.WhTypeName;
                }
                catch
                {
                }
            }
            string subzoneWithCondition = "", subzoneName = "";
            if (this.tscGroup.SelectedIndex > 0)
            {
                // A selection in tscBrand overrides tscGroup, but tscBrand is only checked when
                // tscGroup itself has a selection.
                if (this.tscBrand.SelectedIndex > 0)
                {
                    try
                    {
                        WarehouseReportForm.WhateTypeControl iic4 = (WarehouseReportForm.WhateTypeControl) this.tscBrand.SelectedItem;
                        subzoneWithCondition = "storeid = " + iic4.WhTypeId.ToString() + "";
                        subzoneName = "ห้องเก็บ:" + iic4.WhTypeName;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        WarehouseReportForm.WhateTypeControl iic4 = (WarehouseReportForm.WhateTypeControl) this.tscGroup.SelectedItem;
                        subzoneWithCondition = "storeid = " + iic4.WhTypeId.ToString() + "";
                        subzoneName = "ห้อง:" + iic4.WhTypeName;
                    }
                    catch
                    {
                    }
                }
            }
            string orderID = "", caseName = "";
            int productID = 0;
            // The product filter mode picks the source: mode 0 uses the product-number list, mode
            // 1 uses the product-name list, and any other mode uses the free-text VAT group.
            if (this.toolStripComboBoxPreFunc.SelectedIndex == 0)
            {
                if (this.tscPreFilterColumn.SelectedIndex > 0)
                {
                    caseName = "mProduct_No=" + this.tscPreFilterColumn.Text;
                    try
                    {
                        productID = ((WarehouseReportForm.WhateTypeControl) this.tscPreFilterColumn.SelectedItem).WhTypeId;
                    }
                    catch
                    {
                        // If the cast fails, the ID becomes -1, and that value is still placed
                        // into orderID below.
                        productID = -1;
                    }
                    // For example, a selected item with WhTypeId 42 gives orderID "42".
                    orderID = "" + productID.ToString() + "";
                }
            }
            else if (this.toolStripComboBoxPreFunc.SelectedIndex == 1)
            {
                if (this.tscPreFilter.SelectedIndex > 0)
                {
                    caseName = "mProduct_Name=" + this.tscPreFilter.Text;
                    try
                    {
                        productID = ((WarehouseReportForm.WhateTypeControl) this.tscPreFilter.SelectedItem).WhTypeId;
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
                if (!string.IsNullOrEmpty(this.toolStripFilter.Text))
                {
                    caseName = "mProduct_VatGroup=" + this.toolStripFilter.Text.Trim();
                    // Single quotes in the typed text are doubled so they stay inside the SQL
                    // literal, for example O'Neil becomes O''Neil.
                    orderID = ",any(select code from lines where lines.autocode=m_content3.mProduct_VatGroup and lines.salecode='" + this.toolStripFilter.Text.Trim().Replace("'", "''") + "') as mProduct_VatGroup_No";
                }
            }
            // The caption is joined from the descriptive parts of every active filter, and only
            // non-empty parts add text.
            string condition = GetDocDesc() + companyName + storeName + zoneName + subzoneName + caseName;
            if (startDate != null)
            {
                condition = condition + " วันที่:" + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(startDate.Value));
            }
            if (endDate != null)
            {
                condition = condition + " ถึง " + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(endDate.Value));
            }
            // This is the default totals row. After the loop, its second cell is either replaced
            // with the sum or the whole row is set to null.
            string[] reportTotalTable1 = new string[] {"สินค้าคงเหลือ", "รวมราคาทุนสิ้นงวดใน"};
            foreach (object o in this.chkColumnFields.CheckedItems)
            {
                this.columns.Add(o.ToString());
            }
            Utils.OpenConnection();
            double reportTotal = 0.0;
            string sqlCmd = "";
            // The filter fragments and orderID are appended in a fixed order after the select
            // list, followed by GetOrderBy.
            sqlCmd = "select " + GetRepSelQuery() + ",m_content3.*,storename as mProduct_StoreID_Name,m_product.*,storename as mProduct_StoreName,ary_name,ar_Name" +
                companyID + storeWithCondition + zoneWithCondition + subzoneWithCondition + orderID + 
                "" + GetOrderBy();
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                // The longer pattern has to be removed first. If the shorter pattern ran first, it
                // would match inside the longer one and leave ",mP1Code" behind.
                sqlCmd = sqlCmd.Replace(" ,m_content3.mProduct_VatRate,m_content3.mProduct_VatType,mP1Code", "");
                sqlCmd = sqlCmd.Replace(" ,m_content3.mProduct_VatRate,m_content3.mProduct_VatType", "");
            }
            // The start and end dates are handed to GetDateCmd together with the column name
            // "calcDate".
            OleDbDataReader dr = Utils.GetDateCmd(sqlCmd, "calcDate", startDate, endDate).ExecuteReader();
            bool hasStore = true, hasSubStore = true;
            string subStoreName = "";
            int i = 0;
            while (dr.Read())
            {
                i++;
                int x = 0;
                // Each slot in dataArray lines up by index with an item in chkColumnFields, so the
                // order of the assignments below must match the order of the checklist items.
                string[] dataArray = new string[this.chkColumnFields.Items.Count];
                // The first column is a running row number starting at 1.
                dataArray[x++] = i.ToString();
                dataArray[x++] = dr["mProduct_Id"].ToString();
                dataArray[x++] = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.SNStVStdQr(DateTime.Parse(dr["mProduct_CreateDate"].ToString()));
                dataArray[x++] = dr["mProduct_OrderId"].ToString();
                dataArray[x++] = dr["mProduct_Name"].ToString();
                dataArray[x++] = dr["mProduct_Name"].ToString();
                dataArray[x++] = dr["mProduct_Name2"].ToString();
                dataArray[x++] = dr["mProduct_No"].ToString();
                dataArray[x++] = dr["mP1Code"].ToString();
                dataArray[x++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr["calcDate"].ToString()));
                dataArray[x++] = Utilities.DateTools.FormatDate(DateTime.Parse(dr["calcDate"].ToString()));
                dataArray[x++] = dr["mName"].ToString();
                // This slot exists only in non-Inventory builds, so in Inventory builds every
                // later field moves up one position.
                if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Inventory)
                {
                    // Values of zero or less show as blank. A value that is not an integer makes
                    // int.Parse throw.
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
                string[] tempCheckArray = new string[this.columns.Count];
                // This keeps only the values of checked items, in checklist order. For example, if
                // items 0, 3 and 5 are checked, the row becomes {dataArray[0], dataArray[3],
                // dataArray[5]}.
                for (int k = 0; k < this.chkColumnFields.Items.Count; k++)
                {
                    if (chkColumnFields.GetItemChecked(k))
                    {
                        tempCheckArray[j] = dataArray[k];
                        j++;
                    }
                }
                this.additionalColumns.Add(tempCheckArray);
                // The total adds mproduct_TotalProduct over every row, whether or not that column
                // is shown.
                reportTotal += double.Parse(dr["mproduct_TotalProduct"].ToString());
                // The first row records its mdesc value. hasSubStore then stays true only while
                // every later row has the same mdesc.
                if (hasStore)
                {
                    subStoreName = dr["mdesc"].ToString();
                    hasStore = false;
                }
                if (subStoreName != dr["mdesc"].ToString())
                {
                    hasSubStore = false;
                }
            }
            dr.Close();
            // The total is shown only when all rows share one mdesc, the last checklist item is
            // checked, and at least two fields are selected. When there are no rows, hasSubStore
            // stays true and the total is 0.
            if (hasSubStore)
            {
                if (this.chkColumnFields.GetItemChecked(this.chkColumnFields.Items.Count - 1) && selectFieldCount > 1)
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
            // The connection is closed only after the reader has been closed.
            TalveBex.Common.SqlHelper.Connection.Close();
            this.webBrowserCtl.Refresh();
            // The caption, the column headers, the filtered rows and the optional totals row are
            // all passed to BuildTableReport, and the HTML it returns replaces the browser's
            // content.
            this.webBrowserCtl.DocumentText = (qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildTableReport(condition, this.columns, this.additionalColumns, 
                reportTotalTable1, withoutColumn, null));
        }
    }
}
