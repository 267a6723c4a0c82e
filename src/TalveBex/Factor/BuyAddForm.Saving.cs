/*
 * Saves a purchase invoice from this form into the deliver and deliverrows tables through
 * SqlHelper's OleDb connection, then closes the form and, for a new invoice, sends automatic SMS
 * messages. btnSave_Click checks the input, inserts or updates the header row, then calls
 * SaveInventoryEntry or UpdateInventoryEntry. After that it adds one deliverrows record per list
 * item, runs SaveFinance, closes the connection and advances the buy number pattern. SendBuySms
 * reads the seller selection and the finances list, so it runs last. btnExit_Click closes the form
 * with Cancel and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Factor
{
    public partial class BuyAddForm : ValdaLor.Forms.LocalForm
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty item list stops the save with an information box, before validation or any
            // database access.
            if (this.itemsListView.Items.Count == 0)
            {
                MessageBoxFa.Show("لطفا کالاها و خدمات مورد نظر را به لیست فاکتور اضافه نمایید", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (!this.sheetValidator.Validate())
                return;

            // SqlHelper.Exists is given the entered text for the StoreCode column along with DelID
            // and the current factorId. On a match the user may still continue: a new record's
            // StoreCode comes from max+1 below, and the typed text is stored in Describe.
            if (TalveBex.Common.SqlHelper.Exists("deliver", "StoreCode", this.plateTextBox.Text.Trim(), "DelID", this.factorId) && MessageBoxFa.Show("شماره فاکتور وارد شده تکراری می باشد، در صورت ادامه ثبت شماره فاکتور تغییر خواهد کرد.آیا مایل به ادامه عملیات می باشید؟", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;

            // dateTimePicker.Value is a plain DateTime, so HasValue always holds here. The
            // confirmation is asked only when the date is after today.
            DateTime? TempDate = this.dateTimePicker.Value;
            if (TempDate.HasValue ? (TempDate.GetValueOrDefault() > DateTime.Today) : false)
                if (MessageBoxFa.Show("تاریخ وارد شده در آینده می باشد، آیا مایل به ادامه عملیات هستید؟", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;

            // The connection must be open before the commands below run. It is closed again only
            // after SaveFinance, when control reaches the end of this method.
            ValdaLor.Code.Utils.OpenConnection();

            // Maps the ownership combo index to a stored code. Index 0 gives 0, index 1 gives 2
            // and index 2 gives 3. The branch below can then reset it to 1.
            int Markazi = 0;
            if (this.ownershipTypeComboBox.SelectedIndex > 0)
                Markazi = this.ownershipTypeComboBox.SelectedIndex + 1;

            int PayID = -1;
            string PayDate = "";
            // Only for product editions other than Factor and Taxpayer, and only when ownership
            // index 1 is chosen, the selected asset row supplies the MrkzPayID and MrkzPayName
            // values. A row with ID 0 forces Markazi to 1.
            if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Taxpayer && this.ownershipTypeComboBox.SelectedIndex == 1)
            {
                FactorRow order = (FactorRow)this.assetComboBox.SelectedItem;
                PayID = order.ID;
                PayDate = order.Name;
                if (order.ID == 0)
                    Markazi = 1;
            }
            // IsNew and IncNumber are only set on the insert path. They later decide whether the
            // number pattern advances and whether SMS messages are sent.
            bool IsNew = false, IncNumber = false;
            int storeCode = 0;
            if (this.factorId == 0)
            {
                IsNew = true;
                IncNumber = true;
                try
                {
                    // If the query fails or yields a non-int (e.g. DBNull on an empty table), the
                    // cast throws and is swallowed, leaving 0. The first invoice then gets
                    // StoreCode 1.
                    storeCode = (int)TalveBex.Common.SqlHelper.ExecuteScalar("Select max(StoreCode) from deliver");
                }
                catch
                {
                }
                storeCode += 1;
                string sql = "Insert into deliver ([StoreCode],[Describe],[DelCode],[DelName],[DelDate],[PriceAll],[PriceOff],[Tottal],[PayBy],[UserFinal]) Values (@StoreCode,@Describe,@DelCode,@DelName,@DelDate,@PriceAll,@PriceOff,@Tottal,@PayBy,@UserFinal)";
                // The extended editions write three extra columns. The parameters added below
                // follow the same edition test, so the placeholders and values stay matched.
                if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                    sql = "Insert into deliver ([StoreCode],[Describe],[DelCode],[DelName],[DelDate],[PriceAll],[PriceOff],[Tottal],[PayBy],[IsReturn],[MrkzPayID],[MrkzPayName],[UserFinal]) Values (@StoreCode,@Describe,@DelCode,@DelName,@DelDate,@PriceAll,@PriceOff,@Tottal,@PayBy,@IsReturn,@MrkzPayID,@MrkzPayName,@UserFinal)";

                // The OleDb provider binds parameters by position, so the AddWithValue calls must
                // follow the column order of the SQL text.
                OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@StoreCode", storeCode);
                cmd.Parameters.AddWithValue("@Describe", this.plateTextBox.Text);
                // The seller comes from the sellers list at the print template combo's index, so
                // the two must stay aligned.
                cmd.Parameters.AddWithValue("@DelCode", this.sellers[this.printTemplateComboBox.SelectedIndex].ID);
                cmd.Parameters.AddWithValue("@DelName", this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
                cmd.Parameters.AddWithValue("@DelDate", this.dateTimePicker.Value);
                cmd.Parameters.AddWithValue("@PriceAll", double.Parse(this.totalDiscountTextBox.Text));
                cmd.Parameters.AddWithValue("@PriceOff", double.Parse(this.grandTotalTextBox.Text));
                cmd.Parameters.AddWithValue("@Tottal", this.payablePrice);
                cmd.Parameters.AddWithValue("@PayBy", this.notesTextBox.Text);
                if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                {
                    cmd.Parameters.AddWithValue("@IsReturn", Markazi);
                    cmd.Parameters.AddWithValue("@MrkzPayID", PayID);
                    cmd.Parameters.AddWithValue("@MrkzPayName", PayDate);
                }
                cmd.Parameters.AddWithValue("@UserFinal", ValdaLor.Classes.User.CurrentUser.ID);
                _ = cmd.ExecuteNonQuery();

                // factorId takes the new StoreCode, so the row inserts below and
                // SaveInventoryEntry link to this value.
                this.factorId = storeCode;
                this.SaveInventoryEntry();
            }
            else
            {
                string sql = "Update deliver set [Describe]=@Describe,[DelCode]=@DelCode,[DelName]=@DelName,[DelDate]=@DelDate,[PriceAll]=@PriceAll,[PriceOff]=@PriceOff,[Tottal]=@Tottal,[PayBy]=@PayBy,[UserFinal]=@UserFinal where [DelID]=@val";
                if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                    sql = "Update deliver set [Describe]=@Describe,[DelCode]=@DelCode,[DelName]=@DelName,[DelDate]=@DelDate,[PriceAll]=@PriceAll,[PriceOff]=@PriceOff,[Tottal]=@Tottal,[PayBy]=@PayBy,[IsReturn]=@IsReturn,[MrkzPayID]=@MrkzPayID,[MrkzPayName]=@MrkzPayName,[UserFinal]=@UserFinal where [DelID]=@val";

                OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Describe", this.plateTextBox.Text);
                cmd.Parameters.AddWithValue("@DelCode", this.sellers[this.printTemplateComboBox.SelectedIndex].ID);
                cmd.Parameters.AddWithValue("@DelName", this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
                cmd.Parameters.AddWithValue("@DelDate", this.dateTimePicker.Value);
                cmd.Parameters.AddWithValue("@PriceAll", double.Parse(this.totalDiscountTextBox.Text));
                cmd.Parameters.AddWithValue("@PriceOff", double.Parse(this.grandTotalTextBox.Text));
                cmd.Parameters.AddWithValue("@Tottal", this.payablePrice);
                cmd.Parameters.AddWithValue("@PayBy", this.notesTextBox.Text);
                if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                {
                    cmd.Parameters.AddWithValue("@IsReturn", Markazi);
                    cmd.Parameters.AddWithValue("@MrkzPayID", PayID);
                    cmd.Parameters.AddWithValue("@MrkzPayName", PayDate);
                }
                cmd.Parameters.AddWithValue("@UserFinal", ValdaLor.Classes.User.CurrentUser.ID);
                // @val is added last because its placeholder is last in the WHERE clause.
                cmd.Parameters.AddWithValue("@val", this.factorId);
                _ = cmd.ExecuteNonQuery();
                TalveBex.Common.SqlHelper.ExecuteNonQuery("Cod=" + this.factorId.ToString());
                this.UpdateInventoryEntry();
            }


            // New row IDs continue from the current maximum. If the lookup fails, they start at 1.
            string sqlMax = "Select max(ID) from deliverrows";
            OleDbCommand cmdMax = new OleDbCommand(sqlMax, TalveBex.Common.SqlHelper.Connection);
            int rowID = 0;
            try
            {
                rowID = (int)cmdMax.ExecuteScalar();
            }
            catch
            {
            }
            // Rows are inserted on both the new and the edit path. Each list item gets the next
            // ID, e.g. max 40 and three items give 41, 42 and 43.
            for (int i = 0; i < this.itemsListView.Items.Count; i++)
            {
                rowID += 1;
                string sqlRow = "Insert into deliverrows ([ID],[DelID],[FID],[Describe],[Count],[Price],[Service],[RealPrice],[CFID]) Values (@ID,@DelID,@FID,@Describe,@Count,@Price,@Service,@RealPrice,@CFID)";
                OleDbCommand cmd = new OleDbCommand(sqlRow, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", rowID);
                cmd.Parameters.AddWithValue("@DelID", this.factorId);
                // The item's Tag holds the product id as text. Subitems 1, 3, 4, 6 and 7 feed
                // Describe, Count, Price, Service and CFID.
                cmd.Parameters.AddWithValue("@FID", int.Parse(this.itemsListView.Items[i].Tag.ToString()));
                cmd.Parameters.AddWithValue("@Describe", this.itemsListView.Items[i].SubItems[1].Text);
                cmd.Parameters.AddWithValue("@Count", double.Parse(this.itemsListView.Items[i].SubItems[3].Text));
                cmd.Parameters.AddWithValue("@Price", double.Parse(this.itemsListView.Items[i].SubItems[4].Text));
                cmd.Parameters.AddWithValue("@Service", double.Parse(this.itemsListView.Items[i].SubItems[6].Text));
                // RealPrice receives subitem 9's raw text. The neighbouring numeric columns are
                // parsed to double.
                cmd.Parameters.AddWithValue("@RealPrice", this.itemsListView.Items[i].SubItems[9].Text);
                cmd.Parameters.AddWithValue("@CFID", double.Parse(this.itemsListView.Items[i].SubItems[7].Text));
                _ = cmd.ExecuteNonQuery();
                // Pauses 10 ms after each row insert.
                System.Threading.Thread.Sleep(10);
            }
            // SaveFinance runs while the connection is still open, before it is closed on the next
            // line.
            this.SaveFinance();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The buy number pattern advances only after a new invoice is inserted, not after an
            // edit.
            if (IncNumber)
                ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.Buy);
            // The form is closed before SMS sending, so a slow or failing send happens after the
            // dialog result is set.
            base.DialogResult = DialogResult.OK;
            this.Close();
            if (IsNew)
                SendBuySms(storeCode);
        }

        private void SendBuySms(int StoreCode)
        {
            // No messages are sent when the selected seller has an empty SellerCode or SMS is
            // disabled globally.
            if (this.sellers[this.printTemplateComboBox.SelectedIndex].SellerCode == "")
                return;
            if (!ValdaLor.Code.SMS.Enable)
                return;

            string MessageID = "";
            string Message = "";

            // The purchase message is sent once per invoice, with a message id built from the
            // StoreCode, e.g. New_Buy_12.
            ValdaLor.Code.SMSSection section = Array.Find(TalveBex.AppConstants.SmsSections, (ValdaLor.Code.SMSSection s) => { return s.ID == (int)ValdaLor.Code.SMS.SMSSections.FactorBuy; });
            if (section.AutoSend)
            {
                string[] buyValues = new string[] { "CustomerA", "CustomerB", "CustomerC", "Irent", "IrentA", "IrentB", "PersonNameFamily", "PersonCellPhone" };
                MessageID = "New_Buy_" + StoreCode.ToString();
                Message = "";
                // The out Message value is not used after the call.
                ValdaLor.Code.SMS.SendAutoSectionSMS(37, MessageID, buyValues, out Message);
            }
            // The Pay and CheckPay sections are looked up once and reused for every finance entry
            // in the loop.
            section = Array.Find(TalveBex.AppConstants.SmsSections, (ValdaLor.Code.SMSSection s) => { return s.ID == (int)ValdaLor.Code.SMS.SMSSections.Pay; });
            ValdaLor.Code.SMSSection chequeSection = Array.Find(TalveBex.AppConstants.SmsSections, (ValdaLor.Code.SMSSection s) => { return s.ID == (int)ValdaLor.Code.SMS.SMSSections.CheckPay; });
            // Each finance entry sends a payment message keyed by its FinanceID. Each of its
            // cheques sends a cheque message keyed by CheckID, but only when the entry has a
            // CheckList.
            foreach (Finance Mablaqh in this.finances)
            {
                if (section.AutoSend)
                {
                    string[] financeValues = new string[] { "PersonNameFamily", "PersonCellPhone", "ReturnF", "Checkshomare", "CheckTarikh", "FinanceID", "Irent", "IrentA", "IrentB" };
                    MessageID = "New_BuyFinancial_" + Mablaqh.FinanceID.ToString();
                    Message = "";
                    ValdaLor.Code.SMS.SendAutoSectionSMS(1, MessageID, financeValues, out Message);
                }
                if (Mablaqh.CheckList != null && chequeSection.AutoSend)
                {
                    foreach (Check m in Mablaqh.CheckList)
                    {
                        string[] chequeValues = new string[] { "PersonName", "CheckNO", "IntDate", "Value", "Bank", "Shobe", "Serial", "CheckID", "Irent", "IrentA", "IrentB" };
                        MessageID = "New_BuyCheque_" + m.CheckID.ToString();
                        Message = "";
                        ValdaLor.Code.SMS.SendAutoSectionSMS(41, MessageID, chequeValues, out Message);
                    }
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes with Cancel, so the caller can tell nothing was saved from this button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
