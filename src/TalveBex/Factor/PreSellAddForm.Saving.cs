/*
 * Saves a pre-sell invoice from this form and validates its fields. The OK handler first checks
 * the item list, the field validator, a duplicate invoice number and a future date. It then
 * inserts a new header row, or updates the existing one and deletes its detail rows. Next it
 * writes one detail row per list item, advances the pattern number for new invoices, closes the
 * dialog and may send an automatic SMS. The validation handler supplies custom checks chosen by
 * control name, and these checks keep the later parses and list lookups in the save path from
 * failing.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using System.Linq;

using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
	public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// Each early return below happens before the connection is opened, so a rejected or
        /// cancelled save writes nothing.
        /// </summary>
        private void PreSellAddForm_ButtonOKClick(object sender, EventArgs e)
        {
            if (rowsListView.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالایی وارد نشده است.", "خطا در ثبت", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // When the validator fails, the method returns here and nothing is saved.
            if (!formValidator.Validate())
                return;

            // A duplicate invoice number is allowed only after the user confirms it; answering No
            // aborts the save.
            if (TalveBex.Common.SqlHelper.Exists("PreSell", "FactorNumber", numberTextBox.Text.Trim(), "FactorPreId", RowId)
                && MessageBoxFa.Show("شماره فاکتور تکراری است. آیا تمایل به ثبت فاکتور می باشید؟", "توجه",
                MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;


            // A date after today likewise needs confirmation, and No aborts the save.
            if (invoiceDate.Value > DateTime.Today && MessageBoxFa.Show("تاریخ وارده از تاریخ امروز بزرگتر است. آیا تمایل به ثبت کالا می باشید؟", "توجه",
                MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;

            // The connection stays open for the header and detail writes and is closed once all
            // detail rows are inserted.
            Utils.OpenConnection();

            // factorID stays 0 when an existing invoice is edited, and it is only used for a new
            // invoice.
            int factorID = 0;
            bool IsNew = false;
            bool IsNew2 = false;
            // RowId 0 marks a new invoice; any other value is the id of the header row being
            // edited.
            if (RowId == 0)
            {
                IsNew = true;
                IsNew2 = true;
                try
                {
                    // The new id is the current maximum plus one, so a maximum of 57 gives 58. On
                    // an empty table Max returns DBNull, the cast throws, the catch keeps 0, and
                    // the first id becomes 1.
                    factorID = (int)TalveBex.Common.SqlHelper.ExecuteScalar("select Max(FactorPreID) from PreSellFactor");
                }
                catch (Exception) { }
                factorID++;

                // The stored bill type is the setting plus one, so a setting of 0 is saved as 1.
                int type = Utils.DisplayData.BillType + 1;

                int Pattern = 1;
                // Settings 0 to 3 map to patterns 1, 4, 5 and 6; any other value keeps the default
                // of 1.
                switch (Utils.DisplayData.BillPattern)
                {
                    case 0:
                        Pattern = 1;
                        break;
                    case 1:
                        Pattern = 4;
                        break;
                    case 2:
                        Pattern = 5;
                        break;
                    case 3:
                        Pattern = 6;
                        break;
                }
                double FactorOtherCost = 0, FactorOtherProfit = 0;
                // When enabled, FinalPrice goes into OtherCost if BillPay is 0 and into
                // OtherProfit otherwise, and the other value stays 0. When disabled, both values
                // are 0.
                if (Utils.DisplayData.BillPayEnable)
                {
                    if (Utils.DisplayData.BillPay == 0)
                        FactorOtherCost = FinalPrice;
                    else
                        FactorOtherProfit = FinalPrice;
                }

                OleDbCommand cmd = new OleDbCommand(
                    "insert into PreSellFactor (FactorPreID, FactorNumber, CustomerID, FactorDatePrise, FactorPreInformation, FactorPreCost, VAT, FactorPrice" +
                    ", FactorCustomCode, FactorPreBack, FactorForwarder, FactorFAddress, FactorByHand, UserID, BillType, OtherCost, OtherProfit, Pattern) Values" +
                    "(@FactorID, @FNum, @CustID, @FDate, @FDesc, @PreValue, @FactorVat, @FactorRemain, @FCustomID, @FactorBack, @FactorForwarder, @FactorFAddress, " +
                    " @FactorByHand, @UserID, @TYPE, @OtherCost, @OtherProfit, @Pattern)", TalveBex.Common.SqlHelper.Connection);

                cmd.Parameters.AddWithValue("@FactorID", factorID);
                cmd.Parameters.AddWithValue("@FNum", numberTextBox.Text);
                cmd.Parameters.AddWithValue("@CustID", lstPersons[customerComboBox.SelectedIndex].Id);
                cmd.Parameters.AddWithValue("@FactorPattern", lstPersons[customerComboBox.SelectedIndex].Status);
                cmd.Parameters.AddWithValue("@FDate", invoiceDate.Value);
                cmd.Parameters.AddWithValue("@PreValue", double.Parse(discountTextBox.Text));
                cmd.Parameters.AddWithValue("@FactorVat", double.Parse(taxTextBox.Text));
                cmd.Parameters.AddWithValue("@FactorRemain", FinalPrice);
                cmd.Parameters.AddWithValue("@FCustomID", descriptionTextBox.Text);
                // New rows get fixed defaults: no back amount, forwarder -1, an empty address and
                // the by-hand flag set.
                cmd.Parameters.AddWithValue("@FactorBack", 0);
                cmd.Parameters.AddWithValue("@FactorForwarder", -1);
                cmd.Parameters.AddWithValue("@FactorFAddress", "");
                cmd.Parameters.AddWithValue("@FactorByHand", true);
                cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@type", type);
                cmd.Parameters.AddWithValue("@OtherCost", FactorOtherCost);
                cmd.Parameters.AddWithValue("@OtherProfit", FactorOtherProfit);
                cmd.Parameters.AddWithValue("@Pattern", Pattern);
                cmd.ExecuteNonQuery();

                // RowId now points at the new header, so the detail rows below reference it.
                RowId = factorID;
            }
            else
            {

                // The update leaves BillType, OtherCost, OtherProfit and Pattern as they were set
                // at insert time.
                OleDbCommand cmd = new OleDbCommand(
                    "Update PreSellFactor Set FactorNumber = @FNum, CustomerID = @CustID, FactorDatePrise = @FDate, " +
                    "FactorPreCost = @PreValue, VAT=@FactorVat, FactorPrice = @FactorRemain, FactorCustomCode = @FCustomID, FactorPreBack = @FactorBack, " +
                    "FactorForwarder = @FactorForwarder, FactorFAddress = @FactorFAddress, FactorByHand = @FactorByHand, UserID=@UserID Where FactorPreId = @FID", TalveBex.Common.SqlHelper.Connection);

                cmd.Parameters.AddWithValue("@FNum", numberTextBox.Text);
                cmd.Parameters.AddWithValue("@CustID", lstPersons[customerComboBox.SelectedIndex].Id);
                cmd.Parameters.AddWithValue("@FactorPattern", lstPersons[customerComboBox.SelectedIndex].Status);
                cmd.Parameters.AddWithValue("@FDate", invoiceDate.Value);
                cmd.Parameters.AddWithValue("@PreValue", double.Parse(discountTextBox.Text));
                cmd.Parameters.AddWithValue("@FactorVat", double.Parse(taxTextBox.Text));
                cmd.Parameters.AddWithValue("@FactorRemain", FinalPrice);
                cmd.Parameters.AddWithValue("@FCustomID", descriptionTextBox.Text);
                cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@FID", RowId);
                cmd.ExecuteNonQuery();

                // All existing detail rows are removed, and the loop below re-creates them from
                // the current list view contents.
                cmd = new OleDbCommand("Delete From PreSellFactorDetail Where FactorPreId = " + RowId.ToString(), TalveBex.Common.SqlHelper.Connection);
                cmd.ExecuteNonQuery();
            }

            // Detail ids continue from the table's maximum. An empty table leaves i at 0, so the
            // first row gets id 1. With a maximum of 120, three items get 121, 122 and 123.
            OleDbCommand cmd1 = new OleDbCommand("Select Max(FZId) From PreSellFactorDetail", TalveBex.Common.SqlHelper.Connection);
            int i = 0;
            try
            {
                i = (int)cmd1.ExecuteScalar();
            }
            catch { }

            // Each item's Tag holds the commodity id, and its subitems 1, 3, 4, 6, 7 and 9 supply
            // the code and numeric columns. The parses throw if a cell is not numeric.
            for (int j = 0; j < rowsListView.Items.Count; j++)
            {
                i++;
                cmd1 = new OleDbCommand(
                    "Insert into PreSellFactorDetail (FZId, FactorPreId, CommodityID, CommodityCode, CommodityName, Tedad, Value, Price, ScrapValue" +
                    ", TedadIN) Values(@FZId, @FID, @CommID, @CommCode, @CommName, @Tedad, @Value, @Price, @ScrapValue, @TedadIN)", TalveBex.Common.SqlHelper.Connection);
                cmd1.Parameters.AddWithValue("@FZId", i);
                cmd1.Parameters.AddWithValue("@FID", RowId);
                cmd1.Parameters.AddWithValue("@CommID", int.Parse(rowsListView.Items[j].Tag.ToString()));
                cmd1.Parameters.AddWithValue("@CommCode", rowsListView.Items[j].SubItems[1].Text);
                cmd1.Parameters.AddWithValue("@CommName", double.Parse(rowsListView.Items[j].SubItems[3].Text));
                cmd1.Parameters.AddWithValue("@Tedad", double.Parse(rowsListView.Items[j].SubItems[4].Text));
                cmd1.Parameters.AddWithValue("@Value", double.Parse(rowsListView.Items[j].SubItems[6].Text));
                cmd1.Parameters.AddWithValue("@Price", rowsListView.Items[j].SubItems[9].Text);
                cmd1.Parameters.AddWithValue("@ScrapValue", double.Parse(rowsListView.Items[j].SubItems[7].Text));
                cmd1.ExecuteNonQuery();
                Thread.Sleep(10);
            }
            TalveBex.Common.SqlHelper.Connection.Close();


            // The invoice-number pattern is advanced only after a new invoice has been saved.
            if (IsNew2)
                ValdaLor.Code.Pattern.UpdateNumber(Constants.FactorPatterns.Sell);

            // The dialog result is set before closing. The SMS is sent afterwards and still reads
            // the customer selection from the closed form.
            DialogResult = DialogResult.OK;
            Close();

            if (IsNew)
                SendAutoMessage(factorID);
        }

        /// <summary>
        /// Sends nothing when the selected customer has no mobile number or SMS is disabled.
        /// </summary>
        private void SendAutoMessage(int factorID)
        {

            if (lstPersons[customerComboBox.SelectedIndex].Mobile == "")
                return;
            if (!SMS.Enable)
                return;
            string[] numbers;
            string NoneString = "";
            string NoneString2 = "";
            // Sends only when the first SMS section flagged AutoSend is found. The call passes
            // section 40, a text of the placeholder followed by the invoice id, and eight
            // placeholder numbers, and the out value is not used.
            if (Array.Find(TalveBex.AppConstants.SmsSections, v => v.AutoSend).AutoSend)
            {
                numbers = new string[] { "<None>", "<None>", "<None>", "<None>", "<None>", "<None>", "<None>", "<None>" };
                NoneString = "<None>" + factorID.ToString();
                SMS.SendAutoSectionSMS(40, NoneString, numbers, out NoneString2);
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel, so the caller can tell it apart from a saved invoice.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Each branch matches a control by Name, disables the default check for it, and on the
        /// first failure sets ErrorString, clears ValidateOK and returns. Controls with other names
        /// keep the default behaviour.
        /// </summary>
        private void ExtenderValidator_ValidateProElementBegin(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "TxtFactorNum")
            {
                e.PerformDefault = false;
                if (numberTextBox.Text == "")
                {
                    e.ErrorString = "شماره فاکتور را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "TxtFactorCustomer")
            {
                e.PerformDefault = false;

                if (customerComboBox.Text == "")
                {
                    e.ErrorString = "مشتری را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                else if (customerComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "مشتری را از فهرست موجود انتخاب کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "TxtFactorDate")
            {
                e.PerformDefault = false;

                if (invoiceDate.Value == null)
                {
                    e.ErrorString = "تاریخ را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "TxtFactorVat")
            {
                // This branch, matched by the name TxtFactorVat, checks discountTextBox, the value
                // saved as the prepayment.
                e.PerformDefault = false;

                if (discountTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ پیش پرداخت را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                // The parsed value is discarded, and the check only ensures that double.Parse in
                // the save path succeeds. For example, "12a" is rejected.
                double value;

                if (!(double.TryParse(discountTextBox.Text, out value)))
                {
                    e.ErrorString = "مبلغ وارده نامعتبر است";
                    e.ValidateOK = false;
                    return;
                }
                // The prepayment may not exceed the limit held in TotalPrice.
                if (double.Parse(discountTextBox.Text) > TotalPrice)
                {
                    // The comparison is strict, so with a TotalPrice of 1000 an entry of 1000
                    // passes and 1000.5 fails.
                    e.ErrorString = "حداکثر مبلغ قابل نسبت";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtFactorRemain")
            {
                // This branch, matched by the name txtFactorRemain, checks taxTextBox, which is
                // saved as VAT. Unlike the prepayment, it has no upper bound.
                e.PerformDefault = false;

                if (taxTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ باقیمانده را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }


                double value;

                if (!(double.TryParse(taxTextBox.Text, out value)))
                {
                    e.ErrorString = "مبلغ وارده نامعتبر است";
                    e.ValidateOK = false;
                    return;
                }
            }
        }
    }
}
