/*
 * Runs a modal dialog that creates or edits a single payment row, optionally with cheques
 * attached, and can send SMS notices after a new payment is saved. The Load handler fills the
 * person and payer combos from the person table and, when editing, reads the existing payment and
 * its cheques. butOK_Click writes the row with an insert or update, then DoCheck replaces the
 * cheque rows linked to the payment. personList and cbNamePerson are filled in the same order, so
 * the combo's SelectedIndex is used directly as an index into personList. The cheque grid is
 * always rebuilt from checkList by CheckReFill, and each cheque is matched to its grid row through
 * CheckTag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Financial
{
    public class PayAddForm : LocalForm
    {
        #region Member Variables

        /// <summary>
        /// ID of payment
        /// </summary>
        private int returnID;
        /// <summary>
        /// Counter for CheckTag values; both CheckAdd and CheckFill pre-increment it, so every
        /// cheque in checkList gets a distinct tag starting at 1.
        /// </summary>
        int tag = 0; // برای ذخیره چک های جدید
        /// <summary>
        /// Person to preselect, set only by the second constructor and applied at the end of Load.
        /// </summary>
        int personID = 0;
        /// <summary>
        /// Cleared only by the first constructor when id &gt; 0; DoCheck then deletes the payment's
        /// stored cheques before re-adding them.
        /// </summary>
        bool newPay = true;
        /// <summary>
        /// لیست کاربران
        /// </summary>
        List<PersonItem> personList = new List<PersonItem>();
        /// <summary>
        /// Payer candidates from the person table, whose combo can show a different item count than
        /// this list because ID 0 is skipped there.
        /// </summary>
        List<PersonItem> salaryPerson = new List<PersonItem>();
        /// <summary>
        /// لیست چک
        /// </summary>
        List<Check> checkList = new List<Check>();
        /// <summary>
        /// Load and the save path only compare this against "EDIT" and "Pishfaktor".
        /// </summary>
        private string callFrom = "";

        #endregion

        /// <summary>
        /// Combo item for a person; ToString returns Name, so the combos display the name with the
        /// mobile suffix that Load may append.
        /// </summary>
        private struct PersonItem
        {
            public int ID;
            public string Name;
            /// <summary>
            /// Raw smobile value kept apart from the display name; SendSMS sends nothing when it is
            /// empty.
            /// </summary>
            public string MobileWithNetCode;

            public override string ToString()
            {
                return Name;
            }
        }

        #region Constructor

        /// <summary>
        /// Opens the dialog for a new payment when id is 0 or for an existing payment when id &gt;
        /// 0; m is stored in callFrom and decides later whether cheques are loaded and whether the
        /// ID is reset.
        /// </summary>
        public PayAddForm(int id,string m)
        {
            InitializeComponent();            
            
            returnID = id;
            callFrom = m;
            if (id > 0)
                newPay = false;

            // Adjusts listView for the current currency before any cheque rows are added.
            Utils.EditListViewCurrency(ref listView);

            // In these software modes the person info button is hidden and the third pay-type item
            // is removed, so cheque payment (index 2) can't be chosen.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance ||
                TalveBex.AppConstants.Software == Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
            {
                bPersonInfo.Visible = false;
                cbPayType.Items.RemoveAt(2);
            }

            // Users without Add rights on the financial list can't create people from this dialog.
            UserAccess ua = UserAccess.GetFromTag("FinancialListForm");
            if (!ua.HasAccess(AccessRules.Add, false))
            {
                bAddPerson.Enabled = bAddPerson.Visible = false;
            }
        }
        /// <summary>
        /// Opens the dialog prefilled with a person, amount and description. newPay stays true and
        /// callFrom stays empty, so no cheques are loaded and none are deleted on save.
        /// </summary>
        public PayAddForm(int id, int personID, double price, string desc)
        {
            InitializeComponent();
            returnID = id;
            this.personID = personID;
            dPrice.Text = price.ToString();
            tbPayDesc.Text = desc;

            Utils.EditListViewCurrency(ref listView);

            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance ||
                TalveBex.AppConstants.Software == Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
            {
                bPersonInfo.Visible = false;
            }

            UserAccess ua = UserAccess.GetFromTag("FinancialListForm");
            if (!ua.HasAccess(AccessRules.Add, false))
            {
                bAddPerson.Enabled = bAddPerson.Visible = false;
            }
            // This constructor also hides the person info button when the user can't view the
            // person list.
            if (!UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.View, false))
            {
                bPersonInfo.Enabled = bPersonInfo.Visible = false;
            }
        }

        #endregion

        #region Events and Methods

        /// <summary>
        /// Fills the combos, loads an existing payment when returnID is nonzero, and sets the
        /// defaults. The connection is opened here and closed before the personID preselect, which
        /// uses only the in-memory list.
        /// </summary>
        private void PayAddForm_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which runs CheckFormState and
            // sets the form height and which controls are enabled.
            cbPayType.SelectedIndex = 0;
            
            // Bourse mode fixes the pay type at index 1 and renames labels through text
            // replacement across the form.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
            {
                cbPayType.SelectedIndex = 1;
                cbPayType.Enabled = false;

                Utils.TextReplace(this, "سند حسابداری", "سند");
                Utils.TextReplace(this, "حسابداري", "سند");
                Utils.TextReplace(this, "فاكتورفروشي (راهبر)", "");
            }
            
            dtpPayDate.Value = DateTime.Today;
            // A value of 1 switches the date picker from Persian to Gregorian display.
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtpPayDate.UsePersianFormat = false;

            Utils.OpenConnection();

            // Payees are persons with bit 2 set in nlevel; rows come back sorted by name.
            OleDbCommand cmd = new OleDbCommand("select nid,sname,smobile from person where (nlevel&2)>0 order by sname", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                PersonItem per = new PersonItem();
                per.ID = (int)reader["nid"];
                per.Name = reader["sname"].ToString();
                // With ShowMobile == 2 a non-empty mobile is added to the displayed name only, for
                // example "Name - 0912…"; MobileWithNetCode keeps the bare value.
                if (Utils.DisplayData.ShowMobile == 2)
                    if(reader["smobile"].ToString() != "")  
                        per.Name +=" - " + reader["smobile"].ToString();
                per.MobileWithNetCode =  reader["smobile"].ToString();
                personList.Add(per);
                
                // Added to both collections in the same order, which keeps
                // personList[cbNamePerson.SelectedIndex] pointing at the chosen person.
                cbNamePerson.Items.Add(per);
            }
            reader.Close();

            // Payers are persons with bit 4 set in nlevel.
            cmd = new OleDbCommand("select nid,sname from person where nlevel&4 > 0 order by sname", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                PersonItem per = new PersonItem();
                per.ID = (int)reader["nid"];
                per.Name = reader["sname"].ToString();
                salaryPerson.Add(per);
                // ID 0 goes into salaryPerson but not into the combo, so butOK_Click reads the
                // payer from SelectedItem rather than by index.
                if (per.ID != 0)
                    cbSalaryName.Items.Add(per);
            }

            reader.Close();

            #region ویرایش

            // Edit path: reads the payment row with the given nid and copies its columns into the
            // controls.
            if (returnID != 0)
            {
                #region For SalaryID
                int SalaryID = 0;

                #endregion

                cmd = new OleDbCommand("select * from payment where nid=" + returnID.ToString(), TalveBex.Common.SqlHelper.Connection);

                reader = cmd.ExecuteReader();

                reader.Read();

                // The person is found by ID and selected by setting the combo text to the display
                // name.
                cbNamePerson.Text = personList.Find(x => x.ID == int.Parse(reader["nPersonID"].ToString())).Name;

                dPrice.Text = reader["fPrice"].ToString();
                dtpPayDate.Value = (DateTime)reader["dPayDate"];
                tbPayDesc.Text = reader["sDesc"].ToString();
                tbTankhah.Text = reader["sPersonName"].ToString();

                // nPayType is stored 1-based (butOK_Click writes SelectedIndex + 1), so stored 3
                // selects index 2, the cheque type.
                cbPayType.SelectedIndex = int.Parse(reader["nPayType"].ToString()) - 1;
                SalaryID = int.Parse(reader["nBuyTankhah"].ToString());
                // nBuyTankhah holds the payer ID; 0 or less means no payer, which butOK_Click
                // writes for personal payments.
                if (cbSalaryName.Items.Count > 0 && SalaryID > 0)
                {
                    cbSalaryName.Text = salaryPerson.Find(x => x.ID == SalaryID).Name;
                }

                //چک
                if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                {
                    // In the accounting modes, a payment linked to a document (nDocID other than
                    // "0") opened for EDIT can't change its person.
                    if (reader["nDocID"].ToString() != "0" && callFrom == "EDIT")
                    {
                        cbNamePerson.Enabled = bAddPerson.Enabled = false;
                    }
                }
                reader.Close();

                // Cheques are loaded only for cheque-type payments opened with "EDIT"; CheckFill
                // must run first because CheckReFill only displays checkList.
                if (cbPayType.SelectedIndex == 2 && callFrom == "EDIT")
                {
                    CheckFill();
                    CheckReFill();
                }
            }
            else if (salaryPerson.Count > 0 && salaryPerson[0].ID != 0)
            {
                // For a new payment, when the first payer by name has a nonzero ID the pay type
                // defaults to index 1 with that payer selected.
                cbPayType.SelectedIndex = 1;
                cbSalaryName.Text = salaryPerson[0].Name;
            }

            #endregion

            // Ensures a payer is selected whenever the combo has items, so its validation passes
            // even for pay types that don't use it.
            if (cbSalaryName.Items.Count > 0 && cbSalaryName.SelectedIndex == -1)
                cbSalaryName.SelectedIndex = 0;

            TalveBex.Common.SqlHelper.Connection.Close();

            if (personID > 0)
                cbNamePerson.Text = personList.Find(x => x.ID == personID).Name;

            // "Pishfaktor" keeps the loaded values but clears returnID, so OK inserts a new
            // payment dated today rather than updating the source row.
            if (callFrom == "Pishfaktor")
            {
                returnID = 0;
                dtpPayDate.Value = DateTime.Today;
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validates, confirms a future date, writes the payment, syncs its cheques, closes with
        /// OK, and sends SMS only for inserts. SMS runs after Close, so it is sent only once the
        /// dialog result is set.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            if (!vMain.Validate())
            {
                return;
            }

            // Answering No leaves the dialog open with nothing written.
            if (dtpPayDate.Value > DateTime.Today && MessageBoxFa.Show("تاریخ پرداخت پرداخت در آینده قرار دارد! این تاریخ صحیح است؟", "تاریخ پرداخت", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
            {
                return;
            }

            Utils.OpenConnection();

            #region For SalaryID

            // Personal (index 0) stores payer 0 with a fixed name, and index 1 stores the chosen
            // payer. For cheque payments (index 2) the values stay -1 and "".
            int SalaryID = -1;
            string SalaryName = "";
            if (cbPayType.SelectedIndex == 0)
            {
                SalaryID = 0;
                SalaryName = "شخصی";
            }
            else if (cbPayType.SelectedIndex == 1)
            {
                PersonItem per = (PersonItem)cbSalaryName.SelectedItem;
                SalaryID = per.ID;
                SalaryName = per.Name;
            }

            #endregion

            bool save = false;
            #region اگر جدید باشد

            // returnID 0 means insert. The new nid is max(nid) + 1; if the scalar query throws or
            // can't be cast to int, maxID stays 0 and the payment gets ID 1.
            if (returnID == 0)
            {
                save = true;
                int maxID = 0;
                try
                {
                    maxID = (int)TalveBex.Common.SqlHelper.ExecuteScalar("select max(nid) from payment");
                }
                catch
                {

                }
                maxID++;

                // OleDb binds parameters by position, so the eleven values must follow the payment
                // table's column order; the @ names have no effect.
                OleDbCommand cmdInsert = new OleDbCommand("insert into payment values(?,?,?,?,?,?,?,?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                cmdInsert.Parameters.AddWithValue("@1", maxID);
                cmdInsert.Parameters.AddWithValue("@2", dtpPayDate.Value);
                cmdInsert.Parameters.AddWithValue("@3", personList[cbNamePerson.SelectedIndex].ID);
                cmdInsert.Parameters.AddWithValue("@4", personList[cbNamePerson.SelectedIndex].Name);
                cmdInsert.Parameters.AddWithValue("@5", double.Parse(dPrice.Text));
                cmdInsert.Parameters.AddWithValue("@6", tbPayDesc.Text);
                cmdInsert.Parameters.AddWithValue("@7", cbPayType.SelectedIndex + 1);
                cmdInsert.Parameters.AddWithValue("@8", SalaryID);
                cmdInsert.Parameters.AddWithValue("@9", SalaryName);
                cmdInsert.Parameters.AddWithValue("@10", User.CurrentUser.ID);
                cmdInsert.Parameters.AddWithValue("@11", tbTankhah.Text);

                cmdInsert.ExecuteNonQuery();
                // Storing the new ID lets DoCheck and SendSMS refer to the inserted payment.
                returnID = maxID;
            }
            else
            {
                //ویرایش اگر موجود باشد 
                OleDbCommand cmdUpdate = new OleDbCommand("Update payment set dPayDate=?,nPersonID =? ,fPrice =? , sDesc=? , nPayType=?, nBuyTankhah=?, sBuyTankhah=? , nUserID=?  , sPersonName=? where  nid=?", TalveBex.Common.SqlHelper.Connection);
                // Parameters are bound in the order of the ? marks in the UPDATE text; the gap in
                // the @ numbering does not matter because the names are ignored.
                cmdUpdate.Parameters.AddWithValue("@1", dtpPayDate.Value);
                cmdUpdate.Parameters.AddWithValue("@2", personList[cbNamePerson.SelectedIndex].ID);
                cmdUpdate.Parameters.AddWithValue("@4", double.Parse(dPrice.Text));
                cmdUpdate.Parameters.AddWithValue("@5", tbPayDesc.Text);
                cmdUpdate.Parameters.AddWithValue("@6", cbPayType.SelectedIndex + 1);
                cmdUpdate.Parameters.AddWithValue("@7", SalaryID);
                cmdUpdate.Parameters.AddWithValue("@8", SalaryName);
                cmdUpdate.Parameters.AddWithValue("@9", User.CurrentUser.ID);
                cmdUpdate.Parameters.AddWithValue("@10", tbTankhah.Text);
                cmdUpdate.Parameters.AddWithValue("@11", returnID);

                cmdUpdate.ExecuteNonQuery();
            }

            #region چک

            //چک
            DoCheck();

            #endregion

            #endregion
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();

            if (save)
                SendSMS();
        }

        /// <summary>
        /// Sends the person SMS (section 1) and one SMS per cheque (section 41) when each section
        /// is set to auto-send. Each message is identified by a fixed prefix plus the payment ID or
        /// the cheque's CheckID.
        /// </summary>
        void SendSMS()
        {
            // Nothing is sent when the selected person has no stored mobile or SMS is disabled.
            if (personList[cbNamePerson.SelectedIndex].MobileWithNetCode == "")
                return;

            if (!SMS.Enable)
                return;

            string value = "";
            string log = "";

            //SMS به شخص
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 1).AutoSend)
            {
                string[] values = new string[] {             
					"عاملیت شماره پرداخت",
					"",
					"0",
					"0",
					"",
					"",
					"0",
					"0",
					"",
				};
                value = "عاملیت" + returnID.ToString();
                log = "";
                
                SMS.SendAutoSectionSMS(1, value, values, out log);
            }

            //SMS به چک گیرنده
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 41).AutoSend)
            {
                foreach (Check ch in checkList)
                {
                    
                    string[] values = new string[] {             
					"عاملیت چک",
					"",
					"0",
					"0",
					"",
					"0",
					"0",
					"0",
					"0",
					"0",
				    "",
                };

                    value = "چک" + ch.CheckID.ToString();
                    log = "";

                    SMS.SendAutoSectionSMS(41, value, values, out log);

                }
            }
        }

        /// <summary>
        /// Replaces the default check for four controls (PerformDefault = false). Other controls
        /// fall through to the extender's default behaviour.
        /// </summary>
        private void vMain_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cbNamePerson")
            {
                e.PerformDefault = false;
                // An empty name and a typed name that matches no list item get separate messages;
                // the second case leaves SelectedIndex at -1.
                if (cbNamePerson.Text == "")
                {
                    e.ErrorString = "نام شخص را مشخص نمایید";
                    e.ValidateOK = false;
                }
                else if (cbNamePerson.SelectedIndex == -1)
                {
                    e.ErrorString = "فرد مورد نظر را انتخاب نمایید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "dtpPayDate")
            {
                e.PerformDefault = false;
                if (!dtpPayDate.Value.HasValue)
                {
                    e.ErrorString = "تاریخ پرداخت را مشخص نمایید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "dPrice")
            {
                e.PerformDefault = false;
                double endprice;
                // An empty amount and an amount that doesn't parse as a double get separate
                // messages, so "12a" fails on the second check.
                if (dPrice.Text == "")
                {
                    e.ErrorString = "مبلغ پرداخت را مشخص نمایید";
                    e.ValidateOK = false;
                }
                else if (!double.TryParse(dPrice.Text, out endprice))
                {
                    e.ErrorString = "مقدار مبلغ، صحیح نمی باشد";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "cbSalaryName")
            {
                e.PerformDefault = false;
                // Fails only when nothing is selected, which after Load can happen only when no
                // payers were loaded.
                if (cbSalaryName.SelectedIndex == -1)
                {
                    e.ErrorString = "پرداخت کننده را مشخص نمایید";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Runs on every pay-type change. It resets everything to the compact 275-pixel layout,
        /// then enables the payer controls for index 1 or shows the cheque group at 450 pixels for
        /// index 2.
        /// </summary>
        private void CheckFormState(object sender, EventArgs e)
        {

            lbBuyFrom.Enabled = cbSalaryName.Enabled = false;
            Size = new System.Drawing.Size(Size.Width, 275);
            gpCheck.Visible = false;

            if (cbPayType.SelectedIndex == 1)
            {
                lbBuyFrom.Enabled = cbSalaryName.Enabled = true;
            }
            else if (cbPayType.SelectedIndex == 2)
            {
                Size = new System.Drawing.Size(Size.Width, 450);
                gpCheck.Visible = true;
            }
        }

        /// <summary>
        /// After a person is created in PersonAddForm, the row with the highest nid is read back as
        /// that person and appended to both lists in step, then selected.
        /// </summary>
        private void bAddPerson_Click(object sender, EventArgs e)
        {
            TalveBex.Framework.PersonAddForm f = new TalveBex.Framework.PersonAddForm(0, -1);
            if (f.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                OleDbDataReader rdr = new OleDbCommand("select top 1 nid,sname,smobile from person order by nid desc", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                rdr.Read();

                PersonItem per = new PersonItem();
                per.ID = (int)rdr["nid"];
                per.Name = rdr["sname"].ToString();
                if (Utils.DisplayData.ShowMobile == 2)
                    if (rdr["smobile"].ToString() != "")
                        per.Name += " - " + rdr["smobile"].ToString();

                personList.Add(per);
                cbNamePerson.Items.Add(per);
                cbNamePerson.Text = per.Name;                

                rdr.Close();

                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// Each selected grid row's Tag holds its cheque's CheckTag, which is parsed to find and
        /// remove that cheque from checkList. The grid is then rebuilt.
        /// </summary>
        private void bcheckDel_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("آیا می خواهید‌ چک یا چک های مورد نظر شما حذف شود؟", "حذف چک", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                for (int i = 0; i < listView.SelectedItems.Count; i++)
                {
                    checkList.Remove(checkList.Find(x => x.CheckTag == int.Parse(listView.SelectedItems[i].Tag.ToString())));
                }
                CheckReFill();
                
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(listView);
            }
        }

        /// <summary>
        /// Opens the person view for the selected combo entry, or asks the user to pick one first.
        /// </summary>
        private void ShowPerson(object sender, EventArgs e)
        {
            if (cbNamePerson.SelectedIndex < 0)
            {
                MessageBoxFa.Show("ابتدا فرد مورد نظر را برای نمایش مشخص نمایید", "نمایش شخص", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            TalveBex.Factor.ShowPersonForm f = new TalveBex.Factor.ShowPersonForm(personList[cbNamePerson.SelectedIndex].ID);
            f.ShowDialog();
        }

        /// <summary>
        /// Wired to SelectedIndexChanged, so the info button is enabled only while a list entry is
        /// selected.
        /// </summary>
        private void cbNamePerson_TextChanged(object sender, EventArgs e)
        {
            bPersonInfo.Enabled = false;
            if (cbNamePerson.SelectedIndex >= 0)
                bPersonInfo.Enabled = true;
        }
        #endregion

        #region Checks
        /// <summary>
        /// Opens the cheque entry dialog for a payment document and, on OK, tags the new cheque and
        /// adds it to checkList. It is saved to the database only when OK is pressed on this form.
        /// </summary>
        void CheckAdd(object sender, EventArgs e)
        {
            TalveBex.Evidence.BCAddForm f = new TalveBex.Evidence.BCAddForm(DocTypes.Pay);
            if (f.ShowDialog() == DialogResult.OK)
            {
                f.buyCheck.CheckTag = ++tag;
                checkList.Add(f.buyCheck);

                CheckReFill();
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(listView);
            }
        }

        /// <summary>
        /// Delete is allowed only while at least one cheque row is selected.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count > 0)
                bCheckDelete.Enabled = true;
            else
                bCheckDelete.Enabled = false;
        }

        private void tsbAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView);
        }

        /// <summary>
        /// Rebuilds the grid from checkList and refreshes the count and total. Delete is disabled
        /// because clearing the grid drops the selection.
        /// </summary>
        void CheckReFill()
        {
            listView.Items.Clear();
            double total = 0;

            foreach (Check ch in checkList)
            {
                int i = 0;
                // One value per column, nine columns in designer order, filled left to right
                // through i.
                string[] values = new string[listView.Columns.Count];

                //1
                if (ch.CheckID == 0)
                    values[i++] = "";
                else
                    values[i++] = ch.CheckID.ToString();

                values[i++] = ch.CheckNumber;//2
                values[i++] = ch.CheckTo;//3
                values[i++] = ch.BankName;//4
                values[i++] = DateTools.ToDateString(ch.CheckDate);//5
                values[i++] = Utils.ToNumberStringList(ch.CheckPrice, true);//6
                values[i++] = ch.CheckType;//7
                // Codes "0" to "3" map to status text. Any other code writes nothing and skips the
                // increment, so the description shifts into the status slot (index 7) and the last
                // column stays empty.
                if (ch.CheckStatus == "0")
                    values[i++] = "عملياتي نشده";//8
                else if (ch.CheckStatus == "1")
                    values[i++] = "خرج شده";//8
                else if (ch.CheckStatus == "2")
                    values[i++] = "واگذار شده";//8
                else if (ch.CheckStatus == "3")
                    values[i++] = "برگشتي";//8

                values[i++] = ch.CheckDesc;//9

                ListViewItem li = new ListViewItem(values);

                li.Tag = ch.CheckTag;

                // Row colour is taken from the status text; status "3" rows and rows with unknown
                // codes keep the default colour.
                if (values[7] == "عملياتي نشده")
                    li.BackColor = System.Drawing.Color.LightGreen;
                else if (values[7] == "خرج شده")
                    li.BackColor = System.Drawing.Color.Pink;
                else if (values[7] == "واگذار شده")
                    li.BackColor = System.Drawing.Color.LightGray;

                listView.Items.Add(li);

                total += ch.CheckPrice;
            }

            // The total is the sum of CheckPrice over all cheques, for example 1,000,000 plus
            // 500,000 gives 1,500,000.
            lbPriceSumCheck.Text = " مبلغ چک : " + Utils.ToNumberStringList(total, true) + "  " + CurrencyLabel.Currency;
            lbCheckCount.Text = listView.Items.Count.ToString();
            bCheckDelete.Enabled = false;
        }
        /// <summary>
        /// Keeps the stored cheques in step with checkList. For an existing payment, all of its
        /// cheques are deleted first, and they are re-inserted from checkList only for cheque-type
        /// payments.
        /// </summary>
        void DoCheck()
        {
            if (!newPay)
                Check.CheckDelete("0", returnID);

            //add
            if (checkList.Count > 0 && cbPayType.SelectedIndex == 2)
            {
                // Cheques are stored against the payment ID, the selected person, and the payment
                // date.
                Check.CheckAdd("0", returnID, checkList, personList[cbNamePerson.SelectedIndex].ID, personList[cbNamePerson.SelectedIndex].Name, dtpPayDate.Value.Value);
            }
        }

        /// <summary>
        /// Replaces checkList with the payment's stored cheques. They are retagged from the shared
        /// counter so that cheques added later can't reuse a tag.
        /// </summary>
        void CheckFill()
        {

            //fill
            checkList = Check.CheckFill("0", returnID);
            //edit tags
            foreach (Check ch in checkList)
            {
                ch.CheckTag = ++tag;
            }
        }
        #endregion


        #region Toman

        /// <summary>
        /// به تومان
        /// </summary>
        private void toToman(object sender, EventArgs e)
        {

            labelToman.Text = "";
            if (dPrice.Text == "")
                return;
            double price = dPrice.GetValue();

            // In rial mode the value is divided by 10 and shown in toman, so 125000 becomes 12500.
            if (CurrencyLabel.Currency == "ريال")
            {
                price /= 10;
                labelToman.Text = Utilities.DateTools.MoneyToWords(price) + " تومان";
                return;
            }

            labelToman.Text = Utilities.DateTools.MoneyToWords(price) + "  " + CurrencyLabel.Currency;
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private GroupBox gbMain;
        private ValidatorExtender vMain;
        private Button butOK;
        private Button butCancel;
        private Label lbName;
        private Label lbPrice;
        private Label lbDate;
        private ComboBox cbPayType;
        private Label lbPayType;
        private ComboBox cbSalaryName;
        private Label lbBuyFrom;
        private TextBox tbPayDesc;
        private Label lbDesc;
        private NumericTextBox dPrice;
        private EasyCompletionComboBox cbNamePerson;
        private CurrencyLabel currencyLabel;
        private Button bAddPerson;
        private ValdaLor.EasyDateTime dtpPayDate;
        private Label lbBottomLine;
        private GroupBox gpCheck;
        private ToolStrip tsCheck;
        private ToolStripButton tsbCheckAdd;
        private ToolStripButton bCheckDelete;
        private ListView listView;
        private ColumnHeader chID;
        private ColumnHeader chNumber;
        private ColumnHeader chTo;
        private ColumnHeader chBank;
        private ColumnHeader chDate;
        private ColumnHeader chPrice;
        private ColumnHeader chType;
        private ColumnHeader chStatus;
        private ToolStripButton tsbAutoSize;
        private StatusStrip ssCheck;
        private ToolStripStatusLabel sslCountTitle;
        private ToolStripStatusLabel lbCheckCount;
        private ToolStripStatusLabel sslSeparator;
        private ToolStripStatusLabel lbPriceSumCheck;
        private ColumnHeader chDesc;
        private Label labelToman;
        private Label lbPriceText;
        private TextBox tbTankhah;
        private Label lbTankhah;
        private Button bPersonInfo;
        private ToolTip toolTip;

        /// <summary>
        /// Disposes the designer container, which owns the validator and tooltip components, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires events. Pay-type changes run CheckFormState, price edits
        /// run toToman, person selection runs cbNamePerson_TextChanged, and Load runs
        /// PayAddForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayAddForm));
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.gpCheck = new System.Windows.Forms.GroupBox();
            this.listView = new System.Windows.Forms.ListView();
            this.chID = new System.Windows.Forms.ColumnHeader();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chTo = new System.Windows.Forms.ColumnHeader();
            this.chBank = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chPrice = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.chDesc = new System.Windows.Forms.ColumnHeader();
            this.tsCheck = new System.Windows.Forms.ToolStrip();
            this.tsbCheckAdd = new System.Windows.Forms.ToolStripButton();
            this.bCheckDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbAutoSize = new System.Windows.Forms.ToolStripButton();
            this.ssCheck = new System.Windows.Forms.StatusStrip();
            this.sslCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbCheckCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.sslSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbPriceSumCheck = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbBottomLine = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.bPersonInfo = new System.Windows.Forms.Button();
            this.tbTankhah = new System.Windows.Forms.TextBox();
            this.lbTankhah = new System.Windows.Forms.Label();
            this.labelToman = new System.Windows.Forms.Label();
            this.lbPriceText = new System.Windows.Forms.Label();
            this.dtpPayDate = new ValdaLor.EasyDateTime();
            this.bAddPerson = new System.Windows.Forms.Button();
            this.currencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.cbNamePerson = new ValdaLor.Controls.EasyCompletionComboBox();
            this.dPrice = new ValdaLor.Controls.NumericTextBox();
            this.tbPayDesc = new System.Windows.Forms.TextBox();
            this.lbDesc = new System.Windows.Forms.Label();
            this.cbSalaryName = new System.Windows.Forms.ComboBox();
            this.cbPayType = new System.Windows.Forms.ComboBox();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbBuyFrom = new System.Windows.Forms.Label();
            this.lbPayType = new System.Windows.Forms.Label();
            this.lbPrice = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.vMain = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gpCheck.SuspendLayout();
            this.tsCheck.SuspendLayout();
            this.ssCheck.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOK.Location = new System.Drawing.Point(526, 386);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 8;
            this.butOK.Text = "تایید";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(607, 386);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 9;
            this.butCancel.Text = "انصراف";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // gpCheck
            // 
            this.gpCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gpCheck.Controls.Add(this.listView);
            this.gpCheck.Controls.Add(this.tsCheck);
            this.gpCheck.Controls.Add(this.ssCheck);
            this.gpCheck.Location = new System.Drawing.Point(12, 210);
            this.gpCheck.Name = "gpCheck";
            this.gpCheck.Size = new System.Drawing.Size(670, 170);
            this.gpCheck.TabIndex = 18;
            this.gpCheck.TabStop = false;
            this.gpCheck.Text = "چک های پرداختی";
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chID,
            this.chNumber,
            this.chTo,
            this.chBank,
            this.chDate,
            this.chPrice,
            this.chType,
            this.chStatus,
            this.chDesc});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(3, 42);
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(664, 103);
            this.listView.TabIndex = 66;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // chID
            // 
            this.chID.Text = "شماره";
            this.chID.Width = 45;
            // 
            // chNumber
            // 
            this.chNumber.Text = "شماره چک";
            this.chNumber.Width = 70;
            // 
            // chTo
            // 
            this.chTo.Text = "در وجه";
            this.chTo.Width = 80;
            // 
            // chBank
            // 
            this.chBank.Text = "بانک";
            this.chBank.Width = 80;
            // 
            // chDate
            // 
            this.chDate.Text = "تاریخ چک";
            this.chDate.Width = 70;
            // 
            // chPrice
            // 
            this.chPrice.Text = "مبلغ";
            this.chPrice.Width = 80;
            // 
            // chType
            // 
            this.chType.Text = "نوع چک";
            this.chType.Width = 70;
            // 
            // chStatus
            // 
            this.chStatus.Text = "وضعیت چک";
            this.chStatus.Width = 70;
            // 
            // chDesc
            // 
            this.chDesc.Text = "توضیحات";
            this.chDesc.Width = 70;
            // 
            // tsCheck
            // 
            this.tsCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCheckAdd,
            this.bCheckDelete,
            this.tsbAutoSize});
            this.tsCheck.Location = new System.Drawing.Point(3, 17);
            this.tsCheck.Name = "tsCheck";
            this.tsCheck.Size = new System.Drawing.Size(664, 25);
            this.tsCheck.TabIndex = 65;
            this.tsCheck.Text = "tsCheck";
            // 
            // tsbCheckAdd
            // 
            this.tsbCheckAdd.Image = global::TalveBex.Properties.Resources.Add_16;
            this.tsbCheckAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCheckAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCheckAdd.Name = "tsbCheckAdd";
            this.tsbCheckAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbCheckAdd.Text = "افزودن";
            this.tsbCheckAdd.ToolTipText = "افزودن چک";
            this.tsbCheckAdd.Click += new System.EventHandler(this.CheckAdd);
            // 
            // bCheckDelete
            // 
            this.bCheckDelete.Enabled = false;
            this.bCheckDelete.Image = global::TalveBex.Properties.Resources.Delete_16;
            this.bCheckDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bCheckDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCheckDelete.Name = "bCheckDelete";
            this.bCheckDelete.Size = new System.Drawing.Size(52, 22);
            this.bCheckDelete.Text = "حذف";
            this.bCheckDelete.ToolTipText = "حذف چک";
            this.bCheckDelete.Click += new System.EventHandler(this.bcheckDel_Click);
            // 
            // tsbAutoSize
            // 
            this.tsbAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAutoSize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.tsbAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAutoSize.Name = "tsbAutoSize";
            this.tsbAutoSize.Size = new System.Drawing.Size(23, 22);
            this.tsbAutoSize.Text = "تنظیم اندازه ستون ها";
            this.tsbAutoSize.Click += new System.EventHandler(this.tsbAutoSize_Click);
            // 
            // ssCheck
            // 
            this.ssCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ssCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sslCountTitle,
            this.lbCheckCount,
            this.sslSeparator,
            this.lbPriceSumCheck});
            this.ssCheck.Location = new System.Drawing.Point(3, 145);
            this.ssCheck.Name = "ssCheck";
            this.ssCheck.Size = new System.Drawing.Size(664, 22);
            this.ssCheck.TabIndex = 67;
            this.ssCheck.Text = "ssCheck";
            // 
            // sslCountTitle
            // 
            this.sslCountTitle.Name = "sslCountTitle";
            this.sslCountTitle.Size = new System.Drawing.Size(36, 17);
            this.sslCountTitle.Text = "تعداد :";
            // 
            // lbCheckCount
            // 
            this.lbCheckCount.Name = "lbCheckCount";
            this.lbCheckCount.Size = new System.Drawing.Size(0, 17);
            // 
            // sslSeparator
            // 
            this.sslSeparator.Name = "sslSeparator";
            this.sslSeparator.Size = new System.Drawing.Size(12, 17);
            this.sslSeparator.Text = "|";
            // 
            // lbPriceSumCheck
            // 
            this.lbPriceSumCheck.Name = "lbPriceSumCheck";
            this.lbPriceSumCheck.Size = new System.Drawing.Size(52, 17);
            this.lbPriceSumCheck.Text = "مبلغ چک :";
            // 
            // lbBottomLine
            // 
            this.lbBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbBottomLine.Location = new System.Drawing.Point(0, 416);
            this.lbBottomLine.Name = "lbBottomLine";
            this.lbBottomLine.Size = new System.Drawing.Size(694, 5);
            this.lbBottomLine.TabIndex = 17;
            this.lbBottomLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbMain
            // 
            this.gbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMain.Controls.Add(this.bPersonInfo);
            this.gbMain.Controls.Add(this.tbTankhah);
            this.gbMain.Controls.Add(this.lbTankhah);
            this.gbMain.Controls.Add(this.labelToman);
            this.gbMain.Controls.Add(this.lbPriceText);
            this.gbMain.Controls.Add(this.dtpPayDate);
            this.gbMain.Controls.Add(this.bAddPerson);
            this.gbMain.Controls.Add(this.currencyLabel);
            this.gbMain.Controls.Add(this.cbNamePerson);
            this.gbMain.Controls.Add(this.dPrice);
            this.gbMain.Controls.Add(this.tbPayDesc);
            this.gbMain.Controls.Add(this.lbDesc);
            this.gbMain.Controls.Add(this.cbSalaryName);
            this.gbMain.Controls.Add(this.cbPayType);
            this.gbMain.Controls.Add(this.lbDate);
            this.gbMain.Controls.Add(this.lbBuyFrom);
            this.gbMain.Controls.Add(this.lbPayType);
            this.gbMain.Controls.Add(this.lbPrice);
            this.gbMain.Controls.Add(this.lbName);
            this.gbMain.Location = new System.Drawing.Point(12, 12);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(670, 192);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "مشخصات پرداخت";
            // 
            // bPersonInfo
            // 
            this.bPersonInfo.Enabled = false;
            this.bPersonInfo.Image = global::TalveBex.Properties.Resources.InfoBlue_13;
            this.bPersonInfo.Location = new System.Drawing.Point(353, 24);
            this.bPersonInfo.Name = "bPersonInfo";
            this.bPersonInfo.Size = new System.Drawing.Size(21, 21);
            this.bPersonInfo.TabIndex = 73;
            this.toolTip.SetToolTip(this.bPersonInfo, "نمایش مشخصات شخص");
            this.bPersonInfo.UseVisualStyleBackColor = true;
            this.bPersonInfo.Click += new System.EventHandler(this.ShowPerson);
            // 
            // tbTankhah
            // 
            this.tbTankhah.AcceptsReturn = true;
            this.tbTankhah.AccessibleName = "تحویل گیرنده";
            this.tbTankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTankhah.Location = new System.Drawing.Point(17, 133);
            this.tbTankhah.MaxLength = 255;
            this.tbTankhah.Name = "tbTankhah";
            this.tbTankhah.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbTankhah.Size = new System.Drawing.Size(196, 21);
            this.tbTankhah.TabIndex = 7;
            // 
            // lbTankhah
            // 
            this.lbTankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTankhah.AutoSize = true;
            this.lbTankhah.Location = new System.Drawing.Point(219, 136);
            this.lbTankhah.Name = "lbTankhah";
            this.lbTankhah.Size = new System.Drawing.Size(76, 13);
            this.lbTankhah.TabIndex = 72;
            this.lbTankhah.Text = "تحویل گیرنده :";
            // 
            // labelToman
            // 
            this.labelToman.Location = new System.Drawing.Point(17, 166);
            this.labelToman.Name = "labelToman";
            this.labelToman.Size = new System.Drawing.Size(555, 13);
            this.labelToman.TabIndex = 69;
            // 
            // lbPriceText
            // 
            this.lbPriceText.AutoSize = true;
            this.lbPriceText.Location = new System.Drawing.Point(578, 166);
            this.lbPriceText.Name = "lbPriceText";
            this.lbPriceText.Size = new System.Drawing.Size(73, 13);
            this.lbPriceText.TabIndex = 70;
            this.lbPriceText.Text = "مبلغ به حروف :";
            // 
            // dtpPayDate
            // 
            this.dtpPayDate.AccessibleName = "تاریخ پرداخت";
            this.dtpPayDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPayDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpPayDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpPayDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpPayDate.Location = new System.Drawing.Point(408, 51);
            this.dtpPayDate.Name = "dtpPayDate";
            this.vMain.SetRequired(this.dtpPayDate, true);
            this.dtpPayDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpPayDate.Size = new System.Drawing.Size(164, 22);
            this.dtpPayDate.TabIndex = 2;
            this.dtpPayDate.UsePersianFormat = true;
            // 
            // bAddPerson
            // 
            this.bAddPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddPerson.Image = global::TalveBex.Properties.Resources.plus;
            this.bAddPerson.Location = new System.Drawing.Point(380, 24);
            this.bAddPerson.Name = "bAddPerson";
            this.bAddPerson.Size = new System.Drawing.Size(21, 21);
            this.bAddPerson.TabIndex = 1;
            this.bAddPerson.UseVisualStyleBackColor = true;
            this.bAddPerson.Click += new System.EventHandler(this.bAddPerson_Click);
            // 
            // currencyLabel
            // 
            this.currencyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel.Location = new System.Drawing.Point(347, 82);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel.TabIndex = 62;
            this.currencyLabel.Text = "ريال";
            // 
            // cbNamePerson
            // 
            this.cbNamePerson.AccessibleName = "نام شخص";
            this.cbNamePerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbNamePerson.FormattingEnabled = true;
            this.cbNamePerson.HighlightMatches = false;
            this.cbNamePerson.Location = new System.Drawing.Point(407, 24);
            this.cbNamePerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbNamePerson.Name = "cbNamePerson";
            this.vMain.SetRequired(this.cbNamePerson, true);
            this.cbNamePerson.Size = new System.Drawing.Size(165, 21);
            this.cbNamePerson.TabIndex = 0;
            this.cbNamePerson.SelectedIndexChanged += new System.EventHandler(this.cbNamePerson_TextChanged);
            // 
            // dPrice
            // 
            this.dPrice.AcceptNegative = false;
            this.dPrice.AccessibleName = "مبلغ";
            this.dPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dPrice.Format = "#,##0.##";
            this.dPrice.HasDecimal = true;
            this.dPrice.Location = new System.Drawing.Point(408, 79);
            this.dPrice.MaxLength = 17;
            this.dPrice.Name = "dPrice";
            this.vMain.SetRequired(this.dPrice, true);
            this.dPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dPrice.Size = new System.Drawing.Size(164, 21);
            this.dPrice.TabIndex = 3;
            this.dPrice.TextChanged += new System.EventHandler(this.toToman);
            // 
            // tbPayDesc
            // 
            this.tbPayDesc.AcceptsReturn = true;
            this.tbPayDesc.AccessibleName = "توضیحات";
            this.tbPayDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPayDesc.Location = new System.Drawing.Point(17, 51);
            this.tbPayDesc.Multiline = true;
            this.tbPayDesc.Name = "tbPayDesc";
            this.tbPayDesc.Size = new System.Drawing.Size(275, 76);
            this.tbPayDesc.TabIndex = 6;
            // 
            // lbDesc
            // 
            this.lbDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDesc.AutoSize = true;
            this.lbDesc.Location = new System.Drawing.Point(244, 27);
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Size = new System.Drawing.Size(51, 13);
            this.lbDesc.TabIndex = 10;
            this.lbDesc.Text = "توضیحات :";
            // 
            // cbSalaryName
            // 
            this.cbSalaryName.AccessibleName = "پرداخت کننده";
            this.cbSalaryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSalaryName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalaryName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSalaryName.FormattingEnabled = true;
            this.cbSalaryName.Location = new System.Drawing.Point(408, 133);
            this.cbSalaryName.Name = "cbSalaryName";
            this.vMain.SetRequired(this.cbSalaryName, true);
            this.cbSalaryName.Size = new System.Drawing.Size(164, 21);
            this.cbSalaryName.TabIndex = 5;
            // 
            // cbPayType
            // 
            this.cbPayType.AccessibleName = "نوع پرداخت";
            this.cbPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayType.FormattingEnabled = true;
            this.cbPayType.Items.AddRange(new object[] {
            "شخصی",
            "تنخواه",
            "چک"});
            this.cbPayType.Location = new System.Drawing.Point(408, 106);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.Size = new System.Drawing.Size(164, 21);
            this.cbPayType.TabIndex = 4;
            this.cbPayType.SelectedIndexChanged += new System.EventHandler(this.CheckFormState);
            // 
            // lbDate
            // 
            this.lbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(578, 55);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(32, 13);
            this.lbDate.TabIndex = 9;
            this.lbDate.Text = "تاریخ :";
            // 
            // lbBuyFrom
            // 
            this.lbBuyFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBuyFrom.AutoSize = true;
            this.lbBuyFrom.Location = new System.Drawing.Point(578, 136);
            this.lbBuyFrom.Name = "lbBuyFrom";
            this.lbBuyFrom.Size = new System.Drawing.Size(58, 13);
            this.lbBuyFrom.TabIndex = 0;
            this.lbBuyFrom.Text = "پرداخت کننده :";
            // 
            // lbPayType
            // 
            this.lbPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPayType.AutoSize = true;
            this.lbPayType.Location = new System.Drawing.Point(578, 109);
            this.lbPayType.Name = "lbPayType";
            this.lbPayType.Size = new System.Drawing.Size(62, 13);
            this.lbPayType.TabIndex = 0;
            this.lbPayType.Text = "نوع پرداخت :";
            // 
            // lbPrice
            // 
            this.lbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(578, 82);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(31, 13);
            this.lbPrice.TabIndex = 0;
            this.lbPrice.Text = "مبلغ :";
            // 
            // lbName
            // 
            this.lbName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(578, 27);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(58, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "نام شخص :";
            // 
            // vMain
            // 
            this.vMain.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vMain_ValidatePro);
            // 
            // PayAddForm
            // 
            this.AcceptButton = this.butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(694, 421);
            this.Controls.Add(this.gpCheck);
            this.Controls.Add(this.lbBottomLine);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.gbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayAddForm";
            this.Text = "پرداخت";
            this.Load += new System.EventHandler(this.PayAddForm_Load);
            this.gpCheck.ResumeLayout(false);
            this.gpCheck.PerformLayout();
            this.tsCheck.ResumeLayout(false);
            this.tsCheck.PerformLayout();
            this.ssCheck.ResumeLayout(false);
            this.ssCheck.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
