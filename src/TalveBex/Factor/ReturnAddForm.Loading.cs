/*
 * Fills a return form when it is first shown. The handler opens the shared OleDb connection once
 * and then reads several tables in turn: active banks, persons, and, for some software editions,
 * categories. Each result feeds both a backing list and a combo box. It proposes a new return
 * number. When an ID is set, it also loads that return's items into the list view and computes the
 * totals; in Edit mode it first loads the return's header and picks a payment mode. Each reader is
 * closed before the next command runs, and the connection is closed once at the end.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// A mutable value type: a copy taken from a collection or passed to a method is
        /// independent, so changing the copy leaves the original unchanged.
        /// </summary>
        private struct ListEntry
        {
            public int ID;
            public string Value1;
            public string Value2;
            public double Amount1;
            public string Value3;
            public string Value4;
            public double Amount2;
            public int Number1;
            public string Value5;
            public string Value6;
            public double Amount3;
            public string Value7;
            public string Value8;
        }

        /// <summary>
        /// Runs the loading steps in a fixed order. The lookup lists must be filled first, because
        /// the later edit-mode code looks names up in _itemList2 and _itemList3 by ID.
        /// </summary>
        private void form_Shown(object sender, EventArgs e)
        {
            easyDateTime1.Value = DateTime.Today;
            // Only setting 1 turns off the Persian date format; any other value keeps the
            // control's current format.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                easyDateTime1.UsePersianFormat = false;
            }
            // Sets the default payment mode; the edit-mode branch below may replace it.
            comboBox1.SelectedIndex = 0;
            Utils.OpenConnection();
            // Active bank rows come in descending ProBankOrder. Each row's columns are copied into
            // ProductItem members with unrelated names, such as ProBankBalance into Price and
            // ProBankType into Count.
            OleDbCommand cmd = new OleDbCommand("SELECT ProBank.* FROM ProBank WHERE ProBankActive=True ORDER BY ProBankOrder DESC", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ProductItem objectTag = new ProductItem();
                objectTag.ID = (int)reader["ProBankID"];
                objectTag.Name = ValdaLor.SettingsUC.NameFormatter.Combine(reader["ProBankName"].ToString(),
                    reader["ProBankBranch"].ToString(),
                    reader["ProBankOwner"].ToString());
                objectTag.Category = reader["ProBankUnDef"].ToString();
                objectTag.Price = Numeral.ToDouble(reader["ProBankBalance"].ToString());
                objectTag.Code = reader["ProBankCardNumber"].ToString();
                objectTag.Barcode = reader["ProBankNumber"].ToString();
                objectTag.Amount = Numeral.ToDouble(reader["ProBankCredit"].ToString());
                // A direct unboxing cast, so a DBNull or non-Int32 value in this column throws
                // InvalidCastException.
                objectTag.Count = (int)reader["ProBankType"];
                objectTag.Unit = reader["ProBankSheba"].ToString();
                objectTag.Serial = reader["ProBankTerminal"].ToString();
                objectTag.Discount = Numeral.ToDouble(reader["ProBankFee"].ToString());
                objectTag.Description = reader["ProBankDescription"].ToString();
                _itemList1.Add(objectTag);
                completionComboBox2.Items.Add(objectTag);
                // Adds an entry only for rows with a non-empty ProBankAccount. These entries are
                // plain strings, unlike the ProductItem objects in the other combo boxes.
                if (reader["ProBankAccount"].ToString() != "")
                {
                    completionComboBox3.Items.Add(reader["ProBankAccountName"].ToString());
                }
            }
            reader.Close();

            string personSql = "";
            // With setting 2, the extra filter keeps only the person with ID -1 and persons
            // referenced by a locked return; otherwise "(1=1)" leaves every person in.
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                personSql = " and ( Persons.PersonID=-1 or Persons.PersonID IN (SELECT Returns.PersonID FROM Returns WHERE Returns.ReturnLock=True) )";
            }
            cmd = new OleDbCommand("SELECT Persons.* FROM Persons WHERE (1=1)" + personSql + " ORDER BY Persons.PersonID", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ProductItem objectTag = new ProductItem();
                objectTag.ID = (int)reader["PersonID"];
                objectTag.Name = reader["PersonName"].ToString();
                // With ShowMobile at 2 and a non-empty mobile, the display name becomes the
                // person's name, a space, then the mobile. The lookup at 120 compares IDs, not
                // names, so this does not affect it.
                if (Utils.DisplayData.ShowMobile == 2 && reader["PersonMobile"].ToString() != "")
                {
                    objectTag.Name = objectTag.Name + " " + reader["PersonMobile"].ToString();
                }
                objectTag.Code = reader["PersonCode"].ToString();
                _itemList2.Add(objectTag);
                completionComboBox1.Items.Add(objectTag);
            }
            reader.Close();

            textBox4.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("Returns", "ReturnID", "-1", "ReturnFPNumber", Constants.FactorPatterns.BuyBack);

            // Categories are read only when the edition is not Factor, Taxpayer or Asset; in those
            // editions _itemList3 and comboBox2 stay as they were.
            if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer && AppConstants.Software != Constants.Softwares.Asset)
            {
                cmd = new OleDbCommand("SELECT ProCategoryID, ProCategoryCode, ProCategoryTitle FROM ProCategory ORDER BY ProCategoryID DESC", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ProductItem objectTag = new ProductItem();
                    objectTag.ID = (int)reader["ProCategoryID"];
                    objectTag.Name = reader["ProCategoryTitle"].ToString();
                    _itemList3.Add(objectTag);
                    comboBox2.Items.Add(objectTag);
                }
                reader.Close();
                if (comboBox2.Items.Count > 0)
                {
                    comboBox2.SelectedIndex = 0;
                }
            }
            if (_id != 0)
            {
                if (_mode == "Edit")
                {
                    // Reads the single header row. The result of Read is not checked, so a missing
                    // ID fails at the first column access.
                    cmd = new OleDbCommand("SELECT Returns.* FROM Returns WHERE ReturnID=" + _id.ToString(), TalveBex.Common.SqlHelper.Connection);
                    reader = cmd.ExecuteReader();
                    reader.Read();
                    textBox4.Text = reader["ReturnFPNumber"].ToString();
                    // The person is matched by ID in the list built above. If no match is found,
                    // Find returns a default entry whose Name is null.
                    completionComboBox1.Text = _itemList2.Find(delegate(ProductItem t) { return t.ID == (int)reader["PersonID"]; }).Name;
                    easyDateTime1.Value = (DateTime)reader["ReturnDate"];
                    numericTextBox11.Text = reader["ReturnPrice"].ToString();
                    numericTextBox12.Text = reader["ReturnDue"].ToString();
                    descriptionTextBox.Text = reader["ReturnDescription"].ToString();
                    // The purchase-factor ID, price and date are kept in fields; the branch at 157
                    // compares the price and date with a single finance entry.
                    _number2 = int.Parse(reader["InFactorID"].ToString());
                    _amount3 = Numeral.ToDouble(reader["InFactorPrice"].ToString());
                    _date = DateTime.Parse(reader["InFactorDate"].ToString());
                    // Outside these editions _number3 and _number4 are not reassigned here and
                    // keep their earlier values.
                    if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer)
                    {
                        _number3 = int.Parse(reader["InFactorPR"].ToString());
                        _number4 = int.Parse(reader["InFactorPCode"].ToString());
                    }
                    reader.Close();
                    Finance_Fill();
                    // With no finance entries, the mode comes from _number3: 0 or 4 gives index 0,
                    // 1 or 2 gives index 1, and 3 gives index 2. For example, _number3 = 2 with
                    // _number4 = 5 selects index 1 and shows the category whose ID is 5.
                    if (_finances.Count == 0)
                    {
                        comboBox1.SelectedIndex = 0;
                        if (_number3 == 0 || _number3 == 4)
                        {
                            comboBox1.SelectedIndex = 0;
                        }
                        else if (_number3 == 1 || _number3 == 2)
                        {
                            comboBox1.SelectedIndex = 1;
                            if (_number4 > -1)
                            {
                                comboBox2.Text = _itemList3.Find(delegate(ProductItem t) { return t.ID == _number4; }).Name;
                            }
                        }
                        else if (_number3 == 3)
                        {
                            comboBox1.SelectedIndex = 2;
                        }
                    }
                    else if (_finances.Count == 1)
                    {
                        // A single entry that matches the header exactly (== on the double and the
                        // DateTime) is folded into a simple mode. Any mismatch falls to index 3,
                        // where the entries stay listed.
                        if (_amount3 == _finances[0].FinancePrice &&
                            _date == _finances[0].FinanceDate)
                        {
                            // BankID -1 with no checks becomes mode 2 and the list is cleared;
                            // BankID -1 with checks becomes mode 3 and is shown.
                            if (_finances[0].BankID == -1)
                            {
                                if (_finances[0].CheckList.Count == 0)
                                {
                                    comboBox1.SelectedIndex = 2;
                                    _finances.Clear();
                                }
                                else
                                {
                                    comboBox1.SelectedIndex = 3;
                                    li_Financies_View();
                                }
                            }
                            else if (_finances[0].BankID > -1)
                            {
                                comboBox1.SelectedIndex = 1;
                                // The finance's BankID is matched against the IDs in _itemList3.
                                // The entry is then cleared, because the combo box now carries
                                // that choice.
                                comboBox2.Text = _itemList3.Find(delegate(ProductItem t) { return t.ID == _finances[0].BankID; }).Name;
                                _finances.Clear();
                            }
                        }
                        else
                        {
                            comboBox1.SelectedIndex = 3;
                            li_Financies_View();
                        }
                    }
                    else if (_finances.Count > 1)
                    {
                        comboBox1.SelectedIndex = 3;
                        li_Financies_View();
                    }
                }

                // Items load for any non-zero _id, not only in Edit mode, so a new return can
                // start from an existing return's rows.
                cmd = new OleDbCommand("SELECT ReturnItems.* FROM ReturnItems where (ReturnID=" + _id.ToString() + ")", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    double pi = Numeral.ToDouble(reader["Price"].ToString());
                    double ni = Numeral.ToDouble(reader["Number"].ToString());
                    double dis = Numeral.ToDouble(reader["Discount"].ToString());
                    double pri = Numeral.ToDouble(reader["Profit"].ToString());
                    // Column 0 is left null here and filled with the running row number by the
                    // loop at 258.
                    string[] item = new string[itemsListView.Columns.Count];
                    item[1] = ValdaLor.SettingsUC.NameFormatter.Combine(reader["ProductName"].ToString(),
                        reader["ProductBrand"].ToString(),
                        reader["ProductModel"].ToString());
                    item[2] = reader["ProductIRID"].ToString();
                    item[3] = pi.ToString();
                    item[4] = ni.ToString();
                    item[5] = (pi * ni).ToString();
                    item[6] = dis.ToString();
                    item[7] = pri.ToString();
                    // The line total is price × number − discount + profit. For example, 100 × 3 −
                    // 20 + 5 = 285.
                    item[8] = (pi * ni - dis + pri).ToString();
                    item[9] = reader["ShowProduct"].ToString();

                    ListViewItem lvi = new ListViewItem(item);
                    // The tag keeps the product ID as a string so the row can be linked back to
                    // its product.
                    lvi.Tag = reader["ProID"].ToString();

                    itemsListView.Items.Add(lvi);

                    // _itemList4 gets one entry per list-view row, in the same order, holding the
                    // item's record ID and its returned quantity.
                    ProductItem p = new ProductItem();
                    p.ID = (int)reader["ReturnItemID"];
                    p.Amount = Numeral.ToDouble(reader["ReturnedNumber"].ToString());
                    _itemList4.Add(p);

                    // Adds the same line total to _amount1, which becomes the items' grand total.
                    _amount1 += (pi * ni) - dis + pri;
                }
                reader.Close();
                numericTextBox10.Text = _amount1.ToString();
                // Payable amount = items total − textBox11 + textBox12; for example 285 − 50 + 10
                // = 245. double.Parse throws if either box is empty or not a number.
                _amount2 = _amount1 - double.Parse(numericTextBox11.Text) + double.Parse(numericTextBox12.Text);
                numericTextBox13.Text = _amount2.ToString();

                // In mode 3 the status bar shows what the finance entries leave uncovered: with a
                // payable of 245 and entries of 200, it shows a remainder of 45.
                if (comboBox1.SelectedIndex == 3)
                {
                    double sum = 0;
                    foreach (Finance f in _finances)
                    {
                        sum += f.FinancePrice;
                    }
                    statusLabel2.Text = "Remainder: " + Utils.ToNumberStringList(_amount2 - sum, true) + " " + CurrencyLabel.Currency;
                }
            }
            else
            {
                if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer && AppConstants.Software != Constants.Softwares.Asset)
                {
                    // Categories are read in descending ID order, so index 0 holds the highest ID.
                    if (_itemList3.Count > 0 && _itemList3[0].ID != 0)
                    {
                        comboBox2.Text = _itemList3[0].Name;
                    }
                    else if (comboBox2.Items.Count > 0)
                    {
                        comboBox2.SelectedIndex = 0;
                    }
                }
            }

            // Runs only after every reader has been closed, since an OleDbConnection serves one
            // open reader at a time.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Numbers the rows from 1.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (_mode == "Add")
            {
                // Resets the ID once the source return's items are loaded, so in Add mode the form
                // holds a copy with no record ID.
                _id = 0;
            }
            // Column auto-sizing is skipped only when AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }
    }
}
