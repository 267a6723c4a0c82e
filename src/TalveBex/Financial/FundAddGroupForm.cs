/*
 * Writes one fund document (Fints row) for each checked customer account, all sharing the same
 * date, amount, description, type and optional customer title, then optionally sends an SMS per
 * document. On load, account groups fill cmAccs, every customer goes into aList and the customer
 * titles go into bList and cmTitle. Picking a group filters aList into cList, whose names fill the
 * checklist, so checked row i stands for cList[i]. On OK, after validation and a backup,
 * consecutive Finno numbers are inserted starting after the current maximum and collected in Ids.
 * SendSMS reads those rows back and fills the section's template for each.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace TalveBex.Financial
{
    /// <summary>
    /// A dialog that ends with DialogResult.OK after saving and Cancel on exit; SendSMS still runs
    /// after the OK close.
    /// </summary>
    public class FundAddGroupForm : LocalForm
    {
        #region کلاس های داخلی

        /// <summary>
        /// One shape for three kinds of rows: account groups (ID = AutoID), customers (ID =
        /// AutoIDGr, GroupID = their group's AutoID) and customer titles (ID = CTID); ToString
        /// returns Name so combo boxes and lists display it.
        /// </summary>
        private struct IGroup
        {
            public int ID;
            public string Name;
            /// <summary>
            /// Set only for customers and compared with the selected group's ID when cmAccs filters
            /// the checklist.
            /// </summary>
            public int GroupID;

            public override string ToString()
            {
                return this.Name;
            }
        }

        #endregion

        /// <summary>
        /// Titles and messages of the form.
        /// </summary>
        private static class LocalClasses
        {
            public static class lcTitle
            {
                public const string sAll = "همه";
                public const string GroupID = "سند گروهی صندوق";
            }

            public static class lcErrors
            {
                public const string eChkAccs = "هیچ حسابی انتخاب نشده است";
                public const string eOverDate = "تاریخ سند بزرگتر از امروز است. ادامه میدهید؟";
                public const string eRequired = "این قسمت را وارد کنید";
                public const string eNotValid = "مقدار وارد شده معتبر نیست";
            }
        }

        /// <summary>
        /// The SMS placeholders, as the other group forms write them.
        /// </summary>
        private static class SMSKeys
        {
            public const string Code = "%key%";
            public const string Name = "%name%";
            public const string Date = "%date%";
            public const string Time = "%time%";
            public const string Amount = "%price%";
            public const string Number = "%no%";
            public const string Description = "%desc%";
        }

        /// <summary>
        /// The SQL of the form: the account groups, the accounts (customers) with their group,
        /// the customer titles, and the fund documents (Fints). The SMS query is put together from
        /// the pieces below with ColumnPrefix between them and the saved document numbers at the
        /// end, so its columns come back as BaseNum, MovID, M2, Desc and the prefixed Amount,
        /// CreateDate and BaseNum.
        /// </summary>
        private static class LocalQuery
        {
            /// <summary>
            /// Put between the pieces of the SMS query, so Fints.Amount comes back as F_Amount,
            /// Fints.CreateDate as F_CreateDate and so on.
            /// </summary>
            public const string ColumnPrefix = "F_";
            public const string qAccGroups = "SELECT AutoID, SubGr FROM AccGroups ORDER BY SubGr";
            public const string qCustsGroups = "SELECT AutoIDGr, SpIDacc, MobileNo, AutoID FROM Custs ORDER BY SpIDacc";
            public const string qCustTitles = "SELECT CTID, CTName FROM CustTitles ORDER BY CTID";
            public const string qFinSerial = "SELECT MAX(Finno) FROM Fints";
            public const string qFintnew = "INSERT INTO Fints (Finno, AcceptDate, AccID, Amount, Description, ISDC, CustTitleId, UserId) VALUES (@Finno, @AcceptDate, @AccID, @Amount, @Description, @ISDC, @CustTitleId, @UserId)";
            /// <summary>
            /// Joined with the F_ prefix the pieces read "...Fints.Finno AS F_BaseNum, Fints.AccID
            /// AS F_MovID, Fints.Amount AS F_Amount, Fints.AcceptDate AS F_AcceptDate,
            /// Fints.CreateDate AS F_CreateDate, Fints.Description AS F_Description FROM Fints
            /// INNER JOIN Custs ... WHERE Fints.Finno IN (" followed by Ids and ")".
            /// </summary>
            public const string qBaseMobData = "SELECT Custs.SpIDacc, Custs.MobileNo, Fints.Finno AS BaseNum, Custs.SpIDacc AS MovID, Fints.AcceptDate AS M2, Fints.Description AS [Desc], Fints.Finno AS ";
            public const string qFintHMovID = "BaseNum, Fints.AccID AS ";
            public const string qFintHMovN = "MovID, Fints.Amount AS ";
            public const string qFintHAmountN = "Amount, Fints.AcceptDate AS ";
            public const string qFintHAcceptDateTN = "AcceptDate, Fints.CreateDate AS ";
            public const string qFintHCreateDateN = "CreateDate, Fints.Description AS ";
            public const string qFintHDesc = "Description FROM Fints INNER JOIN Custs ON Fints.AccID = Custs.AutoIDGr";
            public const string qFintHidis = " WHERE Fints.Finno IN (";
            /// <summary>
            /// The qFints pieces feed the Creditor and Debtor query; the same SELECT, but it stops
            /// at F_CreateDate with no prefixed description column.
            /// </summary>
            public const string qSupplBaseMobData = qBaseMobData;
            public const string qFintsMovID = qFintHMovID;
            public const string qFintsMovN = qFintHMovN;
            public const string qFintsAmountN = qFintHAmountN;
            public const string qFintsAcceptDateTN = qFintHAcceptDateTN;
            public const string qFintsCreateDateN = "CreateDate";
            public const string qFintsDesc = " FROM Fints INNER JOIN Custs ON Fints.AccID = Custs.AutoIDGr";
            public const string qFintsidis = qFintHidis;
        }


        private System.ComponentModel.IContainer components;
        private GroupBox gbInfo;
        private ValidatorExtender Validator1;
        private Button bOk;
        private Button bExit;
        private Label lbAmount;
        private Label lbDate;
        private ComboBox cmTypes;
        private Label lbType;
        private ComboBox cmTitle;
        private Label lbTitle;
        private TextBox tbDesc;
        private Label lbDesc;
        private NumericTextBox tAmount;
        private CurrencyLabel currencyLabel1;
        private EasyDateTime dtAccept;
        private GroupBox gbAccounts;
        private ComboBox cmAccs;
        private Label lbAccs;
        private EasyListCheckedBox clChoose;
        private Label lbBottomLine;
        private Label lblRealAmount;
        private Label lbRealAmount;

        /// <summary>
        /// Chooses the SMS section in SendSMS and which of the two query forms is built there.
        /// </summary>
        private DocTypes docType = DocTypes.Fund;

        /// <summary>
        /// aList holds every customer in SpIDacc order, bList every title in CTID order including
        /// ID 0, and cList the customers currently in the checklist, in the same order as its
        /// items.
        /// </summary>
        private List<IGroup> aList = new List<IGroup>();
        private List<IGroup> bList = new List<IGroup>();
        private List<IGroup> cList = new List<IGroup>();

        /// <summary>
        /// Filled by SendSMS and cleared at the start of each run.
        /// </summary>
        private List<SMSMessage> ms = new List<SMSMessage>();

        /// <summary>
        /// SpID is the column prefix used in the SMS queries.
        /// </summary>
        private string SpID = LocalQuery.ColumnPrefix;

        /// <summary>
        /// Comma list of the Finno values saved by the last OK, for the IN clause of the SMS query.
        /// </summary>
        private string Ids = "";

        /// <summary>
        /// For the Finance and Loan software the third type is removed, so only two types are
        /// offered and ISDC can then only be 1 or 2.
        /// </summary>
        public FundAddGroupForm()
        {
            InitializeComponent();
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Finance ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Loan)
            {
                this.cmTypes.Items.RemoveAt(2);
            }
        }

        private void m_load(object sender, EventArgs e)
        {
            dtAccept.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                dtAccept.UsePersianFormat = false;
            }
            // Setting the type raises cmTypes_SelectedIndexChanged; the next line disables the
            // title controls whether or not it fires.
            this.cmTypes.SelectedIndex = 0;
            this.lbTitle.Enabled = this.cmTitle.Enabled = false;

            // The three readers below run on SqlHelper.Connection, which is closed again after the
            // last one.
            Utils.OpenConnection();

            IGroup aGroup;
            // The first entry has ID 0, so index 0 in cmAccs means no group filter.
            aGroup = new IGroup();
            aGroup.ID = 0;
            aGroup.Name = LocalClasses.lcTitle.sAll;
            cmAccs.Items.Add(aGroup);
            OleDbDataReader r = new OleDbCommand(LocalQuery.qAccGroups, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                aGroup = new IGroup();
                aGroup.ID = (int)r["AutoID"];
                aGroup.Name = r["SubGr"].ToString();
                cmAccs.Items.Add(aGroup);
            }
            r.Close();
            r = new OleDbCommand(LocalQuery.qCustsGroups, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                aGroup = new IGroup();
                aGroup.ID = (int)r["AutoIDGr"];
                aGroup.Name = r["SpIDacc"].ToString();
                // With ShowMobile set to 2 a customer with a mobile number is listed as "name -
                // mobile".
                if ((Utils.DisplayData.ShowMobile == 2) &&
                    (r["MobileNo"].ToString() != ""))
                {
                    aGroup.Name += " - " + r["MobileNo"].ToString();
                }
                aGroup.GroupID = (int)r["AutoID"];
                aList.Add(aGroup);
            }
            r.Close();
            r = new OleDbCommand(LocalQuery.qCustTitles, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                aGroup = new IGroup();
                aGroup.ID = (int)r["CTID"];
                aGroup.Name = r["CTName"].ToString();
                bList.Add(aGroup);
                // A title with ID 0 is kept in bList but never offered in cmTitle.
                if (aGroup.ID != 0)
                {
                    cmTitle.Items.Add(aGroup);
                }
            }
            r.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // bList is in CTID order, so a first ID other than 0 means there is no title 0; the
            // type then switches to the titled one (index 1) and cmTitle shows the first title.
            // Otherwise the first offered title is preselected.
            if (bList[0].ID != 0)
            {
                this.cmTypes.SelectedIndex = 1;
                cmTitle.Text = bList[0].Name;
            }
            else if (cmTitle.Items.Count > 0)
            {
                this.cmTitle.SelectedIndex = 0;
            }
            // Raises cmAccs_SelectedIndexChanged, which fills the checklist with every customer.
            this.cmAccs.SelectedIndex = 0;
        }

        private void bExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Clears the checklist's search text, as the group filter does, before the checked
            // rows are read by index.
            this.clChoose.TxtSearch.Text = "";
            if (!Validator1.Validate())
            {
                return;
            }
            if (clChoose.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(LocalClasses.lcErrors.eChkAccs, LocalClasses.lcTitle.GroupID,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // A date after today needs a Yes to go on; No stops before anything is written.
            if ((this.dtAccept.Value > DateTime.Today) &&
                (MessageBoxFa.Show(LocalClasses.lcErrors.eOverDate, LocalClasses.lcTitle.GroupID,
                MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No))
            {
                return;
            }

            // The backup is taken before any row is inserted.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);

            Utils.OpenConnection();

            // CustTitleId is 0 for type index 0, the chosen title's ID for index 1, and stays -1
            // for index 2.
            int bAid = -1;
            if (cmTypes.SelectedIndex == 0)
            {
                bAid = 0;
            }
            else if (cmTypes.SelectedIndex == 1)
            {
                IGroup p = (IGroup)cmTitle.SelectedItem;
                bAid = p.ID;
            }

            // If MAX(Finno) cannot be cast to int, as when Fints has no rows and MAX returns
            // DBNull, SNum stays 0 and the first new number is 1.
            int SNum = 0;
            try
            {
                SNum = (int)TalveBex.Common.SqlHelper.ExecuteScalar(LocalQuery.qFinSerial);
            }
            catch
            {
            }

            Ids = "";

            // Example: with MAX(Finno) 40 and three checked rows, the rows get 41, 42 and 43 and
            // Ids becomes "41 , 42 , 43 , ". AccID is the customer's AutoIDGr from cList at the
            // same index.
            for (int i = 0; i < clChoose.CheckedList.Items.Count; i++)
            {
                if (clChoose.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    SNum += 1;
                    OleDbCommand aCmd = new OleDbCommand(LocalQuery.qFintnew, TalveBex.Common.SqlHelper.Connection);
                    aCmd.Parameters.AddWithValue("@Finno", SNum);
                    aCmd.Parameters.AddWithValue("@AcceptDate", this.dtAccept.Value);
                    aCmd.Parameters.AddWithValue("@AccID", this.cList[i].ID);
                    aCmd.Parameters.AddWithValue("@Amount", Double.Parse(this.tAmount.Text));
                    aCmd.Parameters.AddWithValue("@Description", this.tbDesc.Text);
                    // ISDC is the type index plus one, so 1 to 3.
                    aCmd.Parameters.AddWithValue("@ISDC", cmTypes.SelectedIndex + 1);
                    aCmd.Parameters.AddWithValue("@CustTitleId", bAid);
                    aCmd.Parameters.AddWithValue("@UserId", User.CurrentUser.ID);
                    aCmd.ExecuteNonQuery();
                    // Each saved document adds "serial , " to Ids. SendSMS drops the last separator
                    // and lists Ids in its query to find the rows it just wrote.
                    Ids += SNum.ToString() + " , ";
                }
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            DialogResult = DialogResult.OK;
            Close();

            // Runs after the dialog is closed and relies on Ids from the loop above.
            SendSMS();
        }

        private void SendSMS()
        {
            if (!SMS.Enable)
                return;

            // The section whose ID matches the SMS section of docType; its Text is the message
            // template.
            SMSSection sx = Array.Find(TalveBex.AppConstants.SmsSections,
                s => s.ID == (int)TalveBex.Common.SqlHelper.ToSmsSection(docType));
            this.ms.Clear();
            // Drops the last " , " (three characters): "41 , 42 , 43 , " becomes "41 , 42 , 43".
            Ids = Ids.Substring(0, Ids.Length - 3);

            Utils.OpenConnection();

            string cmd = LocalQuery.qBaseMobData + SpID +
                     LocalQuery.qFintHMovID + SpID + LocalQuery.qFintHMovN + SpID +
                     LocalQuery.qFintHAmountN + SpID + LocalQuery.qFintHAcceptDateTN + SpID +
                     LocalQuery.qFintHCreateDateN + SpID + LocalQuery.qFintHDesc + LocalQuery.qFintHidis + Ids + ")";
            if (docType == DocTypes.Creditor || docType == DocTypes.Debtor)
            {
                cmd = LocalQuery.qSupplBaseMobData + SpID +
                     LocalQuery.qFintsMovID + SpID + LocalQuery.qFintsMovN + SpID +
                     LocalQuery.qFintsAmountN + SpID + LocalQuery.qFintsAcceptDateTN + SpID +
                     LocalQuery.qFintsCreateDateN + LocalQuery.qFintsDesc + LocalQuery.qFintsidis + Ids + ")";
            }
            OleDbDataReader r = new OleDbCommand(cmd, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                // A customer without a mobile number still gets an entry, with empty text, so the
                // sending form lists it.
                if (r["MobileNo"].ToString() == "")
                {
                    this.ms.Add(new SMSMessage(r["SpIDacc"].ToString().Trim(),
                        r["MobileNo"].ToString(), ""));
                    continue;
                }
                string msg = sx.Text;
                // %key% and %no% both take the Finno, %name% the customer's SpIDacc, %date% the
                // AcceptDate as text, %time% the time part of F_CreateDate and %price% the
                // formatted F_Amount.
                msg = msg.Replace(SMSKeys.Code, r["BaseNum"].ToString());
                msg = msg.Replace(SMSKeys.Name, r["MovID"].ToString());
                msg = msg.Replace(SMSKeys.Date, r["M2"].ToString());
                msg = msg.Replace(SMSKeys.Time, LocalUtils.ToTimeString((DateTime)r[SpID + "CreateDate"]));
                msg = msg.Replace(SMSKeys.Amount,
                    Utils.ToNumberString(double.Parse(r[SpID + "Amount"].ToString()), true));
                msg = msg.Replace(SMSKeys.Number, r[SpID + "BaseNum"].ToString());
                // For Creditor and Debtor documents %desc% is left in the text as written.
                if (docType != DocTypes.Creditor && docType != DocTypes.Debtor)
                {
                    msg = msg.Replace(SMSKeys.Description, r["Desc"].ToString());
                }
                ms.Add(new SMSMessage(r["SpIDacc"].ToString().Trim(),
                    r["MobileNo"].ToString(), LocalUtils.FormatText(msg)));
            }
            r.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            new ValdaLor.Forms.SMSSendingForm(this.ms).ShowDialog();
        }

        /// <summary>
        /// Handles three controls and turns off the default check for each, so these checks replace
        /// it; any other control keeps the default.
        /// </summary>
        private void ValidateParams_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "dtAccept")
            {
                e.PerformDefault = false;
                if (this.dtAccept.Value == null)
                {
                    e.ErrorString = LocalClasses.lcErrors.eRequired;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "tAmount")
            {
                e.PerformDefault = false;
                if (tAmount.Text == "")
                {
                    e.ErrorString = LocalClasses.lcErrors.eRequired;
                    e.ValidateOK = false;
                    return;
                }
                double temp;
                // The same text is parsed with Double.Parse in bOk_Click, so only text that passes
                // here is reached there.
                if (!Double.TryParse(tAmount.Text, out temp))
                {
                    e.ErrorString = LocalClasses.lcErrors.eNotValid;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cmTitle")
            {
                e.PerformDefault = false;
                if (this.cmTitle.SelectedIndex == -1)
                {
                    e.ErrorString = LocalClasses.lcErrors.eRequired;
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// The title is used only for type index 1, which is also the only case where bOk_Click
        /// takes CustTitleId from cmTitle.
        /// </summary>
        private void cmTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmTypes.SelectedIndex == 1)
            {
                this.lbTitle.Enabled = this.cmTitle.Enabled = true;
            }
            else
            {
                this.lbTitle.Enabled = this.cmTitle.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds cList from aList: with the All entry (index 0, gravity 0) every customer is
        /// kept, otherwise only those whose GroupID equals the group's ID, so a group with ID 5
        /// shows only customers with GroupID 5.
        /// </summary>
        private void cmAccs_SelectedIndexChanged(object sender, EventArgs e)
        {
            cList.Clear();
            this.clChoose.TxtSearch.Text = "";
            int gravity = 0;
            if (this.cmAccs.SelectedIndex > 0)
            {
                try
                {
                    gravity = ((IGroup)cmAccs.SelectedItem).ID;
                }
                catch
                {
                }
            }
            foreach (IGroup aGroup in aList)
            {
                if (gravity == 0)
                {
                    this.cList.Add(aGroup);
                    continue;
                }
                if (gravity == aGroup.GroupID)
                {
                    this.cList.Add(aGroup);
                }
            }
            // The checklist gets the names in cList order, which keeps checked index i matched to
            // cList[i].
            this.clChoose.SetData(Array.ConvertAll(cList.ToArray(),
                p => p.Name));
        }

        private void tamount_TextChanged(object sender, EventArgs e)
        {
            // Cleared first so that an empty amount leaves the label blank.
            this.lblRealAmount.Text = "";
            if (tAmount.Text == "")
            {
                return;
            }
            double amount = tAmount.GetValue();
            // With toman selected, the amount is multiplied by 10 before it is shown with the rial
            // suffix. For example, 1,000 is shown as 10,000 ریال.
            if (CurrencyLabel.Currency == "تومان")
            {
                amount = amount * 10;
                this.lblRealAmount.Text = LocalUtils.ToNumberString(amount) + " ریال";
            }
            else
            {
                this.lblRealAmount.Text = LocalUtils.ToNumberString(amount) + " " + CurrencyLabel.Currency;
            }
        }

        /// <summary>
        /// Frees the designer components, which include Validator1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes and buttons, marks dtAccept, tAmount and cmTitle as required
        /// for Validator1, and wires Load to m_load along with the button, type, group, amount and
        /// validation handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundAddGroupForm));
            this.bOk = new Button();
            this.bExit = new Button();
            this.gbInfo = new GroupBox();
            this.lblRealAmount = new Label();
            this.lbRealAmount = new Label();
            this.dtAccept = new EasyDateTime();
            this.currencyLabel1 = new CurrencyLabel();
            this.tAmount = new NumericTextBox();
            this.tbDesc = new TextBox();
            this.lbDesc = new Label();
            this.cmTitle = new ComboBox();
            this.cmTypes = new ComboBox();
            this.lbDate = new Label();
            this.lbTitle = new Label();
            this.lbType = new Label();
            this.lbAmount = new Label();
            this.Validator1 = new ValidatorExtender(this.components);
            this.gbAccounts = new GroupBox();
            this.clChoose = new EasyListCheckedBox();
            this.cmAccs = new ComboBox();
            this.lbAccs = new Label();
            this.lbBottomLine = new Label();
            this.gbInfo.SuspendLayout();
            this.gbAccounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOk
            // 
            this.bOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.bOk.Location = new Point(606, 355);
            this.bOk.Name = "bOk";
            this.bOk.Size = new Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            // 
            // bExit
            // 
            this.bExit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.bExit.DialogResult = DialogResult.Cancel;
            this.bExit.Location = new Point(687, 355);
            this.bExit.Name = "bExit";
            this.bExit.Size = new Size(75, 23);
            this.bExit.TabIndex = 3;
            this.bExit.Text = "Cancel";
            this.bExit.UseVisualStyleBackColor = true;
            this.bExit.Click += new EventHandler(this.bExit_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.gbInfo.Controls.Add(this.lblRealAmount);
            this.gbInfo.Controls.Add(this.lbRealAmount);
            this.gbInfo.Controls.Add(this.dtAccept);
            this.gbInfo.Controls.Add(this.currencyLabel1);
            this.gbInfo.Controls.Add(this.tAmount);
            this.gbInfo.Controls.Add(this.tbDesc);
            this.gbInfo.Controls.Add(this.lbDesc);
            this.gbInfo.Controls.Add(this.cmTitle);
            this.gbInfo.Controls.Add(this.cmTypes);
            this.gbInfo.Controls.Add(this.lbDate);
            this.gbInfo.Controls.Add(this.lbTitle);
            this.gbInfo.Controls.Add(this.lbType);
            this.gbInfo.Controls.Add(this.lbAmount);
            this.gbInfo.Location = new Point(392, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(370, 337);
            this.gbInfo.TabIndex = 1;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Document";
            // 
            // lblRealAmount
            // 
            this.lblRealAmount.Location = new Point(18, 274);
            this.lblRealAmount.Name = "lblRealAmount";
            this.lblRealAmount.Size = new Size(258, 50);
            this.lblRealAmount.TabIndex = 78;
            // 
            // lbRealAmount
            // 
            this.lbRealAmount.AutoSize = true;
            this.lbRealAmount.Location = new Point(282, 274);
            this.lbRealAmount.Name = "lbRealAmount";
            this.lbRealAmount.Size = new Size(73, 13);
            this.lbRealAmount.TabIndex = 77;
            this.lbRealAmount.Text = "Real amount:";
            // 
            // dtAccept
            // 
            this.dtAccept.AccessibleName = "Date";
            this.dtAccept.CalendarRightToLeft = RightToLeft.Yes;
            this.dtAccept.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtAccept.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtAccept.Location = new Point(112, 27);
            this.dtAccept.Name = "dtAccept";
            this.Validator1.SetRequired(this.dtAccept, true);
            this.dtAccept.RightToLeft = RightToLeft.No;
            this.dtAccept.Size = new Size(164, 22);
            this.dtAccept.TabIndex = 2;
            this.dtAccept.UsePersianFormat = true;
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel1.Location = new Point(50, 61);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new Size(55, 13);
            this.currencyLabel1.TabIndex = 62;
            this.currencyLabel1.Text = "Rial";
            // 
            // tAmount
            // 
            this.tAmount.AcceptNegative = false;
            this.tAmount.AccessibleName = "Amount";
            this.tAmount.Format = "#,##0.##";
            this.tAmount.HasDecimal = true;
            this.tAmount.Location = new Point(112, 58);
            this.tAmount.MaxLength = 17;
            this.tAmount.Name = "tAmount";
            this.Validator1.SetRequired(this.tAmount, true);
            this.tAmount.RightToLeft = RightToLeft.No;
            this.tAmount.Size = new Size(164, 21);
            this.tAmount.TabIndex = 3;
            this.tAmount.TextChanged += new EventHandler(this.tamount_TextChanged);
            // 
            // tbDesc
            // 
            this.tbDesc.AcceptsReturn = true;
            this.tbDesc.AccessibleName = "Description";
            this.tbDesc.Location = new Point(18, 139);
            this.tbDesc.Multiline = true;
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new Size(258, 132);
            this.tbDesc.TabIndex = 6;
            // 
            // lbDesc
            // 
            this.lbDesc.AutoSize = true;
            this.lbDesc.Location = new Point(282, 142);
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Size = new Size(51, 13);
            this.lbDesc.TabIndex = 10;
            this.lbDesc.Text = "Description";
            // 
            // cmTitle
            // 
            this.cmTitle.AccessibleName = "Title";
            this.cmTitle.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmTitle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmTitle.FormattingEnabled = true;
            this.cmTitle.Location = new Point(112, 112);
            this.cmTitle.Name = "cmTitle";
            this.Validator1.SetRequired(this.cmTitle, true);
            this.cmTitle.Size = new Size(164, 21);
            this.cmTitle.TabIndex = 5;
            // 
            // cmTypes
            // 
            this.cmTypes.AccessibleName = "Type";
            this.cmTypes.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmTypes.FormattingEnabled = true;
            this.cmTypes.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 3"});
            this.cmTypes.Location = new Point(112, 85);
            this.cmTypes.Name = "cmTypes";
            this.cmTypes.Size = new Size(164, 21);
            this.cmTypes.TabIndex = 4;
            this.cmTypes.SelectedIndexChanged += new EventHandler(this.cmTypes_SelectedIndexChanged);
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new Point(282, 31);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new Size(32, 13);
            this.lbDate.TabIndex = 9;
            this.lbDate.Text = "Date";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new Point(282, 115);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(58, 13);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Title";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new Point(282, 88);
            this.lbType.Name = "lbType";
            this.lbType.Size = new Size(59, 13);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "Type";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new Point(282, 61);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new Size(31, 13);
            this.lbAmount.TabIndex = 0;
            this.lbAmount.Text = "Amount";
            // 
            // Validator1
            // 
            this.Validator1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.ValidateParams_ValidatePro);
            // 
            // gbAccounts
            // 
            this.gbAccounts.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.gbAccounts.Controls.Add(this.clChoose);
            this.gbAccounts.Controls.Add(this.cmAccs);
            this.gbAccounts.Controls.Add(this.lbAccs);
            this.gbAccounts.Location = new Point(12, 12);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Size = new Size(370, 337);
            this.gbAccounts.TabIndex = 0;
            this.gbAccounts.TabStop = false;
            this.gbAccounts.Text = "Accounts";
            // 
            // clChoose
            // 
            this.clChoose.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.clChoose.Location = new Point(6, 54);
            this.clChoose.Name = "clChoose";
            this.clChoose.RightToLeft = RightToLeft.Yes;
            this.clChoose.Size = new Size(358, 270);
            this.clChoose.TabIndex = 30;
            // 
            // cmAccs
            // 
            this.cmAccs.AccessibleName = "Account group";
            this.cmAccs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmAccs.FormattingEnabled = true;
            this.cmAccs.Location = new Point(123, 28);
            this.cmAccs.Name = "cmAccs";
            this.cmAccs.Size = new Size(164, 21);
            this.cmAccs.TabIndex = 0;
            this.cmAccs.SelectedIndexChanged += new EventHandler(this.cmAccs_SelectedIndexChanged);
            // 
            // lbAccs
            // 
            this.lbAccs.AutoSize = true;
            this.lbAccs.Location = new Point(293, 31);
            this.lbAccs.Name = "lbAccs";
            this.lbAccs.Size = new Size(71, 13);
            this.lbAccs.TabIndex = 28;
            this.lbAccs.Text = "Account group";
            // 
            // lbBottomLine
            // 
            this.lbBottomLine.BackColor = Color.FromArgb(128, 255, 128);
            this.lbBottomLine.Dock = DockStyle.Bottom;
            this.lbBottomLine.Location = new Point(0, 385);
            this.lbBottomLine.Name = "lbBottomLine";
            this.lbBottomLine.Size = new Size(774, 5);
            this.lbBottomLine.TabIndex = 16;
            this.lbBottomLine.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FundAddGroupForm
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bExit;
            this.ClientSize = new Size(774, 390);
            this.Controls.Add(this.lbBottomLine);
            this.Controls.Add(this.gbAccounts);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bExit);
            this.Controls.Add(this.gbInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FundAddGroupForm";
            this.Text = "Group fund document";
            this.Load += new EventHandler(this.m_load);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
