/*
 * Runs a dialog that records one payment: date, amount, description, a tracking text, and a
 * payment type of index 0, 1 or 2, with a bank for index 1 or a list of cheques for index 2. Load
 * fills the bank combo from the active rows of tblBanks. The pay-type combo's change handler
 * switches the form between its compact layout and its cheque layout. The cheque toolbar adds and
 * removes entries in pCheckList, and UpdateCheckList redraws the list from that list each time. OK
 * passes the validator, builds a Finance object into pay and closes with DialogResult.OK, so a
 * caller reads pay only after that result.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using TalveBex.Evidence;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Financial
{
    public class PAddForm : LocalForm
    {
        private DocTypes mFormType;

        // داده های حساب
        public Finance pay;
        /// <summary>
        /// Belongs to this form and is attached by reference to pay.CheckList on OK. Entries are
        /// matched to list rows through CheckTag.
        /// </summary>
        public List<Check> pCheckList = new List<Check>();

        /// <summary>
        /// Bank entry shown in CboAccName. ToString returns BankName, so the combo displays the
        /// name while the ID stays attached to the item.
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
        /// Holds every loaded bank row, including the one with ID 0 that the combo leaves out. Load
        /// reads only its first entry.
        /// </summary>
        List<cfgStruct> cfgList = new List<cfgStruct>();

        /// <summary>
        /// Counter that gives CheckTag values. The first added cheque gets 1, the next 2, and so
        /// on, so tags stay unique within one dialog even after deletions.
        /// </summary>
        private int mLastID = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupPay;
        private ValdaLor.Controls.ValidatorExtender Validator;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label LblPrice;
        private System.Windows.Forms.Label LblDate;
        private System.Windows.Forms.ComboBox CboPayType;
        private System.Windows.Forms.Label LblPayType;
        private System.Windows.Forms.ComboBox CboAccName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtPayDesc;
        private System.Windows.Forms.Label LblDesc;
        private ValdaLor.Controls.NumericTextBox TxtPayMablagh;
        private ValdaLor.Controls.CurrencyLabel LblCurrency;
        private ValdaLor.EasyDateTime DTPPayDate;
        private System.Windows.Forms.Label LblBottomBar;
        private System.Windows.Forms.GroupBox groupCheck;
        private System.Windows.Forms.ToolStrip ToolStripChecks;
        private System.Windows.Forms.ToolStripButton TSBCheckAdd;
        private System.Windows.Forms.ToolStripButton TSBCheckDelete;
        private System.Windows.Forms.ListView ListViewChecks;
        private System.Windows.Forms.ColumnHeader ColID;
        private System.Windows.Forms.ColumnHeader ColNumber;
        private System.Windows.Forms.ColumnHeader ColTo;
        private System.Windows.Forms.ColumnHeader ColBank;
        private System.Windows.Forms.ColumnHeader ColDate;
        private System.Windows.Forms.ColumnHeader ColPrice;
        private System.Windows.Forms.ColumnHeader ColType;
        private System.Windows.Forms.ColumnHeader ColStatus;
        private System.Windows.Forms.ToolStripButton TSBAutoSize;
        private System.Windows.Forms.StatusStrip StatusStripChecks;
        private System.Windows.Forms.ToolStripStatusLabel TSSLCountTitle;
        private System.Windows.Forms.ToolStripStatusLabel TSSLCount;
        private System.Windows.Forms.ToolStripStatusLabel TSSLSeparator;
        private System.Windows.Forms.ToolStripStatusLabel TSSLSum;
        private System.Windows.Forms.ColumnHeader ColDesc;
        private System.Windows.Forms.TextBox TxtPaytextBox1;
        private System.Windows.Forms.Label LblPeygiri;

        public PAddForm(DocTypes ft)
        {
            InitializeComponent();

            mFormType = ft;

            Utils.EditListViewCurrency(ref ListViewChecks);
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises CboPayType_SelectedIndexChanged, which puts the form
        /// in its compact 225-pixel layout before the banks are loaded.
        /// </summary>
        private void PAddForm_Load(object sender, EventArgs e)
        {
            CboPayType.SelectedIndex = 0;
            DTPPayDate.Value = DateTime.Today;

            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                DTPPayDate.UsePersianFormat = false;
            }

            // The reader below uses the shared TalveBex.Common.SqlHelper.Connection, which is closed again at the
            // end of Load.
            Utils.OpenConnection();

            OleDbCommand cmdLoadAccs;
            cmdLoadAccs = new OleDbCommand("SELECT * FROM tblBanks LEFT JOIN tblCurrency ON tblCurrency.CurrID = tblBanks.BankCurrID WHERE BankIsActive=TRUE ORDER BY BankName ASC", TalveBex.Common.SqlHelper.Connection);

            OleDbDataReader r;

            r = cmdLoadAccs.ExecuteReader();
            while (r.Read())
            {
                cfgStruct bank;
                bank.BankID = (int)r["BankID"];
                bank.BankName = r["BankName"].ToString();

                cfgList.Add(bank);

                // A bank row with ID 0 stays in cfgList but is kept out of the combo, so it can't
                // be picked as a bank.
                if (bank.BankID != 0)
                    CboAccName.Items.Add(bank);
            }
            r.Close();

            // Rows are sorted by name, so this checks only the first bank alphabetically. If that
            // row has a nonzero ID, the form opens in bank mode with that bank chosen. If the
            // first row has ID 0, the form stays at index 0.
            if (cfgList.Count > 0 && cfgList[0].BankID != 0)
            {
                CboPayType.SelectedIndex = 1;
                // CboAccName is a DropDownList, so assigning Text selects the item whose ToString
                // matches.
                CboAccName.Text = cfgList[0].BankName;
            }
            // Falls back to the first bank when setting Text matched nothing, so bank mode never
            // opens with an empty selection while banks exist.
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
            if (!Validator.Validate())
                return;

            // Index 2 matches neither branch below, so a cheque payment keeps bank ID -1 and an
            // empty bank name.
            int pBankID = -1;
            string pBankName = "";

            if (CboPayType.SelectedIndex == 0)
            {
                pBankID = 0;
                pBankName = "صندوق";
            }
            else if (CboPayType.SelectedIndex == 1)
            {
                // Unboxes the struct from the combo item. The validator has already rejected bank
                // mode with no selection, so SelectedItem is set here.
                cfgStruct cfg = (cfgStruct)CboAccName.SelectedItem;
                pBankID = cfg.BankID;
                pBankName = cfg.BankName;
            }

            pay = new Finance();
            pay.FinanceID = 0;
            // The validator rejects a null date before this point, so reading .Value does not
            // fail.
            pay.FinanceDate = DTPPayDate.Value.Value;
            // Validator_ValidatePro has already run TryParse on this text, so this Parse matches
            // what was checked.
            pay.FinancePrice = double.Parse(TxtPayMablagh.Text);
            pay.FinanceDesc = TxtPayDesc.Text;
            pay.FinancePeygiri = TxtPaytextBox1.Text;
            // Stores the type as a 1-based string: index 0 gives "1", and index 2 gives "3".
            pay.FinanceType = (CboPayType.SelectedIndex + 1).ToString();
            pay.BankID = pBankID;
            pay.BankName = pBankName;
            pay.CheckList = pCheckList;

            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles the three validated controls itself and turns off the default required check for
        /// each one. A control that passes sets no error and keeps the default ValidateOK.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "DTPPayDate")
            {
                e.PerformDefault = false;
                if (DTPPayDate.Value == null)
                {
                    e.ErrorString = "تاریخ را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "TxtPayMablagh")
            {
                e.PerformDefault = false;
                if (TxtPayMablagh.Text == "")
                {
                    e.ErrorString = "مبلغ را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double a;
                if (!double.TryParse(TxtPayMablagh.Text, out a))
                {
                    e.ErrorString = "مبلغ را به صورت عددی وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CboAccName")
            {
                e.PerformDefault = false;
                // An empty selection fails only in bank mode; cash and cheque payments do not use
                // the bank.
                if (CboPayType.SelectedIndex == 1 && CboAccName.SelectedIndex == -1)
                {
                    e.ErrorString = "بانک را انتخاب کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Resets to the compact layout first, so each switch starts from the same state: bank
        /// combo disabled, height 225 and cheque group hidden. Index 1 then enables the bank combo,
        /// and index 2 grows the form to 400 and shows the cheques.
        /// </summary>
        private void CboPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboAccName.Enabled = label1.Enabled = false;
            Size = new System.Drawing.Size(Size.Width, 225);
            groupCheck.Visible = false;

            if (CboPayType.SelectedIndex == 1)
            {
                CboAccName.Enabled = label1.Enabled = true;
            }
            else if (CboPayType.SelectedIndex == 2)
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

        /// <summary>
        /// The new cheque gets its tag before it is stored, so UpdateCheckList can put the tag on
        /// its row. An AutoSizeList setting of 2 skips automatic column sizing.
        /// </summary>
        private void TSBCheckAdd_Click(object sender, EventArgs e)
        {
            BCAddForm f = new BCAddForm(DocTypes.Pay);

            if (f.ShowDialog() == DialogResult.OK)
            {
                f.buyCheck.CheckTag = ++mLastID;
                pCheckList.Add(f.buyCheck);

                UpdateCheckList();

                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(ListViewChecks);
                }
            }
        }

        private void TSBCheckDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("حذف شوند؟", "حذف سند چک", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Reads each selected row's tag and removes the pCheckList entry with the same
                // tag. The rows themselves stay in place until UpdateCheckList rebuilds the list
                // after the loop.
                for (int i = 0; i < ListViewChecks.SelectedItems.Count; i++)
                {
                    int ChTag = (int)ListViewChecks.SelectedItems[i].Tag;
                    pCheckList.Remove(pCheckList.Find(x => x.CheckTag == ChTag));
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
        /// Clears the list and rebuilds it from pCheckList, so the rows always match the list in
        /// order and count. It also recomputes the total, for example cheques of 1000 and 2500 show
        /// a sum of 3500.
        /// </summary>
        private void UpdateCheckList()
        {
            ListViewChecks.Items.Clear();

            double lSum = 0;
            foreach (Check pay in pCheckList)
            {
                int col = 0;
                String[] arr = new String[ListViewChecks.Columns.Count];

                // A CheckID of 0 is shown as a blank cell instead of "0".
                if (pay.CheckID == 0)
                    arr[col++] = "";
                else
                    arr[col++] = pay.CheckID.ToString();

                arr[col++] = pay.CheckNumber;
                arr[col++] = pay.CheckTo;
                arr[col++] = pay.BankName;
                arr[col++] = DateTools.MiladiToShamsi(pay.CheckDate);
                arr[col++] = Utils.ToNumberStringList(pay.CheckPrice, true);
                arr[col++] = pay.CheckType;
                if (pay.CheckStatus == "وصول")
                {
                    arr[col++] = "وصول";
                }
                else if (pay.CheckStatus == "پاس نشده")
                {
                    arr[col++] = "پاس نشده";
                }
                else if (pay.CheckStatus == "برگشت")
                {
                    arr[col++] = "برگشت";
                }
                else if (pay.CheckStatus == "در جریان بانک")
                {
                    arr[col++] = "در جریان بانک";
                }
                else if (pay.CheckStatus == "تنفس")
                {
                    arr[col++] = "تنفس";
                }
                arr[col++] = pay.CheckDesc;
                ListViewItem item = new ListViewItem(arr);
                item.Tag = pay.CheckTag;

                // Index 7 is the status column, the eighth of the nine columns. Three of the
                // status values get a row color, and the others keep the default color.
                if (arr[7] == "وصول")
                    item.BackColor = System.Drawing.Color.LightGreen;
                else if (arr[7] == "پاس نشده")
                    item.BackColor = System.Drawing.Color.Pink;
                else if (arr[7] == "برگشت")
                    item.BackColor = System.Drawing.Color.LightGray;

                ListViewChecks.Items.Add(item);

                lSum += pay.CheckPrice;
            }

            TSSLSum.Text = "جمع کل: " + Utils.ToNumberStringList(lSum, true) + " " + CurrencyLabel.Currency;
            TSSLCount.Text = ListViewChecks.Items.Count.ToString();
            // Rebuilding the list clears the selection, so the delete button is turned off to
            // match.
            TSBCheckDelete.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. BtnCancel carries DialogResult.Cancel and is the CancelButton, BtnOk
        /// is the AcceptButton, and the Validator marks the date, amount and bank combo as
        /// required. The form height set here is later replaced by CboPayType_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PAddForm));
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.groupCheck = new System.Windows.Forms.GroupBox();
            this.ListViewChecks = new System.Windows.Forms.ListView();
            this.ColID = new System.Windows.Forms.ColumnHeader();
            this.ColNumber = new System.Windows.Forms.ColumnHeader();
            this.ColTo = new System.Windows.Forms.ColumnHeader();
            this.ColBank = new System.Windows.Forms.ColumnHeader();
            this.ColDate = new System.Windows.Forms.ColumnHeader();
            this.ColPrice = new System.Windows.Forms.ColumnHeader();
            this.ColType = new System.Windows.Forms.ColumnHeader();
            this.ColStatus = new System.Windows.Forms.ColumnHeader();
            this.ColDesc = new System.Windows.Forms.ColumnHeader();
            this.ToolStripChecks = new System.Windows.Forms.ToolStrip();
            this.TSBCheckAdd = new System.Windows.Forms.ToolStripButton();
            this.TSBCheckDelete = new System.Windows.Forms.ToolStripButton();
            this.TSBAutoSize = new System.Windows.Forms.ToolStripButton();
            this.StatusStripChecks = new System.Windows.Forms.StatusStrip();
            this.TSSLCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSLCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSLSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSLSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblBottomBar = new System.Windows.Forms.Label();
            this.groupPay = new System.Windows.Forms.GroupBox();
            this.DTPPayDate = new ValdaLor.EasyDateTime();
            this.LblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.TxtPayMablagh = new ValdaLor.Controls.NumericTextBox();
            this.TxtPayDesc = new System.Windows.Forms.TextBox();
            this.LblDesc = new System.Windows.Forms.Label();
            this.CboAccName = new System.Windows.Forms.ComboBox();
            this.CboPayType = new System.Windows.Forms.ComboBox();
            this.LblDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblPayType = new System.Windows.Forms.Label();
            this.LblPrice = new System.Windows.Forms.Label();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.TxtPaytextBox1 = new System.Windows.Forms.TextBox();
            this.LblPeygiri = new System.Windows.Forms.Label();
            this.groupCheck.SuspendLayout();
            this.ToolStripChecks.SuspendLayout();
            this.StatusStripChecks.SuspendLayout();
            this.groupPay.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.Location = new System.Drawing.Point(526, 337);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 8;
            this.BtnOk.Text = "";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(607, 337);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // groupCheck
            // 
            this.groupCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCheck.Controls.Add(this.ListViewChecks);
            this.groupCheck.Controls.Add(this.ToolStripChecks);
            this.groupCheck.Controls.Add(this.StatusStripChecks);
            this.groupCheck.Location = new System.Drawing.Point(12, 161);
            this.groupCheck.Name = "groupCheck";
            this.groupCheck.Size = new System.Drawing.Size(670, 170);
            this.groupCheck.TabIndex = 18;
            this.groupCheck.TabStop = false;
            this.groupCheck.Text = "";
            // 
            // ListViewChecks
            // 
            this.ListViewChecks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColID,
            this.ColNumber,
            this.ColTo,
            this.ColBank,
            this.ColDate,
            this.ColPrice,
            this.ColType,
            this.ColStatus,
            this.ColDesc});
            this.ListViewChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewChecks.FullRowSelect = true;
            this.ListViewChecks.GridLines = true;
            this.ListViewChecks.HideSelection = false;
            this.ListViewChecks.Location = new System.Drawing.Point(3, 42);
            this.ListViewChecks.Name = "ListViewChecks";
            this.ListViewChecks.RightToLeftLayout = true;
            this.ListViewChecks.Size = new System.Drawing.Size(664, 103);
            this.ListViewChecks.TabIndex = 66;
            this.ListViewChecks.UseCompatibleStateImageBehavior = false;
            this.ListViewChecks.View = System.Windows.Forms.View.Details;
            this.ListViewChecks.SelectedIndexChanged += new System.EventHandler(this.ListViewChecks_SelectedIndexChanged);
            // 
            // ColID
            // 
            this.ColID.Text = "";
            this.ColID.Width = 45;
            // 
            // ColNumber
            // 
            this.ColNumber.Text = "";
            this.ColNumber.Width = 70;
            // 
            // ColTo
            // 
            this.ColTo.Text = "";
            this.ColTo.Width = 80;
            // 
            // ColBank
            // 
            this.ColBank.Text = "";
            this.ColBank.Width = 80;
            // 
            // ColDate
            // 
            this.ColDate.Text = "";
            this.ColDate.Width = 70;
            // 
            // ColPrice
            // 
            this.ColPrice.Text = "";
            this.ColPrice.Width = 80;
            // 
            // ColType
            // 
            this.ColType.Text = "";
            this.ColType.Width = 70;
            // 
            // ColStatus
            // 
            this.ColStatus.Text = "";
            this.ColStatus.Width = 70;
            // 
            // ColDesc
            // 
            this.ColDesc.Text = "";
            this.ColDesc.Width = 70;
            // 
            // ToolStripChecks
            // 
            this.ToolStripChecks.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBCheckAdd,
            this.TSBCheckDelete,
            this.TSBAutoSize});
            this.ToolStripChecks.Location = new System.Drawing.Point(3, 17);
            this.ToolStripChecks.Name = "ToolStripChecks";
            this.ToolStripChecks.Size = new System.Drawing.Size(664, 25);
            this.ToolStripChecks.TabIndex = 65;
            this.ToolStripChecks.Text = "";
            // 
            // TSBCheckAdd
            // 
            this.TSBCheckAdd.Image = TalveBex.Properties.Resources.Add_16;
            this.TSBCheckAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBCheckAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBCheckAdd.Name = "TSBCheckAdd";
            this.TSBCheckAdd.Size = new System.Drawing.Size(52, 22);
            this.TSBCheckAdd.Text = "";
            this.TSBCheckAdd.ToolTipText = "";
            this.TSBCheckAdd.Click += new System.EventHandler(this.TSBCheckAdd_Click);
            // 
            // TSBCheckDelete
            // 
            this.TSBCheckDelete.Enabled = false;
            this.TSBCheckDelete.Image = TalveBex.Properties.Resources.Delete_16;
            this.TSBCheckDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBCheckDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBCheckDelete.Name = "TSBCheckDelete";
            this.TSBCheckDelete.Size = new System.Drawing.Size(52, 22);
            this.TSBCheckDelete.Text = "";
            this.TSBCheckDelete.ToolTipText = "";
            this.TSBCheckDelete.Click += new System.EventHandler(this.TSBCheckDelete_Click);
            // 
            // TSBAutoSize
            // 
            this.TSBAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSBAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBAutoSize.Image = TalveBex.Properties.Resources.Resize_16;
            this.TSBAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBAutoSize.Name = "TSBAutoSize";
            this.TSBAutoSize.Size = new System.Drawing.Size(23, 22);
            this.TSBAutoSize.Text = "";
            this.TSBAutoSize.Click += new System.EventHandler(this.TSBAutoSize_Click);
            // 
            // StatusStripChecks
            // 
            this.StatusStripChecks.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStripChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSLCountTitle,
            this.TSSLCount,
            this.TSSLSeparator,
            this.TSSLSum});
            this.StatusStripChecks.Location = new System.Drawing.Point(3, 145);
            this.StatusStripChecks.Name = "StatusStripChecks";
            this.StatusStripChecks.Size = new System.Drawing.Size(664, 22);
            this.StatusStripChecks.TabIndex = 67;
            this.StatusStripChecks.Text = "";
            // 
            // TSSLCountTitle
            // 
            this.TSSLCountTitle.Name = "TSSLCountTitle";
            this.TSSLCountTitle.Size = new System.Drawing.Size(36, 17);
            this.TSSLCountTitle.Text = "";
            // 
            // TSSLCount
            // 
            this.TSSLCount.Name = "TSSLCount";
            this.TSSLCount.Size = new System.Drawing.Size(0, 17);
            // 
            // TSSLSeparator
            // 
            this.TSSLSeparator.Name = "TSSLSeparator";
            this.TSSLSeparator.Size = new System.Drawing.Size(12, 17);
            this.TSSLSeparator.Text = "";
            // 
            // TSSLSum
            // 
            this.TSSLSum.Name = "TSSLSum";
            this.TSSLSum.Size = new System.Drawing.Size(52, 17);
            this.TSSLSum.Text = "";
            // 
            // LblBottomBar
            // 
            this.LblBottomBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LblBottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblBottomBar.Location = new System.Drawing.Point(0, 367);
            this.LblBottomBar.Name = "LblBottomBar";
            this.LblBottomBar.Size = new System.Drawing.Size(694, 5);
            this.LblBottomBar.TabIndex = 17;
            this.LblBottomBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupPay
            // 
            this.groupPay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPay.Controls.Add(this.TxtPaytextBox1);
            this.groupPay.Controls.Add(this.LblPeygiri);
            this.groupPay.Controls.Add(this.DTPPayDate);
            this.groupPay.Controls.Add(this.LblCurrency);
            this.groupPay.Controls.Add(this.TxtPayMablagh);
            this.groupPay.Controls.Add(this.TxtPayDesc);
            this.groupPay.Controls.Add(this.LblDesc);
            this.groupPay.Controls.Add(this.CboAccName);
            this.groupPay.Controls.Add(this.CboPayType);
            this.groupPay.Controls.Add(this.LblDate);
            this.groupPay.Controls.Add(this.label1);
            this.groupPay.Controls.Add(this.LblPayType);
            this.groupPay.Controls.Add(this.LblPrice);
            this.groupPay.Location = new System.Drawing.Point(12, 12);
            this.groupPay.Name = "groupPay";
            this.groupPay.Size = new System.Drawing.Size(670, 142);
            this.groupPay.TabIndex = 0;
            this.groupPay.TabStop = false;
            this.groupPay.Text = "";
            // 
            // DTPPayDate
            // 
            this.DTPPayDate.AccessibleName = "";
            this.DTPPayDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DTPPayDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DTPPayDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DTPPayDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTPPayDate.Location = new System.Drawing.Point(409, 23);
            this.DTPPayDate.Name = "DTPPayDate";
            this.Validator.SetRequired(this.DTPPayDate, true);
            this.DTPPayDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DTPPayDate.Size = new System.Drawing.Size(164, 22);
            this.DTPPayDate.TabIndex = 2;
            this.DTPPayDate.UsePersianFormat = true;
            // 
            // LblCurrency
            // 
            this.LblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCurrency.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrency.Location = new System.Drawing.Point(348, 54);
            this.LblCurrency.Name = "LblCurrency";
            this.LblCurrency.Size = new System.Drawing.Size(55, 13);
            this.LblCurrency.TabIndex = 62;
            this.LblCurrency.Text = "";
            // 
            // TxtPayMablagh
            // 
            this.TxtPayMablagh.AcceptNegative = false;
            this.TxtPayMablagh.AccessibleName = "";
            this.TxtPayMablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPayMablagh.Format = "";
            this.TxtPayMablagh.HasDecimal = true;
            this.TxtPayMablagh.Location = new System.Drawing.Point(409, 51);
            this.TxtPayMablagh.MaxLength = 17;
            this.TxtPayMablagh.Name = "TxtPayMablagh";
            this.Validator.SetRequired(this.TxtPayMablagh, true);
            this.TxtPayMablagh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtPayMablagh.Size = new System.Drawing.Size(164, 21);
            this.TxtPayMablagh.TabIndex = 3;
            // 
            // TxtPayDesc
            // 
            this.TxtPayDesc.AcceptsReturn = true;
            this.TxtPayDesc.AccessibleName = "";
            this.TxtPayDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPayDesc.Location = new System.Drawing.Point(17, 51);
            this.TxtPayDesc.Multiline = true;
            this.TxtPayDesc.Name = "TxtPayDesc";
            this.TxtPayDesc.Size = new System.Drawing.Size(275, 48);
            this.TxtPayDesc.TabIndex = 6;
            // 
            // LblDesc
            // 
            this.LblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblDesc.AutoSize = true;
            this.LblDesc.Location = new System.Drawing.Point(244, 27);
            this.LblDesc.Name = "LblDesc";
            this.LblDesc.Size = new System.Drawing.Size(51, 13);
            this.LblDesc.TabIndex = 10;
            this.LblDesc.Text = "";
            // 
            // CboAccName
            // 
            this.CboAccName.AccessibleName = "";
            this.CboAccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboAccName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.CboAccName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAccName.FormattingEnabled = true;
            this.CboAccName.Location = new System.Drawing.Point(409, 105);
            this.CboAccName.Name = "CboAccName";
            this.Validator.SetRequired(this.CboAccName, true);
            this.CboAccName.Size = new System.Drawing.Size(164, 21);
            this.CboAccName.TabIndex = 5;
            // 
            // CboPayType
            // 
            this.CboPayType.AccessibleName = "";
            this.CboPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.CboPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboPayType.FormattingEnabled = true;
            this.CboPayType.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.CboPayType.Location = new System.Drawing.Point(409, 78);
            this.CboPayType.Name = "CboPayType";
            this.CboPayType.Size = new System.Drawing.Size(164, 21);
            this.CboPayType.TabIndex = 4;
            this.CboPayType.SelectedIndexChanged += new System.EventHandler(this.CboPayType_SelectedIndexChanged);
            // 
            // LblDate
            // 
            this.LblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblDate.AutoSize = true;
            this.LblDate.Location = new System.Drawing.Point(579, 27);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(32, 13);
            this.LblDate.TabIndex = 9;
            this.LblDate.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(579, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // LblPayType
            // 
            this.LblPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPayType.AutoSize = true;
            this.LblPayType.Location = new System.Drawing.Point(579, 81);
            this.LblPayType.Name = "LblPayType";
            this.LblPayType.Size = new System.Drawing.Size(62, 13);
            this.LblPayType.TabIndex = 0;
            this.LblPayType.Text = "";
            // 
            // LblPrice
            // 
            this.LblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPrice.AutoSize = true;
            this.LblPrice.Location = new System.Drawing.Point(579, 54);
            this.LblPrice.Name = "LblPrice";
            this.LblPrice.Size = new System.Drawing.Size(31, 13);
            this.LblPrice.TabIndex = 0;
            this.LblPrice.Text = "";
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // TxtPaytextBox1
            // 
            this.TxtPaytextBox1.AcceptsReturn = true;
            this.TxtPaytextBox1.AccessibleName = "";
            this.TxtPaytextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPaytextBox1.Location = new System.Drawing.Point(17, 105);
            this.TxtPaytextBox1.MaxLength = 255;
            this.TxtPaytextBox1.Name = "TxtPaytextBox1";
            this.TxtPaytextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtPaytextBox1.Size = new System.Drawing.Size(196, 21);
            this.TxtPaytextBox1.TabIndex = 7;
            // 
            // LblPeygiri
            // 
            this.LblPeygiri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPeygiri.AutoSize = true;
            this.LblPeygiri.Location = new System.Drawing.Point(219, 108);
            this.LblPeygiri.Name = "LblPeygiri";
            this.LblPeygiri.Size = new System.Drawing.Size(76, 13);
            this.LblPeygiri.TabIndex = 78;
            this.LblPeygiri.Text = "";
            // 
            // PAddForm
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(694, 372);
            this.Controls.Add(this.groupCheck);
            this.Controls.Add(this.LblBottomBar);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.groupPay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PAddForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.PAddForm_Load);
            this.groupCheck.ResumeLayout(false);
            this.groupCheck.PerformLayout();
            this.ToolStripChecks.ResumeLayout(false);
            this.ToolStripChecks.PerformLayout();
            this.StatusStripChecks.ResumeLayout(false);
            this.StatusStripChecks.PerformLayout();
            this.groupPay.ResumeLayout(false);
            this.groupPay.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
