/*
 * Adds entered items to itemsListView and holds the per-control validation rules for the header
 * and item inputs of BuyAddForm. The add handler runs itemValidator first. It then either merges
 * the inputs into a matching row or appends a new one, raises totalPrice and payablePrice, resets
 * the item inputs and renumbers every row. Both ValidatePro handlers branch on the Name of the
 * control being checked and replace the default check with their own rules. The first rule that
 * fails is reported through ErrorString and ValidateOK. The quantity validator and the quantity
 * box's Enter key both look up a stuff entry, either by a fixed ID read from Resource1 or by a
 * code cut out of a price barcode, and prefill related inputs; Enter then calls the add handler
 * directly, and list selection changes toggle the row buttons.
 */
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.SqlClient;
using System.Management;
using ValdaLor.Classes;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
namespace TalveBex.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Returns with nothing changed if any item input fails itemValidator. It reads the ID,
        /// Code and Name from stuffList at supplierComboBox.SelectedIndex, so that index must point
        /// into stuffList.
        /// </summary>
        void btnAddItem_Click(object sender, EventArgs e)
        {
            if (!this.itemValidator.Validate())
                return;

            // Stays true unless a matching row is found and merged, and that decides whether a new
            // row is appended below.
            bool newRecord = true;

            double temp;
            // Merging happens only while returnToSearchCheckBox is ticked; otherwise each add
            // makes a new row, even for an item already listed.
            if (this.returnToSearchCheckBox.Checked)
            {
                // A row matches when its Tag, read back through ToString and int.Parse, equals the
                // selected stuff ID and its column 4 equals discountAmountTextBox as a number.
                // Rows appended below always carry an int Tag, so the parse succeeds for them.
                for (int i = 0; i < this.itemsListView.Items.Count; i++)
                {
                    //اگر کتل و سریال وجود داشت
                    if (int.Parse(this.itemsListView.Items[i].Tag.ToString()) == this.stuffList[this.supplierComboBox.SelectedIndex].ID
                        && double.Parse(this.itemsListView.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.discountAmountTextBox.Text))
                    {

                        // The merge adds each new input onto columns 3 and 5 to 8 and leaves the
                        // match key in column 4, the code, the name and column 9 as they were.
                        // Example: column 3 holds "2" and discountPercentTextBox holds "3", so
                        // column 3 becomes "5"; column 8 "40" plus totalAmountTextBox "25" becomes
                        // "65".
                        temp = double.Parse(this.itemsListView.Items[i].SubItems[3].Text) + double.Parse(this.discountPercentTextBox.Text);
                        this.itemsListView.Items[i].SubItems[3].Text = temp.ToString();

                        temp = double.Parse(this.itemsListView.Items[i].SubItems[5].Text) + double.Parse(this.cashPaymentTextBox.Text);
                        this.itemsListView.Items[i].SubItems[5].Text = temp.ToString();

                        temp = double.Parse(this.itemsListView.Items[i].SubItems[6].Text) + double.Parse(this.exchangeFromTextBox.Text);
                        this.itemsListView.Items[i].SubItems[6].Text = temp.ToString();

                        temp = double.Parse(this.itemsListView.Items[i].SubItems[7].Text) + double.Parse(this.exchangeToTextBox.Text);
                        this.itemsListView.Items[i].SubItems[7].Text = temp.ToString();

                        temp = double.Parse(this.itemsListView.Items[i].SubItems[8].Text) + double.Parse(this.totalAmountTextBox.Text);
                        this.itemsListView.Items[i].SubItems[8].Text = temp.ToString();
                        newRecord = false;
                        // Only the first matching row is merged, so two rows with the same key
                        // never both grow.
                        break;
                    }
                }
            }
            if (newRecord)
            {
                // Index 0 is left null here and filled by the renumbering loop at the end. Index 9
                // is written, so the list needs at least ten columns or this throws
                // IndexOutOfRangeException.
                string[] strArray = new string[this.itemsListView.Columns.Count];
                strArray[1] = this.stuffList[this.supplierComboBox.SelectedIndex].Code;
                strArray[2] = this.stuffList[this.supplierComboBox.SelectedIndex].Name;

                // Parsing and formatting again stores the number in the current culture's
                // canonical form, for example "007.50" becomes "7.5". It is the same form the
                // merge branch later parses and adds to.
                temp = double.Parse(this.discountPercentTextBox.Text);
                strArray[3] = temp.ToString();

                temp = double.Parse(this.discountAmountTextBox.Text);
                strArray[4] = temp.ToString();

                temp = double.Parse(this.cashPaymentTextBox.Text);
                strArray[5] = temp.ToString();

                temp = double.Parse(this.exchangeFromTextBox.Text);
                strArray[6] = temp.ToString();

                temp = double.Parse(this.exchangeToTextBox.Text);
                strArray[7] = temp.ToString();

                temp = double.Parse(this.totalAmountTextBox.Text);
                strArray[8] = temp.ToString();
                // The description is stored as typed and is the one column never parsed or merged.
                strArray[9] = this.descriptionTextBox.Text;
                ListViewItem oLVItem = new ListViewItem(strArray);
                // The int ID kept in Tag is the key the merge branch compares against on later
                // adds.
                oLVItem.Tag = this.stuffList[this.supplierComboBox.SelectedIndex].ID;
                this.itemsListView.Items.Add(oLVItem);
            }

            // totalAmountTextBox is added to totalPrice for merged and new rows alike, so the
            // running total does not depend on which branch ran.
            this.totalPrice += double.Parse(this.totalAmountTextBox.Text);
            this.returnedTotalTextBox.Text = this.totalPrice.ToString();
            // Example: totalPrice 100, totalDiscountTextBox 10 and grandTotalTextBox 5 give
            // payablePrice 95. Both boxes must hold numeric text here or double.Parse throws
            // FormatException.
            this.payablePrice = (this.totalPrice - double.Parse(this.totalDiscountTextBox.Text)) + double.Parse(this.grandTotalTextBox.Text);
            this.paymentAmountTextBox.Text = this.payablePrice.ToString();
            // The inputs are cleared only after every value above has been read, so moving this
            // reset earlier would add zeros or throw. Numeric boxes go back to "0" rather than
            // empty, so a following add or merge still parses them.
            this.descriptionTextBox.Text = this.hintLabel.Text = this.statusBarLabel.Text = this.customerNameTextBox.Text = this.supplierComboBox.Text = this.customerComboBox.Text = "";
            this.discountPercentTextBox.Text = "0";
            this.discountAmountTextBox.Text = this.cashPaymentTextBox.Text = this.exchangeFromTextBox.Text = this.totalAmountTextBox.Text = this.currencyFromTextBox.Text = "0";
            this.exchangeToTextBox.Text = this.currencyToTextBox.Text = "0";
            // auxiliary2Button is switched off after every add, whichever branch ran.
            this.auxiliary2Button.Enabled = false;
            // A row was either merged or appended, so Count - 1 is always a valid index here. The
            // view scrolls to the last row even when the merge changed an earlier one.
            this.itemsListView.Items[this.itemsListView.Items.Count - 1].EnsureVisible();

            // Focus moves to the first input of the checked radio mode; when none of the three is
            // checked, focus stays where it was.
            if (this.withPurchaseRadioButton.Checked)
                this.supplierComboBox.Focus();
            else if (this.withoutPurchaseRadioButton.Checked)
                this.customerComboBox.Focus();
            else if (this.dueRadioButton.Checked)
                this.customerNameTextBox.Focus();

            // Column 0 is rewritten as the 1-based position of every row, which also fills the
            // empty index cell of a newly added row.
            for (int i = 0; i < this.itemsListView.Items.Count; i++)
                this.itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();

            // Columns are resized after every add unless DisplayData.AutoSizeList is 2.
            if (DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(this.itemsListView);
        }

        /// <summary>
        /// Checks header inputs chosen by the Name string of e.Control; a matched name turns
        /// PerformDefault off, so only the rules here apply, and the first failing rule sets
        /// ErrorString, clears ValidateOK and returns. Names not listed leave e untouched, so a
        /// control whose Name changes no longer reaches its branch.
        /// </summary>
        private void headerValidator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtPerID")
            {
                e.PerformDefault = false;
                if (this.plateTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_PersonRequired;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cboPerconfigid")
            {
                e.PerformDefault = false;

                // Empty text and text that matches no list item (SelectedIndex -1) are reported
                // with different messages.
                if (this.printTemplateComboBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_PersonConnectNameRequired;
                    e.ValidateOK = false;
                    return;
                }
                else if (this.printTemplateComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Resource1.Err_PersonConnectNameNotFound;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dateTime")
            {
                e.PerformDefault = false;
                if (this.dateTimePicker.Value == null)
                {
                    e.ErrorString = Resource1.Err_DayRequired;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtRemWeight")
            {
                e.PerformDefault = false;
                if (this.totalDiscountTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_RemWeightRequired;
                    e.ValidateOK = false;
                    return;
                }

                // TryParse turns away non-numeric text first, so the double.Parse in the next
                // check cannot throw.
                double factor;
                if (!double.TryParse(this.totalDiscountTextBox.Text, out factor))
                {
                    e.ErrorString = Resource1.Err_ValueNotValid;
                    e.ValidateOK = false;
                    return;
                }

                // The value may equal totalPrice but not exceed it. Example: with totalPrice 100,
                // "100" passes and "100.01" fails.
                if (double.Parse(this.totalDiscountTextBox.Text) > this.totalPrice)
                {
                    e.ErrorString = Resource1.Err_ValueBiggerOfPrice;
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "txtPayment")
            {
                e.PerformDefault = false;
                if (this.grandTotalTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_PaymentRequired;
                    e.ValidateOK = false;
                    return;
                }
                // Only presence and numeric form are checked here; any number, including zero or a
                // negative one, passes.
                double factor;
                if (!double.TryParse(this.grandTotalTextBox.Text, out factor))
                {
                    e.ErrorString = Resource1.Err_ValueNotValid;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cboPayType")
            {
                e.PerformDefault = false;
                // A selection from the list is required; ownershipTypeComboBox.SelectedIndex is -1
                // when nothing is selected.
                if (this.ownershipTypeComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Resource1.Err_PaymentTypeRequired;
                    e.ValidateOK = false;
                    return;
                }

            }
        }

        /// <summary>
        /// Checks item inputs under the same contract as the header handler. The txtQuantity branch
        /// also changes other inputs: it selects a stuff entry in supplierComboBox and fills
        /// discountAmountTextBox and exchangeFromTextBox, and the txtSq and txtCost branches later
        /// check those same boxes.
        /// </summary>
        private void itemValidator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cboStuff")
            {
                e.PerformDefault = false;
                if (this.supplierComboBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_StuffRequired;
                    e.ValidateOK = false;
                    return;
                }
                // Text that is not one of the list items leaves SelectedIndex at -1. The add
                // handler uses that index on stuffList, so this rule keeps it in range.
                if (this.supplierComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Resource1.Err_StuffNotFound;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cboBuyUnit")
            {
                e.PerformDefault = false;
                if (this.customerComboBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_StuffBuyUnitRequired;
                    e.ValidateOK = false;
                    return;
                }
                if (this.customerComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Resource1.Err_StuffBuyUnitNotFound;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtQuantity")
            {
                e.PerformDefault = false;
                if (this.customerNameTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_QuantityRequired;
                    e.ValidateOK = false;
                    return;
                }

                double factor;
                // The condition reduces to this: price barcodes are off, or the text length
                // differs from the sum of the pre, code and post counts. Example: with counts 2, 5
                // and 6, only 13-character text takes the barcode path.
                if (!PriceBarcodes.PriceBarcodeEnable || (PriceBarcodes.PriceBarcodeEnable && this.customerNameTextBox.Text.Length != (PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)))
                {
                    // The lookup first tries the stuff whose ID equals the integer in
                    // Resource1.Conf_Factor_LastStuff_Price and falls back to
                    // Conf_Factor_BaseStuff_Price. Both strings must be integer text or int.Parse
                    // throws. The quantity text itself is not parsed on this path.
                    if (this.stuffList.Exists(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_LastStuff_Price)))
                    {
                        // After the found entry is selected, stuffList is indexed by the combo's
                        // SelectedIndex. The combo items and stuffList must therefore be in the
                        // same order.
                        this.supplierComboBox.SelectedItem = this.stuffList.Find(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_LastStuff_Price));
                        this.discountAmountTextBox.Text = this.stuffList[this.supplierComboBox.SelectedIndex].Sq.ToString();
                        if (double.TryParse(this.discountPercentTextBox.Text, out factor))
                        {
                            // exchangeFromTextBox becomes discountPercentTextBox times CostRate,
                            // for example 3 × 1.5 gives "4.5". If discountPercentTextBox does not
                            // parse, exchangeFromTextBox keeps its old text.
                            this.exchangeFromTextBox.Text = (double.Parse(this.discountPercentTextBox.Text) * this.stuffList[this.supplierComboBox.SelectedIndex].CostRate).ToString();
                        }
                    }
                    else if (this.stuffList.Exists(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_BaseStuff_Price)))
                    {
                        this.supplierComboBox.SelectedItem = this.stuffList.Find(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_BaseStuff_Price));
                        this.discountAmountTextBox.Text = this.stuffList[this.supplierComboBox.SelectedIndex].Sq.ToString();
                        if (double.TryParse(this.discountPercentTextBox.Text, out factor))
                        {
                            this.exchangeFromTextBox.Text = (double.Parse(this.discountPercentTextBox.Text) * this.stuffList[this.supplierComboBox.SelectedIndex].CostRate).ToString();
                        }
                    }
                    else
                    {
                        // When neither ID exists, the whole quantity text is selected so the next
                        // keystroke replaces it.
                        e.ErrorString = Resource1.Err_StuffNotFound;
                        this.customerNameTextBox.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    // The code is the BarcodeCount characters starting at BarcodePreCount. It must
                    // equal some stuff's Barcode and parse as a number. Example: with pre 2 and
                    // count 5, "2112345000159" yields "12345"; the length check above keeps the
                    // Substring within the text.
                    if (this.stuffList.Exists(stuff => stuff.Barcode == this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount))
                        && double.TryParse(this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out factor))
                    {
                        this.supplierComboBox.SelectedItem = this.stuffList.Find(stuff => stuff.Barcode == this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                        // The code itself goes into discountAmountTextBox and exchangeFromTextBox
                        // is set to "0", unlike the ID path, which uses Sq and CostRate.
                        this.discountAmountTextBox.Text = this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.exchangeFromTextBox.Text = (0).ToString();
                    }
                    else
                    {
                        e.ErrorString = Resource1.Err_StuffNotFound;
                        this.customerNameTextBox.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "txtBuyPrice")
            {
                e.PerformDefault = false;
                if (this.discountPercentTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_BuyPriceRequired;
                    e.ValidateOK = false;
                    return;
                }

                double factor;
                if (!double.TryParse(this.discountPercentTextBox.Text, out factor))
                {
                    e.ErrorString = Resource1.Err_ValueNotValid;
                    e.ValidateOK = false;
                    return;
                }

                // The value must be strictly positive: "0" fails and "0.01" passes. The TryParse
                // above makes this Parse safe.
                if (double.Parse(this.discountPercentTextBox.Text) <= 0)
                {
                    e.ErrorString = Resource1.Err_ValueMustBBiggerOf0;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtSq")
            {
                e.PerformDefault = false;
                if (this.discountAmountTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_SqRequired;
                    e.ValidateOK = false;
                    return;
                }
                double factor;
                if (!double.TryParse(this.discountAmountTextBox.Text, out factor))
                {
                    e.ErrorString = Resource1.Err_ValueNotValid;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtCost")
            {
                e.PerformDefault = false;
                if (this.exchangeFromTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_PriceRequired;
                    e.ValidateOK = false;
                    return;
                }
                double factor;
                if (!double.TryParse(this.exchangeFromTextBox.Text, out factor))
                {
                    e.ErrorString = Resource1.Err_ValueNotValid;
                    e.ValidateOK = false;
                    return;
                }
                // exchangeFromTextBox may equal cashPaymentTextBox but not exceed it, for example
                // 50 against 50 passes and 50.5 fails. cashPaymentTextBox is not TryParse-checked
                // in this branch, so it must already hold numeric text.
                if (double.Parse(this.exchangeFromTextBox.Text) > double.Parse(this.cashPaymentTextBox.Text))
                {
                    e.ErrorString = Resource1.Err_PriceSmallOrEqualTotalPrice;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtTotalPrice")
            {
                e.PerformDefault = false;
                if (this.exchangeToTextBox.Text == "")
                {
                    e.ErrorString = Resource1.Err_TotalPriceRequired;
                    e.ValidateOK = false;
                    return;
                }
                double factor;
                if (!double.TryParse(this.exchangeToTextBox.Text, out factor))
                {
                    e.ErrorString = Resource1.Err_ValueNotValid;
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Enter prefills the stuff inputs in the same way as the quantity validator and then runs
        /// the add handler, which validates every item input again through itemValidator. KeyData
        /// must equal Keys.Enter exactly, so Enter held with a modifier does nothing.
        /// </summary>
        private void txtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // When the barcode code matches no stuff entry, nothing is prefilled, but the add
                // handler still runs below.
                if (PriceBarcodes.PriceBarcodeEnable && this.customerNameTextBox.Text.Length == (PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount))
                {
                    double factor;
                    if (this.stuffList.Exists(stuff => stuff.Barcode == this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)) &&
                        double.TryParse(this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out factor))
                    {
                        this.supplierComboBox.SelectedItem = this.stuffList.Find(stuff => stuff.Barcode == this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                        this.discountAmountTextBox.Text = this.customerNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.exchangeFromTextBox.Text = (0).ToString();
                    }
                }
                else
                {
                    // This uses the same ID lookups as the validator but copies CostRate into
                    // exchangeFromTextBox as it is, without multiplying by discountPercentTextBox.
                    // If neither ID exists, no input is changed.
                    if (this.stuffList.Exists(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_LastStuff_Price)))
                    {
                        this.supplierComboBox.SelectedItem = this.stuffList.Find(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_LastStuff_Price));
                        this.discountAmountTextBox.Text = this.stuffList[this.supplierComboBox.SelectedIndex].Sq.ToString();
                        this.exchangeFromTextBox.Text = this.stuffList[this.supplierComboBox.SelectedIndex].CostRate.ToString();
                    }
                    else if (this.stuffList.Exists(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_BaseStuff_Price)))
                    {
                        this.supplierComboBox.SelectedItem = this.stuffList.Find(stuff => stuff.ID == int.Parse(Resource1.Conf_Factor_BaseStuff_Price));
                        this.discountAmountTextBox.Text = this.stuffList[this.supplierComboBox.SelectedIndex].Sq.ToString();
                        this.exchangeFromTextBox.Text = this.stuffList[this.supplierComboBox.SelectedIndex].CostRate.ToString();
                    }
                }

                // The sender and the KeyEventArgs are passed through as they are; btnAddItem_Click
                // reads neither of them.
                this.btnAddItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Enables the delete and edit buttons, and colours them, only while a row is selected. The
        /// move buttons stay off at the list edges, when there is only one row and when none is selected.
        /// </summary>
        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected item's index decides the move button state.
            if (this.itemsListView.SelectedItems.Count > 0)
            {

                this.auxiliary1Button.Enabled = this.editItemButton.Enabled = true;
                this.auxiliary1Button.BackColor = Color.FromArgb(255, 192, 192);
                this.editItemButton.BackColor = Color.FromArgb(255, 192, 128);
                // Example with three rows: selecting index 0 turns moveUp and moveFirst off, index
                // 2 turns moveDown and moveLast off, and index 1 leaves all four on.
                if (this.itemsListView.Items.Count > 1)
                {
                    this.moveUpButton.Enabled = this.moveFirstButton.Enabled = this.moveDownButton.Enabled = this.moveLastButton.Enabled = true;
                    if (this.itemsListView.SelectedItems[0].Index == 0)
                    {
                        this.moveUpButton.Enabled = this.moveFirstButton.Enabled = false;
                    }
                    if (this.itemsListView.SelectedItems[0].Index == this.itemsListView.Items.Count - 1)
                    {
                        this.moveLastButton.Enabled = this.moveDownButton.Enabled = false;
                    }
                }
                else
                {
                    this.moveUpButton.Enabled = this.moveFirstButton.Enabled = this.moveDownButton.Enabled = this.moveLastButton.Enabled = false;
                }
            }
            else
            {
                this.auxiliary1Button.Enabled = this.editItemButton.Enabled = false;
                // With no selection, both back colours return to SystemColors.Control, undoing the
                // fixed tints set above.
                this.auxiliary1Button.BackColor = this.editItemButton.BackColor = SystemColors.Control;
                this.moveUpButton.Enabled = this.moveFirstButton.Enabled = this.moveDownButton.Enabled = this.moveLastButton.Enabled = false;
            }
        }

    }
}
