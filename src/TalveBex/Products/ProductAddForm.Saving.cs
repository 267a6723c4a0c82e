/*
 * Saves the product entered on the form to the database, either as a new row or as an update of
 * the row keyed by groupId. After validation, the save handler opens the connection and picks one
 * of four SQL statements per branch by the value of TalveBex.ProductInfo.vsgpPOodvh. It then adds
 * parameters whose presence and order follow the same checks on that value. The insert path first
 * runs a scalar query to derive the new key, while the update path appends groupId as its final
 * parameter. Both paths close the connection and end the dialog with DialogResult.OK.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Products
{
    public partial class ProductAddForm : LocalForm
    {
        /// <summary>
        /// Saves the form: inserts a new product when groupId is 0, otherwise updates the row
        /// whose key is groupId. On success the dialog closes with DialogResult.OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed validation returns before the connection is opened, so nothing is written
            // and the dialog stays open for correction.
            if (!validator.Validate())
                return;
            // The Id comes from the DydFWuQJUod entry at ddlProductSupplier's selected index,
            // which relies on that list and the dropdown holding items in the same order. It is
            // read once here and used by both the insert and the update branches.
            int categoryId = DydFWuQJUod[ddlProductSupplier.SelectedIndex].Id;
            // The connection is opened before either command is built and is closed only after
            // whichever branch runs has finished executing.
            Utils.OpenConnection();
            // A groupId of 0 selects the insert branch; any other value is treated as the key of
            // an existing row to update.
            if (groupId == 0)
            {
                // This first statement only supplies the number that the new row's key is derived
                // from; its command is discarded once the scalar is read.
                string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877809186);
                OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                // newId starts at 1 so that a failed lookup still yields a key. If the scalar
                // comes back as 41, newId becomes 42. If the scalar is null, DBNull or not a boxed
                // int, the unboxing cast throws, the empty catch swallows it, and newId stays 1.
                int newId = 1;
                try
                {
                    newId = (int)command.ExecuteScalar() + 1;
                }
                catch
                {
                }
                // This default statement serves any software value other than the four compared
                // below. AccountingPlus and AS share one variant, and Inventory and Order each get
                // their own.
                query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200180796);
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AS)
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1149535886);
                else if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Inventory)
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -226335987);
                else if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200185892);
                // OleDbCommand binds parameters by the order in which they are added rather than
                // by name. Every conditional AddWithValue below must therefore match the
                // placeholder sequence of the query chosen above.
                command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                // The derived key is bound first, only in the insert branch; the update branch has
                // no counterpart here and passes groupId last instead.
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861910254), newId);
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058611872), txtProductColor.Text.Trim());
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964214620), txtProductBarcode.Text.Trim());
                // The member description is bound here only when the software is none of the four
                // listed values. For example, the default variant ends up with 18 parameters,
                // AccountingPlus or AS with 17, Order with 14, and Inventory with 11.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.AccountingPlus && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.AS && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    // double.Parse reads the text with the current culture and throws
                    // FormatException for text it cannot read, such as an empty box. The same
                    // holds for every Parse call below.
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26323092), double.Parse(txtMemberDesc.Text));
                }
                // Order stores the same txtMemberDesc value under a differently named parameter, in
                // the same position.
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242150423), double.Parse(txtMemberDesc.Text));
                // The tax rate is skipped for Inventory and Order, so those query variants must
                // have no slot for it.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948833028), double.Parse(txtTaxRate.Text));
                // Cost is left out only for Inventory; the other three variants all expect it.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312728531), double.Parse(txtCost.Text));
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046178534), txtProductRemark.Text.Trim());
                // Order and the other variants bind the same type Id under different parameter
                // names. Because binding is positional, only the position matters to the query.
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037132469), qKxFWnsrUsP[cbProductType.SelectedIndex].Id);
                else
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544740440), qKxFWnsrUsP[cbProductType.SelectedIndex].Id);
                // This is the supplier-derived Id computed before the branch split.
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665955609), categoryId);
                // As with the type Id, only the parameter name differs for Order; the trimmed help
                // key fills the same position.
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050561722), txtHelpKey.Text.Trim());
                else
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102418727), txtHelpKey.Text.Trim());
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270515123), txtProductUnit.Text.Trim());
                // The integral rate follows the same rule as the tax rate, so it is absent for
                // Inventory and Order.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591201474), double.Parse(txtIntegralRate.Text));
                }
                // The transfer value follows the same rule as cost, so it is absent only for
                // Inventory.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682329899), double.Parse(txtTransfer.Text));
                }
                // Both currency slots are always bound so the positions after them stay fixed.
                // When the box is unchecked, zeros fill them.
                if (chkForeignCurrency.Checked)
                {
                    // Precision goes through int.Parse, so a decimal entry such as 2.5 throws
                    // here, unlike the double fields.
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968754549), int.Parse(txtPrecise.Text));
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1614407093), double.Parse(txtExchangeRate.Text));
                }
                else
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683379853), 0);
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2011234538), 0);
                }
                // The current user's ID is stored with the row.
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046201820), User.CurrentUser.ID);
                // The keyword and show order are bound last, and only for variants other than
                // Inventory and Order. Show order is parsed as a double, not an int.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198308354), txtProductKeyword.Text.Trim());
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682329977), double.Parse(txtProductShowOrder.Text));
                }
                // The affected row count is not checked, so the dialog still reports OK after the
                // insert returns.
                command.ExecuteNonQuery();
            }
            else
            {
                // The update statements are selected by the same four-way test as the insert, and
                // each must pair with the parameter sequence below.
                string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548148104);
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AS)
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 803082010);
                else if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Inventory)
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590161530);
                else if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963150924);
                // Parameters mirror the insert sequence minus the leading newId. Any field added
                // to one branch needs the matching change in the other and in the corresponding
                // query text.
                OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923175676), txtProductColor.Text.Trim());
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102418853), txtProductBarcode.Text.Trim());
                // As in the insert branch, the member description goes to the default variant
                // only, and Order gets it under its own name just below.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.AccountingPlus && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.AS && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877430226), double.Parse(txtMemberDesc.Text));
                }
                // Order binds the same txtMemberDesc value under a differently named parameter in
                // this position, just as in the insert branch.
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634623915), double.Parse(txtMemberDesc.Text));
                // The tax rate is again left out for Inventory and Order.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877248456), double.Parse(txtTaxRate.Text));
                }
                // Cost is again omitted only for Inventory.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076525344), double.Parse(txtCost.Text));
                }
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312751676), txtProductRemark.Text.Trim());
                // The type Id is bound under an Order-specific name in the same position as for
                // the other variants.
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057354496), qKxFWnsrUsP[cbProductType.SelectedIndex].Id);
                else
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979912287), qKxFWnsrUsP[cbProductType.SelectedIndex].Id);
                // The supplier-derived Id takes the same slot it has in the insert sequence.
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029156470), categoryId);
                // The help key is bound under an Order-specific name, with the same position and
                // value as for the others.
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516891492), txtHelpKey.Text.Trim());
                else
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544791069), txtHelpKey.Text.Trim());
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104721711), txtProductUnit.Text.Trim());
                // The integral rate is bound only for variants other than Inventory and Order.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464981813), double.Parse(txtIntegralRate.Text));
                }
                // The transfer value is bound for every variant except Inventory.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493896300), double.Parse(txtTransfer.Text));
                }
                // When the box is unchecked, zeros keep the currency positions occupied, matching
                // the insert branch.
                if (chkForeignCurrency.Checked)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1308314505), int.Parse(txtPrecise.Text));
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1492126441), double.Parse(txtExchangeRate.Text));
                }
                else
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103672119), 0);
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077575098), 0);
                }
                // The current user's ID is written on update as well as insert.
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351528463), User.CurrentUser.ID);
                // The keyword and show order are present only outside Inventory and Order, as on
                // insert.
                if (TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050569330), txtProductKeyword.Text.Trim());
                    command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166693302), double.Parse(txtProductShowOrder.Text));
                }
                // groupId is added after every other value, so each update query's row-selecting
                // placeholder has to be its last one.
                command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26381648), groupId);
                // No check is made that a row with this key existed; an unmatched key updates
                // nothing and still ends with OK.
                command.ExecuteNonQuery();
            }
            // The connection is closed only on this normal path, after whichever branch ran.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting OK lets the code that opened this form tell a completed save apart from a
            // cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
