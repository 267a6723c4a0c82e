/*
 * Keeps a sales invoice's rows and totals in step as rows are edited or removed, fills the entry
 * fields from the chosen product, adds new persons and products through dialogs, and maps keyboard
 * shortcuts. SumPrice (sum of row totals), Fq0jaXlE9SJ (sum of row amounts) and iCost are shared
 * running values: the row handlers adjust them by differences rather than re-adding every row.
 * iCost is always SumPrice minus the discount box plus the tax box, and is shown in a label and
 * the form title. p2KjaL6nyVG is read by cmbName.SelectedIndex, so it has to stay in the same
 * order as cmbName's items.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using TalveBex.Framework;
using TalveBex.Products;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Collections.Generic;

namespace TalveBex.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        void MKtjFsHe3Ap(object sender, System.EventArgs e)
        {
            SumPrice = SumPrice - double.Parse(LsvCommodities.SelectedItems[0].SubItems[8].Text);
            WSOjjw3sxpG.Text = SumPrice.ToString();
            Fq0jaXlE9SJ = Fq0jaXlE9SJ - double.Parse(LsvCommodities.SelectedItems[0].SubItems[3].Text);

            // Example: SumPrice 1000, discount 100, tax 90 gives iCost 990.
            iCost = SumPrice - double.Parse(beEjjEtOe9h.Text) + double.Parse(AW1jjfnhFRC.Text);
            uZ7jj0HIJvC.Text = Utils.ToNumberStringList(iCost, true) + " " + CurrencyLabel.Currency;
            Text = Lang.T(817) + ": " + Utils.ToNumberStringList(iCost, true) + " " + CurrencyLabel.Currency;

            // Removing the selected row clears the selection, so the buttons that act on a
            // selected row are disabled next.
            LsvCommodities.SelectedItems[0].Remove();
            SKCjahWXL0G.Enabled = zQJjaprst7f.Enabled = false;
            // Rows are renumbered 1..n so the number column stays continuous; removing row 2 of 3
            // turns the old row 3 into row 2.
            for (int i = 0; i < LsvCommodities.Items.Count; i++)
            {
                LsvCommodities.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            NsZja4VsHfB.Enabled = RwMjat1WKTL.Enabled = ECDjarawBUa.Enabled = TpbjaKQ8bLs.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(LsvCommodities);
            }
            // The summed amount is shown only when every row has the same column 2 text; with zero
            // or one row the loop does not run and the sum is shown.
            bool sameunit = true;
            for (int i = 1; i < LsvCommodities.Items.Count; i++)
            {
                if (LsvCommodities.Items[i].SubItems[2].Text != LsvCommodities.Items[0].SubItems[2].Text)
                {
                    sameunit = false;
                    break;
                }
            }
            if (sameunit)
            {
                ALVjvkwCF2S.Text = Fq0jaXlE9SJ.ToString();
            }
            else
            {
                ALVjvkwCF2S.Text = Lang.T(0);
            }
        }

        /// <summary>
        /// Opens the selected row in DetailEditForm and, on OK, swaps the old values for the
        /// returned ones in both the running sums and the row cells.
        /// </summary>
        void HgAjFDJm9BK(object sender, System.EventArgs e)
        {
            // Column layout read here: 1 name, 3 amount, 4 price, 5 sum, 6 discount, 7 tax, 8
            // total, 9 description.
            string ProductName = LsvCommodities.SelectedItems[0].SubItems[1].Text;
            double Amount = double.Parse(LsvCommodities.SelectedItems[0].SubItems[3].Text);
            double Price = double.Parse(LsvCommodities.SelectedItems[0].SubItems[4].Text);
            double Sum = double.Parse(LsvCommodities.SelectedItems[0].SubItems[5].Text);
            double Discount = double.Parse(LsvCommodities.SelectedItems[0].SubItems[6].Text);
            double AdditionalTax = double.Parse(LsvCommodities.SelectedItems[0].SubItems[7].Text);
            double Total = double.Parse(LsvCommodities.SelectedItems[0].SubItems[8].Text);
            string Desc = LsvCommodities.SelectedItems[0].SubItems[9].Text;
            double sePrice = 0;
            double bue = 0;
            // Looks up the matching product for its sale price and percent; if the lookup throws,
            // both stay 0 and the dialog still opens.
            try
            {
                sePrice = p2KjaL6nyVG.Find(IsSelectedProduct).gRCvMkZ25Nb;
                bue = p2KjaL6nyVG.Find(IsSelectedProduct).rCsvMydPHpr;
            }
            catch { }

            DetailEditForm f = new DetailEditForm(ProductName, Amount, Price, Sum, Discount, AdditionalTax, Total, Desc, sePrice, bue);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The difference is applied, not a re-sum: SumPrice 500 with an old row total of
                // 120 and a returned 150 becomes 530.
                SumPrice = SumPrice - Total;
                SumPrice = SumPrice + double.Parse(f.ReturnTotal);

                WSOjjw3sxpG.Text = SumPrice.ToString();

                Fq0jaXlE9SJ = Fq0jaXlE9SJ - Amount;
                Fq0jaXlE9SJ = Fq0jaXlE9SJ + double.Parse(f.ReturnAmount);

                bool sameunit = true;
                for (int i = 1; i < LsvCommodities.Items.Count; i++)
                {
                    if (LsvCommodities.Items[i].SubItems[2].Text != LsvCommodities.Items[0].SubItems[2].Text)
                    {
                        sameunit = false;
                        break;
                    }
                }
                if (sameunit)
                {
                    ALVjvkwCF2S.Text = Fq0jaXlE9SJ.ToString();
                }
                else
                {
                    ALVjvkwCF2S.Text = Lang.T(0);
                }

                iCost = SumPrice - double.Parse(beEjjEtOe9h.Text) + double.Parse(AW1jjfnhFRC.Text);
                uZ7jj0HIJvC.Text = Utils.ToNumberStringList(iCost, true) + " " + CurrencyLabel.Currency;
                Text = Lang.T(817) + ": " + Utils.ToNumberStringList(iCost, true) + " " + CurrencyLabel.Currency;

                // Cells are overwritten only after the sums are updated, since the old Total and
                // Amount come from the locals read before the dialog opened.
                LsvCommodities.SelectedItems[0].SubItems[3].Text = f.ReturnAmount;
                LsvCommodities.SelectedItems[0].SubItems[4].Text = f.ReturnPrice;
                LsvCommodities.SelectedItems[0].SubItems[5].Text = f.ReturnSum;
                LsvCommodities.SelectedItems[0].SubItems[6].Text = f.ReturnDiscount;
                LsvCommodities.SelectedItems[0].SubItems[7].Text = f.ReturnTax;
                LsvCommodities.SelectedItems[0].SubItems[8].Text = f.ReturnTotal;
                LsvCommodities.SelectedItems[0].SubItems[9].Text = f.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(LsvCommodities);
                }
            }
        }

        void J19jFLxUmbK(object sender, System.EventArgs e)
        {
            if (LCWja3Bw1jC.Checked)
            {
                QwDjjYI2elF.Visible = cmbName.Visible = cmbName.Enabled = true;
                KsajjVhHD9C.Visible = cmbDesc.Visible = cmbDesc.Enabled = false;
                Xmpja0JfGbk.Visible = txtBarcode.Visible = txtBarcode.Enabled = false;
                cmbName.Focus();
            }
            else if (jk3jaz52c35.Checked)
            {
                QwDjjYI2elF.Visible = cmbName.Visible = cmbName.Enabled = false;
                KsajjVhHD9C.Visible = cmbDesc.Visible = cmbDesc.Enabled = true;
                Xmpja0JfGbk.Visible = txtBarcode.Visible = txtBarcode.Enabled = false;
                cmbDesc.Focus();
            }
            else if (a8gjaHVGM5B.Checked)
            {
                QwDjjYI2elF.Visible = cmbName.Visible = cmbName.Enabled = false;
                KsajjVhHD9C.Visible = cmbDesc.Visible = cmbDesc.Enabled = false;
                Xmpja0JfGbk.Visible = txtBarcode.Visible = txtBarcode.Enabled = true;
                txtBarcode.Focus();
            }
            cmbName.Text = cmbDesc.Text = txtBarcode.Text = "";
        }

        void dMbjFA8O6mT(object sender, System.EventArgs e)
        {
            // No selection (index -1) leaves the fields as they are.
            if (cmbName.SelectedIndex < 0)
            {
                return;
            }
            // Indexing p2KjaL6nyVG by the combo index relies on both holding the products in the
            // same order.
            double price1 = p2KjaL6nyVG[cmbName.SelectedIndex].EoOvMXAnVWP;
            double price2 = p2KjaL6nyVG[cmbName.SelectedIndex].gRCvMkZ25Nb;
            double percent = p2KjaL6nyVG[cmbName.SelectedIndex].rCsvMydPHpr;
            J3yjjNZGxQU.Text = "1";
            txtPrice.Text = price1.ToString();
            txtDiscount.Text = price2.ToString();
            TuIjvAfiHJg.Text = percent.ToString();
            double factor;
            // The coin value is (price1 × amount − price2) × percent / 100; price1 200, amount 3,
            // price2 50 and percent 10 give 55. An amount that does not parse shows Lang.T(0)
            // instead.
            if (double.TryParse(txtAmount.Text, out factor))
            {
                txtCoin.Text = ((price1 * factor - price2) * (percent / 100)).ToString();
            }
            else
            {
                txtCoin.Text = Lang.T(0);
            }
            qj6ja70wWGl.Text = p2KjaL6nyVG[cmbName.SelectedIndex].ukCvMhOlH6Z;
            spcja63vjsC.Text = "";
            if (p2KjaL6nyVG[cmbName.SelectedIndex].ngdvMiO8fF9 != 0)
            {
                // Every edition works the stock out over all warehouses (store 0) with the stock
                // calculator; the branches are kept as the editions had them.
                if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                {
                    // ExceedsStock is called for the value it leaves in ProductTools.Stock; its
                    // return value is not used.
                    TalveBex.Storehouse.ProductTools.ExceedsStock(p2KjaL6nyVG[cmbName.SelectedIndex].Code, 0, 0);
                    spcja63vjsC.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
                else
                {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(p2KjaL6nyVG[cmbName.SelectedIndex].Code, 0, 0);
                    spcja63vjsC.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
            }
            // The three buttons that act on the selected product are enabled only while a product
            // is selected.
            ES5jaWSgZji.Enabled = UaSjvske51D.Enabled = iOdjvykPi43.Enabled = false;
            if (cmbName.SelectedIndex >= 0)
            {
                ES5jaWSgZji.Enabled = UaSjvske51D.Enabled = iOdjvykPi43.Enabled = true;
            }
        }

        void ew1jF1xFIta(object sender, System.EventArgs e)
        {
            // Picks the product whose entry matches the typed barcode, using the
            // MatchesBarcodeSelection predicate.
            cmbName.SelectedItem = p2KjaL6nyVG.Find(MatchesBarcodeSelection);
        }

        void tEcjFdSySYW(object sender, System.EventArgs e)
        {
            // After a new person is saved, the row that the query selects is read back and added
            // to both pPersonTypes and cmPerson, then shown as the current choice.
            PersonAddForm f = new PersonAddForm(0, 1);
            if (f.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                System.Data.OleDb.OleDbDataReader Dr = new OleDbCommand("Select * From PERSONS WHERE [ID]=@@@@@Last_ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                Dr.Read();
                ComboItem RN = default(ComboItem);
                RN.Code = (int)Dr["ID"];
                RN.Title = Dr["Code"].ToString();
                // With ShowMobile set to 2 and a mobile present, the title becomes the code, " -
                // ", then the mobile.
                if (Utils.DisplayData.ShowMobile == 2 && Dr["Mobile"].ToString() != "")
                {
                    RN.Title += " - " + Dr["Mobile"].ToString();
                }
                pPersonTypes.Add(RN);
                cmPerson.Items.Add(RN);
                cmPerson.Text = RN.Title;
                // The reader is closed before the shared connection it uses.
                Dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// After a new product is saved, the name lookup mode is checked and the product row that
        /// the query selects is read back into a ComboItem.
        /// </summary>
        void D7TjFX6UybL(object sender, System.EventArgs e)
        {
            ProductAddForm f = new ProductAddForm(0, 0, "", "", false, TalveBex_Resource.LocalResourceManager.FmpFWR0C);
            if (f.ShowDialog() == DialogResult.OK)
            {
                LCWja3Bw1jC.Checked = true;
                Utils.OpenConnection();
                OleDbDataReader Dr = new OleDbCommand("SELECT PRODUCTS.ID, PRODUCTS.Code, PRODUCTS.Name, PRODUCTS.Group, PRODUCT_UNITS.Name AS Unit, PRODUCTS.Model, PRODUCTS.Brand, PRODUCTS.SellPrice_Main, PRODUCTS.SalePrice, PRODUCTS.Inheritory, PRODUCTS.Description, PRODUCTS.SellSpecialPrice2 FROM PRODUCTS LEFT JOIN PRODUCT_GROUPS ON PRODUCTS.Group = PRODUCT_GROUPS.ID INNER JOIN PRODUCT_UNITS ON PRODUCTS.Unit = PRODUCT_UNITS.ID WHERE (PRODUCTS.[ID]=@@@@@Last_ID)", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                Dr.Read();
                ComboItem RN = default(ComboItem);
                RN.Code = (int)Dr["ID"];
                RN.Title = Dr["Code"].ToString();
                // Model and brand are appended only when their display settings are 2 and the
                // value is not empty; code "P7", model "X" and brand "Y" give "P7 - X - Y".
                if (Utils.DisplayData.FactorSelectSub == 2 && Dr["Model"].ToString() != "")
                {
                    RN.Title += " - " + Dr["Model"].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && Dr["Brand"].ToString() != "")
                {
                    RN.Title += " - " + Dr["Brand"].ToString();
                }
                RN.yTnvM5blPK5 = Dr["Name"].ToString();
                RN.EoOvMXAnVWP = Double.Parse(Dr["SellPrice_Main"].ToString());
                RN.nG7vMG3P3g9 = Dr["Model"].ToString();
                RN.QAVvMe6Xncu = Dr["Brand"].ToString();
                RN.gRCvMkZ25Nb = Double.Parse(Dr["SalePrice"].ToString());
                RN.rCsvMydPHpr = Double.Parse(Dr["SellSpecialPrice2"].ToString());
                RN.ngdvMiO8fF9 = (int)Dr["Inheritory"];
                RN.klEvMST0m8d = Dr["Description"].ToString();
                RN.CvPvMpN4ETP = Dr["Group"].ToString();
                RN.ukCvMhOlH6Z = Dr["Unit"].ToString();
                // The item is added to p2KjaL6nyVG and cmbName together, which keeps their indexes
                // aligned for dMbjFA8O6mT.
                p2KjaL6nyVG.Add(RN);
                cmbName.Items.Add(RN);
                // A non-empty group is added to the description lookup list.
                if (Dr["Group"].ToString() != "")
                {
                    cmbDesc.Items.Add(Dr["Group"].ToString());
                }
                Dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // Setting the text last selects the new product by its title after the connection
                // is closed.
                cmbName.Text = RN.Title;
            }
        }

        void jlDjF5k72O6(object sender, System.EventArgs e)
        {
            ResetForm();
        }

        void fr6jFGyHMq6(object sender, System.EventArgs e)
        {
            // The tax percent is capped at 100, and text that does not parse counts as 0; values
            // below 0 are not clamped.
            double percent = 0;
            try
            {
                percent = double.Parse(Hk1jjBgo2bc.Text);
                if (percent > 100)
                {
                    percent = 100;
                }
            }
            catch { }
            double discount = 0;
            try
            {
                discount = double.Parse(beEjjEtOe9h.Text);
            }
            catch { }
            // Tax is charged on the amount after discount: SumPrice 1000, discount 100 and 9
            // percent give 81.
            AW1jjfnhFRC.Text = ((SumPrice - discount) * percent / 100).ToString();
        }

        void BXhjFeScGf0(object sender, System.EventArgs e)
        {
            // The discount percent follows the same cap and fallback to 0 as the tax percent.
            double percent = 0;
            try
            {
                percent = double.Parse(kAhjj258DVb.Text);
                if (percent > 100)
                {
                    percent = 100;
                }
            }
            catch { }
            // Discount is a share of SumPrice: 1000 at 10 percent gives 100.
            beEjjEtOe9h.Text = (SumPrice * percent / 100).ToString();
        }

        void C2AjFkhSSMJ(object sender, System.EventArgs e)
        {
            // If either box does not parse, the exception is swallowed and iCost and both displays
            // keep their earlier values.
            try
            {
                iCost = SumPrice - double.Parse(beEjjEtOe9h.Text) + double.Parse(AW1jjfnhFRC.Text);
                uZ7jj0HIJvC.Text = Utils.ToNumberStringList(iCost, true) + " " + CurrencyLabel.Currency;
                Text = Lang.T(817) + ": " + Utils.ToNumberStringList(iCost, true) + " " + CurrencyLabel.Currency;
            }
            catch { }
        }

        /// <summary>
        /// F9 adds a row, F10 saves, F11 saves and prints, F12 sends to the point of sale, Ctrl+N
        /// resets the form and Esc cancels.
        /// </summary>
        void ub4jFy52bEJ(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                AddButtonClick(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                SaveButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                SavePrintButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                PosSendButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                jlDjF5k72O6(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                OnBtnCancelClick(sender, e);
            }
            // Ctrl+E (edit) and Ctrl+D (delete) run only with a row selected, because both
            // handlers read SelectedItems[0].
            if (LsvCommodities.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    HgAjFDJm9BK(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    MKtjFsHe3Ap(sender, e);
                }
            }
        }
    }
}
