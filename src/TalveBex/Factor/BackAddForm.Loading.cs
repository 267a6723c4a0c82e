/*
 * Fills the sell-back invoice form when it loads. It reads active persons twice: all of them into
 * AssetList and productComboBox, and a list that may be filtered into STList and customerComboBox.
 * Unless the software is Factor, Taxpayer or Asset, it also reads banks into PECList and
 * paymentMethodComboBox. It proposes a new invoice number, and when fisId is nonzero it reads the
 * stored header (Edit only) and the item rows (Edit and Copy). In Edit mode the stored payment
 * fields and the finance records that GetFinanceData puts in faclist decide which
 * paymentTypeComboBox index is chosen.
 */
#pragma warning disable
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Factor
{
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Runs on form load. When fisId is nonzero the stored invoice is loaded; in "Copy"
        /// mode it is loaded and then fisId is reset to 0, so the copy is saved as a new
        /// invoice.
        /// </summary>
        private void BackAddForm_Load(object a, EventArgs c)
        {
            OleDbDataReader reader;

            // Today is only the default; Edit mode overwrites it with the stored FactorDate.
            datePicker.Value = DateTime.Today;
            // An EnterDateLanguage setting of 1 switches the picker off its Persian calendar
            // format.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                datePicker.UsePersianFormat = false;
            }

            paymentTypeComboBox.SelectedIndex = 0;

            ValdaLor.Code.Utils.OpenConnection();

            // The first pass, in PersonID order, stores the full person record in generic
            // ProductItem fields: Price holds PersonBedehkar, ExtraValue1 PersonBestankar,
            // ExtraValue2 PersonCredit and ExtraNumber PersonGroupID.
            var cmd = new OleDbCommand("SELECT PersonCode,PersonName,PersonFamily,PersonMobile,PersonShahrestan,PersonTel,PersonPhone,PersonBedehkar,PersonBestankar,PersonGroupID,PersonAddress,PersonEmail,PersonCredit,PersonDescription FROM Person WHERE PersonActive=true ORDER BY PersonID", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var SF = default(ProductItem);
                // The int casts require PersonCode and PersonGroupID to be non-null integer
                // columns, because a DBNull value cannot be cast to int.
                SF.ID = (int) reader["PersonCode"];
                SF.Name = ValdaLor.SettingsUC.NameFormatter.Combine(reader["PersonName"].ToString(), reader["PersonFamily"].ToString(), reader["PersonShahrestan"].ToString());
                SF.TypeName = reader["PersonMobile"].ToString();
                SF.Price = ValdaLor.Classes.Numeral.ToDouble(reader["PersonBedehkar"].ToString());
                SF.Code = reader["PersonTel"].ToString();
                SF.Barcode = reader["PersonPhone"].ToString();
                SF.ExtraValue1 = ValdaLor.Classes.Numeral.ToDouble(reader["PersonBestankar"].ToString());
                SF.ExtraNumber = (int) reader["PersonGroupID"];
                SF.ExtraText1 = reader["PersonAddress"].ToString();
                SF.ExtraText2 = reader["PersonEmail"].ToString();
                SF.ExtraValue2 = ValdaLor.Classes.Numeral.ToDouble(reader["PersonCredit"].ToString());
                SF.ExtraText3 = reader["PersonDescription"].ToString();
                AssetList.Add(SF);

                productComboBox.Items.Add(SF);

                // Only non-empty mobile numbers go into serviceComboBox, and they are not
                // deduplicated, so two persons with one number give two entries.
                if (reader["PersonMobile"].ToString() != "")
                {
                    serviceComboBox.Items.Add(reader["PersonMobile"].ToString());
                }
            }

            reader.Close();

            // A PersonSeparation of 2 limits the customer list to PersonGroupID 1, and the
            // trailing space lets the filter join ORDER BY; otherwise every active person is
            // listed.
            var search = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                search = "AND PersonGroupID=1 ";
            }

            // The second pass is sorted by PersonName and feeds the customer picker, and Edit mode
            // searches STList by PersonCode to show the saved customer.
            cmd = new OleDbCommand("SELECT PersonCode,PersonName,PersonMobile,PersonTel FROM Person WHERE PersonActive=true " + search + "ORDER BY PersonName", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var SF = default(ProductItem);
                SF.ID = (int) reader["PersonCode"];
                SF.Name = reader["PersonName"].ToString();
                // With ShowMobile set to 2 and a non-empty PersonTel, the phone is appended: name
                // X with tel 123 becomes "X - 123".
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader["PersonTel"].ToString() != "")
                {
                    SF.Name += " - " + reader["PersonTel"].ToString();
                }

                SF.ExtraText4 = reader["PersonMobile"].ToString();
                STList.Add(SF);

                customerComboBox.Items.Add(SF);
            }

            reader.Close();

            // A fresh SellBack number is proposed first; Edit replaces it with the stored
            // FactorNumber, while Copy keeps the fresh one because it skips the header.
            barNoTextBox.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("Factor", "FactorID", "FactorType", "FactorNumber", ValdaLor.Classes.Constants.FactorPatterns.SellBack);

            // In the Factor, Taxpayer and Asset editions no bank rows are read, so nothing is
            // added to PECList or paymentMethodComboBox.
            if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                cmd = new OleDbCommand("SELECT BankID,BankName FROM Bank ORDER BY BankName", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var SF = default(ProductItem);
                    SF.ID = (int) reader["BankID"];
                    SF.Name = reader["BankName"].ToString();
                    PECList.Add(SF);

                    paymentMethodComboBox.Items.Add(SF);
                }

                reader.Close();

                // Setting SelectedIndex to 0 on an empty ComboBox would throw, hence the count
                // check.
                if (paymentMethodComboBox.Items.Count > 0)
                {
                    paymentMethodComboBox.SelectedIndex = 0;
                }
            }

            if (fisId != 0)
            {
                if (TitleText == "Edit")
                {
                    // Only the first row is read, since FactorID picks out a single invoice.
                    cmd = new OleDbCommand("SELECT * FROM Factor WHERE FactorID=" + fisId, TalveBex.Common.SqlHelper.Connection);
                    reader = cmd.ExecuteReader();
                    reader.Read();

                    barNoTextBox.Text = reader["FactorNumber"].ToString();
                    customerComboBox.Text = STList.Find(p => p.ID == (int) reader["PersonCode"]).Name;
                    datePicker.Value = (DateTime) reader["FactorDate"];

                    // FactorDiscount and FactorAdd fill the cash and credit boxes, which the
                    // payable calculation below subtracts and adds.
                    cashAmountTextBox.Text = reader["FactorDiscount"].ToString();
                    creditAmountTextBox.Text = reader["FactorAdd"].ToString();
                    descriptionTextBox.Text = reader["FactorDescription"].ToString();

                    // The customer code, invoice total and save date are kept in fields so the
                    // single-record case below can compare them with faclist[0].
                    assistantStatusNo = int.Parse(reader["PersonCode"].ToString());
                    factorAmount = ValdaLor.Classes.Numeral.ToDouble(reader["FactorPrice"].ToString());
                    commoditySelectTime = DateTime.Parse(reader["FactorSaveFileDate"].ToString());

                    if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                    {
                        // FactorPriceType and FactorLastSell give taskId and WorkFlowTypeId, which
                        // choose the payment type and bank when faclist turns out empty.
                        taskId = int.Parse(reader["FactorPriceType"].ToString());
                        WorkFlowTypeId = int.Parse(reader["FactorLastSell"].ToString());
                    }

                    // The header reader is closed before GetFinanceData fills faclist.
                    reader.Close();

                    GetFinanceData();

                    // With no finance records, taskId picks the index: 0 or 4 give 0; 1 or 2 give
                    // 1 plus the bank whose ID equals WorkFlowTypeId (when that ID is at least 0);
                    // 3 gives 2; any other value leaves 0.
                    if (faclist.Count == 0)
                    {
                        paymentTypeComboBox.SelectedIndex = 0;
                        if (taskId == 0 || taskId == 4)
                        {
                            paymentTypeComboBox.SelectedIndex = 0;
                        }
                        else if (taskId == 1 || taskId == 2)
                        {
                            paymentTypeComboBox.SelectedIndex = 1;
                            if (WorkFlowTypeId > -1)
                            {
                                paymentMethodComboBox.Text = PECList.Find(b => b.ID == WorkFlowTypeId).Name;
                            }
                        }
                        else if (taskId == 3)
                        {
                            paymentTypeComboBox.SelectedIndex = 2;
                        }
                    }
                    else if (faclist.Count == 1)
                    {
                        // A lone record that matches the invoice total and date exactly is taken
                        // as the whole payment. BankID -1 without cheques gives index 2, BankID -1
                        // with cheques gives index 3 and fills the list, and BankID 0 or more
                        // gives index 1 with that bank; faclist is cleared for indexes 1 and 2.
                        if (factorAmount == faclist[0].FinancePrice && commoditySelectTime == faclist[0].FinanceDate)
                        {
                            if (faclist[0].BankID == -1)
                            {
                                if (faclist[0].CheckList.Count == 0)
                                {
                                    paymentTypeComboBox.SelectedIndex = 2;
                                    faclist.Clear();
                                }
                                else
                                {
                                    paymentTypeComboBox.SelectedIndex = 3;
                                    FillFinanceList();
                                }
                            }
                            else if (faclist[0].BankID > -1)
                            {
                                paymentTypeComboBox.SelectedIndex = 1;
                                paymentMethodComboBox.Text = PECList.Find(b => b.ID == faclist[0].BankID).Name;
                                faclist.Clear();
                            }
                        }
                        else
                        {
                            // A lone record that differs in amount or date is shown as a finance
                            // list, like several records.
                            paymentTypeComboBox.SelectedIndex = 3;
                            FillFinanceList();
                        }
                    }
                    else if (faclist.Count > 1)
                    {
                        paymentTypeComboBox.SelectedIndex = 3;
                        FillFinanceList();
                    }
                }

                // Item rows are joined to Service for the name and code, and FactorItemID order
                // keeps the rows in their saved order.
                cmd = new OleDbCommand("SELECT * FROM FactorItem INNER JOIN Service ON FactorItem.ServiceID=Service.ServiceID WHERE FactorID=" + fisId + " ORDER BY FactorItemID", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var number = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemNumber"].ToString());
                    var price = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemPrice"].ToString());
                    var discount = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemDiscount"].ToString());
                    var add = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemAdd"].ToString());

                    // Column 0 stays empty until the rows are numbered after loading, and writing
                    // item[9] needs rowsListView to have at least ten columns.
                    var item = new string[rowsListView.Columns.Count];
                    item[1] = ValdaLor.SettingsUC.NameFormatter.Combine(reader["ServiceName"].ToString(), reader["ServiceFamily"].ToString(), reader["ServiceExtra"].ToString());
                    item[2] = reader["ServiceCode"].ToString();
                    item[3] = number.ToString();
                    item[4] = price.ToString();
                    // Column 5 is quantity times price and column 8 the line total: quantity 2 at
                    // price 50, with discount 10 and add 5, gives 100 and 95.
                    item[5] = (number * price).ToString();
                    item[6] = discount.ToString();
                    item[7] = add.ToString();
                    item[8] = (number * price - discount + add).ToString();
                    item[9] = reader["FactorItemService"].ToString();
                    var lvi = new ListViewItem(item);
                    lvi.Tag = reader["FactorItemServiceType"].ToString();

                    rowsListView.Items.Add(lvi);

                    var SF = default(ProductItem);
                    // STiList grows in step with rowsListView, so the entry at each index holds
                    // that row's service ID and FactorItemBuyPrice.
                    SF.ID = (int) reader["Service.ServiceID"];
                    SF.Price = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemBuyPrice"].ToString());
                    STiList.Add(SF);

                    // commodityAmount builds the invoice subtotal from line totals. It is never reset
                    // here, so it assumes a starting value of zero.
                    commodityAmount = commodityAmount + number * price - discount + add;
                }

                reader.Close();

                totalAmountTextBox.Text = commodityAmount.ToString();
                // Payable equals subtotal minus the cash box plus the credit box: a subtotal of 95
                // with cash 10 and credit 0 gives 85.
                currencyRate = commodityAmount - double.Parse(cashAmountTextBox.Text) + double.Parse(creditAmountTextBox.Text);
                payableAmountTextBox.Text = currencyRate.ToString();
                // With the finance list shown, the label gives payable minus the sum of
                // FinancePrice (85 − 60 = 25), formatted by ToNumberStringList and followed by the
                // currency.
                if (paymentTypeComboBox.SelectedIndex == 3)
                {
                    double cost = 0;
                    foreach (var finance in faclist)
                    {
                        cost += finance.FinancePrice;
                    }

                    paymentStatusLabel3.Text = "مابقی: " + ValdaLor.Code.Utils.ToNumberStringList(currencyRate - cost, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
                }
            }
            else
            {
                if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
                {
                    // A new invoice defaults to the first bank, if the Bank table has any.
                    if (PECList.Count > 0 && PECList[0].ID != 0)
                    {
                        paymentMethodComboBox.Text = PECList[0].Name;
                    }
                    else
                    {
                        // If the first bank's ID is 0, the code selects index 0 instead of setting
                        // Text, and skips it when the list is empty.
                        if (paymentMethodComboBox.Items.Count > 0)
                        {
                            paymentMethodComboBox.SelectedIndex = 0;
                        }
                    }
                }
            }

            // All readers are closed by now, and the remaining steps only touch controls.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Rows are numbered from 1 in column 0, so the third row shows 3.
            for (var i = 0; i < rowsListView.Items.Count; i++)
            {
                rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            if (TitleText == "Copy")
            {
                // The reset comes after the item query, which still needed the source fisId to
                // read the copied rows.
                fisId = 0;
            }

            // An AutoSizeList setting of 2 keeps the current column widths, and any other value
            // passes the list to ListAutoSizeColumns.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(rowsListView);
            }
        }
    }
}
