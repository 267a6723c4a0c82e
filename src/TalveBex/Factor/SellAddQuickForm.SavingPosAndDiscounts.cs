/*
 * Saves a sell invoice from the quick sale form and runs the form's payment, discount and panel
 * controls. btnSave_Click does the whole save on the shared SqlHelper connection. It inserts the
 * invoice header, then one row per list-view item, then, for saveModes 3 and 4 in editions other
 * than Factor, Taxpayer and Asset, a linked receipt. Afterwards it closes the connection, advances
 * the Sell number pattern, sends SMS through SendSms, resets the form and may print. The payment
 * buttons hand payableSum to a copy of a configured Pos and keep part of the UI disabled until a
 * result arrives, while the discount handlers recompute the discount amount from the percent, unit
 * price and quantity boxes.
 */
namespace TalveBex.Factor
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// saveMode chooses the payment handling. Modes 1 and 2 save with payType 0 and no account,
        /// mode 3 uses payType 1 with account 0, and mode 4 uses payType 2 with an account read
        /// from the database. Mode 2 also forces printing, and any other value falls through with
        /// payType 0 and accountId -1.
        /// </summary>
        private void btnSave_Click(int saveMode)
        {
            // An invoice with no items is refused with a message before any database work; if the
            // customer validator fails, the method returns without a message of its own here.
            if (this.itemsListView.Items.Count == 0)
            {
                MessageBoxFa.Show(StringTable.Get(-1635851588 ^ -1637595230), StringTable.Get(1307431465 ^ 1307400989), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else if (this.customerValidator.Validate())
            {
                string query;
                OleDbCommand command;
                // Every command below runs on SqlHelper.Connection, which is opened here and
                // closed only at the end of the success path, after all inserts.
                Utils.OpenConnection();
                // factorNo is the patterned invoice number, separate from the numeric
                // factorNumber; it is stored in the header, and Pattern.UpdateNumber at the end
                // advances the same Sell pattern.
                this.factorNo = TalveBex.Common.SqlHelper.GetNewFactorNumber(StringTable.Get(-1894780959 + 349886058 ^ -1544509823), StringTable.Get(856544959 - -899942162 ^ 1756085519), StringTable.Get(-(-1852959844) ^ 1853094158), StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824377240), ValdaLor.Classes.Constants.FactorPatterns.Sell);
                int factorNumber = 0;
                int payType = 0;
                int accountId = -1;
                string accountName = "";
                if ((saveMode == 1) || (saveMode == 2))
                {
                    payType = 0;
                }
                if (saveMode == 3)
                {
                    payType = 1;
                    accountId = 0;
                    // Mode 3 stores account 0 with a fixed name taken from the string table.
                    accountName = StringTable.Get(187141105 ^ 619649569 ^ 802077572);
                }
                else if (saveMode == 4)
                {
                    payType = 2;
                    query = StringTable.Get(-351655097 ^ -351712045);
                    command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                    // Only the first row is read; if the query returns no rows, accountId stays -1
                    // and accountName stays empty while payType is still 2.
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        accountId = (int)reader[StringTable.Get(-(-1898077380) ^ 1898170058)];
                        accountName = reader[StringTable.Get(-1367278326 ^ -1367108320)].ToString();
                    }
                    reader.Close();
                }
                try
                {
                    // The new invoice id is this scalar plus one. If the query throws or its
                    // result can't be cast to int (for example a null), the empty catch leaves 0,
                    // so the id becomes 1.
                    factorNumber = (int)TalveBex.Common.SqlHelper.ExecuteScalar(StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2049298072));
                }
                catch
                {
                }
                factorNumber++;
                // The display setting is stored one higher, so setting 0 is saved as 1.
                int billType = ValdaLor.Code.Utils.DisplayData.BillType + 1;
                int billPattern = 1;
                // Maps the display setting to the stored pattern code: 0→1, 1→4, 2→5, 3→6; any
                // other setting keeps the default 1.
                switch (ValdaLor.Code.Utils.DisplayData.BillPattern)
                {
                    case 0:
                        billPattern = 1;
                        break;

                    case 1:
                        billPattern = 4;
                        break;

                    case 2:
                        billPattern = 5;
                        break;

                    case 3:
                        billPattern = 6;
                        break;
                }
                double firstPayAmount = 0.0;
                double secondPayAmount = 0.0;
                // When bill pay is enabled, the whole payable sum goes into exactly one of the two
                // pay amounts (BillPay 0 gives the first, anything else the second); when it is
                // disabled, both stay 0.
                if (ValdaLor.Code.Utils.DisplayData.BillPayEnable)
                {
                    if (ValdaLor.Code.Utils.DisplayData.BillPay == 0)
                    {
                        firstPayAmount = this.payableSum;
                    }
                    else
                    {
                        secondPayAmount = this.payableSum;
                    }
                }
                query = StringTable.Get(464622313 ^ 464192731);
                // Editions other than Factor, Taxpayer and Asset use an alternate header query
                // with three extra payment parameters; the same condition guards those parameters
                // below, and the two checks must stay in step.
                if (((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset))
                {
                    query = StringTable.Get(423162119 << 6 ^ 1311168768);
                }
                command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                // OleDbCommand binds parameters by position, not by name, so the order of these
                // AddWithValue calls must match the placeholders of whichever query was chosen
                // above; that is why the payment parameters sit in the middle of the list.
                command.Parameters.AddWithValue(StringTable.Get(-2098359381 ^ -2097677315), factorNumber);
                command.Parameters.AddWithValue(StringTable.Get(1375875704 ^ 1377327632), this.factorNo);
                // personList is indexed by the combo's SelectedIndex, which
                // cbxCustomerSel_SelectedIndexChanged keeps at 0 or more whenever the save button
                // is enabled.
                command.Parameters.AddWithValue(StringTable.Get(-415259143 ^ -415386537), this.personList[this.customerComboBox.SelectedIndex].Id);
                command.Parameters.AddWithValue(StringTable.Get(-102519951 ^ -102393545), this.personList[this.customerComboBox.SelectedIndex].Name);
                command.Parameters.AddWithValue(StringTable.Get(428726138 >> 2 ^ 108600668), DateTime.Today);
                command.Parameters.AddWithValue(StringTable.Get(275406766 ^ 275789622), 0);
                command.Parameters.AddWithValue(StringTable.Get(-226477188 << 6 ^ -1609254986), 0);
                command.Parameters.AddWithValue(StringTable.Get(-(-1898077380) ^ 1899508750), this.payableSum);
                command.Parameters.AddWithValue(StringTable.Get(-1681968941 ^ -1683662799), "");
                if (((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset))
                {
                    command.Parameters.AddWithValue(StringTable.Get(-1561875805 + 929472971 ^ -632019818), payType);
                    command.Parameters.AddWithValue(StringTable.Get(-1967434004 ^ -1967469556), accountId);
                    command.Parameters.AddWithValue(StringTable.Get(2141036344 ^ 2140909820), accountName);
                }
                command.Parameters.AddWithValue(StringTable.Get(856544959 - -899942162 ^ 1756884839), ValdaLor.Classes.User.CurrentUser.ID);
                command.Parameters.AddWithValue(StringTable.Get(1061529284 ^ 1063243758), billType);
                command.Parameters.AddWithValue(StringTable.Get(1057651064 ^ 1058017348), firstPayAmount);
                command.Parameters.AddWithValue(StringTable.Get(1088587136 ^ 1090055374), secondPayAmount);
                command.Parameters.AddWithValue(StringTable.Get(1375875704 ^ 1377327900), billPattern);
                command.ExecuteNonQuery();
                // factorId takes the numeric id just inserted; the item rows, the receipt and the
                // print form all refer to it.
                this.factorId = factorNumber;
                this.SaveAutoStoreExitFactor();
                query = StringTable.Get(-1416365556 ^ -1417047562);
                command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                int rowId = 0;
                try
                {
                    // Uses the same scalar-plus-one scheme as the header, but increments once per
                    // item: with a result of 40 and three items, the rows get 41, 42 and 43.
                    rowId = (int)command.ExecuteScalar();
                }
                catch
                {
                }
                for (int i = 0; i < this.itemsListView.Items.Count; i++)
                {
                    rowId++;
                    query = StringTable.Get(1549181892 ^ 1548537746);
                    command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue(StringTable.Get(1330167568 >> 3 ^ 166951280), rowId);
                    command.Parameters.AddWithValue(StringTable.Get(-102519951 ^ -101072089), this.factorId);
                    // Each item's Tag holds its numeric id as text, and cells 3, 4, 6 and 7 are
                    // parsed as doubles in the current culture. A value that doesn't parse throws
                    // out of the method after the header and any earlier item rows are already
                    // written.
                    command.Parameters.AddWithValue(StringTable.Get(1290231178 ^ 1290184440), int.Parse(this.itemsListView.Items[i].Tag.ToString()));
                    command.Parameters.AddWithValue(StringTable.Get(-(-1852959844) ^ 1853322326), this.itemsListView.Items[i].SubItems[1].Text);
                    command.Parameters.AddWithValue(StringTable.Get(275406766 ^ 275162620), double.Parse(this.itemsListView.Items[i].SubItems[3].Text));
                    command.Parameters.AddWithValue(StringTable.Get(-(1312398776) ^ -1310745568), double.Parse(this.itemsListView.Items[i].SubItems[4].Text));
                    command.Parameters.AddWithValue(StringTable.Get(667024832 ^ 854086197 ^ 355488123), double.Parse(this.itemsListView.Items[i].SubItems[6].Text));
                    command.Parameters.AddWithValue(StringTable.Get(491565248 ^ 490752584), this.itemsListView.Items[i].SubItems[9].Text);
                    command.Parameters.AddWithValue(StringTable.Get(980341013 ^ 980889511), double.Parse(this.itemsListView.Items[i].SubItems[7].Text));
                    command.ExecuteNonQuery();
                    // Waits 10 ms after each item insert, so n items add about n × 10 ms to the
                    // save.
                    Thread.Sleep(10);
                }
                int receiptNumber = 0;
                if (((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset))
                {
                    if ((saveMode == 3) || (saveMode == 4))
                    {
                        try
                        {
                            // The receipt number uses the same scalar-plus-one scheme; a failed or
                            // non-int result yields receipt 1.
                            receiptNumber = (int)TalveBex.Common.SqlHelper.ExecuteScalar(StringTable.Get(-(-1899181560) ^ 1899504356));
                        }
                        catch
                        {
                        }
                        receiptNumber++;
                        query = StringTable.Get(247937210 ^ 249404874);
                        command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue(StringTable.Get(-1933739638 >> 3 ^ -241388269), receiptNumber);
                        command.Parameters.AddWithValue(StringTable.Get(-1894780959 + 349886058 ^ -1545479055), DateTime.Today);
                        command.Parameters.AddWithValue(StringTable.Get(~-1613724798 ^ 1613589971), this.personList[this.customerComboBox.SelectedIndex].Id);
                        command.Parameters.AddWithValue(StringTable.Get(-351655097 ^ -351528703), this.personList[this.customerComboBox.SelectedIndex].Name);
                        command.Parameters.AddWithValue(StringTable.Get(1198137904 ^ 1197553766), this.payableSum);
                        command.Parameters.AddWithValue(StringTable.Get(-(-1899181560) ^ 1899507596), "");
                        command.Parameters.AddWithValue(StringTable.Get(247937210 ^ 248259114), payType);
                        command.Parameters.AddWithValue(StringTable.Get(-351655097 ^ -351555161), accountId);
                        command.Parameters.AddWithValue(StringTable.Get(-1877390468 ^ -1876990792), accountName);
                        // The receipt carries the header's payType and account, the literal 2, and
                        // factorId, which links it back to the invoice.
                        command.Parameters.AddWithValue(StringTable.Get(-1217072273 ^ -1216354883), 2);
                        command.Parameters.AddWithValue(StringTable.Get(~1436077993 ^ -1435752774), this.factorId);
                        command.ExecuteNonQuery();
                    }
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.Sell);
                // receiptNumber is still 0 here when no receipt was written, and SendSms reads it
                // only in the modes that write one.
                this.SendSms(saveMode, factorNumber, receiptNumber);
                MessageBoxFa.Show(StringTable.Get(-(345825113) ^ -344343709), StringTable.Get(-2058712238 ^ -2058712000), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                this.ResetForm();
                // Printing happens for saveMode 2 or when the secondary option box is checked. It
                // runs after ResetForm and uses factorId, with the layout number set to the combo
                // index plus one.
                if ((saveMode == 2) || this.secondaryOptionCheckBox.Checked)
                {
                    FactorPrintForm form = new FactorPrintForm(this.factorId, this.layoutComboBox.SelectedIndex + 1, ValdaLor.Code.DocTypes.SellFactor);
                    string doc = form.PrintMethod();
                    // The HTML from PrintMethod is written into a fresh document of the embedded
                    // browser and printed from there.
                    this.webBrowser.Navigate(StringTable.Get(1448029553 ^ 1447179571));
                    this.webBrowser.Document.OpenNew(false);
                    this.webBrowser.Document.Write(doc);
                    this.webBrowser.Refresh();
                    this.webBrowser.Print();
                }
            }
        }

        /// <summary>
        /// Nothing is sent when the customer's Mobile is empty or SMS is disabled. The invoice
        /// message needs AutoSend on the FactorSell section. The receipt message also needs the
        /// same edition and saveMode 3 or 4 conditions under which btnSave_Click writes the
        /// receipt.
        /// </summary>
        private void SendSms(int saveMode, int factorNumber, int receiptNumber)
        {
            if (this.personList[this.customerComboBox.SelectedIndex].Mobile != "")
            {
                if (SMS.Enable)
                {
                    string message = "";
                    string result = "";
                    if (Array.Find(TalveBex.AppConstants.SmsSections, delegate (SMSSection item) {
                        return item.ID == (int)ValdaLor.Code.SMS.SMSSections.FactorSell;
                    }).AutoSend)
                    {
                        // Passes a "FactorID-" tag built from the numeric invoice id, such as
                        // FactorID-41, with no substitution values.
                        SMS.SendAutoSectionSMS((int)ValdaLor.Code.SMS.SMSSections.FactorSell, "FactorID-" + factorNumber.ToString(), new string[0], out result);
                    }
                    if (((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset))
                    {
                        if ((saveMode == 3) || (saveMode == 4))
                        {
                            if (Array.Find(TalveBex.AppConstants.SmsSections, delegate (SMSSection item) {
                                return item.ID == (int)ValdaLor.Code.SMS.SMSSections.Receive;
                            }).AutoSend)
                            {
                                string[] values = new string[] {
                                    StringTable.Get(-1903696146 + -114195696 ^ -2017755882),
                                    StringTable.Get(994147409 ^ 994273617),
                                    StringTable.Get(1549181892 ^ 1549055740),
                                    StringTable.Get(-1884560593 ^ -1885289637),
                                    StringTable.Get(144235526 ^ 143916168),
                                    StringTable.Get(1330167568 >> 3 ^ 165820232),
                                    StringTable.Get(-846120889 >> 5 ^ -26775948),
                                    StringTable.Get(-1915102089 ^ -1915552589),
                                    StringTable.Get(1375875704 ^ 1375820370)
                                };
                                // The receipt message is a string-table prefix followed by the
                                // receipt number, sent together with the nine string-table values
                                // above.
                                message = StringTable.Get(270083595 ^ 268665289) + receiptNumber.ToString();
                                result = "";
                                SMS.SendAutoSectionSMS(2, message, values, out result);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a 5000 ms (0x1388) tooltip centred on the split container and disables the
        /// container while the Pos handles payableSum; Pos_ResultReceived turns it back on.
        /// </summary>
        private void btnShowSum_Click(object sender, EventArgs e)
        {
            Point location = new Point(this.mainSplitContainer.Width / 2, this.mainSplitContainer.Height / 2);
            this.easyToolTip.Show(StringTable.Get(170044174 ^ 170820962), this.mainSplitContainer, location, 0x1388);
            this.mainSplitContainer.Enabled = false;
            // The handler is attached to a copy of the first configured Pos, not to the entry in
            // posList itself.
            Pos pos = Pos.CreateCopy(this.posList[0]);
            pos.ResultReceived += new Pos.ResultReceivedHandler(this.Pos_ResultReceived);
            pos.PosSend(this.payableSum);
        }

        private void dgListArticle_DoubleClick(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.itemsListView);
        }

        /// <summary>
        /// Shows the result text and re-enables the split container that btnShowSum_Click disabled,
        /// through the CrossThread helpers rather than direct control calls.
        /// </summary>
        private void Pos_ResultReceived(string result)
        {
            ThreadSafeUI.CrossThread.ShowToolTip(this, this.easyToolTip, result, this.mainSplitContainer);
            ThreadSafeUI.CrossThread.SetEnabled(this.mainSplitContainer, true);
        }

        /// <summary>
        /// Sets the discount to unit price × quantity × percent / 100, with percent capped at 100;
        /// for example, price 2500, quantity 4 and percent 10 give 1000. If a box fails to parse,
        /// values parsed before the failure are kept and the rest stay 0, which usually gives 0.
        /// </summary>
        private void nudSumDiscount_ValueChanged(object sender, EventArgs e)
        {
            double percent = 0.0;
            double amount = 0.0;
            try
            {
                percent = double.Parse(this.discountPercentTextBox.Text);
                if (percent > 100.0)
                {
                    percent = 100.0;
                }
                amount = double.Parse(this.unitPriceTextBox.Text) * double.Parse(this.quantityTextBox.Text);
            }
            catch
            {
            }
            this.discountAmountTextBox.Text = ((amount * percent) / 100.0).ToString();
        }

        /// <summary>
        /// productList entries line up with the item combo's entries, so the selected index picks
        /// the product id passed to the price dialog.
        /// </summary>
        private void btnShowPrice_Click(object sender, EventArgs e)
        {
            if (this.itemNameComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(StringTable.Get(-1903696146 + -114195696 ^ -2018217602), StringTable.Get(~104558742 ^ -104593827), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                new ShowPriceForm(this.productList[this.itemNameComboBox.SelectedIndex].Id).ShowDialog();
            }
        }

        /// <summary>
        /// Save is enabled only while a customer is selected, which keeps btnSave_Click's
        /// personList lookup in range.
        /// </summary>
        private void cbxCustomerSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.saveButton.Enabled = false;
            if (this.customerComboBox.SelectedIndex >= 0)
            {
                this.saveButton.Enabled = true;
            }
        }

        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (this.customerComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(StringTable.Get(~-967980411 ^ 967571874), StringTable.Get(994147409 ^ 994178405), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                new ShowPersonForm(this.personList[this.customerComboBox.SelectedIndex].Id).ShowDialog();
            }
        }

        /// <summary>
        /// Shows the entry group and moves focus to the item combo, so typing goes straight to it.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            this.itemEntryGroupBox.Visible = true;
            this.itemNameComboBox.Focus();
        }

        /// <summary>
        /// Applies the percent to the line total minus the current discount and writes the result
        /// back into the same discount box. For example, price 1000, quantity 2, discount 200 and
        /// percent 5 give (2000−200)×5/100 = 90. The percent is not capped here.
        /// </summary>
        private void nudPersonDiscount_ValueChanged(object sender, EventArgs e)
        {
            double percent = 0.0;
            double amount = 0.0;
            try
            {
                percent = double.Parse(this.discountPercentTextBox.Text);
                amount = (double.Parse(this.unitPriceTextBox.Text) * double.Parse(this.quantityTextBox.Text)) - double.Parse(this.discountAmountTextBox.Text);
            }
            catch
            {
            }
            this.discountAmountTextBox.Text = ((amount * percent) / 100.0).ToString();
        }

        /// <summary>
        /// Toggles the item entry group. The quick items panel and the toggle button move down 0xe2
        /// (226) pixels when the group shows and back up the same amount when it hides, so the two
        /// branches must stay symmetric.
        /// </summary>
        private void btnArticle_Click(object sender, EventArgs e)
        {
            if (this.itemEntryGroupBox.Visible)
            {
                this.itemEntryGroupBox.Visible = false;
                this.toggleEntryButton.Image = TalveBex.Properties.Resources.down_1;
                this.quickItemsTableLayoutPanel.Location = new Point(this.quickItemsTableLayoutPanel.Location.X, this.quickItemsTableLayoutPanel.Location.Y - 0xe2);
                this.toggleEntryButton.Location = new Point(this.toggleEntryButton.Location.X, this.toggleEntryButton.Location.Y - 0xe2);
            }
            else
            {
                this.itemEntryGroupBox.Visible = true;
                this.toggleEntryButton.Image = TalveBex.Properties.Resources.up_1;
                this.quickItemsTableLayoutPanel.Location = new Point(this.quickItemsTableLayoutPanel.Location.X, this.quickItemsTableLayoutPanel.Location.Y + 0xe2);
                this.toggleEntryButton.Location = new Point(this.toggleEntryButton.Location.X, this.toggleEntryButton.Location.Y + 0xe2);
            }
        }

        /// <summary>
        /// Follows the same flow as btnShowSum_Click, but on the second Pos in posList. It disables
        /// only actionButton6 and attaches EPos_ResultReceived to the copy.
        /// </summary>
        private void eBtnArticle_Click(object sender, EventArgs e)
        {
            Point location = new Point(this.actionButton6.Width / 2, this.actionButton6.Height / 2);
            this.easyToolTip.Show(StringTable.Get(2077970548 ^ -1550610043 ^ -666570851), this.actionButton6, location, 0x1388);
            this.actionButton6.Enabled = false;
            Pos pos = Pos.CreateCopy(this.posList[1]);
            pos.ResultReceived += new Pos.ResultReceivedHandler(this.EPos_ResultReceived);
            pos.PosSend(this.payableSum);
        }
    }
}
