/*
 * Lets the user record one wage document for each checked staff member in a single step, then
 * optionally pass SMS texts for those documents to a sending form. On load, the form fills the
 * group filter from EmpTypes and caches every EmpInfo row in StaffList. Outside the Salary
 * editions it also fills the account combo from Buyers. FilterCombo copies the staff of the chosen
 * group into LastList and shows their names in the checked list. bt_Yes_Click then validates the
 * input, backs up the database, inserts one Doc row per checked entry with consecutive SanadNumber
 * values, and collects those numbers in details, which SendSms turns into an IN list.
 */
namespace TalveBex.Financial
{
    using ValdaLor;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Modal dialog. The button named bt_OK runs bt_Yes_Click and the button named bt_Yes runs
    /// BT_Cancel_Click.
    /// </summary>
    public class WageAddGroupForm : LocalForm
    {
        private IContainer components;
        private GroupBox GBSMS;
        private ValidatorExtender ValidatorExtender;
        private Button bt_OK;
        private Button bt_Yes;
        private Label labelSanad;
        private Label lb_FinAccount;
        private ComboBox ListBuyers;
        private Label lb_Doc;
        private ComboBox ListEmpType;
        private Label lb_Type;
        private TextBox txtDesc;
        private Label Label5;
        private NumericTextBox txtPrice;
        private CurrencyLabel CurrencyLabel2;
        private EasyDateTime etDoc;
        private GroupBox groupBox1;
        private ComboBox ListGroups;
        private Label label1;
        private EasyListCheckedBox ListStaff;
        private Label Label10;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Fixed to Wage. SendSms uses it to pick the SMS template section and to choose between
        /// its two queries.
        /// </summary>
        private DocTypes DocType = DocTypes.Wage;
        /// <summary>
        /// Holds the SanadNumber values inserted by the last confirm. Filled by bt_Yes_Click and
        /// consumed by SendSms.
        /// </summary>
        private string details = "";
        /// <summary>
        /// Never assigned in this class, so it stays empty and the concatenations in SendSms leave
        /// column names unprefixed.
        /// </summary>
        private string filter = string.Empty;
        /// <summary>
        /// Rows of Buyers in name order. Only its first entry is read, to choose the initial
        /// account.
        /// </summary>
        private List<EmpGroupInfo> GroupList = new List<EmpGroupInfo>();
        /// <summary>
        /// The staff currently shown in ListStaff, in the same order. Checked-list index i maps to
        /// LastList[i].
        /// </summary>
        private List<EmpGroupInfo> LastList = new List<EmpGroupInfo>();
        /// <summary>
        /// Every EmpInfo row, sorted by first name. It is loaded once and filtered again on each
        /// group change.
        /// </summary>
        private List<EmpGroupInfo> StaffList = new List<EmpGroupInfo>();
        private List<SMSMessage> SMSMessages = new List<SMSMessage>();

        public WageAddGroupForm()
        {
            this.InitializeComponent();
            // The Salary editions have no account selection, so the account controls are hidden
            // and the description box moves up into their row.
            if ((TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Salary) || (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.SalaryPlus))
            {
                this.ListBuyers.Enabled = this.ListBuyers.Visible = false;
                this.ListEmpType.Enabled = this.ListEmpType.Visible = false;
                this.Label5.Visible = false;
                this.lb_FinAccount.Visible = false;
                this.lb_Doc.Location = this.lb_FinAccount.Location;
                this.txtDesc.Location = new Point(this.txtDesc.Location.X, this.ListBuyers.Location.Y);
            }
        }

