/*
 * Edits or creates one row in the Wage table and, when the payment type is the third one (index
 * 2), the checks attached to it. The constructor fixes the record ID and mode. The Load handler
 * fills the person and project lists, plus the existing row's values when an ID is given.
 * btnOk_Click validates, inserts or updates the row, then calls SaveChecks, which needs the final
 * wageID. The persons list and the cmbPerson items are appended together in the same order, so
 * cmbPerson.SelectedIndex is used directly as an index into persons. The check list view and the
 * checks list are linked through each check's CheckTag.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Evidence;
using ValdaLor.Code;
using TalveBex.Framework;
using ValdaLor;

namespace TalveBex.Financial
{
    public partial class WageAddForm : LocalForm
    {

        #region Fields

        /// <summary>
        /// One entry of the person or project combo; ToString returns Title, so the combo shows
        /// Title and matching by text compares against it.
        /// </summary>
        private struct ComboItem { public int ID; public string Title; public string SmsNumber; public override string ToString() { return Title; } }

        /// <summary>
        /// Stays 0 while the record is unsaved; btnOk_Click sets it to the new ID after an insert,
        /// and SaveChecks and SendAutoSms read it afterwards.
        /// </summary>
        private int wageID = 0;
        /// <summary>
        /// Set to false only when the constructor gets a positive ID; SaveChecks then deletes the
        /// record's existing checks before writing the current ones.
        /// </summary>
        private bool isNew = true;
        /// <summary>
        /// Kept in the same order as cmbPerson.Items, so a combo index also indexes this list and
        /// gives the person's ID and SMS number.
        /// </summary>
        private List<ComboItem> persons = new List<ComboItem>();
        private List<ComboItem> projects = new List<ComboItem>();
        /// <summary>
        /// Holds every check shown in lvChecks, both loaded and newly added; SaveChecks writes all
        /// of them.
        /// </summary>
        private List<Check> checks = new List<Check>();
        /// <summary>
        /// Read as "1" to load existing checks, and as "0" to clear wageID after loading so that
        /// saving inserts a new row with the loaded values.
        /// </summary>
        private string mode = "";
        /// <summary>
        /// Only ever incremented, so each check gets a tag unique within this form instance; list
        /// items find their check through it.
        /// </summary>
        private int checkTagCounter = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// A positive id opens that Wage row for editing, and 0 starts a new one.
        /// </summary>
        public WageAddForm(int id, string m)
        {
            InitializeComponent();
            wageID = id;
            mode = m;
            if (id > 0) isNew = false;

            // Applies currency formatting to the check list's columns before any rows are added.
            Utils.EditListViewCurrency(ref lvChecks);
            // The salary editions use no pay type or project, so those inputs and their labels are
            // hidden; btnOk_Click writes fixed values in their place.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Salary || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.SalaryPlus)
            {
                cmbPayType.Enabled = cmbPayType.Visible = false;
                cmbProject.Enabled = cmbProject.Visible = false;
                lblProjectArrow.Visible = false;
                lblPayType.Visible = false;
            }

            // Without add access on this form's tag, the user cannot create a person from here.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("WageAddForm").HasAccess(AccessRules.Add, false))
            {
                btnAddPerson.Enabled = btnAddPerson.Visible = false;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The order matters: defaults are set first, then the lists are filled, then the stored
        /// row is read, so the stored values replace the defaults.
        /// </summary>
        private void WageAddForm_Load(object a, EventArgs c)
        {
            dtpPayDate.Value = DateTime.Today;
            // A setting of 1 makes the date picker use Gregorian instead of Persian format.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                this.dtpPayDate.UsePersianFormat = false;
            }
            // Selecting index 0 raises cmbPayType_SelectedIndexChanged, which sets the form height
            // and hides the check group.
            cmbPayType.SelectedIndex = 0;
            lblProjectArrow.Enabled = cmbProject.Enabled = false;

            Utils.OpenConnection();
            OleDbCommand cmd1 = new OleDbCommand("SELECT * FROM Person WHERE PersonTypeID IN (1,3)", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader1 = cmd1.ExecuteReader();
            while (reader1.Read())
            {
                ComboItem obj = new ComboItem();
                obj.ID = (int)reader1["ID"];
                obj.Title = reader1["FullName"].ToString();
                // With ShowMobile set to 2 and a mobile present, the title becomes for example
                // "Name - 0912…"; btnAddPerson_Click builds titles the same way.
                if (Utils.DisplayData.ShowMobile == 2 && reader1["Mobile"].ToString() != "") obj.Title += " - " + reader1["Mobile"].ToString();
                obj.SmsNumber = reader1["SmsNumber"].ToString();
                persons.Add(obj);
                cmbPerson.Items.Add(obj);
            }
            reader1.Close();

            if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus)
            {
                // Projects whose number ends in 1 or 2 are left out, and the rest are ordered by
                // number.
                cmd1 = new OleDbCommand("SELECT * FROM Project WHERE RIGHT(ProjectNumber,1)<>'1' AND RIGHT(ProjectNumber,1)<>'2' ORDER BY ProjectNumber", TalveBex.Common.SqlHelper.Connection);
                reader1 = cmd1.ExecuteReader();
                while (reader1.Read())
                {
                    ComboItem obj = new ComboItem();
                    obj.ID = (int)reader1["ID"];
                    obj.Title = reader1["ProjectNumber"].ToString();
                    projects.Add(obj);
                    // A project with ID 0 is kept in projects but not in the combo, so combo
                    // indexes and list indexes can differ; lookups therefore go by ID or title.
                    if (obj.ID != 0) cmbProject.Items.Add(obj);
                }
                reader1.Close();
            }

            if (wageID != 0)
            {
                cmd1 = new OleDbCommand("SELECT * FROM Wage WHERE ID=?", TalveBex.Common.SqlHelper.Connection);
                cmd1.Parameters.AddWithValue("ID", wageID);
                reader1 = cmd1.ExecuteReader();
                reader1.Read();

                // Selects the stored person by setting the combo text to that person's title.
                cmbPerson.Text = persons.Find(x => x.ID == int.Parse(reader1["PersonID"].ToString())).Title;
                txtPrice.Text = reader1["Price"].ToString();
                dtpPayDate.Value = (DateTime)reader1["PayDate"];
                txtDescription.Text = reader1["Description"].ToString();
                txtPriceText.Text = reader1["PriceText"].ToString();
                // ForMonth holds the pay type index plus one, so a stored 2 selects index 1;
                // btnOk_Click writes SelectedIndex + 1 back.
                cmbPayType.SelectedIndex = int.Parse(reader1["ForMonth"].ToString()) - 1;
                if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus)
                {
                    int projectID = int.Parse(reader1["ProjectID"].ToString());
                    // A ProjectID of 0 or -1 leaves the project unselected, and the later default
                    // may then pick the first item.
                    if (cmbProject.Items.Count > 0 && projectID > 0) cmbProject.Text = projects.Find(x => x.ID == projectID).Title;
                }
                reader1.Close();

                // Checks are loaded only for the check pay type when mode is "1"; in other cases
                // the check list stays empty.
                if (cmbPayType.SelectedIndex == 2 && mode == "1")
                {
                    LoadChecks();
                    FillCheckList();
                }
            }
            else
            {
                // For a new record, the monthly type and the first project are preselected when
                // the first project read has a nonzero ID.
                if (projects.Count > 0 && projects[0].ID != 0)
                {
                    cmbPayType.SelectedIndex = 1;
                    cmbProject.Text = projects[0].Title;
                }
            }
            // Makes sure a project is selected whenever any exist, because validation rejects
            // SelectedIndex -1.
            if (cmbProject.Items.Count > 0 && cmbProject.SelectedIndex == -1)
            {
                cmbProject.SelectedIndex = 0;
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            // Mode "0" keeps the loaded values but turns the form into a new entry with today's
            // date, so btnOk_Click takes the insert branch.
            if (mode == "0")
            {
                wageID = 0;
                dtpPayDate.Value = DateTime.Today;
            }
        }
        /// <summary>
        /// Spells the typed amount out in words and clears the label when the box is empty.
        /// </summary>
        private void txtPrice_TextChanged(object a, EventArgs c)
        {
            lblAmountInWords.Text = "";
            if (txtPrice.Text == "") return;
            double kl = this.txtPrice.GetValue();
            // When the currency equals the literal tested here, the value is divided by 10 before
            // being spelled, so 25000 is written as 2500 followed by the rial word.
            if (CurrencyLabel.Currency == "رال")
            {
                kl /= 10;
                lblAmountInWords.Text = PersianConverter.MablaghToHuruf(kl) + " ریـال";
            }
            else
            {
                lblAmountInWords.Text = PersianConverter.MablaghToHuruf(kl) + " " + CurrencyLabel.Currency;
            }
        }

        /// <summary>
        /// btnCancel also has DialogResult set to Cancel, so the dialog closes with Cancel either
        /// way.
        /// </summary>
        private void btnCancel_Click(object a, EventArgs c)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //---------------------------------------------
        private void SaveChecks()
        {
            // When editing, the record's stored checks are removed first and the current list is
            // written again, so removed checks disappear; for any pay type other than checks, none
            // are written back.
            if (!isNew) Check.CheckDelete("Wage", wageID);
            if (checks.Count > 0 && cmbPayType.SelectedIndex == 2)
            {
                Check.CheckAdd("Wage", wageID
                    , checks, persons[cmbPerson.SelectedIndex].ID
                    , persons[cmbPerson.SelectedIndex].Title, dtpPayDate.Value.Value);
            }
        }
        /// <summary>
        /// Sends the automatic SMS for SMS sections 60 and 41, but only if the chosen person has an
        /// SMS number and SMS is enabled.
        /// </summary>
        private void SendAutoSms()
        {
            if (persons[cmbPerson.SelectedIndex].SmsNumber == "") return;
            if (!SMS.Enable) return;
            string msg = "";
            string err = "";
            // Section 60 gets one message per wage, identified by the wage ID.
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 60).AutoSend)
            {
                string[] replaceItems = { "شماره مالی","شماره حساب","کد اشخاص","کد پروژه","مبلغ","تاریخ سررسید","بابت",
                                          "تاریخ ثبت","نام و نام خانوادگی"};
                msg = "حقوق - " + wageID.ToString();
                err = "";
                SMS.SendAutoSectionSMS(60, msg, replaceItems, out err);
            }
            //-------------
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 41).AutoSend)
            {
                // Section 41 gets one message per check, identified by that check's CheckID.
                foreach (Check ch in checks)
                {
                    string[] replaceItems = { "سند مالی","شماره چک","تاریخ سررسید","بانک","مبلغ","تاریخ ثبت چک",
                                              "شماره حساب","کد اشخاص","نام حساب","نام و نام خانوادگی"};
                    msg = "حقوق - " + ch.CheckID.ToString();
                    err = "";
                    SMS.SendAutoSectionSMS(41, msg, replaceItems, out err);
                }
            }
        }

        //-----------------------------------
        private void btnOk_Click(object a, EventArgs c)
        {
            // The validator runs validator_ValidatePro for each required control; any failure
            // stops the save before the database is touched.
            if (!validator.Validate()) return;

            // A pay date later than today is saved only after the user confirms.
            if (this.dtpPayDate.Value > DateTime.Today)
            {
                if (MessageBoxFa.Show(ValdaLor.Classes.Constants.Messages.Question_CheckSalaryGreaterThanToday, TalveBex.AppConstants.ProgramName,
                    MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) return;
            }
            Utils.OpenConnection();
            // ProjectID is 0 for the daily type, the selected project's ID for monthly, and stays
            // -1 for the check type.
            int pID = -1;
            if (cmbPayType.SelectedIndex == 0) pID = 0;
            else if (cmbPayType.SelectedIndex == 1)
            {
                ComboItem ob = (ComboItem)cmbProject.SelectedItem;
                pID = ob.ID;
            }

            bool sendSms = false;
            OleDbCommand cmd1;
            // wageID is 0 for new records and for mode "0" copies; only this path sets sendSms.
            if (wageID == 0)
            {
                sendSms = true;
                int i = 0;
                // On an empty table MAX(ID) returns DBNull, the cast throws, and i stays 0, so the
                // first ID is 1; otherwise the new ID is the maximum plus one.
                try { i = (int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT MAX(ID) FROM Wage"); }
                catch { }
                i++;
                // OleDb binds parameters by position, so the value added under the name
                // CommercialProjectsID fills the ForMonth placeholder.
                cmd1 = new OleDbCommand("INSERT INTO Wage (ID,PayDate,PersonID,Price,Description,ForMonth,ProjectID,UserID,PriceText) VALUES(?,?,?,?,?,?,?,?,?)",
                    TalveBex.Common.SqlHelper.Connection);
                cmd1.Parameters.AddWithValue("ID", i);
                cmd1.Parameters.AddWithValue("PayDate", dtpPayDate.Value);
                cmd1.Parameters.AddWithValue("PersonID", persons[cmbPerson.SelectedIndex].ID);
                cmd1.Parameters.AddWithValue("Price", double.Parse(txtPrice.Text));
                cmd1.Parameters.AddWithValue("Description", txtDescription.Text);
                // The salary editions always store ForMonth 3 and ProjectID -1.
                if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Salary || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.SalaryPlus)
                {
                    cmd1.Parameters.AddWithValue("CommercialProjectsID", 3);
                    cmd1.Parameters.AddWithValue("ProjectID", -1);
                }
                else
                {
                    cmd1.Parameters.AddWithValue("CommercialProjectsID", cmbPayType.SelectedIndex + 1);
                    cmd1.Parameters.AddWithValue("ProjectID", pID);
                }
                cmd1.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                cmd1.Parameters.AddWithValue("PriceText", txtPriceText.Text);
                cmd1.ExecuteNonQuery();
                // The new ID is stored before SaveChecks runs, because checks are linked to it.
                this.wageID = i;
            }
            else
            {
                //----------- edit
                cmd1 = new OleDbCommand("UPDATE Wage SET PayDate=?,PersonID=?,Price=?,Description=?,ForMonth=?,ProjectID=?,UserID=?,PriceText=? WHERE ID=?",
                    TalveBex.Common.SqlHelper.Connection);
                cmd1.Parameters.AddWithValue("PayDate", dtpPayDate.Value);
                cmd1.Parameters.AddWithValue("PersonID", persons[cmbPerson.SelectedIndex].ID);
                cmd1.Parameters.AddWithValue("Price", double.Parse(txtPrice.Text));
                cmd1.Parameters.AddWithValue("Description", txtDescription.Text);
                if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Salary || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.SalaryPlus)
                {
                    cmd1.Parameters.AddWithValue("CommercialProjectsID", 3);
                    cmd1.Parameters.AddWithValue("ProjectID", -1);
                }
                else
                {
                    cmd1.Parameters.AddWithValue("CommercialProjectsID", cmbPayType.SelectedIndex + 1);
                    cmd1.Parameters.AddWithValue("ProjectID", pID);
                }
                cmd1.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                cmd1.Parameters.AddWithValue("PriceText", txtPriceText.Text);
                // This is the last positional parameter, so it fills the ID in the WHERE clause.
                cmd1.Parameters.AddWithValue("@ID", wageID);
                cmd1.ExecuteNonQuery();
            }
            // Runs after the wage row exists or is updated and before the connection is closed,
            // since it writes through the same database.
            SaveChecks();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.DialogResult = DialogResult.OK;
            // Code after Close still runs, so the SMS is sent after the dialog result has been
            // set.
            this.Close();

            //-------- Auto Sms
            if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus)
            {
                // Only newly inserted records send SMS, and never in the salary editions.
                if (sendSms) SendAutoSms();
            }
        }

        /// <summary>
        /// Handles four controls by name, each with its own error text; for any other control the
        /// validator's default check applies.
        /// </summary>
        private void validator_ValidatePro(object a, ValidateProEventArgs c)
        {
            if (c.Control.Name == "cmbPerson")
            {
                // Turning off the default check means only the rules below decide for this
                // control.
                c.PerformDefault = false;
                if (cmbPerson.Text == "")
                {
                    c.ErrorString = "افراد را وارد کنید";
                    c.ValidateOK = false;
                    return;
                }
                else
                {
                    if (cmbPerson.SelectedIndex == -1)
                    {
                        c.ErrorString = "باید از لیست افراد باشد";
                        c.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (c.Control.Name == "dtpPayDate")
            {
                c.PerformDefault = false;
                if (dtpPayDate.Value.HasValue == false)
                {
                    c.ErrorString = "تاریخ را وارد کنید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "txtPrice")
            {
                c.PerformDefault = false;
                double d;
                if (txtPrice.Text == "")
                {
                    c.ErrorString = "مبلغ را وارد کنید";
                    c.ValidateOK = false;
                    return;
                }
                else if (double.TryParse(txtPrice.Text, out d) == false)
                {
                    c.ErrorString = "مبلغ باید عددی باشد";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "cmbProject")
            {
                c.PerformDefault = false;
                if (cmbProject.SelectedIndex == -1)
                {
                    c.ErrorString = "پروژه بابت را وارد کنید";
                    c.ValidateOK = false;
                    return;
                }
            }
        }

        //------------------
        private void cmbPayType_SelectedIndexChanged(object a, EventArgs c)
        {
            // Resets to the compact layout with the project disabled, then widens the choice for
            // monthly (index 1) or checks (index 2).
            lblProjectArrow.Enabled = cmbProject.Enabled = false;
            this.Size = new Size(this.Size.Width, 275);
            grpChecks.Visible = false;
            if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus)
            {
                if (cmbPayType.SelectedIndex == 1)
                {
                    lblProjectArrow.Enabled = cmbProject.Enabled = true;
                }
                else if (cmbPayType.SelectedIndex == 2)
                {
                    // The check type grows the form to 450 pixels high to show the check group.
                    this.Size = new Size(this.Size.Width, 450);
                    grpChecks.Visible = true;
                }
            }
        }
        /// <summary>
        /// After a person is added, it reads the newest Person row by highest ID and selects it.
        /// </summary>
        private void btnAddPerson_Click(object a, EventArgs c)
        {
            PersonAddForm frm = new PersonAddForm(0, -1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader reader1 = new OleDbCommand("SELECT TOP 1 * FROM Person ORDER BY ID DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader1.Read();
                ComboItem obj = new ComboItem();
                obj.ID = (int)reader1["ID"];
                obj.Title = reader1["FullName"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && reader1["Mobile"].ToString() != "")
                    obj.Title += " - " + reader1["Mobile"].ToString();
                // Appending to both lists together keeps combo indexes aligned with persons.
                persons.Add(obj);
                cmbPerson.Items.Add(obj);
                cmbPerson.Text = obj.Title;

                reader1.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        //--------------
        #endregion

        #region Checks

        private void lvChecks_SelectedIndexChanged(object a, EventArgs c)
        {
            // Delete is enabled only while at least one row is selected.
            if (lvChecks.SelectedItems.Count > 0)
                tsbDeleteCheck.Enabled = true;
            else tsbDeleteCheck.Enabled = false;
        }
        private void tsbAutoSize_Click(object a, EventArgs c)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvChecks);
        }

        /// <summary>
        /// Opens the check entry dialog and adds its check to the list.
        /// </summary>
        private void tsbAddCheck_Click(object a, EventArgs c)
        {
            BCAddForm frm = new BCAddForm(ValdaLor.Code.DocTypes.Wage);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Gives the check the next tag so its list row can be matched back to it.
                frm.buyCheck.CheckTag = (checkTagCounter += 1);
                checks.Add(frm.buyCheck);
                FillCheckList();
                // A setting of 2 turns off automatic column sizing after each change.
                if (Utils.DisplayData.AutoSizeList != 2) ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvChecks);
            }
        }

        /// <summary>
        /// Removes every selected row's check, matched by tag, then rebuilds the list.
        /// </summary>
        private void tsbDeleteCheck_Click(object a, EventArgs c)
        {
            if (MessageBoxFa.Show("آیا بخت مورد نظر حذف شود؟", TalveBex.AppConstants.ProgramName, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information)
                == MBFDialogResult.Yes)
            {
                // SelectedItems is not changed by removing from checks, so the loop sees all
                // selected rows.
                for (int i = 0; i < lvChecks.SelectedItems.Count; i++)
                {
                    int tag = (int)lvChecks.SelectedItems[i].Tag;
                    checks.Remove(checks.Find(x => x.CheckTag == tag));
                }
                FillCheckList();
                if (Utils.DisplayData.AutoSizeList != 2) ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvChecks);
            }
        }

        //----------
        private void FillCheckList()
        {
            // Rebuilds every row from checks and adds up the prices for the status bar.
            lvChecks.Items.Clear();
            double pr = 0;
            foreach (Check c in checks)
            {
                int i = 0;
                string[] items = new string[lvChecks.Columns.Count];
                // The row column shows the stored CheckID, and stays blank for checks not yet
                // saved (ID 0).
                if (c.CheckID == 0) items[i++] = ""; else items[i++] = c.CheckID.ToString();
                items[i++] = c.CheckNumber;
                items[i++] = c.CheckTo;
                items[i++] = c.BankName;
                items[i++] = PersianConverter.ToShamsi(c.CheckDate);
                items[i++] = Utils.ToNumberStringList(c.CheckPrice, true);
                items[i++] = c.CheckType;
                if (c.CheckStatus == "1") items[i++] = "به حساب بانکی واریز شده";
                else if (c.CheckStatus == "2") items[i++] = "خرج شده";
                else if (c.CheckStatus == "3") items[i++] = "برگشت داده شده";
                else if (c.CheckStatus == "4") items[i++] = "جایگزین شده";
                items[i++] = c.CheckDesc;

                ListViewItem lvi = new ListViewItem(items);
                // The tag links this row back to its entry in checks for deletion.
                lvi.Tag = c.CheckTag;
                // Index 7 is the status column; the deposited, returned and replaced statuses are
                // colored green, pink and gray.
                if (items[7] == "به حساب بانکی واریز شده") lvi.BackColor = Color.LightGreen;
                else if (items[7] == "برگشت داده شده") lvi.BackColor = Color.Pink;
                else if (items[7] == "جایگزین شده") lvi.BackColor = Color.LightGray;
                lvChecks.Items.Add(lvi);
                pr += c.CheckPrice;
            }
            // Shows the total with the current currency, for example two checks of 1000 and 2500
            // show 3500.
            tsslTotal.Text = "با مبلغ : " + Utils.ToNumberStringList(pr, true) + " " + CurrencyLabel.Currency;
            tsslCount.Text = lvChecks.Items.Count.ToString();
            // The list was just cleared, so no row is selected and delete is disabled.
            tsbDeleteCheck.Enabled = false;
        }

        //-------
        private void LoadChecks()
        {
            // Replaces the whole list with the checks stored for this wage.
            checks = Check.CheckFill("Wage", wageID);
            foreach (Check obj in checks)
            {
                // Loaded checks get tags 1 to n, and checks added later continue from n + 1.
                obj.CheckTag = (checkTagCounter += 1);
            }
        }

        #endregion

    }

}
