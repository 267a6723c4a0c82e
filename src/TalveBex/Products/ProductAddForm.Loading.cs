/*
 * Fills the product form when it loads and closes it on cancel. The load handler reads categories
 * and customer names into lists and drop-downs, then derives a suggested code from the highest
 * product code. When groupId is nonzero it reads that product's row into the text boxes, and
 * AppConstants.Software decides which columns are read and which fields are filled. It then closes
 * the shared connection and picks the class and type combo entries from groupName and
 * subGroupName. Outside edit mode it clears groupId and shows the suggested code again.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Products
{
    public partial class ProductAddForm : LocalForm
    {
        private void ProductAddForm_Load(object sender, EventArgs e)
        {
            // The readers below all run on SqlHelper.Connection, so it must be open before the
            // first ExecuteReader.
            Utils.OpenConnection();
            string SQL = "SELECT CATEGORY_CODE, CATEGORY FROM CATEGORY_TABLE ORDER BY CATEGORY";
            if (AppConstants.Software == Constants.Softwares.Order)
                SQL = "SELECT CATEGORY_CODE, CATEGORY FROM CATEGORY_TABLE ORDER BY CATEGORY";
            OleDbCommand DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader dr = DBcmd.ExecuteReader();

            // Each category row becomes an IdNameItem, stored in rOYFW6L46vL and also shown as an
            // entry of cbProductClass.
            while (dr.Read())
            {
                IdNameItem Category = new IdNameItem();
                Category.Id = (int)dr[0];
                Category.Name = dr[1].ToString();
                rOYFW6L46vL.Add(Category);
                cbProductClass.Items.Add(Category);
            }
            dr.Close();

            // Customer names fill DydFWuQJUod and the supplier drop-down in the same alphabetical
            // order.
            SQL = "SELECT NAME FROM CUSTOMERS_TABLE ORDER BY NAME";
            DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            dr = DBcmd.ExecuteReader();

            while (dr.Read())
            {
                IdNameItem Customer = new IdNameItem();
                Customer.Id = (int)dr[0];
                Customer.Name = dr[1].ToString();
                DydFWuQJUod.Add(Customer);
                ddlProductSupplier.Items.Add((dr[1]).ToString());
            }
            dr.Close();

            SQL = "SELECT MAX(PRODUCT_CODE) AS MAXCODE FROM PRODUCT_TABLE";
            DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            int code = 1;
            // The suggested code is the current maximum plus one. For example, a maximum of 42
            // gives 43. If the cast throws, for instance on a DBNull result from an empty table,
            // the catch keeps the default of 1.
            try { code = (int)DBcmd.ExecuteScalar() + 1; }
            catch { }
            // Caps the value at two digits, so a maximum of 150 gives 151 and is cut to 99.
            if (code > 99) code = 99;
            if (ddlProductSupplier.Items.Count > 0)
                ddlProductSupplier.SelectedIndex = 0;
            if (groupId != 0)
            {
                // groupId is concatenated straight into the query text, and the Order software
                // reads ORDERPRODUCT_TABLE instead.
                SQL = "SELECT * FROM PRODUCT_TABLE WHERE PRODUCT_CODE=" + groupId.ToString();
                if (AppConstants.Software == Constants.Softwares.Order)
                    SQL = "SELECT * FROM ORDERPRODUCT_TABLE WHERE PRODUCT_CODE=" + groupId.ToString();
                DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
                dr = DBcmd.ExecuteReader();
                dr.Read();
                txtProductColor.Text = dr[5].ToString();
                txtProductBarcode.Text = dr[6].ToString();

                // Column positions differ by software variant: Order keeps the description in
                // column 13 and the help key in column 18, while the others use columns 12 and 19.
                if (AppConstants.Software != Constants.Softwares.Inventory &&
                    AppConstants.Software != Constants.Softwares.Order &&
                    AppConstants.Software != Constants.Softwares.AS &&
                    AppConstants.Software != Constants.Softwares.AccountingPlus)
                    txtMemberDesc.Text = dr[12].ToString();

                if (AppConstants.Software == Constants.Softwares.Order)
                {
                    txtMemberDesc.Text = dr[13].ToString();
                    groupName = dr[14].ToString();
                    subGroupName = dr[15].ToString();
                }
                else
                {
                    groupName = dr[14].ToString();
                    subGroupName = dr[15].ToString();
                }

                if (AppConstants.Software != Constants.Softwares.Inventory &&
                    AppConstants.Software != Constants.Softwares.Order)
                {
                    txtTaxRate.Text = dr[16].ToString();
                    txtIntegralRate.Text = dr[17].ToString();
                }

                if (AppConstants.Software != Constants.Softwares.Inventory)
                {
                    txtCost.Text = dr[25].ToString();
                    txtTransfer.Text = dr[26].ToString();
                }

                txtProductRemark.Text = dr[22].ToString();

                if (AppConstants.Software == Constants.Softwares.Order)
                    txtHelpKey.Text = dr[18].ToString();
                else
                    txtHelpKey.Text = dr[19].ToString();

                txtProductUnit.Text = dr[20].ToString();
                // Column 27 must hold integer text, or int.Parse throws. The matching DydFWuQJUod
                // entry supplies the text shown in the supplier drop-down.
                int iCategory = int.Parse(dr[27].ToString());
                ddlProductSupplier.Text = DydFWuQJUod.Find(u => u.Id == iCategory).Name;
                // Foreign currency is ticked only when column 29 is non-empty and column 30 parses
                // to a number above zero. Otherwise the precise box shows the suggested code.
                if (dr[29].ToString() != "" && int.Parse(dr[30].ToString()) > 0)
                {
                    chkForeignCurrency.Checked = true;
                    txtPrecise.Text = dr[31].ToString();
                    txtExchangeRate.Text = dr[32].ToString();
                }
                else
                {
                    txtPrecise.Text = code.ToString();
                }

                if (AppConstants.Software != Constants.Softwares.Inventory &&
                    AppConstants.Software != Constants.Softwares.Order)
                {
                    txtProductKeyword.Text = dr[10].ToString();
                    txtProductShowOrder.Text = dr[11].ToString();
                }

                dr.Close();
            }
            else
            {
                txtPrecise.Text = code.ToString();
            }
            // The connection is closed only after every reader opened above has been closed.
            TalveBex.Common.SqlHelper.Connection.Close();

            // An empty groupName selects the first class and type. A group without a subgroup sets
            // the class by text and selects the first type.
            if (groupName == "")
            {
                if (cbProductClass.Items.Count > 0)
                    cbProductClass.SelectedIndex = 0;
                if (cbProductType.Items.Count > 0)
                    cbProductType.SelectedIndex = 0;
            }
            else if (subGroupName == "")
            {
                cbProductClass.Text = groupName;
                if (cbProductType.Items.Count > 0)
                    cbProductType.SelectedIndex = 0;
            }
            else
            {
                cbProductClass.Text = groupName;
                cbProductType.Text = subGroupName;
            }
            // Outside edit mode, groupId is reset to 0 and the precise box is overwritten with the
            // suggested code, even after a row was loaded.
            if (!editMode)
            {
                groupId = 0;
                txtPrecise.Text = code.ToString();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting Cancel before Close tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
