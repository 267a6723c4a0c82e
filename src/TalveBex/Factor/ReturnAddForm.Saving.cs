/*
 * Saves a return invoice entered on this form. The header goes to BuyBack and its item rows go to
 * BuyBackSend, through OleDb commands on the shared SqlHelper connection. btnSave_Click runs its
 * checks first, then inserts or updates the header depending on whether _id is still 0. It then
 * rewrites every detail row, saves finance data and closes the form. For new invoices only, it
 * also advances the number pattern and calls SendSMS. vp_ValidateProcess holds the per-control
 * rules that the save path's double.Parse calls and list lookups rely on.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;

namespace TalveBex.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Checks run in a fixed order before any database work: an empty item list, then the
        /// validator, then two confirmation prompts where answering No stops the save. Nothing is
        /// written until all of them pass.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (itemsListView.Items.Count == 0)
            {
                MessageBoxFa.Show(
                    "اطلاعات کالا بازگشتی ناقص است",
                    "خطا در ثبت فاکتور",
                    MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information
                    );
                return;
            }

            if (!validatorExtender1.Validate())
                return;

            // The prompt is shown only when the helper's lookup on BuyBack's Sangan value returns
            // true for this text, this flag and the current _id. Answering No aborts the save.
            if (TalveBex.Common.SqlHelper.Exists("BuyBack", "Sangan", txtTakerSeller.Text.Trim(), "SanganRequired", _id) && MessageBoxFa.Show(
                    "شماره سنگان وارد نشده ، آیا قصد ثبت فاکتور را دارید؟",
                    "آگاه سازی",
                    MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;

            // A date after today asks for confirmation. For example, if today is the 10th and the
            // chosen date is the 11th, a No answer leaves the form open and unsaved.
            if(easyDateTime1.Value > DateTime.Today && MessageBoxFa.Show(
                    "اخطار! تاریخ فاکتور فردا یا بعد از آن می باشد، این مورد باعث می شود تا بعد از گذشت این تاریخ همچنان فاکتور در حسابداری ثبت شود آیا قصد ثبت فاکتور را دارید؟",
                    "آگاه سازی",
                    MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;
            // All commands below run on SqlHelper.Connection, which stays open until after
            // Finance_Save and is closed explicitly near the end.
            ValdaLor.Code.Utils.OpenConnection();
            int Number = 0;
            int SellerBuyerType = 0;
            // SellerBuyerType is 0 for the first factor type and SelectedIndex + 1 otherwise. For
            // example, index 1 gives 2 and index 2 gives 3.
            if (cbFactorType.SelectedIndex > 0)
                SellerBuyerType = cbFactorType.SelectedIndex + 1;
            // CustomerKind stays -1 unless the software is neither Factor nor Taxpayer and factor
            // type index 1 is chosen. In that case the chosen kind's ID is stored, and a kind ID
            // of 0 resets SellerBuyerType to 1.
            int CustomerKind = -1;
            if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && cbFactorType.SelectedIndex == 1)
            {
                ProductItem cKinds = (ProductItem)cbCustomerKinds.SelectedItem;
                CustomerKind = cKinds.ID;
                if (cKinds.ID == 0)
                    SellerBuyerType = 1;
            }
            // Both flags are set only on the insert path, so the number pattern update and the SMS
            // happen for new invoices, never for edits.
            bool flagDic = false;
            bool flagMsg = false;
            if (_id == 0)
            {
                flagDic = true;
                flagMsg = true;
                // On an empty table max(Number) yields DBNull, the int cast throws, the empty
                // catch swallows it, and Number goes from 0 to 1.
                try
                { Number = (int)TalveBex.Common.SqlHelper.ExecuteScalar("Select max(Number) from BuyBack"); }
                catch { }
                Number++;
                // The shorter statement has nine placeholders and the longer one has eleven. The
                // longer one is used exactly when the two extra parameters are added below, so the
                // counts match.
                string sqlQueryInsert = @"Insert Into BuyBack(Number,SellerBuyerName,SellerBuyerID,CloseDate,Price,Marja,ReturnValue,Description,ModifyUserID,ModifyDateTime) 
                    Values(?,?,?,?,?,?,?,?,?,Now())";
                if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                {
                    sqlQueryInsert = @"Insert Into BuyBack(Number,SellerBuyerName,SellerBuyerID,CloseDate,Price,Marja,ReturnValue,Description,SellerBuyerType,CustomerKind,ModifyUserID,ModifyDateTime) 
                    Values(?,?,?,?,?,?,?,?,?,?,?,Now())";
                }
                
                OleDbCommand Command = new OleDbCommand(sqlQueryInsert, TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not by name. In the short form the value
                // named @11 is the ninth one added and fills the ninth placeholder, so the order
                // of these calls must follow the column list.
                Command.Parameters.AddWithValue("@1", Number);
                Command.Parameters.AddWithValue("@2", txtTakerSeller.Text);
                // The customer ID comes from _itemList2 at the combo's selected index. Validation
                // rejects SelectedIndex -1, which would otherwise fail here.
                Command.Parameters.AddWithValue("@3", _itemList2[completionComboBox1.SelectedIndex].ID);
                Command.Parameters.AddWithValue("@4", easyDateTime1.Value);
                // Both parses rely on the validator having already rejected empty or non-numeric
                // text in these boxes.
                Command.Parameters.AddWithValue("@5", double.Parse(numericTextBox13.Text));
                Command.Parameters.AddWithValue("@6", double.Parse(nudMale.Text));
                Command.Parameters.AddWithValue("@7", Avar);
                Command.Parameters.AddWithValue("@8", descriptionTextBox.Text);
                if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                {
                    Command.Parameters.AddWithValue("@9", SellerBuyerType);
                    Command.Parameters.AddWithValue("@10", CustomerKind);
                }
                Command.Parameters.AddWithValue("@11", User.CurrentUser.ID);
                Command.ExecuteNonQuery();
                // The new header's ID is the one the database gave it, so the detail lines below and
                // the SMS refer to the invoice by that value.
                _id = Convert.ToInt32(TalveBex.Common.SqlHelper.ExecuteScalar("SELECT @@IDENTITY"));
                // InsertStoreDocument is called only after _id holds the new header's ID.
                InsertStoreDocument();
            }
            else
            {
                // As with the insert, the two update variants differ only by the SellerBuyerType
                // and CustomerKind columns. ID is always the last positional parameter.
                string sqlQueryUpdate = @"Update BuyBack
                                        Set SellerBuyerName=?,                                        
                                        SellerBuyerID=?,
                                        CloseDate=?,
                                        Price=?,                                        
                                        Marja=?,
                                        ReturnValue=?,
                                        Description=?,
                                        ModifyUserID=?,
                                        ModifyDateTime=Now()
                                        Where ID=?";
                if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                {
                    sqlQueryUpdate = @"Update BuyBack
                                        Set SellerBuyerName=?,                                        
                                        SellerBuyerID=?,
                                        CloseDate=?,
                                        Price=?,                                        
                                        Marja=?,
                                        ReturnValue=?,
                                        Description=?,
                                        SellerBuyerType=?,
                                        CustomerKind=?,
                                        ModifyUserID=?,
                                        ModifyDateTime=Now()
                                        Where ID=?";
                }
                OleDbCommand Command = new OleDbCommand(sqlQueryUpdate, TalveBex.Common.SqlHelper.Connection);
                Command.Parameters.AddWithValue("@1", txtTakerSeller.Text);
                Command.Parameters.AddWithValue("@2", _itemList2[completionComboBox1.SelectedIndex].ID);
                Command.Parameters.AddWithValue("@3", easyDateTime1.Value);
                Command.Parameters.AddWithValue("@4", double.Parse(numericTextBox13.Text));
                Command.Parameters.AddWithValue("@5", double.Parse(nudMale.Text));
                Command.Parameters.AddWithValue("@6", Avar);
                Command.Parameters.AddWithValue("@7", descriptionTextBox.Text);
                if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                {
                    Command.Parameters.AddWithValue("@8", SellerBuyerType);
                    Command.Parameters.AddWithValue("@9", CustomerKind);
                }
                Command.Parameters.AddWithValue("@10", User.CurrentUser.ID);
                Command.Parameters.AddWithValue("@11", _id);
                Command.ExecuteNonQuery();
                // The old detail rows of this invoice are removed so the loop below can write the
                // list view's full contents again. Without this, an edit would keep the previous
                // lines alongside the new ones.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete From BuyBackSend Where BuyBackID=" + _id.ToString());
                // UpdateStoreDocument runs after the header update and before the details are
                // rewritten.
                UpdateStoreDocument();
            }

            // Detail IDs are assigned here, not by the database: each row takes the current
            // max(ID) plus one, plus one again for each further row.
            string sqlQueryInsertDetail = @"Insert Into BuyBackSend(ID,BuyBackID,ProductID,Price,Amount,Marja,Description,ApplyWH)
                            Values(?,?,?,?,?,?,?,?)";
            OleDbCommand CommandDetail = new OleDbCommand(sqlQueryInsertDetail, TalveBex.Common.SqlHelper.Connection);
            int SendID = 0;
            // An empty BuyBackSend makes the cast fail and leaves SendID at 0, so the first row
            // gets ID 1.
            try
            { SendID = (int)new OleDbCommand("Select max(ID) from BuyBackSend", TalveBex.Common.SqlHelper.Connection).ExecuteScalar(); }
            catch { }
            // Each list row maps to one detail record. Tag gives ProductID and sub-items 3, 4, 6,
            // 9 and 7 give Price, Amount, Marja, Description and ApplyWH. A non-numeric cell makes
            // the parse throw partway through the loop.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                SendID++;
                // The same command is reused for every row, so its parameters are cleared before
                // each row's eight values are added.
                CommandDetail.Parameters.Clear();
                CommandDetail.Parameters.AddWithValue("@1", SendID);
                CommandDetail.Parameters.AddWithValue("@2", _id);
                CommandDetail.Parameters.AddWithValue("@3", int.Parse(itemsListView.Items[i].Tag.ToString()));
                CommandDetail.Parameters.AddWithValue("@4", double.Parse(itemsListView.Items[i].SubItems[3].Text));
                CommandDetail.Parameters.AddWithValue("@5", double.Parse(itemsListView.Items[i].SubItems[4].Text));
                CommandDetail.Parameters.AddWithValue("@6", double.Parse(itemsListView.Items[i].SubItems[6].Text));
                CommandDetail.Parameters.AddWithValue("@7", itemsListView.Items[i].SubItems[9].Text);
                CommandDetail.Parameters.AddWithValue("@8", double.Parse(itemsListView.Items[i].SubItems[7].Text));
                CommandDetail.ExecuteNonQuery();
                System.Threading.Thread.Sleep(10);
            }
            // Finance_Save runs while the connection is still open and after the header and all
            // details are written.
            Finance_Save();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The invoice number pattern is advanced only after a new invoice has been stored.
            if (flagDic)
                Pattern.UpdateNumber(FactorPatterns.BuyBack);
            this.DialogResult = DialogResult.OK;
            this.Close();
            // SMS sending happens after the form has been closed with OK, using the ID the save
            // path ended with.
            if (flagMsg)
                SendSMS(_id);
        }

        /// <summary>
        /// Sends automatic messages for the invoice, then for each finance record in _finances and
        /// its checks, each gated by its own section's AutoSend flag.
        /// </summary>
        private void SendSMS(int ID)
        {
            // Nothing is sent when the selected customer has an empty mobile number or SMS support
            // is disabled.
            if (_itemList2[completionComboBox1.SelectedIndex].Mobile == "")
                return;
            if (!ValdaLor.Code.SMS.Enable)
                return;
            string ClauseName = "";
            string Result = "";

            // Section 47 covers the invoice itself and is sent once. Its token names are passed to
            // SendAutoSectionSMS together with a clause naming the invoice code.
            if (Array.Find(AppConstants.SmsSections, x => x.ID == 47).AutoSend)
            {
                string[] Tokens = new string[8] { "user", "pass", "from", "to", "serial_number", "send_date", "title", "message" };
                ClauseName = "کد فاکتور : " + ID;
                Result = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(47, ClauseName, Tokens, out Result);
            }
            // Section 2 sends one message per finance record, and section 42 one per check inside
            // a record. Records whose CheckList is null send no check messages.
            SMSSection x1 = Array.Find(AppConstants.SmsSections, x => x.ID == 2);
            SMSSection x2 = Array.Find(AppConstants.SmsSections, x => x.ID == 42);
            foreach (Finance finance in _finances)
            {
                if (x1.AutoSend)
                {
                    // The finance-record message adds a start_date token to the invoice message's
                    // token set.
                    string[] Tokens = new string[9] { "user", "pass", "from", "to", "serial_number", "send_date", "title", "start_date", "message" };
                    ClauseName = "حسابداری - سند : " + finance.FinanceID;
                    Result = "";
                    ValdaLor.Code.SMS.SendAutoSectionSMS(2, ClauseName, Tokens, out Result);
                }

                if (finance.CheckList != null)
                    if (x2.AutoSend)
                        foreach (Check check in finance.CheckList)
                        {
                            // The check message adds number and cheque_owner tokens, and its
                            // clause carries the check's ID.
                            string[] Tokens = new string[10] { "user", "pass", "from", "to", "serial_number", "send_date", "title", "number", "cheque_owner", "message" };
                            ClauseName = "حسابداری - چک : " + check.CheckID;
                            Result = "";
                            ValdaLor.Code.SMS.SendAutoSectionSMS(42, ClauseName, Tokens, out Result);
                        }
            }
        }

        /// <summary>
        /// Cancel closes the form with DialogResult.Cancel and writes nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each branch handles one control by name and sets PerformDefault to false for it. A
        /// failure sets ErrorString and clears ValidateOK. Controls not named here fall through
        /// without a check.
        /// </summary>
        private void vp_ValidateProcess(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == txtTakerSeller.Name)
            {
                e.PerformDefault = false;
                if (txtTakerSeller.Text == "")
                {
                    e.ErrorString = "تحویل دهنده را وارد نمائید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == completionComboBox1.Name)
            {
                e.PerformDefault = false;
                // Empty text and text that matches no list entry are reported separately. Only a
                // real selection gives the save path a valid index into _itemList2.
                if (completionComboBox1.Text == "")
                {
                    e.ErrorString = "تحویل گیرنده را وارد نمائید";
                    e.ValidateOK = false;
                }
                else if (completionComboBox1.SelectedIndex == -1)
                {
                    e.ErrorString = "التماس می نمائیم از بین مشتریان فعال انتخاب فرمائید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == easyDateTime1.Name)
            {
                e.PerformDefault = false;
                if (!easyDateTime1.Value.HasValue)
                {
                    e.ErrorString = "تاریخ را وارد نمائید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == numericTextBox13.Name)
            {
                // The price checks run in order, and each failure returns at once: empty, then not
                // a number, then above the limit.
                e.PerformDefault = false;
                if (numericTextBox13.Text == "")
                {
                    e.ErrorString = "مبلغ را وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }
                double num;
                if (!double.TryParse(numericTextBox13.Text, out num))
                {
                    e.ErrorString = "مبلغ نادرست است";
                    e.ValidateOK = false;
                    return;
                }
                // The price may not exceed _amount2, the remaining returnable amount.
                if (double.Parse(numericTextBox13.Text) > _amount2)
                {
                    e.ErrorString = "مبلغ فاکتور از اوراق و مانده قابل بازگشت قابل عبور نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == nudMale.Name)
            {
                e.PerformDefault = false;
                if (nudMale.Text == "")
                {
                    e.ErrorString = "مبلغ را  وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                double num;
                if (!double.TryParse(nudMale.Text, out num))
                {
                    e.ErrorString = "مبلغ نادرست است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == cbFactorType.Name)
            {
                // This branch is keyed on the factor type combo but tests whether a customer kind
                // is selected. A SelectedIndex of -1 fails it.
                e.PerformDefault = false;
                if (cbCustomerKinds.SelectedIndex == -1)
                {
                    e.ErrorString = "نوع فاکتور را مشخص نمائیذ";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

    }
}
