/*
 * Fills the sell-factor form when it loads. It sets the default date and payment type, then fills
 * the product, barcode, customer and, for some software editions, cash-desk combos from the
 * database, keeping the entries in parallel lists. When recordId is nonzero it reloads a saved
 * factor: header fields and finance records (which decide the payment type) only in "Default"
 * mode, then the item rows with their totals. Every query runs on the shared SqlHelper connection,
 * and each reader is closed before the next command runs; the connection is closed near the end.
 * In "Copy" mode the loaded items stay on the form but recordId is reset to 0.
 */
#region

using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

#endregion

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Entry of the store, customer and cash-desk combos; ToString gives Name so the combos
        /// show it.
        /// </summary>
        private struct ComboEntry
        {
            /// <summary>
            /// ID holds the StoreID, CustomerID or CashDeskID the entry was read from; the entries
            /// built for loaded item rows put the StoreID here too.
            /// </summary>
            public int ID;
            public string Name;
            public string Code;
            public string Phone;
            public int Count;
            public string Description;
            public string EnterDate;
            public string EnterHour;
            public double MinCount;
            public string Number;
            public string Number2;
            /// <summary>
            /// For product entries this is the store price; for loaded item entries it is the unit
            /// price of that item row.
            /// </summary>
            public double Price;
            public double Price2;
            public string Unit;
            public string Barcode;
            public double BuyPrice;
            public double Discount;
            public double TaxPercent;
            public int MeasureType;
            public string GroupName;
            public string Detail1;
            public string Detail2;
            public string Detail3;
            public string Detail4;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Combos and their lists are filled first because reloading a saved factor looks up names
        /// in persons and thirdEntries, and those lookups need the lists filled.
        /// </summary>
        private void SellAddForm_Load(object sender, EventArgs e)
        {
            // loadState holds the current reader; each query replaces loadState.Reader after the
            // previous reader has been closed.
            var loadState = new FormLoadState();
            loadState.Form = this;
            easyDateTime1.Value = DateTime.Today;
            // Only EnterDateLanguage 1 turns off the Persian date format; any other value keeps
            // the picker's default.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                easyDateTime1.UsePersianFormat = false;
            }
            // Index 0 is the default payment type; reloading a saved factor may change it further
            // down.
            paymentTypeComboBox.SelectedIndex = 0;
            Utils.OpenConnection();
            var command = new OleDbCommand("SELECT StoreID,StoreName FROM Stores ORDER BY StoreName ASC", TalveBex.Common.SqlHelper.Connection);
            loadState.Reader = command.ExecuteReader();
            while (loadState.Reader.Read())
            {
                // Each store row becomes one entry added to both products and productComboBox, so
                // the two stay in the same order.
                ComboEntry store;
                store = default(ComboEntry);
                store.ID = (int)loadState.Reader["StoreID"];
                // The shown name comes from TransFunc.Con3 over the three store-name columns.
                store.Name = TransFunc.Con3(loadState.Reader["StoreName"].ToString(), loadState.Reader["StoreName2"].ToString(), loadState.Reader["StoreName3"].ToString());
                store.Unit = loadState.Reader["StoreUnit"].ToString();
                store.Barcode = loadState.Reader["StoreBarCode"].ToString();
                store.Price = Numeral.ToDouble(loadState.Reader["StorePrice"].ToString());
                store.EnterDate = loadState.Reader["StoreEnterDate"].ToString();
                store.EnterHour = loadState.Reader["StoreEnterHoor"].ToString();
                store.MinCount = Numeral.ToDouble(loadState.Reader["StoreMin"].ToString());
                store.Count = (int)loadState.Reader["StoreCount"];
                store.Description = loadState.Reader["StoreDescription"].ToString();
                store.Code = loadState.Reader["StoreCode"].ToString();
                store.Price2 = Numeral.ToDouble(loadState.Reader["StorePrice2"].ToString());
                store.Number = loadState.Reader["StoreNumber"].ToString();
                store.Number2 = loadState.Reader["StoreNumber2"].ToString();
                products.Add(store);
                productComboBox.Items.Add(store);
                // Only stores with a non-empty barcode are listed here, so barcodeComboBox indexes
                // need not line up with productComboBox indexes.
                if (loadState.Reader["StoreBarCode"].ToString() != "")
                {
                    barcodeComboBox.Items.Add(loadState.Reader["StoreBarCode"].ToString());
                }
            }
            loadState.Reader.Close();
            var customerFilter = "";
            // With PersonSeparation 2, the customer list is limited to rows with RoutPar=0.
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                customerFilter = " WHERE RoutPar=0";
            }
            command = new OleDbCommand("SELECT CustomerID, CustomerName, CustomerPhoneNumber FROM Customers" + customerFilter + " ORDER BY CustomerName ASC", TalveBex.Common.SqlHelper.Connection);
            loadState.Reader = command.ExecuteReader();
            while (loadState.Reader.Read())
            {
                ComboEntry customer;
                customer = default(ComboEntry);
                customer.ID = (int)loadState.Reader["CustomerID"];
                customer.Name = loadState.Reader["CustomerName"].ToString();
                // With ShowMobile 2, a non-empty phone is appended to the shown name: customer "A"
                // with phone "123" shows as "A : 123". Phone still keeps the bare number.
                if (Utils.DisplayData.ShowMobile == 2 && loadState.Reader["CustomerPhoneNumber"].ToString() != "")
                {
                    customer.Name = customer.Name + " : " + loadState.Reader["CustomerPhoneNumber"].ToString();
                }
                customer.Phone = loadState.Reader["CustomerPhoneNumber"].ToString();
                persons.Add(customer);
                personComboBox.Items.Add(customer);
            }
            loadState.Reader.Close();
            // The default comment for the sell pattern; a reloaded factor overwrites it with its
            // saved comment.
            textBox1.Text = DataAccess.SelectTable("Comments", "CommentDescription", "CommentType", "7", Constants.FactorPatterns.Sell);
            // Cash desks load only when the edition is none of Factor, Taxpayer or Asset;
            // otherwise thirdEntries and cashDeskComboBox get nothing from this method.
            if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer && AppConstants.Software != Constants.Softwares.Asset)
            {
                command = new OleDbCommand("SELECT CashDeskID, CashDeskName FROM CashDesks ORDER BY CashDeskName ASC", TalveBex.Common.SqlHelper.Connection);
                loadState.Reader = command.ExecuteReader();
                while (loadState.Reader.Read())
                {
                    ComboEntry cashDesk;
                    cashDesk = default(ComboEntry);
                    cashDesk.ID = (int)loadState.Reader["CashDeskID"];
                    cashDesk.Name = loadState.Reader["CashDeskName"].ToString();
                    thirdEntries.Add(cashDesk);
                    cashDeskComboBox.Items.Add(cashDesk);
                }
                loadState.Reader.Close();
                if (cashDeskComboBox.Items.Count > 0)
                {
                    cashDeskComboBox.SelectedIndex = 0;
                }
            }
            // A nonzero recordId means an existing factor is shown; zero means a new, empty
            // factor.
            if (recordId != 0)
            {
                // Header fields and payment data are read only in Default mode; Copy mode skips
                // them and keeps the defaults set above.
                if (mode == "Default")
                {
                    command = new OleDbCommand("SELECT * FROM SellFactors WHERE Checked=False AND SellFactorID=" + recordId, TalveBex.Common.SqlHelper.Connection);
                    loadState.Reader = command.ExecuteReader();
                    loadState.Reader.Read();
                    textBox1.Text = loadState.Reader["SellFactorComment"].ToString();
                    personComboBox.Text = persons.Find(loadState.IsFactorCustomer).Name;
                    easyDateTime1.Value = (DateTime)loadState.Reader["SellFactorEnterDate"];
                    discountAmountTextBox.Text = loadState.Reader["SellFactorNumber"].ToString();
                    taxAmountTextBox.Text = loadState.Reader["CustomerFactorNumber"].ToString();
                    textBox3.Text = loadState.Reader["SellFactorExStr"].ToString();
                    // number1, amount1 and date keep the transfer ID, factor price and factor
                    // date; amount1 and date are compared with a single finance record further
                    // down.
                    number1 = int.Parse(loadState.Reader["TransferID"].ToString());
                    amount1 = Numeral.ToDouble(loadState.Reader["FactorPrice"].ToString());
                    date = DateTime.Parse(loadState.Reader["FactorDate"].ToString());
                    // number2 and number3 are read only outside the Factor and Taxpayer editions;
                    // otherwise they keep the values they already had.
                    if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer)
                    {
                        number2 = int.Parse(loadState.Reader["pyc5cMbSsN"].ToString());
                        number3 = int.Parse(loadState.Reader["StartPointID"].ToString());
                    }
                    // The header reader is closed here, before LoadFinance and the item query run.
                    loadState.Reader.Close();
                    LoadFinance();
                    // With no finance records, number2 picks the payment type: 0 or 4 give index
                    // 0; 1 or 2 give index 1, with the cash desk restored when number3 is above
                    // -1; 3 gives index 2. Any other value leaves index 0.
                    if (finances.Count == 0)
                    {
                        paymentTypeComboBox.SelectedIndex = 0;
                        if (number2 == 0 || number2 == 4)
                        {
                            paymentTypeComboBox.SelectedIndex = 0;
                        }
                        else if (number2 == 1 || number2 == 2)
                        {
                            paymentTypeComboBox.SelectedIndex = 1;
                            if (number3 > -1)
                            {
                                cashDeskComboBox.Text = thirdEntries.Find(loadState.IsRouteCashDesk).Name;
                            }
                        }
                        else if (number2 == 3)
                        {
                            paymentTypeComboBox.SelectedIndex = 2;
                        }
                    }
                    else if (finances.Count == 1)
                    {
                        // A single record counts as a plain payment only when both price and date
                        // equal the factor's exactly, since the doubles are compared with ==.
                        // BankID -1 without checks gives index 2, BankID -1 with checks gives
                        // index 3 with the list shown, and BankID above -1 gives index 1 with the
                        // matching cash desk.
                        if (amount1 == finances[0].FinancePrice && date == finances[0].FinanceDate)
                        {
                            if (finances[0].BankID == -1)
                            {
                                if (finances[0].CheckList.Count == 0)
                                {
                                    paymentTypeComboBox.SelectedIndex = 2;
                                    // Cleared so that a payment shown only through the payment
                                    // type is not also kept as a finance record.
                                    finances.Clear();
                                }
                                else
                                {
                                    paymentTypeComboBox.SelectedIndex = 3;
                                    FillFinanceList();
                                }
                            }
                            else if (finances[0].BankID > -1)
                            {
                                paymentTypeComboBox.SelectedIndex = 1;
                                cashDeskComboBox.Text = thirdEntries.Find(loadState.IsFinanceCashDesk).Name;
                                finances.Clear();
                            }
                        }
                        else
                        {
                            // A single record whose price or date differs from the factor's is
                            // treated like several records: index 3 with the list shown.
                            paymentTypeComboBox.SelectedIndex = 3;
                            FillFinanceList();
                        }
                    }
                    else if (finances.Count > 1)
                    {
                        paymentTypeComboBox.SelectedIndex = 3;
                        FillFinanceList();
                    }
                }
                // Items load in both Default and Copy modes, in item-ID order.
                command = new OleDbCommand("SELECT * FROM SellItemsFactor WHERE Checked=False AND SellFactorID=" + recordId + " ORDER BY SellItemsFactorID", TalveBex.Common.SqlHelper.Connection);
                loadState.Reader = command.ExecuteReader();
                while (loadState.Reader.Read())
                {
                    var count = Numeral.ToDouble(loadState.Reader["SellItemsFactorCount"].ToString());
                    var price = Numeral.ToDouble(loadState.Reader["SellItemsFactorPrice"].ToString());
                    var discount = Numeral.ToDouble(loadState.Reader["SellItemsFactorDiscount"].ToString());
                    var add = Numeral.ToDouble(loadState.Reader["SellItemsFactorAdd"].ToString());
                    // The array is sized to the list's columns; index 0 is left empty here and
                    // gets the row number once loading is done.
                    var items = new string[itemsListView.Columns.Count];
                    items[1] = TransFunc.Con3(loadState.Reader["StoreName"].ToString(), loadState.Reader["StoreName2"].ToString(), loadState.Reader["StoreName3"].ToString());
                    items[2] = loadState.Reader["SellItemsFactorDescription"].ToString();
                    items[3] = count.ToString();
                    items[4] = price.ToString();
                    // Worked example: count 3 and price 200 give a gross of 600 here; with
                    // discount 30 and add 10, the net in column 8 is 580.
                    items[5] = (count * price).ToString();
                    items[6] = discount.ToString();
                    items[7] = add.ToString();
                    items[8] = (count * price - discount + add).ToString();
                    items[9] = loadState.Reader["SellItemsFactorNumber"].ToString();
                    var item = new ListViewItem(items);
                    // Tag keeps the item row's ID as a string.
                    item.Tag = loadState.Reader["SellItemsFactorID"].ToString();
                    itemsListView.Items.Add(item);
                    // fourthEntries gets one entry per list row, in the same order, holding the
                    // StoreID and unit price.
                    ComboEntry itemEntry;
                    itemEntry = default(ComboEntry);
                    itemEntry.ID = (int)loadState.Reader["StoreID"];
                    itemEntry.Price = Numeral.ToDouble(loadState.Reader["SellItemsFactorPrice"].ToString());
                    fourthEntries.Add(itemEntry);
                    // subtotal is only added to here, never reset, so it sums the net line totals
                    // onto whatever value it already held.
                    subtotal += count * price - discount + add;
                }
                loadState.Reader.Close();
                subtotalTextBox.Text = subtotal.ToString();
                // The amount due is the item total minus the value read from discountAmountTextBox plus the
                // value read from taxAmountTextBox; both are parsed with double.Parse, so a blank or
                // non-numeric value there throws. Example: items 1000, 50 and 20 give 970.
                grandTotal = subtotal - double.Parse(discountAmountTextBox.Text) + double.Parse(taxAmountTextBox.Text);
                grandTotalTextBox.Text = grandTotal.ToString();
                // For index 3 the status shows grand total minus all finance prices; a 580 total
                // with payments of 300 and 200 leaves 80.
                if (paymentTypeComboBox.SelectedIndex == 3)
                {
                    var paid = 0.0;
                    foreach (var finance in finances)
                    {
                        paid += finance.FinancePrice;
                    }
                    statusLabel2.Text = "Remaining: " + Utils.ToNumberStringList(grandTotal - paid, true) + " " + CurrencyLabel.Currency;
                }
            }
            else if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer && AppConstants.Software != Constants.Softwares.Asset)
            {
                // For a new factor, the first desk is shown by name when its ID is nonzero;
                // otherwise index 0 is selected if any desks exist.
                if (thirdEntries.Count > 0 && thirdEntries[0].ID != 0)
                {
                    cashDeskComboBox.Text = thirdEntries[0].Name;
                }
                else if (cashDeskComboBox.Items.Count > 0)
                {
                    cashDeskComboBox.SelectedIndex = 0;
                }
            }
            // Closed only after the last reader, since every query above shares this connection.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Rows are numbered 1, 2, 3… in column 0 once all items are in the list.
            for (var i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Copy mode drops the source ID after its items are loaded, so the form no longer
            // refers to the original factor.
            if (mode == "Copy")
            {
                recordId = 0;
            }
            // Any AutoSizeList value other than 2 resizes the list columns to fit the loaded rows.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }
    }
}