        private void AddGroupForm_Load(object sender, EventArgs e)
        {
            this.etDoc.Value = new DateTime?(DateTime.Today);
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                this.etDoc.UsePersianFormat = false;
            }
            // Index 0 is the first entry in ListBuyers, which gives CreditNo 0 in bt_Yes_Click.
            // The account-type combo is disabled until index 1 is chosen.
            this.ListBuyers.SelectedIndex = 0;
            this.Label5.Enabled = this.ListEmpType.Enabled = false;
            Utils.OpenConnection();
            // The ID 0 entry makes FilterCombo show all staff rather than one EmpTypes group.
            EmpGroupInfo item = new EmpGroupInfo {
                ID = 0,
                Name = "همه"
            };
            this.ListGroups.Items.Add(item);
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM EmpTypes ORDER BY EmpTypeName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new EmpGroupInfo {
                    ID = (int) reader["EmpTypeNo"],
                    Name = reader["EmpTypeName"].ToString()
                };
                this.ListGroups.Items.Add(item);
            }
            reader.Close();
            reader = new OleDbCommand("SELECT * FROM EmpInfo ORDER BY EmpFirstname", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new EmpGroupInfo {
                    ID = (int) reader["EmpNo"],
                    Name = reader["EmpFirstname"].ToString()
                };
                // When ShowMobile is 2, the mobile number is appended to the displayed name only.
                // ID and TypeID are unaffected.
                if ((Utils.DisplayData.ShowMobile == 2) && (reader["EmpMobile"].ToString() != ""))
                {
                    item.Name = item.Name + " - " + reader["EmpMobile"].ToString();
                }
                // TypeID holds the staff member's EmpType. FilterCombo compares it with the
                // selected group's ID.
                item.TypeID = (int) reader["EmpType"];
                this.StaffList.Add(item);
            }
            reader.Close();
            if ((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus))
            {
                reader = new OleDbCommand("SELECT * FROM Buyers ORDER BY BuyersName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader.Read())
                {
                    item = new EmpGroupInfo {
                        ID = (int) reader["BuyersNo"],
                        Name = reader["BuyersName"].ToString()
                    };
                    this.GroupList.Add(item);
                    // A buyer with ID 0 stays in GroupList but is not offered in ListEmpType.
                    if (item.ID != 0)
                    {
                        this.ListEmpType.Items.Add(item);
                    }
                }
                reader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            if ((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus))
            {
                // If the first buyer by name has a nonzero ID, the form preselects index 1 and
                // that buyer. Otherwise it preselects the first entry of ListEmpType, if it has
                // any.
                if (this.GroupList[0].ID != 0)
                {
                    this.ListBuyers.SelectedIndex = 1;
                    this.ListEmpType.Text = this.GroupList[0].Name;
                }
                else if (this.ListEmpType.Items.Count > 0)
                {
                    this.ListEmpType.SelectedIndex = 0;
                }
            }
            // Setting the index fires FilterCombo, which fills ListStaff with every staff member
            // because entry 0 has ID 0.
            this.ListGroups.SelectedIndex = 0;
        }

        private void BT_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void bt_Yes_Click(object sender, EventArgs e)
        {
            // Clears the search text before checked items are read. The loop below pairs
            // checked-list index i with LastList[i].
            this.ListStaff.TxtSearch.Text = "";
            if (this.ValidatorExtender.Validate())
            {
                if (this.ListStaff.CheckedList.CheckedItems.Count == 0)
                {
                    MessageBoxFa.Show("ابتدا حداقل یک پرسنل را انتخاب نمایید.", "انتخاب پرسنل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                else
                {
                    OleDbCommand command;
                    // Validation has already required a date. A later date needs explicit
                    // confirmation, and answering No leaves the form open with nothing written.
                    if (((this.etDoc.Value > DateTime.Today) && (MessageBoxFa.Show("تاریخ سند بزرگتر از امروز می باشد. مطمئنید؟", "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)))
                    {
                        return;
                    }
                    // The backup runs before any insert, so it captures the state before this
                    // batch.
                    TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
                    Utils.OpenConnection();
                    int creditNo = -1;
                    // Index 0 gives CreditNo 0, and index 1 gives the chosen buyer's ID. Index 2
                    // leaves the value at -1.
                    if (this.ListBuyers.SelectedIndex == 0)
                    {
                        creditNo = 0;
                    }
                    else if (this.ListBuyers.SelectedIndex == 1)
                    {
                        EmpGroupInfo selectedItem = (EmpGroupInfo) this.ListEmpType.SelectedItem;
                        creditNo = selectedItem.ID;
                    }
                    // With no Doc rows, MAX returns DBNull, the cast throws, and the empty catch
                    // leaves 0. The first document then gets number 1. For example, if MAX is 120,
                    // two checked people get 121 and 122.
                    int num3 = 0;
                    try
                    {
                        num3 = (int) TalveBex.Common.SqlHelper.ExecuteScalar("SELECT MAX(SanadNumber) FROM Doc");
                    }
                    catch
                    {
                    }
                    this.details = "";
                    // Unchecked entries are skipped, and each checked entry takes the next number.
                    // Numbers therefore stay consecutive even when the checked rows are not
                    // adjacent.
                    for (int i = 0; i < this.ListStaff.CheckedList.Items.Count; i++)
                    {
                        if (this.ListStaff.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                        {
                            num3++;
                            command = new OleDbCommand("INSERT INTO Doc (SanadNumber, SanadDate, DebtorNo, CreditNo, Price, Details, DocType,DocTypeNo, UserNo, SanadInfo) VALUES (@SanadNumber, @SanadDate ,@DebtorNo ,@CreditNo ,@Price ,@Details, @DocType,@DocTypeNo, @UserNo, @SanadInfo)", TalveBex.Common.SqlHelper.Connection);
                            command.Parameters.AddWithValue("@SanadNumber", num3);
                            command.Parameters.AddWithValue("@SanadDate", this.etDoc.Value);
                            // The staff member is stored as the debtor, and the selected account
                            // as the creditor.
                            command.Parameters.AddWithValue("@DebtorNo", this.LastList[i].ID);
                            command.Parameters.AddWithValue("@CreditNo", creditNo);
                            // ValidateComplete has already required text that double.TryParse
                            // accepts.
                            command.Parameters.AddWithValue("@Price", double.Parse(this.txtPrice.Text));
                            command.Parameters.AddWithValue("@Details", this.txtDesc.Text);
                            // Salary editions store DocType 3 with DocTypeNo -1. Other editions
                            // store the ListBuyers index plus one (1, 2 or 3) and repeat creditNo
                            // in DocTypeNo.
                            if ((TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Salary) || (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.SalaryPlus))
                            {
                                command.Parameters.AddWithValue("@DocType", 3);
                                command.Parameters.AddWithValue("@DocTypeNo", -1);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@DocType", this.ListBuyers.SelectedIndex + 1);
                                command.Parameters.AddWithValue("@DocTypeNo", creditNo);
                            }
                            command.Parameters.AddWithValue("@UserNo", ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue("@SanadInfo", "");
                            command.ExecuteNonQuery();
                            // This builds a list like "121 , 122 , ".
                            // SendSms trims the last three characters and uses the result inside a
                            // SQL IN clause. The separator length and this format therefore have
                            // to stay in step with that trim.
                            this.details = this.details + num3 + " , ";
                        }
                    }
                    // Every row is written before the dialog reports OK. At least one row was
                    // inserted, so details is not empty when SendSms runs.
                    TalveBex.Common.SqlHelper.Connection.Close();
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                    // SMS sending happens only outside the Salary editions, after the connection
                    // is closed and the dialog result is set.
                    if ((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Salary) && (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.SalaryPlus))
                    {
                        this.SendSms();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the visible staff list for the selected group. Index 0, or an item whose cast
        /// fails, leaves id at 0 and shows everyone. For example, choosing a group with ID 4 keeps
        /// only staff whose TypeID is 4.
        /// </summary>
        private void FilterCombo(object sender, EventArgs e)
        {
            // Clearing the list first and resetting the search keeps LastList in step with the
            // names passed to SetData.
            this.LastList.Clear();
            this.ListStaff.TxtSearch.Text = "";
            int id = 0;
            if (this.ListGroups.SelectedIndex > 0)
            {
                try
                {
                    id = ((EmpGroupInfo) this.ListGroups.SelectedItem).ID;
                }
                catch
                {
                }
            }
            foreach (EmpGroupInfo info in this.StaffList)
            {
                if (id == 0)
                {
                    this.LastList.Add(info);
                }
                else if (id == info.TypeID)
                {
                    this.LastList.Add(info);
                }
            }
            // The names reach the checked list in StaffList order, so index positions in ListStaff
            // match LastList.
            this.ListStaff.SetData(Array.ConvertAll<EmpGroupInfo, string>(this.LastList.ToArray(), p => p.Name));
        }

        /// <summary>
        /// Only index 1 needs a specific account, so only that choice enables the account-type
        /// combo and its label.
        /// </summary>
        private void groupCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ListBuyers.SelectedIndex == 1)
            {
                this.Label5.Enabled = this.ListEmpType.Enabled = true;
            }
            else
            {
                this.Label5.Enabled = this.ListEmpType.Enabled = false;
            }
        }

        /// <summary>
        /// Designer layout. txtPrice changes call ll, and ValidatorExtender calls ValidateComplete
        /// for the required date, price and account-type controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(WageAddGroupForm));
            this.bt_OK = new Button();
            this.bt_Yes = new Button();
            this.GBSMS = new GroupBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.etDoc = new EasyDateTime();
            this.CurrencyLabel2 = new CurrencyLabel();
            this.txtPrice = new NumericTextBox();
            this.txtDesc = new TextBox();
            this.lb_FinAccount = new Label();
            this.ListEmpType = new ComboBox();
            this.ListBuyers = new ComboBox();
            this.labelSanad = new Label();
            this.Label5 = new Label();
            this.lb_Doc = new Label();
            this.lb_Type = new Label();
            this.ValidatorExtender = new ValidatorExtender(this.components);
            this.groupBox1 = new GroupBox();
            this.ListStaff = new EasyListCheckedBox();
            this.ListGroups = new ComboBox();
            this.Label10 = new Label();
            this.label1 = new Label();
            this.GBSMS.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.bt_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_OK.Location = new Point(606, 0x163);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new Size(0x4b, 0x17);
            this.bt_OK.TabIndex = 2;
            this.bt_OK.Text = "&تأیید";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new EventHandler(this.bt_Yes_Click);
            this.bt_Yes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_Yes.DialogResult = DialogResult.Cancel;
            this.bt_Yes.Location = new Point(0x2af, 0x163);
            this.bt_Yes.Name = "bt_Yes";
            this.bt_Yes.Size = new Size(0x4b, 0x17);
            this.bt_Yes.TabIndex = 3;
            this.bt_Yes.Text = "&انصراف";
            this.bt_Yes.UseVisualStyleBackColor = true;
            this.bt_Yes.Click += new EventHandler(this.BT_Cancel_Click);
            this.GBSMS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.GBSMS.Controls.Add(this.label3);
            this.GBSMS.Controls.Add(this.label2);
            this.GBSMS.Controls.Add(this.etDoc);
            this.GBSMS.Controls.Add(this.CurrencyLabel2);
            this.GBSMS.Controls.Add(this.txtPrice);
            this.GBSMS.Controls.Add(this.txtDesc);
            this.GBSMS.Controls.Add(this.lb_FinAccount);
            this.GBSMS.Controls.Add(this.ListEmpType);
            this.GBSMS.Controls.Add(this.ListBuyers);
            this.GBSMS.Controls.Add(this.labelSanad);
            this.GBSMS.Controls.Add(this.Label5);
            this.GBSMS.Controls.Add(this.lb_Doc);
            this.GBSMS.Controls.Add(this.lb_Type);
            this.GBSMS.Location = new Point(0x188, 12);
            this.GBSMS.Name = "GBSMS";
            this.GBSMS.Size = new Size(370, 0x151);
            this.GBSMS.TabIndex = 1;
            this.GBSMS.TabStop = false;
            this.GBSMS.Text = "اطلاعات سند";
            this.label3.Location = new Point(15, 0x113);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x102, 0x32);
            this.label3.TabIndex = 80;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x117, 0x113);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x49, 13);
            this.label2.TabIndex = 0x4f;
            this.label2.Text = "توضیحات:";
            this.etDoc.AccessibleName = "NTB";
            this.etDoc.CalendarRightToLeft = RightToLeft.Yes;
            this.etDoc.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.etDoc.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.etDoc.Location = new Point(0x6d, 0x1b);
            this.etDoc.Name = "etDoc";
            this.ValidatorExtender.SetRequired(this.etDoc, true);
            this.etDoc.RightToLeft = RightToLeft.No;
            this.etDoc.Size = new Size(0xa4, 0x16);
            this.etDoc.TabIndex = 2;
            this.etDoc.UsePersianFormat = true;
            this.CurrencyLabel2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CurrencyLabel2.Location = new Point(0x2f, 0x3d);
            this.CurrencyLabel2.Name = "CurrencyLabel2";
            this.CurrencyLabel2.Size = new Size(0x37, 13);
            this.CurrencyLabel2.TabIndex = 0x3e;
            this.CurrencyLabel2.Text = "معادل حروف";
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.AccessibleName = "NTB";
            this.txtPrice.Format = "N0";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new Point(0x6d, 0x3a);
            this.txtPrice.MaxLength = 0x11;
            this.txtPrice.Name = "txtPrice";
            this.ValidatorExtender.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = RightToLeft.No;
            this.txtPrice.Size = new Size(0xa4, 0x15);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.TextChanged += new EventHandler(this.ll);
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.AccessibleName = "NTB";
            this.txtDesc.Location = new Point(15, 0x8b);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new Size(0x102, 0x84);
            this.txtDesc.TabIndex = 6;
            this.lb_FinAccount.AccessibleName = "";
            this.lb_FinAccount.AutoSize = true;
            this.lb_FinAccount.Location = new Point(0x117, 0x8e);
            this.lb_FinAccount.Name = "lb_FinAccount";
            this.lb_FinAccount.Size = new Size(0x33, 13);
            this.lb_FinAccount.TabIndex = 10;
            this.lb_FinAccount.Text = "حسابگر:";
            this.ListEmpType.AccessibleName = "CB";
            this.ListEmpType.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.ListEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ListEmpType.FormattingEnabled = true;
            this.ListEmpType.Location = new Point(0x6d, 0x70);
            this.ListEmpType.Name = "ListEmpType";
            this.ValidatorExtender.SetRequired(this.ListEmpType, true);
            this.ListEmpType.Size = new Size(0xa4, 0x15);
            this.ListEmpType.TabIndex = 5;
            this.ListBuyers.AccessibleName = "CB";
            this.ListBuyers.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.ListBuyers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ListBuyers.FormattingEnabled = true;
            this.ListBuyers.Items.AddRange(new object[] { "همه", "بر اساس", "نام نوع پرسنل" });
            this.ListBuyers.Location = new Point(0x6d, 0x55);
            this.ListBuyers.Name = "ListBuyers";
            this.ListBuyers.Size = new Size(0xa4, 0x15);
            this.ListBuyers.TabIndex = 4;
            this.ListBuyers.SelectedIndexChanged += new EventHandler(this.groupCombo_SelectedIndexChanged);
            this.labelSanad.AutoSize = true;
            this.labelSanad.Location = new Point(0x117, 0x1f);
            this.labelSanad.Name = "labelSanad";
            this.labelSanad.Size = new Size(0x20, 13);
            this.labelSanad.TabIndex = 9;
            this.labelSanad.Text = "تاریخ:";
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(0x117, 0x73);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(0x3a, 13);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "نام نوع پرسنل:";
            this.lb_Doc.AutoSize = true;
            this.lb_Doc.Location = new Point(0x117, 0x58);
            this.lb_Doc.Name = "lb_Doc";
            this.lb_Doc.Size = new Size(0x3e, 13);
            this.lb_Doc.TabIndex = 0;
            this.lb_Doc.Text = "گروه :";
            this.lb_Type.AutoSize = true;
            this.lb_Type.Location = new Point(0x117, 0x3d);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.Size = new Size(0x1f, 13);
            this.lb_Type.TabIndex = 0;
            this.lb_Type.Text = "مبلغ:";
            this.ValidatorExtender.ValidatePro += new EventHandler<ValidateProEventArgs>(this.ValidateComplete);
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.ListStaff);
            this.groupBox1.Controls.Add(this.ListGroups);
            this.groupBox1.Controls.Add(this.Label10);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(370, 0x151);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب";
            this.ListStaff.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ListStaff.Location = new Point(6, 0x37);
            this.ListStaff.Name = "ListStaff";
            this.ListStaff.RightToLeft = RightToLeft.Yes;
            this.ListStaff.Size = new Size(0x166, 270);
            this.ListStaff.TabIndex = 30;
            this.ListGroups.AccessibleName = "CB";
            this.ListGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ListGroups.FormattingEnabled = true;
            this.ListGroups.Location = new Point(0x7b, 0x1c);
            this.ListGroups.Name = "ListGroups";
            this.ListGroups.Size = new Size(0xa4, 0x15);
            this.ListGroups.TabIndex = 0;
            this.ListGroups.SelectedIndexChanged += new EventHandler(this.FilterCombo);
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(0x125, 0x1f);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(0x47, 13);
            this.Label10.TabIndex = 0x1c;
            this.Label10.Text = "انتخاب گروه:";
            this.label1.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.label1.Dock = DockStyle.Bottom;
            this.label1.Location = new Point(0, 0x181);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x306, 5);
            this.label1.TabIndex = 0x11;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bt_Yes;
            this.ClientSize = new Size(0x306, 390);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.bt_OK);
            base.Controls.Add(this.bt_Yes);
            base.Controls.Add(this.GBSMS);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "WageAddGroupForm";
            this.Text = "تعیین حقوق گروهی پرسنل";
            base.Load += new EventHandler(this.AddGroupForm_Load);
            this.GBSMS.ResumeLayout(false);
            this.GBSMS.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Rewrites label3 with the amount in words on every price change. Empty text clears it.
        /// </summary>
        private void ll(object sender, EventArgs e)
        {
            this.label3.Text = "";
            if (this.txtPrice.Text != "")
            {
                // When the currency is toman, an entry of 5000 is shown in words as 50000 with the
                // rial label. Other currencies show the value unchanged.
                double num = this.txtPrice.GetValue();
                // For toman, the words label multiplies the entered value by 10 and shows the result
                // with the rial label. Otherwise the value is shown as entered with the current
                // currency name.
                if (CurrencyLabel.Currency == "تومان")
                {
                    num *= 10.0;
                    this.label3.Text = Utilities.DateTools.MoneyToWords(num) + " ریال";
                }
                else
                {
                    this.label3.Text = Utilities.DateTools.MoneyToWords(num) + " " + CurrencyLabel.Currency;
                }
            }
        }

        private void SendSms()
        {
            // Nothing is queried or shown unless SMS is enabled.
            if (SMS.Enable)
            {
                // The template section is the one whose ID matches the section mapped from
                // DocType. Array.Find returns null when none matches.
                SMSSection section = Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections, sec => sec.ID == ((int) TalveBex.Common.SqlHelper.ToSmsSection(this.DocType)));
                this.SMSMessages.Clear();
                // Removes the trailing separator before the list goes into the IN clause.
                // bt_Yes_Click guarantees at least one number is present.
                this.details = this.details.Substring(0, this.details.Length - 3);
                Utils.OpenConnection();
                // The inner joins keep only documents whose DebtorNo exists in EmpInfo and whose
                // CreditNo exists in Buyers. A document with CreditNo -1 yields no message unless
                // Buyers has that number.
                string cmdText = "SELECT EmpFirstName, EmpMobile, EmpPhone, " + this.filter + "SanadDate, " + this.filter + "Sanadnumber, BuyersName," + this.filter + "Details," + this.filter + "Price FROM Doc INNER JOIN EmpInfo ON Doc.DebtorNo = EmpInfo.EmpNo INNER JOIN Buyers ON Doc.CreditNo = Buyers.BuyersNo WHERE ((" + this.filter + "DocType = 0) or (DocType = 1) or (DocType = 2) or (DocType = 3) or (DocType = 9)) AND (" + this.filter + "Sanadnumber IN (" + this.details + "))";
                if ((this.DocType == DocTypes.Creditor) || (this.DocType == DocTypes.Debtor))
                {
                    cmdText = "SELECT Buyersname, BuyersMobile, BuyersPhone, " + this.filter + "SanadDate, " + this.filter + "Sanadnumber, EmpTypeName," + this.filter + "Details," + this.filter + "Price FROM Doc INNER JOIN Buyers ON Doc.DebtorNo = Buyers.BuyersNo INNER JOIN DocTypes ON Doc.CreditNo = DocTypes.DocTypeNo WHERE ((Doc.DocType = 2) or (Doc.DocType = 5)) AND (" + this.filter + "Sanadnumber IN (" + this.details + "))";
                }
                OleDbDataReader reader = new OleDbCommand(cmdText, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader.Read())
                {
                    // Rows without a mobile number still produce an entry, with empty text. The
                    // sending form therefore receives one entry per matched document.
                    if (reader["EmpMobile"].ToString() == "")
                    {
                        this.SMSMessages.Add(new SMSMessage(reader["EmpFirstname"].ToString().Trim(), reader["EmpMobile"].ToString(), ""));
                    }
                    else
                    {
                        // The template tokens are replaced in order: x1 first name, x2 document
                        // number, x6 phone, x3 Persian date, x4 formatted price, x7 details, and
                        // x5 buyer name.
                        string str2 = section.Text;
                        str2 = str2.Replace("x1", reader["EmpFirstName"].ToString());
                        str2 = str2.Replace("x2", reader["Sanadnumber"].ToString());
                        str2 = str2.Replace("x6", reader["EmpPhone"].ToString());
                        str2 = str2.Replace("x3", Utilities.DateTools.ToPersianDateString((DateTime) reader[this.filter + "SanadDate"]));
                        str2 = str2.Replace("x4", Utils.ToNumberString(double.Parse(reader[this.filter + "Price"].ToString()), true));
                        str2 = str2.Replace("x7", reader[this.filter + "Details"].ToString());
                        if ((this.DocType != DocTypes.Creditor) && (this.DocType != DocTypes.Debtor))
                        {
                            str2 = str2.Replace("x5", reader["BuyersName"].ToString());
                        }
                        this.SMSMessages.Add(new SMSMessage(reader["EmpFirstname"].ToString().Trim(), reader["EmpMobile"].ToString(), str2));
                    }
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // Shown modally after the connection is closed, so the sending form works only
                // from the collected messages.
                new SMSSendingForm(this.SMSMessages).ShowDialog();
            }
        }

        /// <summary>
        /// Takes over validation for three controls by turning off the default check. Any other
        /// control keeps the validator's default behaviour.
        /// </summary>
        private void ValidateComplete(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "etDoc")
            {
                e.PerformDefault = false;
                if (!this.etDoc.Value.HasValue)
                {
                    e.ErrorString = "وارد کردن تاریخ سند الزامی است.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (this.txtPrice.Text == "")
                {
                    e.ErrorString = "وارد کردن مبلغ الزامی است.";
                    e.ValidateOK = false;
                }
                else
                {
                    double num;
                    // Text that does not parse as a double is rejected with the same message as
                    // empty text. This keeps double.Parse in bt_Yes_Click from failing.
                    if (!double.TryParse(this.txtPrice.Text, out num))
                    {
                        e.ErrorString = "وارد کردن مبلغ الزامی است.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "ListEmpType")
            {
                e.PerformDefault = false;
                // Index -1 means no account type is selected. The combo uses DropDownList style,
                // so typed text cannot count as a selection.
                if (this.ListEmpType.SelectedIndex == -1)
                {
                    e.ErrorString = "انتخاب گروه الزامی است.";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// A value type, so each list and combo item is a copy. ToString returns Name, which is the
        /// text the combos display.
        /// </summary>
        private struct EmpGroupInfo
        {
            public int ID;
            public string Name;
            public int TypeID;
            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
