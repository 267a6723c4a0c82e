using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        private void ValidatorValidatePro(object sender, ValidateProEventArgs e)
        {
            // Controls named here switch off the extender's default check (PerformDefault = false)
            // and are judged only by the rules below; a control whose name matches none of the
            // branches keeps the default validation. A failure is reported by setting ValidateOK
            // to false together with an ErrorString.
            if (e.Control.Name == "cmbName")
            {
                e.PerformDefault = false;
                // An empty text and a text that matches no list entry (SelectedIndex of -1) get
                // different messages, so a typed name must exactly pick an item to pass.
                if (this.cmbName.Text == "")
                {
                    e.ErrorString = "نام کالا یا کد کالا را وارد نمائید";
                    e.ValidateOK = false;
                }
                else if (this.cmbName.SelectedIndex == -1)
                {
                    e.ErrorString = "کالای مورد نظر معتبر نیست";
                    e.ValidateOK = false;
                }
            }
            else
            {
                double parsed;
                // cmbDesc follows the same two-step rule as cmbName: empty text fails first, then
                // text that selected no item.
                if (e.Control.Name == "cmbDesc")
                {
                    e.PerformDefault = false;
                    if (this.cmbDesc.Text == "")
                    {
                        e.ErrorString = "تعداد کالا را وارد نمائید";
                        e.ValidateOK = false;
                    }
                    else if (this.cmbDesc.SelectedIndex == -1)
                    {
                        e.ErrorString = "تعداد کالا معتبر نیست";
                        e.ValidateOK = false;
                    }
                    return;
                }
                // The barcode is resolved in a fixed order: price barcode, then an exact Title
                // match, then an exact CvPvMpN4ETP match. Besides validating, a successful lookup
                // fills cmbName, txtPrice and txtDiscount.
                if (e.Control.Name == "txtBarcode")
                {
                    e.PerformDefault = false;
                    if (this.txtBarcode.Text == "")
                    {
                        e.ErrorString = "لطفا بارکد را وارد / اسکن نمائید";
                        e.ValidateOK = false;
                    }
                    else if (PriceBarcodes.PriceBarcodeEnable && this.txtBarcode.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                    {
                        // Both conditions must hold: some entry's CvPvMpN4ETP equals the leading
                        // prefix, and the middle segment parses as a number. With the 2/5/1
                        // layout, text "12003501" gives prefix "12" and middle "00350".
                        if (this.p2KjaL6nyVG.Exists(this.MatchesPriceBarcode) && double.TryParse(this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out parsed))
                        {
                            this.cmbName.SelectedItem = this.p2KjaL6nyVG.Find(this.MatchesPriceBarcode);
                            // The price is copied as the raw middle segment, so leading zeros such
                            // as "00350" stay in the text box.
                            this.txtPrice.Text = this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                            this.txtDiscount.Text = 0.ToString();
                            return;
                        }
                        else
                        {
                            e.ErrorString = "کالای مورد نظر وجود ندارد";
                            this.txtBarcode.SelectAll();
                            e.ValidateOK = false;
                            return;
                        }
                    }
                    else if (this.p2KjaL6nyVG.Exists(this.MatchesEnteredCode))
                    {
                        this.cmbName.SelectedItem = this.p2KjaL6nyVG.Find(this.MatchesEnteredCode);
                        // SelectedIndex after setting SelectedItem is used to index p2KjaL6nyVG,
                        // so this reads the found entry only when the combo's items are in the
                        // same order as p2KjaL6nyVG.
                        this.txtPrice.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].EoOvMXAnVWP.ToString();
                        // The discount is filled only when txtAmount already parses; otherwise it
                        // is left unchanged and control falls through to the final return with
                        // validation still passing.
                        if (double.TryParse(this.txtAmount.Text, out parsed))
                        {
                            // The discount scales with the quantity: an amount of 3 and a
                            // gRCvMkZ25Nb of 500 give 1500.
                            this.txtDiscount.Text = (double.Parse(this.txtAmount.Text) * this.p2KjaL6nyVG[this.cmbName.SelectedIndex].gRCvMkZ25Nb).ToString();
                            return;
                        }
                    }
                    else if (this.p2KjaL6nyVG.Exists(this.MatchesEnteredBarcode))
                    {
                        this.cmbName.SelectedItem = this.p2KjaL6nyVG.Find(this.MatchesEnteredBarcode);
                        this.txtPrice.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].EoOvMXAnVWP.ToString();
                        if (double.TryParse(this.txtAmount.Text, out parsed))
                        {
                            this.txtDiscount.Text = (double.Parse(this.txtAmount.Text) * this.p2KjaL6nyVG[this.cmbName.SelectedIndex].gRCvMkZ25Nb).ToString();
                            return;
                        }
                    }
                    else
                    {
                        e.ErrorString = "کالای مورد نظر وجود ندارد";
                        this.txtBarcode.SelectAll();
                        e.ValidateOK = false;
                    }
                    return;
                }
                // Quantity checks run in order (empty, not a number, not above zero), and each
                // returns on its first failure. A value of 0 or -2 passes parsing but fails the
                // last check.
                if (e.Control.Name == "txtAmount")
                {
                    e.PerformDefault = false;
                    if (this.txtAmount.Text == "")
                    {
                        e.ErrorString = "تعداد کالا را وارد نمائید";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.txtAmount.Text, out parsed))
                    {
                        e.ErrorString = "تعداد کالا معتبر نیست";
                        e.ValidateOK = false;
                        return;
                    }
                    if (double.Parse(this.txtAmount.Text) <= 0.0)
                    {
                        e.ErrorString = "تعداد کالا باید بزرگتر از صفر باشد";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "txtPrice")
                {
                    e.PerformDefault = false;
                    if (this.txtPrice.Text == "")
                    {
                        e.ErrorString = "قیمت تک را وارد نمائید";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.txtPrice.Text, out parsed))
                    {
                        e.ErrorString = "قیمت تک معتبر نیست";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "txtDiscount")
                {
                    e.PerformDefault = false;
                    if (this.txtDiscount.Text == "")
                    {
                        e.ErrorString = "تخفیف را وارد نمائید";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.txtDiscount.Text, out parsed))
                    {
                        e.ErrorString = "تخفیف معتبر نیست";
                        e.ValidateOK = false;
                        return;
                    }
                    // The discount is compared with the value in uWHjjLMHeMi. With a total of
                    // 1000, a discount of 1200 fails, while 1000 itself passes because the test is
                    // strictly greater.
                    if (double.Parse(this.txtDiscount.Text) > double.Parse(this.uWHjjLMHeMi.Text))
                    {
                        e.ErrorString = "تخفیف نمی تواند از مبلغ کل بیشتر باشد";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "txtCoin")
                {
                    e.PerformDefault = false;
                    if (this.txtCoin.Text == "")
                    {
                        e.ErrorString = "مبلغ خالص فاکتور را وارد نمائید";
                        e.ValidateOK = false;
                        return;
                    }
                    // Unlike the quantity, txtCoin has no sign check, so any parsable number,
                    // including 0 or a negative, is accepted.
                    if (!double.TryParse(this.txtCoin.Text, out parsed))
                    {
                        e.ErrorString = "مبلغ خالص فاکتور معتبر نیست";
                        e.ValidateOK = false;
                    }
                }
            }
        }

        private void ItemsListSelectedIndexChanged(object sender, EventArgs e)
        {
            // Two controls follow whether anything is selected. The other four depend on where the
            // selected row sits and are all disabled when the list has only one row.
            if (this.LsvCommodities.SelectedItems.Count > 0)
            {
                this.zQJjaprst7f.Enabled = (this.SKCjahWXL0G.Enabled = true);
                if (this.LsvCommodities.Items.Count <= 1)
                {
                    this.NsZja4VsHfB.Enabled = (this.RwMjat1WKTL.Enabled = (this.TpbjaKQ8bLs.Enabled = (this.ECDjarawBUa.Enabled = false)));
                    return;
                }
                this.NsZja4VsHfB.Enabled = (this.RwMjat1WKTL.Enabled = (this.TpbjaKQ8bLs.Enabled = (this.ECDjarawBUa.Enabled = true)));
                // For a first row, NsZja4VsHfB and RwMjat1WKTL are disabled; for a last row,
                // TpbjaKQ8bLs and ECDjarawBUa are. With 3 rows, selecting index 0 leaves only the
                // last two enabled, and selecting index 1 leaves all four enabled.
                if (this.LsvCommodities.SelectedItems[0].Index == 0)
                {
                    this.NsZja4VsHfB.Enabled = (this.RwMjat1WKTL.Enabled = false);
                    return;
                }
                if (this.LsvCommodities.SelectedItems[0].Index == this.LsvCommodities.Items.Count - 1)
                {
                    this.TpbjaKQ8bLs.Enabled = (this.ECDjarawBUa.Enabled = false);
                    return;
                }
            }
            else
            {
                this.zQJjaprst7f.Enabled = (this.SKCjahWXL0G.Enabled = false);
            }
        }

        private void AddButtonClick(object sender, EventArgs e)
        {
            // Every validator rule above runs first, and nothing is added unless all controls
            // pass.
            if (this.validatorExtender1.Validate())
            {
                // The stock prompt applies only when ProductAmountError is 2 and the entry's
                // ngdvMiO8fF9 is above zero. Any exception while parsing or indexing inside the
                // try skips the prompt and the add goes on.
                if (Utils.DisplayData.ProductAmountError == 2)
                {
                    try
                    {
                        if (this.p2KjaL6nyVG[this.cmbName.SelectedIndex].ngdvMiO8fF9 > 0)
                        {
                            double requested = double.Parse(this.txtAmount.Text);
                            double inStock = double.Parse(this.spcja63vjsC.Text);
                            // The user is asked only when stock is below the request. For example,
                            // 4 in stock and 6 requested shows the prompt; answering No abandons
                            // the add with the entered values kept.
                            if (inStock < requested && MessageBoxFa.Show("در انبار " + inStock.ToString() + " عدد از کالای مورد نظر وجود دارد." + "\n" + "ادامه فاکتور؟", "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                bool isNew = true;
                // When KlmjauxAPCE is checked, the entry is merged into the first row with the
                // same product Code (held in Tag) and the same unit price in column 4. It is not
                // added as a new row.
                if (this.KlmjauxAPCE.Checked)
                {
                    for (int i = 0; i < this.LsvCommodities.Items.Count; i++)
                    {
                        // A row for code 17 at price 250 absorbs a new entry for code 17 at 250,
                        // but an entry at 260 becomes a separate row.
                        if (int.Parse(this.LsvCommodities.Items[i].Tag.ToString()) == this.p2KjaL6nyVG[this.cmbName.SelectedIndex].Code && double.Parse(this.LsvCommodities.Items[i].SubItems[4].Text) == double.Parse(this.txtPrice.Text))
                        {
                            ListViewItem.ListViewSubItem amountItem = this.LsvCommodities.Items[i].SubItems[3];
                            double current = double.Parse(this.LsvCommodities.Items[i].SubItems[3].Text);
                            double added = double.Parse(this.txtAmount.Text);
                            // Columns 3, 5, 6, 7 and 8 are accumulated by adding the new entry's
                            // values. Merging an amount of 2 into a row holding 3 gives 5.
                            amountItem.Text = (current + added).ToString();
                            ListViewItem.ListViewSubItem totalItem = this.LsvCommodities.Items[i].SubItems[5];
                            current = double.Parse(this.LsvCommodities.Items[i].SubItems[5].Text);
                            added = double.Parse(this.uWHjjLMHeMi.Text);
                            totalItem.Text = (current + added).ToString();
                            ListViewItem.ListViewSubItem discountItem = this.LsvCommodities.Items[i].SubItems[6];
                            current = double.Parse(this.LsvCommodities.Items[i].SubItems[6].Text);
                            added = double.Parse(this.txtDiscount.Text);
                            discountItem.Text = (current + added).ToString();
                            ListViewItem.ListViewSubItem coinItem = this.LsvCommodities.Items[i].SubItems[7];
                            current = double.Parse(this.LsvCommodities.Items[i].SubItems[7].Text);
                            added = double.Parse(this.txtCoin.Text);
                            coinItem.Text = (current + added).ToString();
                            ListViewItem.ListViewSubItem netItem = this.LsvCommodities.Items[i].SubItems[8];
                            current = double.Parse(this.LsvCommodities.Items[i].SubItems[8].Text);
                            added = double.Parse(this.rRDjj1e9oaS.Text);
                            netItem.Text = (current + added).ToString();
                            isNew = false;
                            break;
                        }
                    }
                }
                if (isNew)
                {
                    // The array is sized to the column count and needs at least 10 columns for
                    // index 9. Column 0 is left null here and is filled by the renumbering loop
                    // near the end.
                    string[] row = new string[this.LsvCommodities.Columns.Count];
                    row[1] = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].Title;
                    row[2] = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].ukCvMhOlH6Z;
                    double value = double.Parse(this.txtAmount.Text);
                    row[3] = value.ToString();
                    value = double.Parse(this.txtPrice.Text);
                    row[4] = value.ToString();
                    value = double.Parse(this.uWHjjLMHeMi.Text);
                    row[5] = value.ToString();
                    value = double.Parse(this.txtDiscount.Text);
                    row[6] = value.ToString();
                    value = double.Parse(this.txtCoin.Text);
                    row[7] = value.ToString();
                    value = double.Parse(this.rRDjj1e9oaS.Text);
                    row[8] = value.ToString();
                    row[9] = this.JFwjjX1KWEk.Text;
                    ListViewItem listViewItem = new ListViewItem(row)
                    {
                        Tag = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].Code
                    };
                    this.LsvCommodities.Items.Add(listViewItem);
                }
                // SumPrice and Fq0jaXlE9SJ are running sums that are added to on every add,
                // whether the row was merged or new. They must be kept in step if rows are removed
                // elsewhere.
                this.SumPrice += double.Parse(this.rRDjj1e9oaS.Text);
                this.WSOjjw3sxpG.Text = this.SumPrice.ToString();
                this.Fq0jaXlE9SJ += double.Parse(this.txtAmount.Text);
                // ALVjvkwCF2S shows the running quantity only when every row has the same column 2
                // text; rows with mixed column 2 values make it show the literal "IRR" instead.
                bool sameUnit = true;
                for (int i = 1; i < this.LsvCommodities.Items.Count; i++)
                {
                    if (this.LsvCommodities.Items[i].SubItems[2].Text != this.LsvCommodities.Items[0].SubItems[2].Text)
                    {
                        sameUnit = false;
                        break;
                    }
                }
                if (sameUnit)
                {
                    this.ALVjvkwCF2S.Text = this.Fq0jaXlE9SJ.ToString();
                }
                else
                {
                    this.ALVjvkwCF2S.Text = "IRR";
                }
                // iCost is the running sum minus beEjjEtOe9h plus AW1jjfnhFRC. For example,
                // 1000 - 50 + 20 gives 970.
                this.iCost = this.SumPrice - double.Parse(this.beEjjEtOe9h.Text) + double.Parse(this.AW1jjfnhFRC.Text);
                this.uZ7jj0HIJvC.Text = Utils.ToNumberStringList(this.iCost, true) + " " + CurrencyLabel.Currency;
                this.Text = "تعداد کالا: " + Utils.ToNumberStringList(this.iCost, true) + " " + CurrencyLabel.Currency;
                // After adding, the text fields are cleared to empty and the numeric fields reset
                // to "0". The order does not matter because these are plain assignments with no
                // dependence between them.
                cmbDesc.Text = cmbName.Text = (txtBarcode.Text = (spcja63vjsC.Text = (JFwjjX1KWEk.Text = (qj6ja70wWGl.Text = ""))));
                txtAmount.Text = "";
                txtPrice.Text = (uWHjjLMHeMi.Text = (txtDiscount.Text = (rRDjj1e9oaS.Text = (J3yjjNZGxQU.Text = "0"))));
                txtCoin.Text = (TuIjvAfiHJg.Text = "0");
                // EnsureVisible scrolls to the last row, which is the new row when one was
                // appended; the merge path leaves it pointing at the last row.
                this.ES5jaWSgZji.Enabled = (this.UaSjvske51D.Enabled = (this.iOdjvykPi43.Enabled = false));
                this.LsvCommodities.Items[this.LsvCommodities.Items.Count - 1].EnsureVisible();
                // Focus returns to the entry mode chosen by the checked option. When none of the
                // three is checked, focus is not moved.
                if (this.LCWja3Bw1jC.Checked)
                {
                    this.cmbName.Focus();
                }
                else if (this.jk3jaz52c35.Checked)
                {
                    this.cmbDesc.Focus();
                }
                else if (this.a8gjaHVGM5B.Checked)
                {
                    this.txtBarcode.Focus();
                }
                // Every row is renumbered from 1 on each add, which fills column 0 for new rows
                // and keeps the numbering continuous.
                for (int i = 0; i < this.LsvCommodities.Items.Count; i++)
                {
                    this.LsvCommodities.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
                // Columns are auto-sized unless AutoSizeList is 2.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.LsvCommodities);
                }
            }
        }

        private void BarcodeKeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Return triggers this, because KeyData includes modifiers and
            // Shift+Return does not equal Keys.Return.
            if (e.KeyData == Keys.Return)
            {
                // The lookup order matches the validator, but here a match sets the discount to
                // gRCvMkZ25Nb itself, without multiplying by the quantity.
                if (PriceBarcodes.PriceBarcodeEnable && this.txtBarcode.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double parsed;
                    if (this.p2KjaL6nyVG.Exists(this.MatchesPriceBarcode) && double.TryParse(this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out parsed))
                    {
                        this.cmbName.SelectedItem = this.p2KjaL6nyVG.Find(this.MatchesPriceBarcode);
                        this.txtPrice.Text = this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.txtDiscount.Text = 0.ToString();
                    }
                }
                else if (this.p2KjaL6nyVG.Exists(this.MatchesEnteredCode))
                {
                    this.cmbName.SelectedItem = this.p2KjaL6nyVG.Find(this.MatchesEnteredCode);
                    this.txtPrice.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].EoOvMXAnVWP.ToString();
                    this.txtDiscount.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].gRCvMkZ25Nb.ToString();
                }
                else if (this.p2KjaL6nyVG.Exists(this.MatchesEnteredBarcode))
                {
                    this.cmbName.SelectedItem = this.p2KjaL6nyVG.Find(this.MatchesEnteredBarcode);
                    this.txtPrice.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].EoOvMXAnVWP.ToString();
                    this.txtDiscount.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].gRCvMkZ25Nb.ToString();
                }
                // The add is attempted even when no lookup matched. In that case AddButtonClick's
                // validation of txtBarcode reports the error and nothing is added.
                this.AddButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Predicates of the product lookups; each reads the entry text at the moment of the
        /// search. A price barcode is matched on its first BarcodePreCount characters.
        /// </summary>
        private bool MatchesPriceBarcode(ComboItem a)
        {
            // Both callers first check that the text length equals the full price-barcode length,
            // so the substring is always in range.
            return a.CvPvMpN4ETP == this.txtBarcode.Text.Substring(0, PriceBarcodes.BarcodePreCount);
        }

        private bool MatchesEnteredCode(ComboItem a)
        {
            // The comparison is the ordinal, case-sensitive string ==, so the barcode box must
            // hold a product's Title exactly, with matching case and spacing, to select it.
            return a.Title == this.txtBarcode.Text;
        }

        private bool MatchesEnteredBarcode(ComboItem a)
        {
            return a.CvPvMpN4ETP == this.txtBarcode.Text;
        }

        private bool MatchesBarcodeSelection(ComboItem a)
        {
            // This compares against the cmbDesc text, not the barcode box, and again needs an
            // exact, case-sensitive match.
            return a.CvPvMpN4ETP == this.cmbDesc.Text;
        }

        /// <summary>
        /// Throws if no row is selected, or if the selected row's Tag is not an integer.
        /// </summary>
        private bool IsSelectedProduct(ComboItem a)
        {
            // Rows added by AddButtonClick store the product Code in Tag, so this matches the
            // entry that produced the first selected row.
            return a.Code == int.Parse(this.LsvCommodities.SelectedItems[0].Tag.ToString());
        }
    }
}
