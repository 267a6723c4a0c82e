/*
 * Keeps the row buttons in step with the selection in rowsListView, turns the row-entry fields
 * into list rows, and checks the header and row-entry fields through two ValidatePro handlers. The
 * add handler and the item validator both read AssetList at productComboBox.SelectedIndex, so the
 * combo's items must sit in the same order as AssetList. The item validator fills productComboBox,
 * priceTextBox and discountTextBox from a code or barcode typed into otherItemTextBox, and the add
 * handler reads those boxes afterwards. Each row stores the asset ID in its Tag and its numbers as
 * text in sub-items 3 to 8. commodityAmount keeps the running sum of net amounts that feeds the
 * total and payable boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class BackAddForm : LocalForm
    {
        /// <summary>
        /// Groups one product's values: its name, ID, code and barcode, the combo index it sits at,
        /// and its MaxQuantitySell, UnitProfit and SellPrice numbers.
        /// </summary>
        protected struct ProductStruct
        {
            public int ComboSelectedIndex;
            public string Product;
            public int ProductId;
            public string ProductCode;
            public string Barcode;
            public double MaxQuantitySell;
            public double UnitProfit;
            public int SellPrice;
        }

        /// <summary>
        /// Remove, edit and move stay enabled only while a row is selected; the move-up pair is disabled
        /// on the first row and the move-down pair on the last, so a row is never moved past either
        /// end.
        /// </summary>
        private void BackList_SelectedIndexChanged(object a, EventArgs c)
        {
            if (rowsListView.SelectedItems.Count > 0)
            {
                deleteRowButton.Enabled = editRowButton.Enabled = true;
                // Remove and edit get distinct colours while active, and both go back to
                // SystemColors.Control when no row is selected.
                deleteRowButton.BackColor = Color.FromArgb(255, 192, 192);
                editRowButton.BackColor = Color.FromArgb(255, 192, 128);
                // A list with a single row has nowhere to move that row, so all four move buttons
                // are switched off.
                if (rowsListView.Items.Count > 1) {
                    moveUpButton.Enabled = moveFirstButton.Enabled = moveDownButton.Enabled = moveLastButton.Enabled = true;
                    if (rowsListView.SelectedItems[0].Index == 0) {
                        moveUpButton.Enabled = moveFirstButton.Enabled = false;
                    }
                    if (rowsListView.SelectedItems[0].Index == rowsListView.Items.Count - 1) {
                        moveDownButton.Enabled = moveLastButton.Enabled = false;
                    }
                }
                else {
                    moveUpButton.Enabled = moveFirstButton.Enabled = moveDownButton.Enabled = moveLastButton.Enabled = false;
                }
            }
            else {
                deleteRowButton.Enabled = editRowButton.Enabled = false;
                deleteRowButton.BackColor = editRowButton.BackColor = SystemColors.Control;
                moveUpButton.Enabled = moveFirstButton.Enabled = moveDownButton.Enabled = moveLastButton.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the entered item as a row, or merges it into an existing one, then updates the
        /// totals, clears the entry fields and renumbers every row.
        /// </summary>
        private void AddButton_Click(object a, EventArgs c)
        {
            // Nothing is added or totalled unless rowValidator.Validate() returns true.
            if (rowValidator.Validate()) {
                var isNewItem = true;
                // With optionCheckBox checked, a row with the same asset ID in its Tag and the
                // same price in sub-item 4 absorbs the new entry. Quantity, amount, discount, tax
                // and net are added column by column; for example, quantity 2 and net 200 plus
                // quantity 3 and net 300 gives 5 and 500.
                if (optionCheckBox.Checked) {
                    for (var f = 0; f < rowsListView.Items.Count; f++) {
                        // Tag holds the int ID set when the row was created, so it is read back
                        // through ToString and int.Parse. Prices are compared as parsed doubles,
                        // not as text.
                        if (int.Parse(rowsListView.Items[f].Tag.ToString()) == AssetList[productComboBox.SelectedIndex].ID && double.Parse(rowsListView.Items[f].SubItems[4].Text) == double.Parse(priceTextBox.Text)) {
                            rowsListView.Items[f].SubItems[3].Text = (double.Parse(rowsListView.Items[f].SubItems[3].Text) + double.Parse(quantityTextBox.Text)).ToString();
                            rowsListView.Items[f].SubItems[5].Text = (double.Parse(rowsListView.Items[f].SubItems[5].Text) + double.Parse(rowAmountTextBox.Text)).ToString();
                            rowsListView.Items[f].SubItems[6].Text = (double.Parse(rowsListView.Items[f].SubItems[6].Text) + double.Parse(discountTextBox.Text)).ToString();
                            rowsListView.Items[f].SubItems[7].Text = (double.Parse(rowsListView.Items[f].SubItems[7].Text) + double.Parse(taxTextBox.Text)).ToString();
                            rowsListView.Items[f].SubItems[8].Text = (double.Parse(rowsListView.Items[f].SubItems[8].Text) + double.Parse(netAmountTextBox.Text)).ToString();
                            isNewItem = false;
                            // Only the first matching row is merged.
                            break;
                        }
                    }
                }
                if (isNewItem) {
                    // The array is sized to the column count and indices 1 to 9 are written, so
                    // the list needs at least ten columns. Index 0 stays null until the
                    // renumbering loop below fills it.
                    var cs = new string[rowsListView.Columns.Count];
                    cs[1] = AssetList[productComboBox.SelectedIndex].Code;
                    cs[2] = AssetList[productComboBox.SelectedIndex].Barcode;
                    // Numbers are parsed and formatted again, so the cells hold double.ToString()
                    // text rather than the text as typed.
                    cs[3] = double.Parse(quantityTextBox.Text).ToString();
                    cs[4] = double.Parse(priceTextBox.Text).ToString();
                    cs[5] = double.Parse(rowAmountTextBox.Text).ToString();
                    cs[6] = double.Parse(discountTextBox.Text).ToString();
                    cs[7] = double.Parse(taxTextBox.Text).ToString();
                    cs[8] = double.Parse(netAmountTextBox.Text).ToString();
                    cs[9] = rowDescriptionTextBox.Text;
                    // The asset ID goes into Tag so that the merge check above can find this row
                    // again.
                    var lvtBackScope = new ListViewItem(cs) { Tag = AssetList[productComboBox.SelectedIndex].ID };
                    rowsListView.Items.Add(lvtBackScope);
                }
                // The net amount is added to the running total whether the entry merged or made a
                // new row.
                commodityAmount += double.Parse(netAmountTextBox.Text);
                totalAmountTextBox.Text = commodityAmount.ToString();

                // Settlement is total minus the value in cashAmountTextBox plus shipping; for example
                // 1000 - 200 + 50 = 850.
                currencyRate = commodityAmount - double.Parse(cashAmountTextBox.Text) + double.Parse(creditAmountTextBox.Text);
                payableAmountTextBox.Text = currencyRate.ToString();
                // All entry fields are cleared and the numeric ones reset to 0, ready for the next
                // item.
                serviceComboBox.Text = productComboBox.Text = otherItemTextBox.Text = stockTextBox.Text = stockUnitLabel.Text = rowDescriptionTextBox.Text = "";
                quantityTextBox.Text = 0.ToString();
                priceTextBox.Text = rowAmountTextBox.Text = discountTextBox.Text = netAmountTextBox.Text = discountPercentTextBox.Text = 0.ToString();
                taxTextBox.Text = taxPercentTextBox.Text = 0.ToString();
                addRowButton.Enabled = false;
                // This scrolls to the last row even when the entry was merged into an earlier one.
                rowsListView.Items[rowsListView.Items.Count - 1].EnsureVisible();
                // Focus goes back to the input that matches the checked item-type radio button.
                if (productRadioButton.Checked) {
                    productComboBox.Focus();
                }
                else if (serviceRadioButton.Checked) {
                    serviceComboBox.Focus();
                }
                else if (otherRadioButton.Checked) {
                    otherItemTextBox.Focus();
                }
                // Column 0 is rewritten with 1-based positions, which fills the empty cell of a
                // new row and keeps the numbering in order.
                for (var f = 0; f < rowsListView.Items.Count; f++) {
                    rowsListView.Items[f].SubItems[0].Text = (f + 1).ToString();
                }
                // Column auto-sizing is skipped when DisplayData.AutoSizeList equals 2.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) {
                    ControlTools.ListAutoSizeColumns(rowsListView);
                }
            }
        }

        /// <summary>
        /// Checks the header fields by the Name of the control being validated. Each branch it
        /// knows sets PerformDefault to false, and sets ValidateOK to false with an ErrorString
        /// when its check fails. Controls matched by no branch keep whatever the event arguments
        /// already held.
        /// </summary>
        private void FactorValidator_ValidatePro(object a, ValidateProEventArgs c)
        {
            if (c.Control.Name == "R8oa9X2sEW5") {
                c.PerformDefault = false;
                // This branch checks barNoTextBox, while the item validator's branch for the same
                // Name checks otherItemTextBox.
                if (barNoTextBox.Text == "") {
                    c.ErrorString = "لطفا بارکد وارد نمایید";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "twga9ff3mbT") {
                c.PerformDefault = false;
                // The empty-text test comes first; a name typed that matches no list entry is
                // caught by SelectedIndex being -1.
                if (customerComboBox.Text == "") {
                    c.ErrorString = "لطفا نام شعبه را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (customerComboBox.SelectedIndex == -1) {
                    c.ErrorString = "شعبه انتخاب شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else
            {
                if (c.Control.Name == "pLLa9Cx1RMZ") {
                    c.PerformDefault = false;

                    if (((DateTime?)datePicker.Value) == null) {
                        c.ErrorString = "لطفا تاریخ را انتخاب کنید";
                        c.ValidateOK = false;
                    }
                }
                else if (c.Control.Name == "Imfa9V7BB3M") {
                    c.PerformDefault = false;
                    // The order is empty, then not a number, then too large, so double.Parse below
                    // only runs on text that TryParse has already accepted.
                    if (cashAmountTextBox.Text == "") {
                        c.ErrorString = "لطفا سود رو انتخاب کنید";
                        c.ValidateOK = false;
                    }
                    else if (!double.TryParse(cashAmountTextBox.Text, out _)) {
                        c.ErrorString = "مانده سند وارد شده صحیح نمی باشد";
                        c.ValidateOK = false;
                    }
                    else if (double.Parse(cashAmountTextBox.Text) > commodityAmount) {
                        c.ErrorString = "سند وارد شده بیشتر از فاکتور مصرفی می باشد";
                        c.ValidateOK = false;
                    }
                }
                else if (c.Control.Name == "fg4a98fMoMB") {
                    c.PerformDefault = false;
                    // Only presence and a numeric format are checked here, so zero or negative
                    // values pass.
                    if (creditAmountTextBox.Text == "") {
                        c.ErrorString = "لطفا هزینه ارسال را وارد کنید";
                        c.ValidateOK = false;
                    }
                    else if (!double.TryParse(creditAmountTextBox.Text, out _)) {
                        c.ErrorString = "هزینه ارسال وارد شده صحیح نمی باشد";
                        c.ValidateOK = false;
                    }
                }
                else if (c.Control.Name == "KEYaNYjOpMc") {
                    c.PerformDefault = false;
                    // A payment method counts only when one is picked from the list.
                    if (paymentMethodComboBox.SelectedIndex == -1) {
                        c.ErrorString = "نوع تسویه و پرداخت را مشخص کنید";
                        c.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the row-entry fields in the same way as the header validator. Its
        /// otherItemTextBox branch also resolves the typed text to an asset and fills
        /// productComboBox, priceTextBox and discountTextBox.
        /// </summary>
        private void ItemValidator_ValidatePro(object a, ValidateProEventArgs c)
        {
            if (c.Control.Name == "O6Sa9wNYRyw") {
                c.PerformDefault = false;
                if (productComboBox.Text == "") {
                    c.ErrorString = "لطفا کالا را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (productComboBox.SelectedIndex == -1) {
                    c.ErrorString = "کالای انتخاب شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "JJpa92o0ci4") {
                c.PerformDefault = false;
                if (serviceComboBox.Text == "") {
                    c.ErrorString = "لطفا کد کالا را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (serviceComboBox.SelectedIndex == -1) {
                    c.ErrorString = "کالای انتخاب شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "R8oa9X2sEW5") {
                c.PerformDefault = false;
                if (otherItemTextBox.Text == "") {
                    c.ErrorString = "لطفا بارکد وارد نمایید";
                    c.ValidateOK = false;
                }
                else
                {
                    // A price barcode is recognised only when the feature is on and the text
                    // length equals prefix plus body plus suffix. For example, with counts 2, 5
                    // and 6 the text must be 13 characters, and Substring(2, 5) takes the body.
                    if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && otherItemTextBox.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount) 
                    {
                        // The body is used both to find the asset by barcode and as the price, so
                        // it must also parse as a number.
                        if (AssetList.Exists(p => p.Barcode == otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)) && double.TryParse(otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out _)) {
                            // Setting SelectedItem moves SelectedIndex, which the code after it
                            // and the add handler use to index AssetList.
                            productComboBox.SelectedItem = AssetList.Find(p => p.Barcode == otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                            priceTextBox.Text = otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                            discountTextBox.Text = 0.ToString();
                        }
                        else
                        {
                            c.ErrorString = "کالای مورد نظر موجود می باشد";
                            otherItemTextBox.SelectAll();
                            c.ValidateOK = false;
                        }
                    }
                    else if (AssetList.Exists(p => p.Code == otherItemTextBox.Text)) {
                        productComboBox.SelectedItem = AssetList.Find(p => p.Code == otherItemTextBox.Text);
                        priceTextBox.Text = AssetList[productComboBox.SelectedIndex].Price.ToString();
                        // The discount is set only when quantity already parses; for example,
                        // quantity 3 with ExtraValue1 2 gives 6.
                        if (double.TryParse(quantityTextBox.Text, out _)) {
                            discountTextBox.Text = (double.Parse(quantityTextBox.Text) * AssetList[productComboBox.SelectedIndex].ExtraValue1).ToString();
                        }
                    }
                    else if (AssetList.Exists(p => p.Barcode == otherItemTextBox.Text)) {
                        productComboBox.SelectedItem = AssetList.Find(p => p.Barcode == otherItemTextBox.Text);
                        priceTextBox.Text = AssetList[productComboBox.SelectedIndex].Price.ToString();
                        if (double.TryParse(quantityTextBox.Text, out _)) {
                            discountTextBox.Text = (double.Parse(quantityTextBox.Text) * AssetList[productComboBox.SelectedIndex].ExtraValue1).ToString();
                        }
                    }
                    else {
                        // When nothing matches, the text is selected so the user can retype it
                        // straight away.
                        c.ErrorString = "بارکد وارد شده مربوط به هیچ کالایی نمی باشد";
                        otherItemTextBox.SelectAll();
                        c.ValidateOK = false;
                    }
                }
            }
            else if (c.Control.Name == "dfHa9IIKJxx") {
                c.PerformDefault = false;
                // Quantity must be present, numeric and greater than zero, checked in that order.
                if (quantityTextBox.Text == "") {
                    c.ErrorString = "لطفا تعداد را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(quantityTextBox.Text, out _)) {
                    c.ErrorString = "تعداد وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
                else if (double.Parse(quantityTextBox.Text) <= 0) {
                    c.ErrorString = "تعداد وارد شده باید بیشتر از 0 باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "s5Ka9vDb8hZ") {
                c.PerformDefault = false;
                // Price needs only to be present and numeric, so zero is accepted.
                if (priceTextBox.Text == "") {
                    c.ErrorString = "لطفا قیمت فروش را وارد نمایید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(priceTextBox.Text, out _)) {
                    c.ErrorString = "قیمت وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "pcJa9Wt0GiZ") {
                c.PerformDefault = false;
                if (discountTextBox.Text == "") {
                    c.ErrorString = "لطفا سود دریافتی را وارد نمایید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(discountTextBox.Text, out _)) {
                    c.ErrorString = "سود دریافتی وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
                else if (double.Parse(discountTextBox.Text) > double.Parse(rowAmountTextBox.Text)) {
                    c.ErrorString = "سود دریافتی نمی تواند بیشتر از مقدار تخفیف باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "E9KaNseDTkk") {
                c.PerformDefault = false;
                // Tax, like price, needs only to be present and numeric.
                if (taxTextBox.Text == "") {
                    c.ErrorString = "لطفا مالیات را وارد نمایید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(taxTextBox.Text, out _)) {
                    c.ErrorString = "مالیات وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
        }
    }
}
