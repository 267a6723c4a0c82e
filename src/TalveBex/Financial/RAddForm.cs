/*
 * Collects one incoming payment as cash, bank transfer or a set of received cheques, and hands it
 * back to the caller as a Finance record in Receive with DialogResult.OK. Load reads the active
 * banks into cfgList and CboAccName, and may switch the form to bank mode. CboReceiveType decides
 * which controls are shown, and BtnOk uses the same index to fill in the record. Cheques come from
 * SCAddForm dialogs into rCheckList, and UpdateCheckList redraws the list view and footer from
 * that list after every add or delete. Receive stays null unless OK was pressed and validation
 * passed.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Financial
{
    public partial class RAddForm : LocalForm
    {
        private DocTypes mFormType;

        // داده های حساب
        public Finance Receive;
        /// <summary>
        /// Holds the cheques added in this dialog, each stamped with a CheckTag from mLastID; it
        /// drives the list view and the total, and becomes Receive.CheckList on OK.
        /// </summary>
        public List<Check> rCheckList = new List<Check>();

        /// <summary>
        /// Pairs a bank id with its name; ToString returns the name, so CboAccName can display
        /// these values directly and BtnOk can cast SelectedItem back to get the id.
        /// </summary>
        struct cfgStruct
        {
            public int BankID;
            public string BankName;
            public override String ToString()
            {
                return BankName;
            }
        }
        /// <summary>
        /// Gets every active bank row read in Load, including a row with BankID 0, while CboAccName
        /// only gets the rows with a nonzero id.
        /// </summary>
        List<cfgStruct> cfgList = new List<cfgStruct>();

        /// <summary>
        /// Counter behind CheckTag; it only increases, so tags stay unique after deletes. For
        /// example, adding three cheques gives tags 1, 2 and 3, deleting tag 2 leaves 1 and 3, and
        /// the next cheque gets 4.
        /// </summary>
        private int mLastID = 0;

        public RAddForm(DocTypes ft)
        {
            InitializeComponent();

            mFormType = ft;

            Utils.EditListViewCurrency(ref ListViewChecks);
        }

        private void RAddForm_Load(object sender, EventArgs e)
        {
            // This fires CboReceiveType_SelectedIndexChanged before the banks are loaded, so the form
            // starts at the short cash layout.
            CboReceiveType.SelectedIndex = 0;
            DTPReceiveDate.Value = DateTime.Today;

            // A value of 1 turns the date picker off its Persian format; any other value keeps it.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                DTPReceiveDate.UsePersianFormat = false;
            }

            // The reader below uses the shared TalveBex.Common.SqlHelper.Connection, which is closed again at the
            // end of Load.
            Utils.OpenConnection();

            OleDbCommand cmdLoadAccs;
            // Only BankID and BankName are read from each row; the currency join does not affect
            // which banks appear, and the ordering by name decides which bank is first.
            cmdLoadAccs = new OleDbCommand("SELECT * FROM tblBanks LEFT JOIN tblCurrency ON tblCurrency.CurrID = tblBanks.BankCurrID WHERE BankIsActive=TRUE ORDER BY BankName ASC", TalveBex.Common.SqlHelper.Connection);

            OleDbDataReader r;

            r = cmdLoadAccs.ExecuteReader();
            while (r.Read())
            {
                cfgStruct bank;
                bank.BankID = (int)r["BankID"];
                bank.BankName = r["BankName"].ToString();

                cfgList.Add(bank);

                // A BankID of 0 still goes into cfgList but is kept out of the bank combo.
                if (bank.BankID != 0)
                    CboAccName.Items.Add(bank);
            }
            r.Close();

            // When the alphabetically first active bank has a nonzero id, the form opens in bank
            // mode. Setting index 1 fires the type handler, which enables CboAccName, and that
            // bank is then chosen by name.
            if (cfgList[0].BankID != 0)
            {
                CboReceiveType.SelectedIndex = 1;
                CboAccName.Text = cfgList[0].BankName;
            }
            // Falls back to the first combo entry when setting the text above selected nothing.
            if (CboAccName.Items.Count > 0 && CboAccName.SelectedIndex == -1)
            {
                CboAccName.SelectedIndex = 0;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Validate runs Validator_ValidatePro for the checked controls; returning leaves the
            // dialog open so the user can correct the input.
            if (!Validator.Validate())
                return;

            // For cheque receipts neither branch below runs, so the record keeps BankID -1 and an
            // empty BankName.
            int pBankID = -1;
            string pBankName = "";

            if (CboReceiveType.SelectedIndex == 0)
            {
                pBankID = 0;
                pBankName = "صندوق";
            }
            else if (CboReceiveType.SelectedIndex == 1)
            {
                // This cast works because every CboAccName item is a cfgStruct, and the validator
                // has already rejected SelectedIndex -1.
                cfgStruct cfg = (cfgStruct)CboAccName.SelectedItem;
                pBankID = cfg.BankID;
                pBankName = cfg.BankName;
            }

            Receive = new Finance();
            Receive.FinanceID = 0;
            Receive.FinanceDate = DTPReceiveDate.Value.Value;
            // Parse relies on the validator having accepted this text with TryParse. The date's
            // inner Value likewise relies on the date check rejecting null.
            Receive.FinancePrice = double.Parse(TxtReceiveMablagh.Text);
            Receive.FinanceDesc = TxtReceiveDesc.Text;
            Receive.FinancePeygiri = TxtReceivetextBox1.Text;
            // The stored type is the combo index plus one: cash gives "1", bank gives "2" and
            // cheques give "3". Reordering CboReceiveType's items changes the saved codes.
            Receive.FinanceType = (CboReceiveType.SelectedIndex + 1).ToString();
            Receive.BankID = pBankID;
            Receive.BankName = pBankName;
            // The record holds this same list object, not a copy; later changes to rCheckList show
            // through Receive.CheckList.
            Receive.CheckList = rCheckList;

            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles three controls by name and sets PerformDefault false for each, so the checks
        /// here decide the outcome. The first failing check sets the message and ValidateOK false
        /// and returns; a control that passes leaves the event arguments as they were.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "DTPReceiveDate")
            {
                e.PerformDefault = false;
                if (DTPReceiveDate.Value == null)
                {
                    e.ErrorString = "تاریخ را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "TxtReceiveMablagh")
            {
                e.PerformDefault = false;
                if (TxtReceiveMablagh.Text == "")
                {
                    e.ErrorString = "مبلغ را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double a;
                if (!double.TryParse(TxtReceiveMablagh.Text, out a))
                {
                    e.ErrorString = "مبلغ را به صورت عددی وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CboAccName")
            {
                e.PerformDefault = false;
                // An empty selection fails even in cash or cheque mode, because the required rule
                // is not tied to the receive type.
                if (CboAccName.SelectedIndex == -1)
                {
                    e.ErrorString = "بانک را انتخاب کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Resets to the compact layout first, height 225 with the bank combo disabled and the
        /// cheque group hidden, and then opens up only what the new type needs. Index 1 enables the
        /// bank combo, and index 2 grows the form to 400 and shows the cheque group.
        /// </summary>
        private void CboReceiveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboAccName.Enabled = label1.Enabled = false;
            Size = new System.Drawing.Size(Size.Width, 225);
            groupCheck.Visible = false;

            if (CboReceiveType.SelectedIndex == 1)
            {
                CboAccName.Enabled = label1.Enabled = true;
            }
            else if (CboReceiveType.SelectedIndex == 2)
            {
                Size = new System.Drawing.Size(Size.Width, 400);
                groupCheck.Visible = true;
            }
        }

        private void ListViewChecks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListViewChecks.SelectedItems.Count > 0)
            {
                TSBCheckDelete.Enabled = true;
            }
            else
            {
                TSBCheckDelete.Enabled = false;
            }
        }

        private void TSBCheckAdd_Click(object sender, EventArgs e)
        {
            // SCAddForm is opened in Received mode; a cancelled dialog adds nothing.
            TalveBex.Evidence.SCAddForm f = new TalveBex.Evidence.SCAddForm(DocTypes.Received);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The tag is set before the cheque is stored, because UpdateCheckList copies it
                // into the row's Tag and the delete handler finds cheques by it.
                f.sellCheck.CheckTag = ++mLastID;
                rCheckList.Add(f.sellCheck);

                UpdateCheckList();

                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(ListViewChecks);
                }
            }
        }

        private void TSBCheckDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("حذف شوند؟", "حذف چک دریافتی", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Only rCheckList is changed inside the loop. The ListView keeps its selection
                // until UpdateCheckList rebuilds it, so indexing SelectedItems stays valid.
                for (int i = 0; i < ListViewChecks.SelectedItems.Count; i++)
                {
                    // The row Tag is the cheque's CheckTag, which maps the selected row back to
                    // its entry in rCheckList.
                    int ChTag = (int)ListViewChecks.SelectedItems[i].Tag;
                    rCheckList.Remove(rCheckList.Find(x => x.CheckTag == ChTag));
                }
                UpdateCheckList();

                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(ListViewChecks);
                }
            }
        }


        private void TSBAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(ListViewChecks);
        }

        /// <summary>
        /// Rebuilds the whole list view from rCheckList, one row per cheque in list order, filling
        /// the columns by position. It also recomputes the total and count in the status strip.
        /// </summary>
        private void UpdateCheckList()
        {
            ListViewChecks.Items.Clear();

            double lSum = 0;
                        foreach (Check check in rCheckList)
            {
                int col = 0;
                String[] arr = new String[ListViewChecks.Columns.Count];

                // A CheckID of 0 is shown as an empty cell instead of "0".
                if (check.CheckID == 0)
                    arr[col++] = "";
                else
                    arr[col++] = check.CheckID.ToString();

                arr[col++] = check.CheckNumber;
                arr[col++] = check.CheckTo;
                arr[col++] = check.BankName;
                // Dates are stored as Gregorian and shown in Solar Hijri form.
                arr[col++] = DateTools.MiladiToShamsi(check.CheckDate);
                arr[col++] = Utils.ToNumberStringList(check.CheckPrice, true);
                arr[col++] = check.CheckType;
                if (check.CheckStatus == "وصول")
                {
                    arr[col++] = "وصول";
                }
                else if (check.CheckStatus == "پاس نشده")
                {
                    arr[col++] = "پاس نشده";
                }
                else if (check.CheckStatus == "برگشت")
                {
                    arr[col++] = "برگشت";
                }
                else if (check.CheckStatus == "در جریان بانک")
                {
                    arr[col++] = "در جریان بانک";
                }
                else if (check.CheckStatus == "تنفس")
                {
                    arr[col++] = "تنفس";
                }
                arr[col++] = check.CheckDesc;
                ListViewItem item = new ListViewItem(arr);
                item.Tag = check.CheckTag;

                // Column 7 holds the status text; three of the status values give the row a
                // background colour and the rest keep the default.
                if (arr[7] == "وصول")
                    item.BackColor = System.Drawing.Color.LightGreen;
                else if (arr[7] == "پاس نشده")
                    item.BackColor = System.Drawing.Color.Pink;
                else if (arr[7] == "برگشت")
                    item.BackColor = System.Drawing.Color.LightGray;

                ListViewChecks.Items.Add(item);

                // The footer total sums every cheque in rCheckList, whatever its status.
                lSum += check.CheckPrice;
            }

            TSSLSum.Text = "جمع کل: " + Utils.ToNumberStringList(lSum, true) + " " + CurrencyLabel.Currency;
            TSSLCount.Text = ListViewChecks.Items.Count.ToString();
            // Items.Clear has removed any selection, so delete stays off until the user selects a
            // row again.
            TSBCheckDelete.Enabled = false;
        }
    }
}
