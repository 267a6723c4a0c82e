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

        private void form_Shown(object sender, EventArgs e)
        {
            // These defaults come before any saved-return load, which replaces the date when
            // editing.
            YAbjRFyPh3H.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                YAbjRFyPh3H.UsePersianFormat = false;
            }
            RYRjR9Ba7aV.SelectedIndex = 0;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT ProBank.* FROM ProBank WHERE ProBankActive=True ORDER BY ProBankOrder DESC", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ListEntry objectTag = new ListEntry();
                objectTag.ID = (int)reader["ProBankID"];
                objectTag.Value1 = PersonName.Complate(reader["ProBankName"].ToString(),
                    reader["ProBankBranch"].ToString(),
                    reader["ProBankOwner"].ToString());
                objectTag.Value2 = reader["ProBankUnDef"].ToString();
                objectTag.Amount1 = Numeral.ToDouble(reader["ProBankBalance"].ToString());
                objectTag.Value3 = reader["ProBankCardNumber"].ToString();
                objectTag.Value4 = reader["ProBankNumber"].ToString();
                objectTag.Amount2 = Numeral.ToDouble(reader["ProBankCredit"].ToString());
                objectTag.Number1 = (int)reader["ProBankType"];
                objectTag.Value5 = reader["ProBankSheba"].ToString();
                objectTag.Value6 = reader["ProBankTerminal"].ToString();
                objectTag.Amount3 = Numeral.ToDouble(reader["ProBankFee"].ToString());
                objectTag.Value7 = reader["ProBankDescription"].ToString();
                P6wjUYEJKMU.Add(objectTag);
                DZvjU7W3kj7.Items.Add(objectTag);
                // An account name is added only when the account field is non-empty. That combo
                // can therefore have fewer entries than the bank list, and their indexes need not
                // match.
                if (reader["ProBankAccount"].ToString() != "")
                {
                    iYHjUO8ee2y.Items.Add(reader["ProBankAccountName"].ToString());
                }
            }
            reader.Close();

            string personSql = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                personSql = " and ( Person.PersonID=-1 or Returns.ReturnLock=True )";
            }
            cmd = new OleDbCommand("SELECT Persons.* FROM Persons WHERE (1=1)" + personSql + " ORDER BY Persons.PersonID", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ListEntry objectTag = new ListEntry();
                objectTag.ID = (int)reader["PersonID"];
                objectTag.Value1 = reader["PersonName"].ToString();
                // When ShowMobile is 2 the mobile is appended to the display name. The Edit lookup
                // returns this same combined text.
                if (Utils.DisplayData.ShowMobile == 2 && reader["PersonMobile"].ToString() != "")
                {
                    objectTag.Value1 = objectTag.Value1 + " " + reader["PersonMobile"].ToString();
                }
                objectTag.Value8 = reader["PersonCode"].ToString();
                nfgjUVIXT2y.Add(objectTag);
                TI0jUlkW5I5.Items.Add(objectTag);
            }
            reader.Close();

            // The proposed next number is set first. An Edit load overwrites it with the saved
            // number.
            wP8jUrsD0Ki.Text = Methods.GetIDString("ReturnFPNumber", "Returns", "ReturnID", "-1", Constants.FactorPatterns.BuyBack);

            if (MainFrame.Software != Constants.Softwares.Factor && MainFrame.Software != Constants.Softwares.Taxpayer && MainFrame.Software != Constants.Softwares.Asset)
            {
                cmd = new OleDbCommand("SELECT ProCategoryID, ProCategoryCode, ProCategoryTitle FROM ProCategory ORDER BY ProCategoryID DESC", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ListEntry objectTag = new ListEntry();
                    objectTag.ID = (int)reader["ProCategoryID"];
                    objectTag.Value1 = reader["ProCategoryTitle"].ToString();
                    NySjU8JG8Hc.Add(objectTag);
                    p1ojRO1dI06.Items.Add(objectTag);
                }
                reader.Close();
                p1ojRO1dI06.SelectedIndex = 0;
            }
            // A nonzero id loads a saved return. Its line items below are read in both Add and
            // Edit modes, but the header fields are read only in Edit.
            if (_id != 0)
            {
                if (Vj1jUwDRKmx == "Edit")
                {
                    cmd = new OleDbCommand("SELECT Returns.* FROM Returns WHERE ReturnID=" + _id.ToString(), TalveBex.Common.SqlHelper.Connection);
                    reader = cmd.ExecuteReader();
                    reader.Read();
                    wP8jUrsD0Ki.Text = reader["ReturnFPNumber"].ToString();
                    // The person is matched by ID in the list built above. If no match is found,
                    // Find returns a default entry whose Value1 is null.
                    TI0jUlkW5I5.Text = nfgjUVIXT2y.Find(delegate(ListEntry t) { return t.ID == (int)reader["PersonID"]; }).Value1;
                    YAbjRFyPh3H.Value = (DateTime)reader["ReturnDate"];
                    tPdjUnIE3b5.Text = reader["ReturnPrice"].ToString();
                    DONjUq0hicw.Text = reader["ReturnDue"].ToString();
                    Q2JjUdFygmF.Text = reader["ReturnDescription"].ToString();
                    // int.Parse and DateTime.Parse throw on an empty field, because a DBNull
                    // converts to an empty string.
                    DFdjUFHi9sD = int.Parse(reader["InFactorID"].ToString());
                    pTHjUvCRXY2 = Numeral.ToDouble(reader["InFactorPrice"].ToString());
                    eXkjUMC1gf4 = DateTime.Parse(reader["InFactorDate"].ToString());
                    if (MainFrame.Software != Constants.Softwares.Factor && MainFrame.Software != Constants.Softwares.Taxpayer)
                    {
                        // These two values are read only for the other software variants.
                        // Otherwise they keep whatever value they held before this load.
                        STXjUjdtdY5 = int.Parse(reader["InFactorPR"].ToString());
                        da1jUaIa5if = int.Parse(reader["InFactorPCode"].ToString());
                    }
                    reader.Close();
                    GetFinancies();
                    // With no finance entries, the payment option comes from the saved InFactorPR
                    // value. 0 or 4 maps to index 0, 1 or 2 to index 1 plus the category, and 3 to
                    // index 2. Any other value stays at index 0.
                    if (_finances.Count == 0)
                    {
                        RYRjR9Ba7aV.SelectedIndex = 0;
                        if (STXjUjdtdY5 == 0 || STXjUjdtdY5 == 4)
                        {
                            RYRjR9Ba7aV.SelectedIndex = 0;
                        }
                        else if (STXjUjdtdY5 == 1 || STXjUjdtdY5 == 2)
                        {
                            RYRjR9Ba7aV.SelectedIndex = 1;
                            if (da1jUaIa5if > -1)
                            {
                                p1ojRO1dI06.Text = NySjU8JG8Hc.Find(delegate(ListEntry t) { return t.ID == da1jUaIa5if; }).Value1;
                            }
                        }
                        else if (STXjUjdtdY5 == 3)
                        {
                            RYRjR9Ba7aV.SelectedIndex = 2;
                        }
                    }
                    else if (_finances.Count == 1)
                    {
                        // A single finance entry whose price and date both equal the saved
                        // InFactor values is a plain one-step payment. It is shown as the simple
                        // option and then cleared, so it is not kept as a list of entries.
                        if (pTHjUvCRXY2 == _finances[0].FinancePrice &&
                            eXkjUMC1gf4 == _finances[0].FinanceDate)
                        {
                            // A BankID of -1 means no bank. With no checks this is option 2; with
                            // checks the entry stays and option 3 shows the status.
                            if (_finances[0].BankID == -1)
                            {
                                if (_finances[0].CheckList.Count == 0)
                                {
                                    RYRjR9Ba7aV.SelectedIndex = 2;
                                    _finances.Clear();
                                }
                                else
                                {
                                    RYRjR9Ba7aV.SelectedIndex = 3;
                                    ShowFinanceStatus();
                                }
                            }
                            else if (_finances[0].BankID > -1)
                            {
                                RYRjR9Ba7aV.SelectedIndex = 1;
                                // Find returns a default entry when no category has this BankID,
                                // and the combo text then gets null.
                                p1ojRO1dI06.Text = NySjU8JG8Hc.Find(delegate(ListEntry t) { return t.ID == _finances[0].BankID; }).Value1;
                                _finances.Clear();
                            }
                        }
                        else
                        {
                            RYRjR9Ba7aV.SelectedIndex = 3;
                            ShowFinanceStatus();
                        }
                    }
                    else if (_finances.Count > 1)
                    {
                        RYRjR9Ba7aV.SelectedIndex = 3;
                        ShowFinanceStatus();
                    }
                }

                cmd = new OleDbCommand("SELECT ReturnItems.* FROM ReturnItems where (ReturnID=" + _id.ToString() + ")", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    double pi = Numeral.ToDouble(reader["Price"].ToString());
                    double ni = Numeral.ToDouble(reader["Number"].ToString());
                    double dis = Numeral.ToDouble(reader["Discount"].ToString());
                    double pri = Numeral.ToDouble(reader["Profit"].ToString());
                    // The array is sized to the column count. Index 0 stays empty here and gets
                    // the row number once all rows are loaded.
                    string[] item = new string[itemsListView.Columns.Count];
                    item[1] = PersonName.Complate(reader["ProductName"].ToString(),
                        reader["ProductBrand"].ToString(),
                        reader["ProductModel"].ToString());
                    item[2] = reader["ProductIRID"].ToString();
                    item[3] = pi.ToString();
                    item[4] = ni.ToString();
                    item[5] = (pi * ni).ToString();
                    item[6] = dis.ToString();
                    item[7] = pri.ToString();
                    // The line amount is price × number − discount + profit. For example, 12.5 × 4
                    // = 50, and 50 − 5 + 2 = 47.
                    item[8] = (pi * ni - dis + pri).ToString();
                    item[9] = reader["ShowProduct"].ToString();

                    ListViewItem lvi = new ListViewItem(item);
                    lvi.Tag = reader["ProID"].ToString();

                    itemsListView.Items.Add(lvi);

                    ListEntry p = new ListEntry();
                    p.ID = (int)reader["ReturnItemID"];
                    // Only the id and the returned quantity are kept for each line, in the same
                    // order as the list rows.
                    p.Amount1 = Numeral.ToDouble(reader["ReturnedNumber"].ToString());
                    ivVjUI84omh.Add(p);

                    // This accumulates the same formula as column 8, so the total always equals
                    // the sum of the shown line amounts.
                    Mr7jUEMKbEC += (pi * ni) - dis + pri;
                }
                reader.Close();
                qxvjUWiJhP3.Text = Mr7jUEMKbEC.ToString();
                // The remaining balance is the line total minus ReturnPrice plus ReturnDue. For
                // example, a total of 1000 with a price of 200 and a due of 50 gives 850.
                // double.Parse throws if either text box holds text that is not a number.
                HRNjUBIJ5ON = Mr7jUEMKbEC - double.Parse(tPdjUnIE3b5.Text) + double.Parse(DONjUq0hicw.Text);
                q5TjRUr5VKl.Text = HRNjUBIJ5ON.ToString();

                if (RYRjR9Ba7aV.SelectedIndex == 3)
                {
                    double sum = 0;
                    foreach (Finance f in _finances)
                    {
                        sum += f.FinancePrice;
                    }
                    // The remainder shown is the balance minus the sum of all finance entries. For
                    // example, a balance of 850 with entries of 300 and 500 shows 50.
                    wdLjRcWASKi.Text = "Remainder: " + Utils.ToNumberStringList(HRNjUBIJ5ON - sum, true) + " " + CurrencyLabel.Currency;
                }
            }
            else
            {
                if (MainFrame.Software != Constants.Softwares.Factor && MainFrame.Software != Constants.Softwares.Taxpayer && MainFrame.Software != Constants.Softwares.Asset)
                {
                    // Categories are read in descending ID order, so index 0 holds the highest ID.
                    // Indexing throws if the category table is empty.
                    if (NySjU8JG8Hc[0].ID != 0)
                    {
                        p1ojRO1dI06.Text = NySjU8JG8Hc[0].Value1;
                    }
                    else if (p1ojRO1dI06.Items.Count > 0)
                    {
                        p1ojRO1dI06.SelectedIndex = 0;
                    }
                }
            }

            // The connection stays open through every reader above, and each reader is closed
            // before the next command runs.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Row numbers are 1-based and are set after every row has been added.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // In Add mode the id is reset after the items have been copied. A return opened this
            // way is therefore saved as a new one, not over the original.
            if (Vj1jUwDRKmx == "Add")
            {
                _id = 0;
            }
            // Columns are auto-sized unless AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }
    }
}
