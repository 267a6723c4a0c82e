using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TalveBex.Products
{
    public partial class ProductAddForm : ValdaLor.Forms.LocalForm
    {
        private struct IdNameItem
        {
            public int Id;
            public string Name;
        }

        /// <summary>
        /// Adds the newly created group to the cached list and to the combo box, then selects it.
        /// </summary>
        private void AddGroupButton_Click(object sender, EventArgs e)
        {
            if (new GroupAddForm(0).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                string query = "";
                if (OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh == Constants.Softwares.Order)
                {
                    query = "";
                }
                OleDbDataReader reader = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Assumes a row is returned. Column 0 must be an int for the cast to work.
                reader.Read();
                IdNameItem group = new IdNameItem();
                group.Id = (int)reader[0];
                group.Name = reader[1].ToString();
                rOYFW6L46vL.Add(group);
                string groupName = reader[1].ToString();
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                vbtFmM5vdDJ.Items.Add(groupName);
                vbtFmM5vdDJ.Text = groupName;
            }
        }

        /// <summary>
        /// After a subgroup is added, its parent group is fetched and cached as well if it is not
        /// in the group list yet. The parent group is then shown in the group box.
        /// </summary>
        private void AddSubGroupButton_Click(object sender, EventArgs e)
        {
            if (new SubAddForm(0, 0, "").ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                string query = "";
                if (OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh == Constants.Softwares.Order)
                {
                    query = "";
                }
                OleDbDataReader reader = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Assumes the query returns at least one row. Column 2 holds the parent group id.
                reader.Read();
                IdNameItem item = new IdNameItem();
                item.Id = (int)reader[0];
                item.Name = reader[1].ToString();
                qKxFWnsrUsP.Add(item);
                string subGroupName = reader[1].ToString();
                int groupId = int.Parse(reader[2].ToString());
                string groupName = "";
                reader.Close();
                if (!rOYFW6L46vL.Exists(x => x.Id == groupId))
                {
                    query = "";
                    if (OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh == Constants.Softwares.Order)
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
                // groupName is only set when the group was newly loaded above, so a known group is
                // not added to the box twice.
                if (groupName != "")
                {
                    vbtFmM5vdDJ.Items.Add(groupName);
                }
                // The subgroup is added to the subgroup box only while its parent group is already
                // the one selected. Otherwise the selected group is switched to the parent.
                if (vbtFmM5vdDJ.Text == rOYFW6L46vL.Find(x => x.Id == groupId).Name)
                {
                    dp9FmvkTrEh.Items.Add(subGroupName);
                }
                else
                {
                    vbtFmM5vdDJ.Text = rOYFW6L46vL.Find(x => x.Id == groupId).Name;
                }
                dp9FmvkTrEh.Text = subGroupName;
            }
        }

        /// <summary>
        /// Same flow as adding a group, applied to units.
        /// </summary>
        private void AddUnitButton_Click(object sender, EventArgs e)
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
                RdOFWTY9QC6.Items.Add(unitName);
                RdOFWTY9QC6.Text = unitName;
            }
        }

        /// <summary>
        /// Recomputes the discount from price and final price. The price and discount handlers are
        /// detached first, so writing the discount box here does not fire
        /// FirstPriceOrDiscount_TextChanged and rewrite the final price the user is typing.
        /// </summary>
        private void FirstFinalPrice_TextChanged(object sender, EventArgs e)
        {
            rpLFmUpDOuA.TextChanged -= FirstPriceOrDiscount_TextChanged;
            pvRFmfbxPbG.TextChanged -= FirstPriceOrDiscount_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            // A value that fails to parse leaves the variables as they were at that point. If the
            // price fails, both stay 0. If only the final price fails, the price is kept and the
            // discount becomes the whole price.
            try
            {
                price = double.Parse(rpLFmUpDOuA.Text);
                finalPrice = double.Parse(QL8Fmdogh7u.Text);
            }
            catch
            {
            }
            // The discount stays 0 unless the price is above the final price. Example: price 120
            // and final 100 give 20; final 130 gives 0.
            if (price > finalPrice)
            {
                discount = price - finalPrice;
            }
            pvRFmfbxPbG.Text = discount.ToString();
            rpLFmUpDOuA.TextChanged += FirstPriceOrDiscount_TextChanged;
            pvRFmfbxPbG.TextChanged += FirstPriceOrDiscount_TextChanged;
        }

        /// <summary>
        /// Reverse direction: final price = price - discount. Only the final-price handler is
        /// detached, so writing the final price cannot loop back into this method.
        /// </summary>
        private void FirstPriceOrDiscount_TextChanged(object sender, EventArgs e)
        {
            QL8Fmdogh7u.TextChanged -= FirstFinalPrice_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            try
            {
                price = double.Parse(rpLFmUpDOuA.Text);
                discount = double.Parse(pvRFmfbxPbG.Text);
            }
            catch
            {
            }
            // A discount equal to or above the price gives a final price of 0, never a negative
            // one. Example: 50 - 20 = 30, but 50 - 60 = 0.
            if (price > discount)
            {
                finalPrice = price - discount;
            }
            QL8Fmdogh7u.Text = finalPrice.ToString();
            QL8Fmdogh7u.TextChanged += FirstFinalPrice_TextChanged;
        }

        /// <summary>
        /// Same rules as FirstFinalPrice_TextChanged, applied to the second price set.
        /// </summary>
        private void SecondFinalPrice_TextChanged(object sender, EventArgs e)
        {
            AY4FmR5ELCn.TextChanged -= SecondPriceOrDiscount_TextChanged;
            ggeFmsWZcRX.TextChanged -= SecondPriceOrDiscount_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            try
            {
                price = double.Parse(AY4FmR5ELCn.Text);
                finalPrice = double.Parse(BpaFmXuPAO6.Text);
            }
            catch
            {
            }
            if (price > finalPrice)
            {
                discount = price - finalPrice;
            }
            ggeFmsWZcRX.Text = discount.ToString();
            AY4FmR5ELCn.TextChanged += SecondPriceOrDiscount_TextChanged;
            ggeFmsWZcRX.TextChanged += SecondPriceOrDiscount_TextChanged;
        }

        /// <summary>
        /// Same rules as FirstPriceOrDiscount_TextChanged, applied to the second price set.
        /// </summary>
        private void SecondPriceOrDiscount_TextChanged(object sender, EventArgs e)
        {
            BpaFmXuPAO6.TextChanged -= SecondFinalPrice_TextChanged;
            double price = 0d;
            double finalPrice = 0d;
            double discount = 0d;
            try
            {
                price = double.Parse(AY4FmR5ELCn.Text);
                discount = double.Parse(ggeFmsWZcRX.Text);
            }
            catch
            {
            }
            if (price > discount)
            {
                finalPrice = price - discount;
            }
            BpaFmXuPAO6.Text = finalPrice.ToString();
            BpaFmXuPAO6.TextChanged += SecondFinalPrice_TextChanged;
        }

        /// <summary>
        /// The checkbox enables or disables all five dependent controls together.
        /// </summary>
        private void OptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (EDkFmyXLt9o.Checked)
            {
                kcoFmS8IHO5.Enabled = XmKFmpCB7IN.Enabled = true;
                EHQFmCo80jn.Enabled = baXFmxsWKNr.Enabled = FOBFmikmaZn.Enabled = true;
                return;
            }
            kcoFmS8IHO5.Enabled = XmKFmpCB7IN.Enabled = false;
            EHQFmCo80jn.Enabled = baXFmxsWKNr.Enabled = FOBFmikmaZn.Enabled = false;
        }

        private void GenerateCodeButton_Click(object sender, EventArgs e)
        {
            // Random.Next excludes its upper bound, so the number is in the range 1 to 9999.
            int number = new Random().Next(1, 10000);
            h2yFW9oRyV2.Text = "" + number.ToString("");
        }

        private void GenerateBarcodeButton_Click(object sender, EventArgs e)
        {
            // The number is in the range 1 to 999,999,999. One check digit from
            // Numeral.GetCheckSum is then appended to the end.
            int number = new Random().Next(1, 1000000000);
            string barcode = "" + number.ToString("");
            barcode += Numeral.GetCheckSum(barcode).ToString();
            VTBFmIGnfbl.Text = barcode;
        }

        private void GenerateSecondBarcodeButton_Click(object sender, EventArgs e)
        {
            int number = new Random().Next(1, 1000000000);
            string barcode = "" + number.ToString("");
            barcode += Numeral.GetCheckSum(barcode).ToString();
            T1fFmEwB0f7.Text = barcode;
        }

        /// <summary>
        /// F10 acts as a shortcut that forwards to the same handler with the key event's arguments.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                CGEFWsfS4uu(sender, e);
            }
        }

        private void HelpLink_Click(object sender, EventArgs e)
        {
            // Any failure to start the process is ignored, so the form stays open.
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
        /// FirstPriceOrDiscount_TextChanged, so the final price follows. Example: price 200 at 15%
        /// gives 30, then a final price of 170.
        /// </summary>
        private void FirstDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double price = 0d;
            double percent = 0d;
            try
            {
                price = double.Parse(rpLFmUpDOuA.Text);
                percent = double.Parse(TypFmmrjC2N.Text);
                // The percentage is capped at 100, so the discount never exceeds the price. 150%
                // on 200 gives 200.
                if (percent > 100d)
                {
                    percent = 100d;
                }
            }
            catch
            {
            }
            pvRFmfbxPbG.Text = (price * percent / 100d).ToString();
        }

        /// <summary>
        /// Same as FirstDiscountPercent_TextChanged, applied to the second price set.
        /// </summary>
        private void SecondDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double price = 0d;
            double percent = 0d;
            try
            {
                price = double.Parse(AY4FmR5ELCn.Text);
                percent = double.Parse(LWmFm0BNeqd.Text);
                if (percent > 100d)
                {
                    percent = 100d;
                }
            }
            catch
            {
            }
            ggeFmsWZcRX.Text = (price * percent / 100d).ToString();
        }

        /// <summary>
        /// Disposes the held component only when called from Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && uIwFWWR4eCV != null)
            {
                uIwFWWR4eCV.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
