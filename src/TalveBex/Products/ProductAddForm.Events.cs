/*
 * Holds the event logic of a product entry form: three id/name lists stay index-aligned with their
 * combo boxes, so a box's selected index can be turned back into a database id. Choosing a group
 * reloads its sub-groups from the database. The add buttons open a dialog and, on OK, read one row
 * and append it to both the list and the box. Two price sets (price, final price, discount,
 * percent) are kept consistent by TextChanged handlers that unhook each other while they write.
 * Other handlers fill code boxes with random numbers, toggle the currency controls, and map F10 to
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TalveBex.Products
{
    public partial class ProductAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Because this is a struct, List.Find returns a default item (Id 0, Name null) when
        /// nothing matches, not null.
        /// </summary>
        private struct IdNameItem
        {
            public int Id;
            public string Name;

            /// <summary>
            /// The group box holds these items themselves, so the box shows and matches the name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        // The groups, sub-groups and units, each in the order of its combo box's items.
        private List<IdNameItem> rOYFW6L46vL = new List<IdNameItem>();
        /// <summary>
        /// Index i here is item i of cbProductType; the list is cleared and rebuilt on every group
        /// change.
        /// </summary>
        private List<IdNameItem> qKxFWnsrUsP = new List<IdNameItem>();
        /// <summary>
        /// Grows only in btnAddSubCategory_Click, in step with ddlProductSupplier's items.
        /// </summary>
        private List<IdNameItem> DydFWuQJUod = new List<IdNameItem>();

        /// <summary>
        /// The boxes that the designer marks required keep the extender's own checks (text filled
        /// in, combo item chosen); no box has a rule of its own.
        /// </summary>
        private void validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
        }

        /// <summary>
        /// Fills the sub-group box with the sub-groups of the selected group, so that qKxFWnsrUsP
        /// and cbProductType.Items stay in the same order.
        /// </summary>
        private void cbProductClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both are cleared before the selection check, so with SelectedIndex -1 the sub-group
            // box is left empty rather than showing another group's entries.
            cbProductType.Items.Clear();
            qKxFWnsrUsP.Clear();
            if (cbProductClass.SelectedIndex < 0)
            {
                return;
            }
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT ID, Name FROM SubGroup WHERE GroupID=@GroupID ORDER BY Name", TalveBex.Common.SqlHelper.Connection);
            // The selected index is used directly as a list index, which holds only while
            // rOYFW6L46vL matches cbProductClass.Items; for example, index 2 takes the third list
            // entry's Id.
            command.Parameters.AddWithValue("@GroupID", rOYFW6L46vL[cbProductClass.SelectedIndex].Id);
            // Rows come back sorted by Name and are added to the list and the box in the same
            // loop, so both stay in the same order.
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                IdNameItem item = new IdNameItem();
                // The cast throws InvalidCastException unless the ID column is read as a 32-bit
                // integer.
                item.Id = (int)reader[0];
                item.Name = reader[1].ToString();
                qKxFWnsrUsP.Add(item);
                cbProductType.Items.Add(item.Name);
            }
            reader.Close();
            // The reader is closed first, because the connection cannot be closed cleanly with a
            // reader still open on it.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnProductClass_Click(object sender, EventArgs e)
        {
            // Nothing is read or changed unless the dialog returns OK.
            if (new GroupAddForm(0).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                string query = "";
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                {
                    query = "";
                }
                // The query text depends on whether vsgpPOodvh equals Constants.Softwares.Order;
                // only the first row is read, with column 0 as the id and column 1 as the name.
                OleDbDataReader reader = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                IdNameItem group = new IdNameItem();
                group.Id = (int)reader[0];
                group.Name = reader[1].ToString();
                rOYFW6L46vL.Add(group);
                string groupName = reader[1].ToString();
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // The list and the box are appended together so their indexes stay aligned;
                // setting Text to a matching item selects it, which fires
                // cbProductClass_SelectedIndexChanged and loads that group's sub-groups.
                cbProductClass.Items.Add(groupName);
                cbProductClass.Text = groupName;
            }
        }

        private void btnProductUnit_Click(object sender, EventArgs e)
        {
            if (new SubAddForm(0, 0, "").ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                string query = "";
                if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                {
                    query = "";
                }
                OleDbDataReader reader = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                IdNameItem item = new IdNameItem();
                item.Id = (int)reader[0];
                item.Name = reader[1].ToString();
                // This keeps alignment only in the branch below that appends to cbProductType; if
                // the group changes instead, the reload clears and rebuilds this list.
                qKxFWnsrUsP.Add(item);
                string subGroupName = reader[1].ToString();
                // Column 2 holds the sub-group's group id and goes through its string form, so
                // int.Parse throws if the value is not numeric.
                int groupId = int.Parse(reader[2].ToString());
                string groupName = "";
                reader.Close();
                // A second row is read only when the group is not yet in rOYFW6L46vL; otherwise
                // groupName stays "", and the check below adds no duplicate to cbProductClass.
                if (!rOYFW6L46vL.Exists(x => x.Id == groupId))
                {
                    query = "";
                    if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.Order)
                    {
                        query = "";
                    }
                    reader = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    reader.Read();
                    item = new IdNameItem();
                    item.Id = (int)reader[0];
                    item.Name = reader[1].ToString();
                    rOYFW6L46vL.Add(item);
                    groupName = reader[1].ToString();
                    reader.Close();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                if (groupName != "")
                {
                    cbProductClass.Items.Add(groupName);
                }
                // If the sub-group's group is already selected, the box already lists that group's
                // sub-groups, so the new name is just appended; otherwise selecting the group
                // reloads the sub-group box from the database.
                if (cbProductClass.Text == rOYFW6L46vL.Find(x => x.Id == groupId).Name)
                {
                    cbProductType.Items.Add(subGroupName);
                }
                else
                {
                    cbProductClass.Text = rOYFW6L46vL.Find(x => x.Id == groupId).Name;
                }
                // Setting Text to a listed name selects the newly added sub-group.
                cbProductType.Text = subGroupName;
            }
        }

        private void btnAddSubCategory_Click(object sender, EventArgs e)
        {
            if (new TalveBex.Framework.UnitAddForm(0).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand("", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                IdNameItem unit = new IdNameItem();
                unit.Id = (int)reader[""];
                unit.Name = reader[""].ToString();
                DydFWuQJUod.Add(unit);
                string unitName = reader[""].ToString();
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // Appended in step with DydFWuQJUod, so a unit's index in the box matches its list
                // entry.
                ddlProductSupplier.Items.Add(unitName);
                ddlProductSupplier.Text = unitName;
            }
        }

        /// <summary>
        /// Recomputes the discount from price and final price. The price and discount handlers are
        /// detached first, so writing the discount box here does not fire
        /// RateText_TextChanged and rewrite the final price the user is typing.
        /// </summary>
        private void txtReceptionRate_TextChanged(object sender, EventArgs e)
        {
            txtTaxRate.TextChanged -= RateText_TextChanged;
            txtIntegralRate.TextChanged -= RateText_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            // A parse failure keeps whatever was parsed before it: if the price fails, both values
            // stay 0; if only the final price fails, it stays 0 and the discount equals the price.
            try
            {
                price = double.Parse(txtTaxRate.Text);
                finalPrice = double.Parse(txtReceptionRate.Text);
            }
            catch
            {
            }
            // The discount is never negative; for example, price 120 and final 100 give 20, while
            // final 130 gives 0.
            if (price > finalPrice)
            {
                discount = price - finalPrice;
            }
            txtIntegralRate.Text = discount.ToString();
            txtTaxRate.TextChanged += RateText_TextChanged;
            txtIntegralRate.TextChanged += RateText_TextChanged;
        }

        private void RateText_TextChanged(object sender, EventArgs e)
        {
            // Only the final-price handler is unhooked, so writing the final price does not
            // recompute the discount that triggered this call.
            txtReceptionRate.TextChanged -= txtReceptionRate_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            try
            {
                price = double.Parse(txtTaxRate.Text);
                discount = double.Parse(txtIntegralRate.Text);
            }
            catch
            {
            }
            // For example, price 200 and discount 30 give 170; a discount equal to or above the
            // price gives 0.
            if (price > discount)
            {
                finalPrice = price - discount;
            }
            txtReceptionRate.Text = finalPrice.ToString();
            txtReceptionRate.TextChanged += txtReceptionRate_TextChanged;
        }

        /// <summary>
        /// Same rules as txtReceptionRate_TextChanged, applied to the second price set.
        /// </summary>
        private void txtPoint_TextChanged(object sender, EventArgs e)
        {
            // The cost and transfer handlers are unhooked while txtTransfer is written, so that
            // write does not rewrite txtPoint.
            txtCost.TextChanged -= CostText_TextChanged;
            txtTransfer.TextChanged -= CostText_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            try
            {
                price = double.Parse(txtCost.Text);
                finalPrice = double.Parse(txtPoint.Text);
            }
            catch
            {
            }
            if (price > finalPrice)
            {
                discount = price - finalPrice;
            }
            txtTransfer.Text = discount.ToString();
            txtCost.TextChanged += CostText_TextChanged;
            txtTransfer.TextChanged += CostText_TextChanged;
        }

        /// <summary>
        /// Same rules as RateText_TextChanged, applied to the second price set.
        /// </summary>
        private void CostText_TextChanged(object sender, EventArgs e)
        {
            // Unhooks txtPoint_TextChanged so writing txtPoint does not recompute txtTransfer.
            txtPoint.TextChanged -= txtPoint_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            try
            {
                price = double.Parse(txtCost.Text);
                discount = double.Parse(txtTransfer.Text);
            }
            catch
            {
            }
            if (price > discount)
            {
                finalPrice = price - discount;
            }
            txtPoint.Text = finalPrice.ToString();
            txtPoint.TextChanged += txtPoint_TextChanged;
        }

        private void chkForeignCurrency_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox alone sets whether the exchange-rate and precision boxes and their
            // three labels are enabled.
            if (chkForeignCurrency.Checked)
            {
                txtExchangeRate.Enabled = txtPrecise.Enabled = true;
                lblPrecise.Enabled = lblCurrency.Enabled = lblExchangeRate.Enabled = true;
                return;
            }
            txtExchangeRate.Enabled = txtPrecise.Enabled = false;
            lblPrecise.Enabled = lblCurrency.Enabled = lblExchangeRate.Enabled = false;
        }

        private void btnProductCate_Click(object sender, EventArgs e)
        {
            // Random.Next excludes its upper bound, so the number lies between 1 and 9999.
            int number = new Random().Next(1, 10000);
            txtProductBarcode.Text = "" + number.ToString("");
        }

        private void btnProductType_Click(object sender, EventArgs e)
        {
            // The number lies between 1 and 999,999,999, and the checksum of those digits is
            // appended to it.
            int number = new Random().Next(1, 1000000000);
            string barcode = "" + number.ToString("");
            barcode += Numeral.GetCheckSum(barcode).ToString();
            txtHelpKey.Text = barcode;
        }

        private void btnMethodProvider_Click(object sender, EventArgs e)
        {
            // Same generation as btnProductType_Click, but the result goes to txtProductUnit.
            int number = new Random().Next(1, 1000000000);
            string barcode = "" + number.ToString("");
            barcode += Numeral.GetCheckSum(barcode).ToString();
            txtProductUnit.Text = barcode;
        }

        private void ProductAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // F10 runs the same save path as the save button, with the key event passed on as
                // its arguments.
                btnSave_Click(sender, e);
            }
        }

        private void btnSiteType_Click(object sender, EventArgs e)
        {
            // Any exception from starting the process is swallowed, so a failed start leaves the
            // form unchanged.
            try
            {
                Process.Start("");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts a percentage into an absolute discount. The discount box stays wired to
        /// RateText_TextChanged, so the final price follows. Example: price 200 at 15%
        /// gives 30, then a final price of 170.
        /// </summary>
        private void txtSettlementRate_TextChanged(object sender, EventArgs e)
        {
            double price = 0d;
            double percent = 0d;
            try
            {
                price = double.Parse(txtTaxRate.Text);
                percent = double.Parse(txtSettlementRate.Text);
                // Capping at 100 keeps the discount from exceeding the price; for example, 150% of
                // 200 gives 200, so the final price becomes 0.
                if (percent > 100d)
                {
                    percent = 100d;
                }
            }
            catch
            {
            }
            // If the price does not parse, the percent is never read, and the discount is written
            // as 0.
            txtIntegralRate.Text = (price * percent / 100d).ToString();
        }

        /// <summary>
        /// Same as txtSettlementRate_TextChanged, applied to the second price set.
        /// </summary>
        private void txtMaxUseIntegralRate_TextChanged(object sender, EventArgs e)
        {
            double price = 0d;
            double percent = 0d;
            try
            {
                // This reads the second set's price from txtCost, and the result goes to
                // txtTransfer, whose TextChanged handler recomputes txtPoint.
                price = double.Parse(txtCost.Text);
                percent = double.Parse(txtMaxUseIntegralRate.Text);
                if (percent > 100d)
                {
                    percent = 100d;
                }
            }
            catch
            {
            }
            txtTransfer.Text = (price * percent / 100d).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
