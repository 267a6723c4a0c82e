/*
 * Fills the purchase invoice form when it opens. It reads up to three lookup queries over the
 * shared SqlHelper connection into the stuffList, sellers and banks lists and their combo boxes,
 * and reserves a new invoice number. When factorId is non-zero it reloads the saved header, the
 * payment rows and the item lines, and builds the totals. The fields payType, bankId,
 * financePrice, factorDate, finances, totalPrice and payablePrice carry values from one step to
 * the next. The connection is opened once at the start and closed once near the end, and each
 * reader is closed before the next command runs.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using Strings = TalveBex.Properties.Strings;

namespace TalveBex.Factor
{
    public partial class BuyAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Loads lookup lists, then, when factorId is non-zero, the saved invoice with its
        /// payments and item lines. The header must be read before LoadFinances, because the
        /// payment-mode choice compares the saved amount and date against the loaded finance rows.
        /// </summary>
        private void BuyAddFormLoad(object sender, EventArgs e)
        {
            // Today's date is the default and is replaced only when a saved header is read.
            dateTimePicker.Value = DateTime.Today;

            // When EnterDateLanguage is 1, the picker shows its dates without the Persian format.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                dateTimePicker.UsePersianFormat = false;
            }

            ownershipTypeComboBox.SelectedIndex = 0;

            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(Strings.BuyAdd1, TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                FactorRow fRow = default(FactorRow);
                // A cast such as (int) on a DBNull column value throws InvalidCastException, so
                // the ID columns must hold integers.
                fRow.ID = (int)reader[Strings.BuyAdd2];
                fRow.Name = ValdaLor.SettingsUC.NameFormatter.Combine(reader[Strings.BuyAdd3].ToString(), reader[Strings.BuyAdd4].ToString(),
                    reader[Strings.BuyAdd5].ToString());
                fRow.Code = reader[Strings.BuyAdd6].ToString();
                fRow.Number = Numeral.ToDouble(reader[Strings.BuyAdd7].ToString());
                fRow.Mobile = reader[Strings.BuyAdd8].ToString();
                fRow.Phone = reader[Strings.BuyAdd54].ToString();
                fRow.NationalCode = Numeral.ToDouble(reader[Strings.BuyAdd9].ToString());
                fRow.BankID = (int)reader[Strings.BuyAdd10];
                fRow.BankName = reader[Strings.BuyAdd11].ToString();
                fRow.BankBranch = reader[Strings.BuyAdd55].ToString();
                fRow.AccNumber = Numeral.ToDouble(reader[Strings.BuyAdd12].ToString());
                fRow.CardNumber = reader[Strings.BuyAdd13].ToString();

                // Each supplier row goes into stuffList and supplierComboBox in the same order, so
                // an index in one matches the same index in the other.
                stuffList.Add(fRow);
                supplierComboBox.Items.Add(fRow);

                // Only rows whose BuyAdd14 column differs from BuyAdd15 add an entry to
                // customerComboBox, so that list can be shorter than the supplier list.
                if (reader[Strings.BuyAdd14].ToString() != Strings.BuyAdd15)
                {
                    customerComboBox.Items.Add(reader[Strings.BuyAdd16].ToString());
                }
            }
            reader.Close();

            // The separator is picked from PersonSeparation and placed between BuyAdd18 and
            // BuyAdd19 to form the seller query text.
            string dtSeparation = Strings.BuyAdd17;
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                dtSeparation = Strings.BuyAdd78;
            }
            cmd = new OleDbCommand(Strings.BuyAdd18 + dtSeparation + Strings.BuyAdd19, TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                FactorRow fRow = default(FactorRow);
                fRow.ID = (int)reader[Strings.BuyAdd20];
                fRow.Name = reader[Strings.BuyAdd21].ToString();

                // The name gets the BuyAdd23 text and the BuyAdd24 column appended only when
                // ShowMobile is 2 and the BuyAdd22 column differs from BuyAdd79.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader[Strings.BuyAdd22].ToString() != Strings.BuyAdd79)
                {
                    fRow.Name += Strings.BuyAdd23 + reader[Strings.BuyAdd24].ToString();
                }
                fRow.SellerCode = reader[Strings.BuyAdd25].ToString();

                sellers.Add(fRow);
                printTemplateComboBox.Items.Add(fRow);
            }
            reader.Close();

            // A new invoice number is reserved before any saved invoice is read, and a saved
            // header later overwrites it.
            plateTextBox.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(Strings.BuyAdd56, Strings.BuyAdd57, Strings.BuyAdd58, Strings.BuyAdd59,
                Constants.FactorPatterns.Buy);
            // The bank list is read only outside the Factor, Taxpayer and Asset software.
            // Otherwise banks stays empty and assetComboBox has no items.
            if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer &&
                TalveBex.AppConstants.Software != Constants.Softwares.Asset)
            {
                cmd = new OleDbCommand(Strings.BuyAdd80, TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    FactorRow fRow = default(FactorRow);
                    fRow.ID = (int)reader[Strings.BuyAdd81];
                    fRow.Name = reader[Strings.BuyAdd82].ToString();

                    banks.Add(fRow);
                    assetComboBox.Items.Add(fRow);
                }
                reader.Close();

                if (assetComboBox.Items.Count > 0)
                {
                    assetComboBox.SelectedIndex = 0;
                }
            }

            if (factorId != 0)
            {
                // Only the BuyAdd83 mode reads the header and payments. The item lines below load
                // for any non-zero factorId.
                if (mode == Strings.BuyAdd83)
                {
                    cmd = new OleDbCommand(Strings.BuyAdd26 + factorId.ToString(), TalveBex.Common.SqlHelper.Connection);
                    reader = cmd.ExecuteReader();
                    reader.Read();

                    plateTextBox.Text = reader[Strings.BuyAdd27].ToString();
                    // List.Find returns a default FactorRow when no seller ID matches. Its Name is
                    // then null.
                    printTemplateComboBox.Text = sellers.Find(r => r.ID == (int)reader[Strings.BuyAdd28]).Name;
                    dateTimePicker.Value = (DateTime)reader[Strings.BuyAdd29];
                    totalDiscountTextBox.Text = reader[Strings.BuyAdd30].ToString();
                    grandTotalTextBox.Text = reader[Strings.BuyAdd31].ToString();
                    notesTextBox.Text = reader[Strings.BuyAdd32].ToString();
                    // int.Parse throws on an empty or non-numeric column. A DBNull value turns
                    // into an empty string through ToString.
                    financeId = int.Parse(reader[Strings.BuyAdd33].ToString());
                    financePrice = Numeral.ToDouble(reader[Strings.BuyAdd34].ToString());
                    factorDate = DateTime.Parse(reader[Strings.BuyAdd35].ToString());

                    // This test leaves out Asset, unlike the bank-loading test above, so payType
                    // and bankId are read under Asset as well. In Factor and Taxpayer they keep
                    // their earlier values.
                    if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer)
                    {
                        payType = int.Parse(reader[Strings.BuyAdd36].ToString());
                        bankId = int.Parse(reader[Strings.BuyAdd37].ToString());
                    }
                    reader.Close();

                    // LoadFinance runs after reader.Close, so the header reader is no longer open
                    // on the shared connection while finances is filled.
                    LoadFinance();

                    if (finances.Count == 0)
                    {
                        // Any payType other than 0 through 4 keeps index 0. For example, payType 2
                        // with bankId 5 selects index 1 and shows bank 5's name.
                        ownershipTypeComboBox.SelectedIndex = 0;
                        if (payType == 0 || payType == 4)
                        {
                            ownershipTypeComboBox.SelectedIndex = 0;
                        }
                        else if (payType == 1 || payType == 2)
                        {
                            ownershipTypeComboBox.SelectedIndex = 1;
                            if (bankId > -1)
                            {
                                assetComboBox.Text = banks.Find(r => r.ID == bankId).Name;
                            }
                        }
                        else if (payType == 3)
                        {
                            ownershipTypeComboBox.SelectedIndex = 2;
                        }
                    }
                    else if (finances.Count == 1)
                    {
                        // A single payment counts as the invoice's own payment only when both
                        // amount and date are exactly equal. For example, a saved amount of 500
                        // against a row of 500.01 goes to the list view at index 3.
                        if (financePrice == finances[0].FinancePrice && factorDate == finances[0].FinanceDate)
                        {
                            if (finances[0].BankID == -1)
                            {
                                if (finances[0].CheckList.Count == 0)
                                {
                                    ownershipTypeComboBox.SelectedIndex = 2;
                                    // finances is cleared so the single payment is represented by
                                    // the combo choice alone, not by a list.
                                    finances.Clear();
                                }
                                else
                                {
                                    ownershipTypeComboBox.SelectedIndex = 3;
                                    ShowFinanceList();
                                }
                            }
                            else if (finances[0].BankID > -1)
                            {
                                ownershipTypeComboBox.SelectedIndex = 1;
                                assetComboBox.Text = banks.Find(r => r.ID == finances[0].BankID).Name;

                                finances.Clear();
                            }
                        }
                        else
                        {
                            ownershipTypeComboBox.SelectedIndex = 3;
                            ShowFinanceList();
                        }
                    }
                    else if (finances.Count > 1)
                    {
                        ownershipTypeComboBox.SelectedIndex = 3;
                        ShowFinanceList();
                    }
                }

                cmd = new OleDbCommand(Strings.BuyAdd38 + factorId.ToString() + Strings.BuyAdd39, TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // The price, quantity, VAT and toll are converted to doubles first, so the
                    // line and invoice totals below use the same numbers.
                    double fPrice = Numeral.ToDouble(reader[Strings.BuyAdd40].ToString());
                    double fQnt = Numeral.ToDouble(reader[Strings.BuyAdd41].ToString());
                    double fVat = Numeral.ToDouble(reader[Strings.BuyAdd42].ToString());
                    double fToll = Numeral.ToDouble(reader[Strings.BuyAdd43].ToString());

                    // The array is sized to the list view's column count. Index 0 stays null until
                    // the numbering loop at the end fills it, and the view needs at least ten
                    // columns.
                    string[] itemTexts = new string[itemsListView.Columns.Count];
                    itemTexts[1] = ValdaLor.SettingsUC.NameFormatter.Combine(reader[Strings.BuyAdd45].ToString(),
                        reader[Strings.BuyAdd46].ToString(), reader[Strings.BuyAdd47].ToString());
                    itemTexts[2] = reader[Strings.BuyAdd48].ToString();
                    itemTexts[3] = fPrice.ToString();
                    itemTexts[4] = fQnt.ToString();
                    itemTexts[5] = (fPrice * fQnt).ToString();
                    itemTexts[6] = fVat.ToString();
                    itemTexts[7] = fToll.ToString();
                    // The line total is price times quantity minus VAT plus toll. For example, 100
                    // × 3 − 5 + 2 gives 297.
                    itemTexts[8] = (fPrice * fQnt - fVat + fToll).ToString();
                    itemTexts[9] = reader[Strings.BuyAdd49].ToString();

                    ListViewItem item = new ListViewItem(itemTexts);
                    // The Tag keeps the BuyAdd50 value as a string, and the BuyAdd51 ID and
                    // BuyAdd52 number go to items in the same row order.
                    item.Tag = reader[Strings.BuyAdd50].ToString();
                    itemsListView.Items.Add(item);

                    FactorRow fRow = default(FactorRow);
                    fRow.ID = (int)reader[Strings.BuyAdd51];
                    fRow.Number = Numeral.ToDouble(reader[Strings.BuyAdd52].ToString());

                    items.Add(fRow);

                    // totalPrice builds up across lines without being reset here, so it starts
                    // from whatever value the field already holds.
                    totalPrice += fPrice * fQnt - fVat + fToll;
                }
                reader.Close();

                returnedTotalTextBox.Text = totalPrice.ToString();
                // Payable equals the line total minus the totalDiscountTextBox field plus the grandTotalTextBox
                // field. double.Parse throws if either field is empty or not numeric.
                payablePrice = totalPrice - double.Parse(totalDiscountTextBox.Text) + double.Parse(grandTotalTextBox.Text);
                paymentAmountTextBox.Text = payablePrice.ToString();

                // Index 3 is set only by the payment branches above, so the caption appears only
                // when a payment list is shown. For example, payable 307 with payments of 100 and
                // 50 shows 157.
                if (ownershipTypeComboBox.SelectedIndex == 3)
                {
                    double fPrice = 0;
                    foreach (Finance f in finances)
                    {
                        fPrice += f.FinancePrice;
                    }
                    itemsCaptionLabel.Text = Strings.BuyAdd53 +
                        ValdaLor.Code.Utils.ToNumberStringList(payablePrice - fPrice, true) + Strings.VoidCharacter + ValdaLor.Controls.CurrencyLabel.Currency;
                }
            }
            else if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer &&
                TalveBex.AppConstants.Software != Constants.Softwares.Asset)
            {
                // A new invoice preselects the first bank when there is one and its ID is non-zero.
                if (banks.Count > 0 && banks[0].ID != 0)
                {
                    assetComboBox.Text = banks[0].Name;
                }
                else if (assetComboBox.Items.Count > 0)
                {
                    assetComboBox.SelectedIndex = 0;
                }
            }

            // The connection is closed only after the last reader above has been closed.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Rows are numbered from 1 in column 0, based on their position in the list view.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            // In the BuyAdd84 mode the saved invoice's values stay in the form, but factorId is
            // set to 0, so the field no longer points to the saved invoice.
            if (mode == Strings.BuyAdd84)
            {
                factorId = 0;
            }

            // Columns are auto-sized unless AutoSizeList is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }
    }
}
