/*
 * Manages the payment (Finance) records of a purchase form. LoadFinance fills the shared finances
 * list for factorId and numbers each record's FinanceTag, ShowFinanceList draws that list with a
 * paid total and a remainder against payablePrice, and SaveFinance writes it back. The seller used
 * for saving and for the person dialog is the entry of sellers at printTemplateComboBox's selected
 * index.
 */
using TalveBex;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using TalveBex.Factor;

namespace TalveBex.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Rebuilds assetsListView from the finances list, storing each record's FinanceTag in the
        /// row's Tag.
        /// </summary>
        private void ShowFinanceList()
        {
            this.assetsListView.Items.Clear();
            // Sum of every FinancePrice. For example, payablePrice 1000 with records of 300 and
            // 200 gives total 500 and a remainder of 500 in itemsCaptionLabel.
            double total = 0.0;
            foreach (Finance finance in this.finances)
            {
                int column = 0;
                // The cell array takes its size from itemsListView's column count; six cells are
                // filled in the order below.
                string[] items = new string[this.itemsListView.Columns.Count];
                // FinanceID 0 marks a record with no stored ID, such as the one SaveFinance
                // builds, so its ID cell stays blank.
                if (finance.FinanceID == 0)
                {
                    items[column++] = "";
                }
                else
                {
                    items[column++] = finance.FinanceID.ToString();
                }
                items[column++] = Utilities.DateTools.ToPersianDateString(finance.FinanceDate);
                items[column++] = Utils.ToNumberStringList(finance.FinancePrice, true);
                items[column++] = Finance.GetFinanceType(finance.FinanceType);
                items[column++] = finance.BankName;
                items[column++] = finance.FinanceDesc;
                ListViewItem item = new ListViewItem(items)
                {
                    Tag = finance.FinanceTag
                };
                this.assetsListView.Items.Add(item);
                total += finance.FinancePrice;
            }
            // Caption text from rZjvg2FBcFa surrounds the formatted total, followed by the
            // currency.
            this.totalCaptionLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057856600) + Utils.ToNumberStringList(total, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877384436) + CurrencyLabel.Currency;
            this.itemsCaptionLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808537548) + Utils.ToNumberStringList(this.payablePrice - total, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144241782) + CurrencyLabel.Currency;
            // The row count goes to the status label, and the delete button is disabled because
            // the rebuilt list has no selection.
            this.spacerStatusLabel.Text = this.assetsListView.Items.Count.ToString();
            this.deleteAssetButton.Enabled = false;
        }

        private void SaveFinance()
        {
            // Existing records for the factor are deleted only when factorId is nonzero; a zero
            // factorId skips this whole step.
            if (this.factorId != 0)
            {
                int deleted = Finance.FinanceDelete(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375952450), this.factorId);
                // For payType 1, 2 or 3, when the delete removed no rows, a command runs on the
                // shared connection with financeId, factorDate and financePrice as parameters.
                if ((this.payType == 1 || this.payType == 2) || this.payType == 3)
                {
                    if (deleted == 0)
                    {
                        OleDbCommand command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101689078), TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826519312), this.financeId);
                        command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150885566), this.factorDate);
                        command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130727876), this.financePrice);
                        deleted = command.ExecuteNonQuery();
                    }
                }
            }
            // Selections 1 and 2 replace the list with a single record for the whole payablePrice.
            if ((this.ownershipTypeComboBox.SelectedIndex == 1) || (this.ownershipTypeComboBox.SelectedIndex == 2))
            {
                int financeType = 0;
                if (this.ownershipTypeComboBox.SelectedIndex > 0)
                {
                    // The type is the index plus one: index 1 gives 2 and index 2 gives 3.
                    financeType = this.ownershipTypeComboBox.SelectedIndex + 1;
                }
                int bankId = -1;
                string bankName = "";
                // With index 1, the bank comes from assetComboBox. A bank whose ID is 0 turns the
                // type into 1, so index 1 with bank ID 0 saves type 1.
                if (this.ownershipTypeComboBox.SelectedIndex == 1)
                {
                    BuyAddForm.FactorRow selectedItem = (BuyAddForm.FactorRow) this.assetComboBox.SelectedItem;
                    bankId = selectedItem.ID;
                    bankName = selectedItem.Name;
                    if (selectedItem.ID == 0)
                    {
                        financeType = 1;
                    }
                }
                // Earlier entries are discarded so that only this record is passed to FinanceAdd.
                this.finances.Clear();
                Finance item = new Finance
                {
                    FinanceID = 0,
                    FinanceDate = this.dateTimePicker.Value.Value,
                    FinancePrice = this.payablePrice,
                    FinanceDesc = this.assetDescriptionTextBox.Text,
                    FinancePeygiri = "",
                    FinanceType = financeType.ToString(),
                    BankID = bankId,
                    BankName = bankName
                };
                this.finances.Add(item);
                // Indexing sellers needs a selected entry in printTemplateComboBox.
                Finance.FinanceAdd(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058623128), this.factorId, this.finances, this.sellers[this.printTemplateComboBox.SelectedIndex].ID, this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
            }
            else if ((this.ownershipTypeComboBox.SelectedIndex == 3) && (this.finances.Count > 0))
            {
                Finance.FinanceAdd(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544836495), this.factorId, this.finances, this.sellers[this.printTemplateComboBox.SelectedIndex].ID, this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
            }
        }

        /// <summary>
        /// Replaces finances with the stored records for factorId.
        /// </summary>
        private void LoadFinance()
        {
            this.finances = Finance.FinanceFill(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050934394), this.factorId);
            foreach (Finance finance in this.finances)
            {
                // Tags continue from financeTag, so they stay distinct across repeated loads. For
                // example, with financeTag at 2 and three records, the tags are 3, 4 and 5, and
                // financeTag ends at 5.
                BuyAddForm form = this;
                int tag = form.financeTag + 1;
                form.financeTag = tag;
                finance.FinanceTag = tag;
            }
        }

        private void ShowPersonButton_Click(object sender, EventArgs e)
        {
            // With no seller selected, a message box is shown instead of the person dialog.
            if (this.printTemplateComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012108282), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42019761), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                new ShowPersonForm(this.sellers[this.printTemplateComboBox.SelectedIndex].ID).ShowDialog();
            }
        }

        private void PersonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The view button is enabled only while a seller is selected.
            this.viewDocumentButton.Enabled = false;
            if (this.printTemplateComboBox.SelectedIndex >= 0)
            {
                this.viewDocumentButton.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's components container, when there is one, before the base form is
            // disposed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
