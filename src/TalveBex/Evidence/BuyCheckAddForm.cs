/*
 * Shows a dialog for entering or editing a paid check and stores it in FaCheckCyp. Form_Load fills
 * the person, bank and account lists from the database. Depending on the mode string and id given
 * to the constructor, it then either loads an existing FaCheckCyp row or prefills a new entry from
 * a CheckTb row. Choosing an account reloads that account's free check sheets, and choosing a
 * sheet copies its number and serial into the form. Save validates the input and inserts or
 * updates the row, may add a BankOpTb document, a ReminderTb entry and sheet-flag changes, and
 * then may send SMS notices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;
using TalveBex.Framework;

namespace TalveBex.Evidence
{
    /// <summary>
    /// Modal dialog whose DialogResult is OK after a successful Save with closing, and Cancel from
    /// the cancel button. The lists of ListItem below are filled in step with their combo boxes, so
    /// a combo's SelectedIndex is also an index into its list.
    /// </summary>
    public class BuyCheckAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Id of the FaCheckCyp row being edited; 0 means Save inserts a new row. After an insert
        /// it holds the new CheckCode, and Save-and-New resets it to 0.
        /// </summary>
        int ID = 0;
        /// <summary>
        /// Id of the CheckTb row used to prefill an ADD entry. On insert in ADD mode, Save clears
        /// flagSelected on that row.
        /// </summary>
        int RecordID = 0;
        /// <summary>
        /// CheckSheetTb id that the loaded check already used; stays 0 unless the form opened in
        /// READ or EDIT mode. It keeps that sheet listed although it is flagged used, and Save
        /// releases it when another sheet is chosen.
        /// </summary>
        int OldTankhulgardanID = 0;
        /// <summary>
        /// Text written to the DocNo column on insert. It is empty unless the entry was prefilled
        /// from CheckTb, in which case Form_Load sets a fixed label.
        /// </summary>
        string DocNo = "";
        /// <summary>
        /// Each list mirrors one combo box: persons, banks, accounts and the check sheets of the
        /// selected account. Every add or clear must touch both the list and the combo, or index
        /// lookups in Save return the wrong item.
        /// </summary>
        List<ListItem> PersonList = new List<ListItem>();
        List<ListItem> BankList = new List<ListItem>();
        List<ListItem> AccountList = new List<ListItem>();
        List<ListItem> CheckAccountList = new List<ListItem>();
        /// <summary>
        /// Mode string from the caller; the code tests for "ADD", "EDIT" and "READ".
        /// </summary>
        string OpStatus = "";
        //---------------------------------
        public BuyCheckAddForm(int id, string m)
        {
            // InitializeComponent must run first, because the lines after it touch btnSaveNew and
            // btnAddPerson.
            InitializeComponent();
            ID = id;
            OpStatus = m;
            // Save-and-New is hidden when an existing id is opened.
            if (ID > 0) btnSaveNew.Visible = false;
            // Without Add rights on "EABuyChecks", the quick add-person button is both disabled
            // and hidden.
            if (!UserAccess.GetFromTag("EABuyChecks").HasAccess(AccessRules.Add, false))
                btnAddPerson.Enabled = btnAddPerson.Visible = false;

        }
        //---------------------------------
        private void Form_Load(object sender, System.EventArgs e)
        {
            // Reads each lookup table with its own reader, closing one before opening the next on
            // the shared connection.
            OleDbDataReader dr;
            int AccountID;
            int TankhulgardanID;
            dtDate.Value = DateTime.Today;
            dtPassDate.Value = DateTime.Today;
            // When EnterDateLanguage is 1, both date pickers switch from the Persian format to the
            // Gregorian one.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                dtDate.UsePersianFormat = false;
                dtPassDate.UsePersianFormat = false;
            }
            Utils.OpenConnection();
            // پر کردن مشخصات حسابداران
            OleDbCommand cmd = new OleDbCommand("SELECT ID,persName,mobileKey FROM PersonTb WHERE flagPers=true ORDER BY id", TalveBex.Common.SqlHelper.Connection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                ListItem pers = new ListItem();
                pers.ID = (int)dr["ID"];
                pers.Name = dr["persName"].ToString();
                // When ShowMobile is 2 and a mobile key exists, the displayed name gets '(' and
                // the key appended. Extra always keeps the raw key, which SendBankSectionSMS
                // checks before sending.
                if (Utils.DisplayData.ShowMobile == 2 && dr["mobileKey"].ToString() != "") pers.Name += '(' + dr["mobileKey"].ToString();
                pers.Extra = dr["mobileKey"].ToString();
                PersonList.Add(pers);
                cmbPerson.Items.Add(pers);
            }
            dr.Close();
            // پر کردن مشخصات بانک هاي ثبت شده
            cmd = new OleDbCommand("SELECT ID,branchName FROM BankTb WHERE flagBBank=true ORDER BY id", TalveBex.Common.SqlHelper.Connection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                ListItem bank = new ListItem();
                bank.ID = (int)dr["ID"];
                bank.Name = dr["branchName"].ToString();
                BankList.Add(bank);
                cmbBank.Items.Add(bank);
            }
            dr.Close();
            // پر کردن مشخصات بانک هاي عامل تنخواه گردان
            cmd = new OleDbCommand("SELECT ID,branchName FROM BankTb WHERE flagTBank=true ORDER BY id", TalveBex.Common.SqlHelper.Connection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                ListItem Account = new ListItem();
                Account.ID = (int)dr["ID"];
                Account.Name = dr["branchName"].ToString();
                AccountList.Add(Account);
                cmbAccount.Items.Add(Account);
            }
            dr.Close();
            // Preselecting the first bank keeps cmbBank.SelectedIndex valid, since Save indexes
            // BankList with it directly.
            if (cmbBank.Items.Count>0) cmbBank.SelectedIndex=0;
            // دریافت مشخصات
            AccountID = 0;
            TankhulgardanID = 0;
            // An existing check is loaded in every mode other than ADD. ADD with a nonzero id
            // instead treats the id as a CheckTb row to copy from.
            if (OpStatus != "ADD" && ID != 0)
            {
                int BankID;
                cmd = new OleDbCommand("SELECT * FROM FaCheckCyp WHERE id=" + ID.ToString(), TalveBex.Common.SqlHelper.Connection);
                dr = cmd.ExecuteReader();
                dr.Read();
                //نام حسابدار مورد استفاده قرار گرفته
                cmbPerson.Text = PersonList.Find(x => x.ID == Int32.Parse(dr["AccountantID"].ToString())).Name;
                dtDate.Value = ((DateTime)(dr["DatePos"]));
                // نام بانک مورد استفاده قرار گرفته
                BankID = Int32.Parse(dr["KeepFundID"].ToString());
                // Bank id 0 means none was stored, so the combo keeps the first bank selected
                // above.
                if (cmbBank.Items.Count > 0 && BankID > 0) cmbBank.Text = BankList.Find(delegate(ListItem x) { return x.ID == BankID; }).Name;
                //---
                txtPayTo.Text = dr["PayTo"].ToString();
                txtAmount.Text = dr["Amount"].ToString();
                txtDescription.Text = dr["Description"].ToString();
                // A null PassDate reads as an empty string here, so the picker keeps today's date.
                if (dr["PassDate"].ToString() != "")
                    dtPassDate.Value = ((DateTime)(dr["PassDate"]));
                // Outside the Check software, an edited check whose DocNo is not "0" cannot change
                // its person, because both the combo and the add-person button are disabled.
                if (TalveBex.AppConstants.Software != Constants.Softwares.Check && dr["DocNo"].ToString() != "0" && OpStatus == "EDIT") cmbPerson.Enabled = btnAddPerson.Enabled = false;
                // The account is applied only after the connection is closed below, because
                // selecting it runs cmbAccount_SelectedIndexChanged, which opens its own
                // connection.
                AccountID = Int32.Parse(dr["AccountID"].ToString());
                if (OpStatus == "READ" || OpStatus == "EDIT")
                {
                    txtCheckNo.Text = dr["Number"].ToString();
                    txtSerialNo.Text = dr["cderc827"].ToString();
                    // The leaf number, serial and leaf id are loaded in READ and EDIT mode, so that
                    // saving an edit keeps them and releases the old leaf only when another is chosen.
                    OldTankhulgardanID = TankhulgardanID = Int32.Parse(dr["LeaderSignID"].ToString());
                }
                //---
                dr.Close();
            }
            // یافتن چک بانکی که ارغال شده
            else if (OpStatus == "ADD" && ID != 0)
            {
                // Copies the CheckTb fields into the form. The CheckTb date columns are swapped
                // relative to FaCheckCyp: PassDate goes to dtDate and DatePos to dtPassDate.
                cmd = new OleDbCommand("SELECT * FROM CheckTb WHERE id=" + ID.ToString(), TalveBex.Common.SqlHelper.Connection);
                dr = cmd.ExecuteReader();
                dr.Read();
                txtCheckNo.Text = dr["Number"].ToString();
                dtDate.Value = ((DateTime)(dr["PassDate"]));
                cmbBank.Text = dr["branchName"].ToString();
                txtAmount.Text = dr["Amount"].ToString();
                txtDescription.Text = dr["Description1"].ToString();
                txtPayTo.Text = dr["PayTo"].ToString();
                dtPassDate.Value = ((DateTime)(dr["DatePos"]));
                txtSerialNo.Text = dr["cderc827"].ToString();
                dr.Close();
                DocNo = "دریافت شده از بانک";
                // Keeps the CheckTb id for Save and sets ID to 0 so that Save inserts a new
                // FaCheckCyp row instead of updating one.
                RecordID = ID;
                ID = 0;
            }
            // Closed before the account is selected, because that selection triggers a handler
            // that opens and closes the connection itself.
            TalveBex.Common.SqlHelper.Connection.Close();
            if (cmbAccount.Items.Count > 0 && AccountID > 0)
            {
                // Setting Text on this drop-down list selects the matching account and raises
                // SelectedIndexChanged, which fills cmbCheckSheet and CheckAccountList. The sheet
                // selection below depends on this order, and OldTankhulgardanID must already be
                // set so the current sheet is included.
                cmbAccount.Text = AccountList.Find(delegate(ListItem x) { return x.ID == AccountID; }).Name;
            }
            if (cmbCheckSheet.Items.Count > 0 && TankhulgardanID > 0)
            {
                // Selecting the sheet raises cmbCheckSheet_SelectedIndexChanged, which rewrites
                // txtCheckNo and txtSerialNo from the sheet's Number and Serial.
                cmbCheckSheet.Text = CheckAccountList.Find(delegate(ListItem x) { return x.ID == TankhulgardanID; }).Name;
            }

            // In ADD mode the pass date is set back to today, replacing any value copied from
            // CheckTb.
            if (OpStatus=="ADD")
            {
                ID = 0;
                dtPassDate.Value = DateTime.Today;
            }
            // For new entries outside the Check software, the bank-document option is shown and
            // checked. When it stays checked, Save creates a BankOpTb document.
            if (TalveBex.AppConstants.Software != Constants.Softwares.Check && ID==0)
            {
                chkBankDoc.Enabled = chkBankDoc.Visible = true;
                chkBankDoc.Checked = true;
            }
        }
        //--------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Save closes the form itself on success, so nothing else happens here.
            Save(true);
        }
        //--------------------------------------
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // After a successful save the form stays open. ID goes back to 0 so the next Save
            // inserts instead of updating the row just written, and the check number and serial
            // are cleared.
            if (Save(false))
            {
                ValdaLor.Controls.MessageBoxFa.Show("اطلاعات جديد با موفقيت ذخيره شد.", "ذخيره اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                ID = 0;
                txtCheckNo.Text = "";
                txtSerialNo.Text = "";
            }
        }
        //--------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Mirrors the designer's Cancel DialogResult on the button and closes explicitly.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
        //--------------------------------------
        private bool Save(bool closeForm)
        {
            // Stay 0 unless a BankOpTb document is created. DocSourceTitle then holds that
            // document's number.
            int DocSourceID = 0;
            int DocSourceTitle = 0;
            // Fixed Method text stored with every inserted check.
            string Duty = "پرداخت عهده";
            if (!validator.Validate()) return false;
            // A check number already found in CheckTb only triggers a yes/no prompt; answering No
            // stops the save and returns false.
            if (TalveBex.Common.SqlHelper.Exists("CheckTb", "Number", txtCheckNo.Text.Trim(), "ID", ID))
            {
                if (MessageBoxFa.Show("شماره چك ثبت شده است. آيا مايل به ذخيره آن هستيد؟", "شماره چک تکراری، ادامه ذخیره؟", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return false;
            }
            Utils.OpenConnection();
            bool IsNewInsert = false;
            bool SMS = false;

            OleDbCommand command;
            // ID 0 means insert. Any other value updates that FaCheckCyp row.
            if (ID == 0)
            {
                if (TalveBex.AppConstants.Software != Constants.Softwares.Check && chkBankDoc.Checked)
                {
                    DocSourceID = 1;
                    // UpdateDocNo uses the connection opened above and must run before the insert
                    // so its number can be stored in DocSourceTitle.
                    DocSourceTitle = UpdateDocNo();
                    SMS = true;
                }
                // The new CheckCode is MAX(id) + 1; for example, a maximum of 41 gives 42. On an
                // empty table the cast of the null result throws, and CheckCode stays 1.
                string sql = "Select max(id) from FaCheckCyp";
                OleDbCommand command1 = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                int CheckCode = 1;
                try
                {
                    CheckCode = (int)command1.ExecuteScalar() + 1;
                }
                catch
                {
                }
                // Two insert statements: the Check software version has no DocSourceID or
                // DocSourceTitle columns.
                if (TalveBex.AppConstants.Software == Constants.Softwares.Check)
                    sql = "INSERT INTO FaCheckCyp (CheckCode,Number,AccountantID,AccountantTitle,KeepFundID,KeepFundTitle,PayTo,DatePos,Amount,Method,Description,PassDate,DocNo,cderc827,DocSenderID,AccountID,LeaderSignID)"
                        + " VALUES (@CheckCode,@Number,@AccountantID,@AccountantTitle,@KeepFundID,@KeepFundTitle,@PayTo,@DatePos,@Amount,@Method,@Description,@PassDate,@DocNo,@cderc827,@DocSenderID,@AccountID,@LeaderSignID)";
                else
                    sql = "INSERT INTO FaCheckCyp (CheckCode,Number,AccountantID,AccountantTitle,KeepFundID,KeepFundTitle,PayTo,DatePos,Amount,Method,Description,PassDate,DocNo,DocSourceID,DocSourceTitle,cderc827,DocSenderID,AccountID,LeaderSignID)"
                        + " VALUES (@CheckCode,@Number,@AccountantID,@AccountantTitle,@KeepFundID,@KeepFundTitle,@PayTo,@DatePos,@Amount,@Method,@Description,@PassDate,@DocNo,@DocSourceID,@DocSourceTitle,@cderc827,@DocSenderID,@AccountID,@LeaderSignID)";
                command = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not name, so these adds must follow the
                // column order of the SQL text exactly.
                command.Parameters.AddWithValue("@CheckCode", CheckCode);
                command.Parameters.AddWithValue("@Number", txtCheckNo.Text);
                // Relies on validation having rejected a person not picked from the list, so
                // SelectedIndex is not -1 here.
                command.Parameters.AddWithValue("@AccountantID", PersonList[cmbPerson.SelectedIndex].ID);
                command.Parameters.AddWithValue("@AccountantTitle", PersonList[cmbPerson.SelectedIndex].Name);
                command.Parameters.AddWithValue("@KeepFundID", BankList[cmbBank.SelectedIndex].ID);
                command.Parameters.AddWithValue("@KeepFundTitle", BankList[cmbBank.SelectedIndex].Name);
                command.Parameters.AddWithValue("@PayTo", txtPayTo.Text);
                command.Parameters.AddWithValue("@DatePos", dtDate.Value);
                command.Parameters.AddWithValue("@Amount", Convert.ToDouble( txtAmount.Text));
                command.Parameters.AddWithValue("@Method", Duty);
                command.Parameters.AddWithValue("@Description", txtDescription.Text);
                command.Parameters.AddWithValue("@PassDate", dtPassDate.Value);
                command.Parameters.AddWithValue("@DocNo", DocNo);
                // Added only for the statement that has these two columns, which keeps the
                // parameter positions aligned with the two SQL variants.
                if (TalveBex.AppConstants.Software != Constants.Softwares.Check)
                {
                    command.Parameters.AddWithValue("@DocSourceID", DocSourceID);
                    command.Parameters.AddWithValue("@DocSourceTitle", DocSourceTitle);
                }
                command.Parameters.AddWithValue("@cderc827", txtSerialNo.Text);
                command.Parameters.AddWithValue("@DocSenderID", User.CurrentUser.ID);
                int accountID = 0;
                // Account and sheet are optional; with no selection, 0 is stored.
                if (cmbAccount.SelectedIndex > -1) accountID = AccountList[cmbAccount.SelectedIndex].ID;
                command.Parameters.AddWithValue("@AccountID", accountID);
                int tankhulgardanID = 0;
                if (cmbCheckSheet.SelectedIndex > -1) tankhulgardanID = CheckAccountList[cmbCheckSheet.SelectedIndex].ID;
                command.Parameters.AddWithValue("@LeaderSignID", tankhulgardanID);

                command.ExecuteNonQuery();

                // Later steps use ID as set here: the reminder's RefID, the bank SMS message, and
                // the sheet update.
                ID = CheckCode;

                //اگر چک از طريق عمليات با دريافت چک بانک وجود داشته
                if (OpStatus == "ADD")
                {
                    sql = "UPDATE CheckTB SET flagSelected= FALSE WHERE ID=" + RecordID.ToString();
                    OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                    cmd.ExecuteNonQuery();
                }
                // Marks the save as an insert so the bank SMS is sent once, after the form is
                // closed.
                IsNewInsert = true;
            }
            else
            {
                // The update changes neither CheckCode, Method, DocNo nor the document source
                // columns; those keep their inserted values.
                command = new OleDbCommand("UPDATE FaCheckCyp SET Number=@Number,AccountantID=@AccountantID,AccountantTitle=@AccountantTitle,KeepFundID=@KeepFundID,KeepFundTitle=@KeepFundTitle,PayTo=@PayTo,DatePos=@DatePos,Amount=@Amount,Description=@Description,PassDate=@PassDate,cderc827=@cderc827,DocSenderID=@DocSenderID,AccountID=@AccountID,LeaderSignID=@LeaderSignID WHERE id=@ID", TalveBex.Common.SqlHelper.Connection);
                
                command.Parameters.AddWithValue("@Number", txtCheckNo.Text);
                command.Parameters.AddWithValue("@AccountantID", PersonList[cmbPerson.SelectedIndex].ID);
                command.Parameters.AddWithValue("@AccountantTitle", PersonList[cmbPerson.SelectedIndex].Name);
                command.Parameters.AddWithValue("@KeepFundID", BankList[cmbBank.SelectedIndex].ID);
                command.Parameters.AddWithValue("@KeepFundTitle", BankList[cmbBank.SelectedIndex].Name);
                command.Parameters.AddWithValue("@PayTo", txtPayTo.Text);
                command.Parameters.AddWithValue("@DatePos", dtDate.Value);
                command.Parameters.AddWithValue("@Amount", Convert.ToDouble(txtAmount.Text));
                command.Parameters.AddWithValue("@Description", txtDescription.Text);
                command.Parameters.AddWithValue("@PassDate", dtPassDate.Value);
                command.Parameters.AddWithValue("@cderc827", txtSerialNo.Text);
                command.Parameters.AddWithValue("@DocSenderID", User.CurrentUser.ID);
                int accountID = 0;
                if (cmbAccount.SelectedIndex > -1) accountID = AccountList[cmbAccount.SelectedIndex].ID;
                command.Parameters.AddWithValue("@AccountID", accountID);
                int tankhulgardanID = 0;
                if (cmbCheckSheet.SelectedIndex > -1) tankhulgardanID = CheckAccountList[cmbCheckSheet.SelectedIndex].ID;
                command.Parameters.AddWithValue("@LeaderSignID", tankhulgardanID);
                // @ID is last because it fills the WHERE placeholder, which comes after all the
                // SET placeholders.
                command.Parameters.AddWithValue("@ID", ID);
                command.ExecuteNonQuery();

            }
            command = new OleDbCommand("SELECT * FROM FaCheckCyp WHERE ID =" + ID.ToString(), TalveBex.Common.SqlHelper.Connection);
            command.ExecuteNonQuery();

            //----------------------
            if (chkAutoCheckMove.Checked)
            {
                command = new OleDbCommand("SELECT MAX(ID) FROM ReminderTb", TalveBex.Common.SqlHelper.Connection);
                // ID is MAX(ID) + 1, falling back to 1 when the table is empty and the cast
                // throws.
                int ReminderID = 1;
                try
                {
                    ReminderID = (int)command.ExecuteScalar() + 1;
                }
                catch
                {
                }
                command = new OleDbCommand("INSERT INTO ReminderTb (ID,RemindDate,Subject,DaysBefore,RefID,UserID) VALUES (@ID,@RemindDate,@Subject,@DaysBefore,@RefID,@UserID)", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@ID", ReminderID);
                command.Parameters.AddWithValue("@RemindDate", dtDate.Value);
                command.Parameters.AddWithValue("@Subject", "سررسید چک شماره " + txtCheckNo.Text);
                // txtDays is passed as text; validation has already required it to parse as an
                // int.
                command.Parameters.AddWithValue("@DaysBefore", txtDays.Text);
                command.Parameters.AddWithValue("@RefID", ID);
                command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                command.ExecuteNonQuery();
            }
            // Only when a sheet is chosen: the new sheet is flagged used and the previous one
            // released, for example from sheet 7 to sheet 9. If the choice is unchanged, no flags
            // change.
            if (cmbCheckSheet.SelectedIndex > -1)
            {
                int sheetID = CheckAccountList[cmbCheckSheet.SelectedIndex].ID;
                // OldTankhulgardanID is set only when the form opens in READ or EDIT mode; in every
                // other case it stays 0.
                if (OldTankhulgardanID != sheetID)
                {
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE CheckSheetTb SET flagUsed=true WHERE ID=" + sheetID.ToString());
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE CheckSheetTb SET flagUsed=false WHERE ID=" + OldTankhulgardanID.ToString());
                }
            }
            //---
            TalveBex.Common.SqlHelper.Connection.Close();
            // The dialog result is set before the SMS calls, so they run after the form has begun
            // closing.
            if (closeForm)
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            if (IsNewInsert) SendBankSectionSMS();
            // The check-section SMS goes out only when a BankOpTb document was created in this
            // save, and it reports that document's number.
            if (SMS) SendCheckSectionSMS(DocSourceTitle);
            return true;
        }
        //--------------------------------------
        private int UpdateDocNo()
        {
            // Needs the connection Save has already opened. For example, a maximum DocNo of 15
            // gives 16.
            int NO = 0;
            try
            {
                // If the MAX read fails, for example when no row exists, NO stays 0, so the first
                // document number becomes 1.
                NO = (int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT MAX(DocNo) FROM BankOpTb");
            }
            catch
            {
            }
            NO++;
            OleDbCommand command = new OleDbCommand("INSERT INTO BankOpTb (DocNo,DatePos,PersonID,PayTo,Amount,LeaderSignID) VALUES (@DocNo,@DatePos,@PersonID,@PayTo,@Amount,@LeaderSignID)", TalveBex.Common.SqlHelper.Connection);
            // Parameters are added in the order of the VALUES list, as OleDb requires.
            command.Parameters.AddWithValue("@DocNo", NO);
            command.Parameters.AddWithValue("@DatePos", dtPassDate.Value);
            command.Parameters.AddWithValue("@PersonID", PersonList[cmbPerson.SelectedIndex].ID);
            // PayTo gets the selected person's display name, not the txtPayTo text.
            command.Parameters.AddWithValue("@PayTo", PersonList[cmbPerson.SelectedIndex].Name);
            command.Parameters.AddWithValue("@Amount", Convert.ToDouble(txtAmount.Text));
            // LeaderSignID here stores the current user's id.
            command.Parameters.AddWithValue("@LeaderSignID", ValdaLor.Classes.User.CurrentUser.ID);
            command.ExecuteNonQuery();
            return NO;
        }
        //--------------------------------------
        private void SendCheckSectionSMS(int docNo)
        {
            // Nothing is sent when SMS is disabled or section 1 is not set to auto-send.
            if (!ValdaLor.Code.SMS.Enable) return;
            string LogNo = "";
            string Message = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, (s) => s.ID == 1).AutoSend)
            {
                // The amount is parsed after commas are removed; for example, "1,250,000" becomes
                // 1250000 before it is turned into words.
                string[] data = new string[] {
                PersonList[cmbPerson.SelectedIndex].Name,"پرداختني",PersonList[cmbPerson.SelectedIndex].Name,
                Utilities.DateTools.MoneyToWords(double.Parse(txtAmount.Text.Replace(",", ""))),
                PersonList[cmbPerson.SelectedIndex].Name,ValdaLor.Classes.User.CurrentUser.Name,
                txtAmount.Text.Replace(",",""),dtPassDate.Value.Value.ToPersianDate()};
                Message = "سند صدور چک پرداختي شماره " + docNo.ToString();
                //---
                ValdaLor.Code.SMS.SendAutoSectionSMS(1, Message, data, out LogNo);
            }
        }
        //--------------------------------------
        private void SendBankSectionSMS()
        {
            // A person whose Extra (mobile key) is empty gets no bank SMS.
            if (PersonList[cmbPerson.SelectedIndex].Extra == "") return;
            if (!ValdaLor.Code.SMS.Enable) return;
            string LogNo = "";
            string Message = "";
            // Section 41 must be set to auto-send. The data array holds the form values in a fixed
            // order, and an empty account selection passes cmbAccount's empty text.
            if (Array.Find(TalveBex.AppConstants.SmsSections, (s) => s.ID == 41).AutoSend)
            {
                string[] data = new string[] {
                PersonList[cmbPerson.SelectedIndex].Name,ValdaLor.Classes.User.CurrentUser.Name,
                txtAmount.Text,Utilities.DateTools.ToDisplayDate(dtDate.Value.Value),Utilities.DateTools.ToDisplayDate(dtPassDate.Value.Value),
                txtSerialNo.Text,BankList[cmbBank.SelectedIndex].Name,cmbAccount.Text,
                txtDescription.Text,txtPayTo.Text,txtCheckNo.Text};
                // ID here is the CheckCode set by the insert in Save.
                Message = "سند پرداخت از بانک شماره " + ID.ToString();
                //---
                ValdaLor.Code.SMS.SendAutoSectionSMS(41, Message, data, out LogNo);
            }
        }
        //--------------------------------------
        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Each branch turns off the default check and fails the control with an empty message.
            // A failing control makes validator.Validate return false, which stops Save.
            if (e.Control.Name == "txtCheckNo")
            {
                e.PerformDefault = false;
                if (txtCheckNo.Text == "")
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                }
            }
            // Typed text that matches no list item still leaves SelectedIndex at -1 and fails.
            // This protects the PersonList[cmbPerson.SelectedIndex] lookups in Save and the SMS
            // methods.
            if (e.Control.Name == "cmbPerson")
            {
                e.PerformDefault = false;
                if (cmbPerson.Text == "")
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
                if (cmbPerson.SelectedIndex == -1)
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAmount")
            {
                e.PerformDefault = false;
                if (txtAmount.Text == "")
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
                double amount;
                if (!double.TryParse(txtAmount.Text, out amount))
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtDays")
            {
                e.PerformDefault = false;
                if (txtDays.Text == "")
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
                int days;
                // Must parse as an int, since the value is stored as the reminder's DaysBefore.
                if (!int.TryParse(txtDays.Text, out days))
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dtDate")
            {
                e.PerformDefault = false;
                // The date pickers hold nullable values; an empty date fails validation.
                if (!dtDate.Value.HasValue)
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dtPassDate")
            {
                e.PerformDefault = false;
                if (!dtPassDate.Value.HasValue)
                {
                    e.ErrorString = "";
                    e.ValidateOK = false;
                }
            }
        }
        //--------------------------------------
        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            // After the add dialog returns OK, the row with the highest ID is taken as the person
            // just added and appended to both PersonList and the combo.
            if (new PersonAddForm(0, -1).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader dr = new OleDbCommand("SELECT TOP 1 ID,persName,mobileKey FROM PersonTb ORDER BY ID DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                ListItem pers = new ListItem();
                pers.ID = (int)dr["ID"];
                pers.Name = dr["persName"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && dr["mobileKey"].ToString() != "") pers.Name += '(' + dr["mobileKey"].ToString();
                PersonList.Add(pers);
                cmbPerson.Items.Add(pers);
                // Setting Text selects the new entry. Its Extra is not assigned here, unlike
                // entries loaded in Form_Load.
                cmbPerson.Text = pers.Name;
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }
        //--------------------------------------
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Cleared first so an empty amount leaves no stale words shown.
            lblAmountText.Text = "";
            if (txtAmount.Text == "") return;
            double amount = txtAmount.GetValue();
            // A Rial amount is shown in words as toman, at ten rials per toman; for example,
            // 125000 rials shows as the words for 12500 followed by the toman label.
            if (CurrencyLabel.Currency == "ریال")
            {
                amount /= 10d;
                lblAmountText.Text = NumberToText.Convert(amount) + " تومان";
                return;
            }
            lblAmountText.Text = NumberToText.Convert(amount) + " " + CurrencyLabel.Currency;
        }
        //--------------------------------------
        private void btnCopyPayTo_Click(object sender, EventArgs e)
        {
            // Copies the selected person's display name, including any mobile suffix, into the
            // pay-to box.
            if (cmbPerson.SelectedIndex > -1) txtPayTo.Text = cmbPerson.Text;
        }
        //--------------------------------------
        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the list and the combo are cleared together to stay aligned; with no account
            // selected they stay empty.
            CheckAccountList.Clear();
            cmbCheckSheet.Items.Clear();
            if (cmbAccount.SelectedIndex < 0) return;
            int accountID = AccountList[cmbAccount.SelectedIndex].ID;
            Utils.OpenConnection();
            // Lists the account's unused sheets plus the sheet stored on the loaded check, ordered
            // by number. That sheet is already flagged used, so without the ID clause it could not
            // be reselected.
            OleDbDataReader dr = new OleDbCommand("SELECT ID,Number,Serial FROM CheckSheetTb WHERE (flagUsed=false OR ID=" + OldTankhulgardanID.ToString() + ") AND AccountID=" + accountID.ToString() + " ORDER BY Number", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                ListItem sheet = new ListItem();
                sheet.ID = (int)dr["ID"];
                sheet.Name = dr["Number"].ToString();
                sheet.Extra = dr["Serial"].ToString();
                CheckAccountList.Add(sheet);
                cmbCheckSheet.Items.Add(sheet);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }
        //--------------------------------------
        private void cmbCheckSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the list is cleared, and that must not overwrite the text
            // boxes.
            if (cmbCheckSheet.SelectedIndex < 0) return;
            txtCheckNo.Text = CheckAccountList[cmbCheckSheet.SelectedIndex].Name;
            txtSerialNo.Text = CheckAccountList[cmbCheckSheet.SelectedIndex].Extra;
        }
        //--------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the components container that holds the validator extender.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyCheckAddForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.txtCheckNo = new System.Windows.Forms.TextBox();
            this.txtAmount = new ValdaLor.Controls.NumericTextBox();
            this.txtDays = new ValdaLor.Controls.NumericTextBox();
            this.cmbPerson = new ValdaLor.Controls.EasyCompletionComboBox();
            this.dtDate = new ValdaLor.EasyDateTime();
            this.dtPassDate = new ValdaLor.EasyDateTime();
            this.txtPayTo = new System.Windows.Forms.TextBox();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.btnCopyPayTo = new System.Windows.Forms.Button();
            this.btnAddPerson = new System.Windows.Forms.Button();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.lblPassDate = new System.Windows.Forms.Label();
            this.lblDaysUnit = new System.Windows.Forms.Label();
            this.lblDays = new System.Windows.Forms.Label();
            this.chkAutoCheckMove = new System.Windows.Forms.CheckBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cmbCheckSheet = new System.Windows.Forms.ComboBox();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPayTo = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblCheckSheet = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblAmountText = new System.Windows.Forms.Label();
            this.lblAmountTextTitle = new System.Windows.Forms.Label();
            this.lblCheckNo = new System.Windows.Forms.Label();
            this.lblStrip = new System.Windows.Forms.Label();
            this.btnSaveNew = new System.Windows.Forms.Button();
            this.chkBankDoc = new System.Windows.Forms.CheckBox();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(476, 296);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(557, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.AccessibleName = "";
            this.txtCheckNo.Location = new System.Drawing.Point(350, 60);
            this.txtCheckNo.MaxLength = 255;
            this.txtCheckNo.Name = "txtCheckNo";
            this.validator.SetRequired(this.txtCheckNo, true);
            this.txtCheckNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCheckNo.Size = new System.Drawing.Size(165, 21);
            this.txtCheckNo.TabIndex = 2;
            // 
            // txtAmount
            // 
            this.txtAmount.AcceptNegative = false;
            this.txtAmount.AccessibleName = "";
            this.txtAmount.Format = "";
            this.txtAmount.HasDecimal = true;
            this.txtAmount.Location = new System.Drawing.Point(77, 114);
            this.txtAmount.MaxLength = 17;
            this.txtAmount.Name = "txtAmount";
            this.validator.SetRequired(this.txtAmount, true);
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAmount.Size = new System.Drawing.Size(165, 21);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.Text = "";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtDays
            // 
            this.txtDays.AcceptNegative = false;
            this.txtDays.AccessibleName = "";
            this.txtDays.Format = "";
            this.txtDays.HasDecimal = false;
            this.txtDays.Location = new System.Drawing.Point(181, 216);
            this.txtDays.MaxLength = 17;
            this.txtDays.Name = "txtDays";
            this.validator.SetRequired(this.txtDays, true);
            this.txtDays.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDays.Size = new System.Drawing.Size(61, 21);
            this.txtDays.TabIndex = 14;
            this.txtDays.Text = "";
            // 
            // cmbPerson
            // 
            this.cmbPerson.AccessibleName = "";
            this.cmbPerson.FormattingEnabled = true;
            this.cmbPerson.HighlightMatches = false;
            this.cmbPerson.Location = new System.Drawing.Point(350, 87);
            this.cmbPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbPerson.Name = "cmbPerson";
            this.validator.SetRequired(this.cmbPerson, true);
            this.cmbPerson.Size = new System.Drawing.Size(165, 21);
            this.cmbPerson.TabIndex = 4;
            // 
            // dtDate
            // 
            this.dtDate.AccessibleName = "";
            this.dtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtDate.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Location = new System.Drawing.Point(77, 87);
            this.dtDate.Name = "dtDate";
            this.validator.SetRequired(this.dtDate, true);
            this.dtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtDate.Size = new System.Drawing.Size(165, 22);
            this.dtDate.TabIndex = 6;
            this.dtDate.UsePersianFormat = true;
            // 
            // dtPassDate
            // 
            this.dtPassDate.AccessibleName = "";
            this.dtPassDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtPassDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtPassDate.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtPassDate.Location = new System.Drawing.Point(350, 140);
            this.dtPassDate.Name = "dtPassDate";
            this.validator.SetRequired(this.dtPassDate, true);
            this.dtPassDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtPassDate.Size = new System.Drawing.Size(165, 22);
            this.dtPassDate.TabIndex = 10;
            this.dtPassDate.UsePersianFormat = true;
            // 
            // txtPayTo
            // 
            this.txtPayTo.AccessibleName = "";
            this.txtPayTo.Location = new System.Drawing.Point(350, 114);
            this.txtPayTo.MaxLength = 255;
            this.txtPayTo.Name = "txtPayTo";
            this.txtPayTo.Size = new System.Drawing.Size(165, 21);
            this.txtPayTo.TabIndex = 7;
            // 
            // grpInfo
            // 
            this.grpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInfo.Controls.Add(this.btnCopyPayTo);
            this.grpInfo.Controls.Add(this.dtPassDate);
            this.grpInfo.Controls.Add(this.dtDate);
            this.grpInfo.Controls.Add(this.btnAddPerson);
            this.grpInfo.Controls.Add(this.lblCurrency);
            this.grpInfo.Controls.Add(this.cmbPerson);
            this.grpInfo.Controls.Add(this.lblPassDate);
            this.grpInfo.Controls.Add(this.txtDays);
            this.grpInfo.Controls.Add(this.txtAmount);
            this.grpInfo.Controls.Add(this.lblDaysUnit);
            this.grpInfo.Controls.Add(this.lblDays);
            this.grpInfo.Controls.Add(this.chkAutoCheckMove);
            this.grpInfo.Controls.Add(this.lblPerson);
            this.grpInfo.Controls.Add(this.cmbCheckSheet);
            this.grpInfo.Controls.Add(this.cmbAccount);
            this.grpInfo.Controls.Add(this.cmbBank);
            this.grpInfo.Controls.Add(this.txtSerialNo);
            this.grpInfo.Controls.Add(this.txtPayTo);
            this.grpInfo.Controls.Add(this.lblSerialNo);
            this.grpInfo.Controls.Add(this.lblAmount);
            this.grpInfo.Controls.Add(this.lblPayTo);
            this.grpInfo.Controls.Add(this.txtDescription);
            this.grpInfo.Controls.Add(this.lblDescription);
            this.grpInfo.Controls.Add(this.lblCheckSheet);
            this.grpInfo.Controls.Add(this.lblDate);
            this.grpInfo.Controls.Add(this.lblAccount);
            this.grpInfo.Controls.Add(this.txtCheckNo);
            this.grpInfo.Controls.Add(this.lblBank);
            this.grpInfo.Controls.Add(this.lblAmountText);
            this.grpInfo.Controls.Add(this.lblAmountTextTitle);
            this.grpInfo.Controls.Add(this.lblCheckNo);
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(620, 278);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "";
            // 
            // btnCopyPayTo
            // 
            this.btnCopyPayTo.Image = TalveBex.Properties.Resources.Refresh_13;
            this.btnCopyPayTo.Location = new System.Drawing.Point(323, 114);
            this.btnCopyPayTo.Name = "btnCopyPayTo";
            this.btnCopyPayTo.Size = new System.Drawing.Size(21, 21);
            this.btnCopyPayTo.TabIndex = 8;
            this.btnCopyPayTo.UseVisualStyleBackColor = true;
            this.btnCopyPayTo.Click += new System.EventHandler(this.btnCopyPayTo_Click);
            // 
            // btnAddPerson
            // 
            this.btnAddPerson.Image = TalveBex.Properties.Resources.plus;
            this.btnAddPerson.Location = new System.Drawing.Point(323, 86);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(21, 21);
            this.btnAddPerson.TabIndex = 5;
            this.btnAddPerson.UseVisualStyleBackColor = true;
            this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(17, 117);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency.TabIndex = 62;
            this.lblCurrency.Text = "";
            // 
            // lblPassDate
            // 
            this.lblPassDate.AutoSize = true;
            this.lblPassDate.Location = new System.Drawing.Point(521, 144);
            this.lblPassDate.Name = "lblPassDate";
            this.lblPassDate.Size = new System.Drawing.Size(68, 13);
            this.lblPassDate.TabIndex = 51;
            this.lblPassDate.Text = "";
            // 
            // lblDaysUnit
            // 
            this.lblDaysUnit.AutoSize = true;
            this.lblDaysUnit.Location = new System.Drawing.Point(135, 219);
            this.lblDaysUnit.Name = "lblDaysUnit";
            this.lblDaysUnit.Size = new System.Drawing.Size(40, 13);
            this.lblDaysUnit.TabIndex = 44;
            this.lblDaysUnit.Text = "";
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(248, 219);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(85, 13);
            this.lblDays.TabIndex = 43;
            this.lblDays.Text = "";
            // 
            // chkAutoCheckMove
            // 
            this.chkAutoCheckMove.AccessibleName = "";
            this.chkAutoCheckMove.AutoSize = true;
            this.chkAutoCheckMove.Checked = true;
            this.chkAutoCheckMove.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCheckMove.Location = new System.Drawing.Point(390, 218);
            this.chkAutoCheckMove.Name = "chkAutoCheckMove";
            this.chkAutoCheckMove.Size = new System.Drawing.Size(124, 17);
            this.chkAutoCheckMove.TabIndex = 13;
            this.chkAutoCheckMove.Text = "";
            this.chkAutoCheckMove.UseVisualStyleBackColor = true;
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(521, 90);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(68, 13);
            this.lblPerson.TabIndex = 41;
            this.lblPerson.Text = "";
            // 
            // cmbCheckSheet
            // 
            this.cmbCheckSheet.AccessibleName = "";
            this.cmbCheckSheet.DropDownHeight = 300;
            this.cmbCheckSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckSheet.FormattingEnabled = true;
            this.cmbCheckSheet.IntegralHeight = false;
            this.cmbCheckSheet.Location = new System.Drawing.Point(77, 33);
            this.cmbCheckSheet.Name = "cmbCheckSheet";
            this.cmbCheckSheet.Size = new System.Drawing.Size(165, 21);
            this.cmbCheckSheet.TabIndex = 1;
            this.cmbCheckSheet.SelectedIndexChanged += new System.EventHandler(this.cmbCheckSheet_SelectedIndexChanged);
            // 
            // cmbAccount
            // 
            this.cmbAccount.AccessibleName = "";
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(350, 33);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(165, 21);
            this.cmbAccount.TabIndex = 0;
            this.cmbAccount.SelectedIndexChanged += new System.EventHandler(this.cmbAccount_SelectedIndexChanged);
            // 
            // cmbBank
            // 
            this.cmbBank.AccessibleName = "";
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(77, 60);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(165, 21);
            this.cmbBank.TabIndex = 3;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.AccessibleName = "";
            this.txtSerialNo.Location = new System.Drawing.Point(77, 141);
            this.txtSerialNo.MaxLength = 255;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerialNo.Size = new System.Drawing.Size(165, 21);
            this.txtSerialNo.TabIndex = 11;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(248, 144);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(70, 13);
            this.lblSerialNo.TabIndex = 38;
            this.lblSerialNo.Text = "";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(248, 117);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(52, 13);
            this.lblAmount.TabIndex = 38;
            this.lblAmount.Text = "";
            // 
            // lblPayTo
            // 
            this.lblPayTo.AutoSize = true;
            this.lblPayTo.Location = new System.Drawing.Point(521, 117);
            this.lblPayTo.Name = "lblPayTo";
            this.lblPayTo.Size = new System.Drawing.Size(41, 13);
            this.lblPayTo.TabIndex = 38;
            this.lblPayTo.Text = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = "";
            this.txtDescription.Location = new System.Drawing.Point(77, 168);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(438, 42);
            this.txtDescription.TabIndex = 12;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(521, 171);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(81, 13);
            this.lblDescription.TabIndex = 40;
            this.lblDescription.Text = "";
            // 
            // lblCheckSheet
            // 
            this.lblCheckSheet.AutoSize = true;
            this.lblCheckSheet.Location = new System.Drawing.Point(248, 36);
            this.lblCheckSheet.Name = "lblCheckSheet";
            this.lblCheckSheet.Size = new System.Drawing.Size(79, 13);
            this.lblCheckSheet.TabIndex = 34;
            this.lblCheckSheet.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(248, 90);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 13);
            this.lblDate.TabIndex = 23;
            this.lblDate.Text = "";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(521, 36);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(74, 13);
            this.lblAccount.TabIndex = 34;
            this.lblAccount.Text = "";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(248, 63);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(58, 13);
            this.lblBank.TabIndex = 34;
            this.lblBank.Text = "";
            // 
            // lblAmountText
            // 
            this.lblAmountText.Location = new System.Drawing.Point(16, 248);
            this.lblAmountText.Name = "lblAmountText";
            this.lblAmountText.Size = new System.Drawing.Size(498, 13);
            this.lblAmountText.TabIndex = 29;
            // 
            // lblAmountTextTitle
            // 
            this.lblAmountTextTitle.AutoSize = true;
            this.lblAmountTextTitle.Location = new System.Drawing.Point(521, 248);
            this.lblAmountTextTitle.Name = "lblAmountTextTitle";
            this.lblAmountTextTitle.Size = new System.Drawing.Size(73, 13);
            this.lblAmountTextTitle.TabIndex = 29;
            this.lblAmountTextTitle.Text = "";
            // 
            // lblCheckNo
            // 
            this.lblCheckNo.AutoSize = true;
            this.lblCheckNo.Location = new System.Drawing.Point(521, 63);
            this.lblCheckNo.Name = "lblCheckNo";
            this.lblCheckNo.Size = new System.Drawing.Size(62, 13);
            this.lblCheckNo.TabIndex = 29;
            this.lblCheckNo.Text = "";
            // 
            // lblStrip
            // 
            this.lblStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStrip.Location = new System.Drawing.Point(0, 326);
            this.lblStrip.Name = "lblStrip";
            this.lblStrip.Size = new System.Drawing.Size(644, 5);
            this.lblStrip.TabIndex = 17;
            this.lblStrip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveNew
            // 
            this.btnSaveNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveNew.Location = new System.Drawing.Point(395, 296);
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Size = new System.Drawing.Size(75, 23);
            this.btnSaveNew.TabIndex = 1;
            this.btnSaveNew.Text = "";
            this.btnSaveNew.UseVisualStyleBackColor = true;
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // chkBankDoc
            // 
            this.chkBankDoc.AccessibleName = "";
            this.chkBankDoc.AutoSize = true;
            this.chkBankDoc.Enabled = false;
            this.chkBankDoc.Location = new System.Drawing.Point(12, 300);
            this.chkBankDoc.Name = "chkBankDoc";
            this.chkBankDoc.Size = new System.Drawing.Size(162, 17);
            this.chkBankDoc.TabIndex = 10;
            this.chkBankDoc.Text = "";
            this.chkBankDoc.UseVisualStyleBackColor = true;
            this.chkBankDoc.Visible = false;
            // 
            // BuyCheckAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(644, 331);
            this.Controls.Add(this.lblStrip);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.btnSaveNew);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkBankDoc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuyCheckAddForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.Form_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container passed to the validator, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Designer code marks several controls required on it and routes its ValidatePro event to
        /// validator_ValidatePro.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender validator;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.TextBox txtPayTo;
        private System.Windows.Forms.Label lblPayTo;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtCheckNo;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.Label lblCheckNo;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label lblPerson;
        /// <summary>
        /// Checked by default in the designer, so a reminder is added unless the user clears it.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoCheckMove;
        private System.Windows.Forms.Label lblDaysUnit;
        private System.Windows.Forms.Label lblDays;
        private ValdaLor.Controls.NumericTextBox txtAmount;
        private ValdaLor.Controls.NumericTextBox txtDays;
        private System.Windows.Forms.Label lblPassDate;
        /// <summary>
        /// Editable, regex-matching combo. Typed text may match no item, which is why validation
        /// also checks SelectedIndex.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionComboBox cmbPerson;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private System.Windows.Forms.Button btnAddPerson;
        private ValdaLor.EasyDateTime dtPassDate;
        private ValdaLor.EasyDateTime dtDate;
        private System.Windows.Forms.Label lblStrip;
        private System.Windows.Forms.Button btnSaveNew;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblAmountText;
        private System.Windows.Forms.Label lblAmountTextTitle;
        /// <summary>
        /// Hidden and disabled in the designer until Form_Load shows it for new entries outside the
        /// Check software.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBankDoc;
        private System.Windows.Forms.Button btnCopyPayTo;
        /// <summary>
        /// Filled only by cmbAccount_SelectedIndexChanged, in step with CheckAccountList.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCheckSheet;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label lblCheckSheet;
        private System.Windows.Forms.Label lblAccount;

        //---
        private struct ListItem
        {
            /// <summary>
            /// Database id of the row. Together with the Name and Extra fields below, it forms one
            /// combo entry.
            /// </summary>
            public int ID;
            public string Name;
            /// <summary>
            /// Holds the mobile key for persons and the serial for check sheets; banks leave it
            /// unset.
            /// </summary>
            public string Extra;
            public override string ToString()
            {
                // Name is what the combo boxes display, and it is the text that setting a combo's
                // Text matches against.
                return Name;
            }
        }
    }
}
