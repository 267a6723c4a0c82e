/*
 * Collects one cost record, adds it to tblTopics or updates it there, and, when the third payment
 * method is chosen, also keeps a list of cheques for it. The constructor records the row id and
 * mode. Load fills the category and pay-from lists from the database and, for a nonzero id, copies
 * the stored row into the controls. Cheques are held in checkCheck, each stamped with a running
 * tag so a grid row can be matched back to its object, and ListChecks redraws the grid from that
 * list. On OK the row is inserted or updated, SaveChecks writes the cheques under the row's id,
 * and after an insert an SMS call is made for each cheque.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using TalveBex.Evidence;
using TalveBex.Framework;

namespace TalveBex.Financial
{
    public class CostAddForm : LocalForm
    {
        /// <summary>
        /// Topics_ID of the row being edited, where 0 means insert. After an insert btnOk_Click
        /// sets it to the new identity value.
        /// </summary>
        private int id;
        /// <summary>
        /// Running counter that hands out a tag to each cheque that is added or loaded. The tag is
        /// stored both on the Check and on its ListViewItem.Tag so deletion can find the object. It
        /// starts at 0, so the first tag is 1.
        /// </summary>
        private int CheckTag;
        private IContainer components;
        private GroupBox gbCost;
        private ValidatorExtender Validator;
        private Button btnOk;
        private Button btnCancel;
        private Label lblPrice;
        private Label lblDate;
        private ComboBox cmbCostType;
        private Label lblCostType;
        private ComboBox cmbPayFrom;
        private Label lblPayFrom;
        private TextBox txtDesc;
        private Label lblDesc;
        private Label lblCostCat;
        private NumericTextBox txtPrice;
        private CurrencyLabel lblCurrency;
        private Button BtnNewCat;
        private EasyCompletionComboBox cmbCostCat;
        private ValdaLor.EasyDateTime txtDate;
        private Label lblBottomLine;
        private GroupBox gbChecks;
        private ListView LsCheck;
        private ColumnHeader colId;
        private ColumnHeader colNumber;
        private ColumnHeader colTo;
        private ColumnHeader colBank;
        private ColumnHeader colDate;
        private ColumnHeader colPrice;
        private ColumnHeader colType;
        private ColumnHeader colStatus;
        private ColumnHeader colDesc;
        private ToolStrip tsChecks;
        private ToolStripButton BtnAddCheck;
        private ToolStripButton BtnDelCheck;
        private ToolStripButton tsShowAllCols;
        private StatusStrip ssChecks;
        private ToolStripStatusLabel lblCountTitle;
        private ToolStripStatusLabel LblCheckCount;
        private ToolStripStatusLabel lblSeparator;
        private ToolStripStatusLabel LblCheckSum;
        private Label LblPrictInWord;
        private Label lblPriceInWordTitle;
        private TextBox txtAddDesc;
        private Label lblAddDesc;
        /// <summary>
        /// Set to false when the form is constructed with a positive id, and only then does
        /// SaveChecks delete stored cheques. Load sets it back to true in "New" mode.
        /// </summary>
        private bool IsNew = true;

        /// <summary>
        /// Id and name pair used for both categories and pay-from people. ToString returns Name, so
        /// a ComboBox holding catItem values shows the name.
        /// </summary>
        private struct catItem
        {
            public int ID;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Filled in the same order as cmbCostCat.Items, so btnOk_Click can map SelectedIndex
        /// straight to an ID. BtnNewCat_Click appends to both lists to keep them aligned.
        /// </summary>
        private List<catItem> costCat = new List<catItem>();
        /// <summary>
        /// Holds every tblPeopleNom row, including ID 0, which is kept here but not offered in
        /// cmbPayFrom. Load uses the first entry to preselect a person for new rows.
        /// </summary>
        private List<catItem> costCatAppoint = new List<catItem>();
        private List<Check> checkCheck = new List<Check>();
        /// <summary>
        /// Compared with "Edit" and "New" in Load.
        /// </summary>
        private string mode = "";

        public CostAddForm(int id, string m)
        {
            InitializeComponent();
            this.id = id;
            mode = m;
            if (id > 0)
            {
                IsNew = false;
            }
            Utils.EditListViewCurrency(ref LsCheck);
            // For the Finance and Loan variants the third payment method is removed. That is index
            // 2, which shows the cheque grid, so cheques cannot be chosen there.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance ||
                TalveBex.AppConstants.Software == Constants.Softwares.Loan)
            {
                cmbCostType.Items.RemoveAt(2);
            }
            // Without Add access on Financial.CostAdd, the new-category button is both disabled
            // and hidden.
            if (!UserAccess.GetFromTag("Financial.CostAdd").HasAccess(AccessRules.Add, false))
            {
                BtnNewCat.Enabled =
                    BtnNewCat.Visible = false;
            }
        }

        private void CostAddForm_Load(object sender, EventArgs e)
        {
            txtDate.Value = DateTime.Today;
            if(Utils.DisplayData.EnterDateLanguage == 1)
            {
                txtDate.UsePersianFormat = false;
            }
            // The index starts at -1, so setting 0 fires cmbCostType_SelectedIndexChanged, which
            // gives the compact layout with cheques hidden.
            cmbCostType.SelectedIndex = 0;
            lblPayFrom.Enabled = cmbPayFrom.Enabled = false;
            
            Utils.OpenConnection();
            // Categories are read sorted by name and appended in that same order to costCat and
            // cmbCostCat, which keeps their indices aligned.
            OleDbDataReader r = new OleDbCommand("Select CostCat_ID,CostCat_Name From tblCostCat Order By CostCat_Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while(r.Read())
            {
                catItem i;
                i.ID = (int)r["CostCat_ID"];
                i.Name = r["CostCat_Name"].ToString();
                costCat.Add(i);
                cmbCostCat.Items.Add(r["CostCat_Name"].ToString());
                cmbCostCat.AutoCompleteCustomSource.Add(r["CostCat_Name"].ToString());
            }
            r.Close();
            r = new OleDbCommand("Select PeopleNom_ID,PeopleNom_Family From tblPeopleNom", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while(r.Read())
            {
                catItem i;
                i.ID = (int)r["PeopleNom_ID"];
                i.Name = r["PeopleNom_Family"].ToString();
                costCatAppoint.Add(i);
                if(i.ID != 0)
                {
                    // cmbPayFrom holds catItem values, so btnOk_Click can cast SelectedItem back
                    // to read the ID.
                    cmbPayFrom.Items.Add(i);
                }
            }
            r.Close();
            if(cmbCostCat.Items.Count > 0)
            {
                cmbCostCat.SelectedIndex = 0;
            }
            if(id != 0)
            {
                OleDbCommand c = new OleDbCommand("Select * From tblTopics Where Topics_ID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection);
                r = c.ExecuteReader();
                r.Read();
                // The stored category ID is looked up in costCat and selected by its name.
                int i = int.Parse(r["Topics_CostCatID"].ToString());
                cmbCostCat.Text = costCat.Find(j => (j.ID == i)).Name;
                txtPrice.Text = r["Topics_Price"].ToString();
                txtDate.Value = (DateTime)r["Topics_Date"];
                txtDesc.Text = r["Topics_Desc"].ToString();
                txtAddDesc.Text = r["Topics_AddDesc"].ToString();
                // Topics_Type is stored as index plus 1, so a stored 3 selects index 2, the cheque
                // method. That also fires the handler that enlarges the form.
                cmbCostType.SelectedIndex = int.Parse(r["Topics_Type"].ToString()) - 1;
                i = int.Parse(r["Topics_PayFrom_ID"].ToString());
                // Pay-from is restored only for a positive stored ID, because 0 is what the first
                // payment method saves.
                if (cmbPayFrom.Items.Count > 0 && i > 0)
                {
                    cmbPayFrom.Text = costCatAppoint.Find(j => { return j.ID == i; }).Name;
                }
                r.Close();
                // Cheques are loaded only when editing a cheque-type row, so in "New" mode the
                // template's cheques are not carried over.
                if (cmbCostType.SelectedIndex == 2 && mode == "Edit")
                {
                    LoadChecks();
                    ListChecks();
                }
            }
            else if(costCatAppoint[0].ID != 0)
            {
                // For a new row whose first listed person has a nonzero ID, the form opens on the
                // second payment method with that person selected.
                cmbCostType.SelectedIndex = 1;
                cmbPayFrom.Text = costCatAppoint[0].Name;
            }
            // Falls back to the first person when nothing is selected, since Validator_ValidatePro
            // rejects cmbPayFrom at SelectedIndex -1.
            if(cmbPayFrom.Items.Count > 0 && cmbPayFrom.SelectedIndex == -1)
            {
                cmbPayFrom.SelectedIndex = 0;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // "New" may be opened with an existing id so its values serve as a template. Resetting
            // id to 0 makes btnOk_Click insert rather than update, and IsNew keeps SaveChecks from
            // deleting cheques by the new id.
            if (mode == "New")
            {
                id = 0;
                IsNew = true;
                txtDate.Value = DateTime.Today;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validate raises ValidatePro for the controls, and the custom rules there decide the
            // outcome.
            if(!Validator.Validate())
            {
                return;
            }
            // A date after today needs an explicit Yes from the user before anything is saved.
            if (txtDate.Value > DateTime.Today && 
                MessageBoxFa.Show("تاریخ در آینده است.از ثبت مطمئن هستید؟", "هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
            {
                return;
            }
            Utils.OpenConnection();
            // For the cheque method (index 2), payFrom and guy keep -1 and an empty string. Index
            // 0 stores 0 with a fixed name.
            int payFrom = -1;
            string guy = "";
            if(cmbCostType.SelectedIndex == 0)
            {
                payFrom = 0;
                guy = "خودم";
            }
            else if(cmbCostType.SelectedIndex == 1)
            {
                CostAddForm.catItem i = (catItem)cmbPayFrom.SelectedItem;
                payFrom = i.ID;
                guy = i.Name;
            }
            // The cmbCostCat check guarantees SelectedIndex is not -1, and it indexes costCat
            // because both lists were filled in step.
            int catID = costCat[cmbCostCat.SelectedIndex].ID;
            bool add = false;
            if (id == 0)
            {
                add = true;
                // Topics_No becomes the current maximum plus one, so a maximum of 7 gives 8. If
                // the scalar cannot be cast to int, for example DBNull on an empty table, the
                // catch leaves no at 1.
                OleDbCommand c = new OleDbCommand("Select Max(Topics_No) From tblTopics", TalveBex.Common.SqlHelper.Connection);
                int no = 1;
                try
                {
                    no = (int)c.ExecuteScalar() + 1;
                }
                catch { }
                c = new OleDbCommand("Insert Into tblTopics(Topics_No,Topics_CostCatID,Topics_Date,Topics_Price,Topics_Desc,Topics_Type,Topics_PayFrom_ID,Topics_Guy,Topics_AddUserID,Topics_AddDesc) " +
                    "Values(@No,@CostCatID,@Date,@Price,@Desc,@Type,@PayFrom,@Guy,@AddUserID,@AddDesc)", TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, so the order of the AddWithValue calls must
                // match the order of the placeholders in the SQL text.
                c.Parameters.AddWithValue("@No", no);
                c.Parameters.AddWithValue("@CostCatID", catID);
                c.Parameters.AddWithValue("@Date", txtDate.Value);
                c.Parameters.AddWithValue("@Price", double.Parse(txtPrice.Text));
                c.Parameters.AddWithValue("@Desc", txtDesc.Text);
                c.Parameters.AddWithValue("@Type", (cmbCostType.SelectedIndex + 1));
                c.Parameters.AddWithValue("@PayFrom", payFrom);
                c.Parameters.AddWithValue("@Guy", guy);
                c.Parameters.AddWithValue("@AddUserID", User.CurrentUser.ID);
                c.Parameters.AddWithValue("@AddDesc", txtAddDesc.Text);
                c.ExecuteNonQuery();
                // From here on id holds the Topics_ID of the row just written. SaveChecks and the
                // SMS loop use it as the owner key for the cheques.
                c = new OleDbCommand("SELECT @@IDENTITY", TalveBex.Common.SqlHelper.Connection);
                id = Convert.ToInt32(c.ExecuteScalar());
            }
            else
            {
                // Topics_No is left unchanged on update. @id is added last to match its position
                // at the end of the statement.
                OleDbCommand c = new OleDbCommand("Update tblTopics Set Topics_CostCatID=@CostCatID,Topics_Date=@Date,Topics_Price=@Price,Topics_Desc=@Desc,Topics_Type=@Type,Topics_PayFrom_ID=@PayFrom,Topics_Guy=@Guy,Topics_AddUserID=@AddUserID,Topics_AddDesc=@AddDesc Where Topics_ID=@id", TalveBex.Common.SqlHelper.Connection);
                c.Parameters.AddWithValue("@CostCatID", catID);
                c.Parameters.AddWithValue("@Date", txtDate.Value);
                c.Parameters.AddWithValue("@Price", double.Parse(txtPrice.Text));
                c.Parameters.AddWithValue("@Desc", txtDesc.Text);
                c.Parameters.AddWithValue("@Type", (cmbCostType.SelectedIndex + 1));
                c.Parameters.AddWithValue("@PayFrom", payFrom);
                c.Parameters.AddWithValue("@Guy", guy);
                c.Parameters.AddWithValue("@AddUserID", User.CurrentUser.ID);
                c.Parameters.AddWithValue("@AddDesc", txtAddDesc.Text);
                c.Parameters.AddWithValue("@id", id);
                c.ExecuteNonQuery();
            }
            // Runs while the connection is still open and after id holds the row's key, which
            // SaveChecks uses as the owner of the cheques.
            SaveChecks();
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
            // Only newly added cost rows trigger the SMS call, once per cheque in checkCheck, with
            // the cheque id prefixed by "@" as the variable list.
            if(add)
            {
                foreach(Check c in checkCheck)
                {
                    string[] s={"Cash.Check",
                                c.CheckNumber,
                                c.CheckDate.ToFaDate(),
                                c.CheckTo,
                                "مبلغ چک مشخص نیست",
                                c.BankName,
                                "مبلغ تنخواه : ",
                                "??",
                                ""
                               };
                    string vList = "@" + c.CheckID.ToString();
                    string sRes = "";
                    SMS.SendAutoSectionSMS(41, vList, s, out sRes);
                }
            }
        }

        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Each control handled here turns PerformDefault off, so only these checks apply. The
            // category text must be non-empty and must match an existing item.
            if(e.Control.Name == "cmbCostCat")
            {
                e.PerformDefault = false;
                if(cmbCostCat.Text == "")
                {
                    e.ErrorString = "موردی انتخاب نشده است.";
                    e.ValidateOK = false;
                }
                else if(cmbCostCat.SelectedIndex == -1)
                {
                    e.ErrorString = "این مورد در برنامه وجود ندارد.";
                    e.ValidateOK = false;
                }
            }
            else if(e.Control.Name == "txtDate")
            {
                e.PerformDefault = false;
                if(txtDate.Value == null)
                {
                    e.ErrorString = "فرمت تاریخ صحیح نیست.";
                    e.ValidateOK = false;
                }
            }
            // The price must be non-empty and must parse as a double, which keeps the double.Parse
            // calls in btnOk_Click from throwing.
            if(e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if(txtPrice.Text == "")
                {
                    e.ErrorString = "مبلی وارد نشده است.";
                    e.ValidateOK = false;
                    return;
                }
                double k = 0;
                if(!double.TryParse(txtPrice.Text, out k))
                {
                    e.ErrorString = "فرمت مبلغ درست نیست.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if(e.Control.Name == "cmbPayFrom")
            {
                e.PerformDefault = false;
                if(cmbPayFrom.SelectedIndex == -1)
                {
                    e.ErrorString = "موردی انتخاب نشده است.";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Every change first resets to height 275 with pay-from disabled and cheques hidden. It
        /// then enables what the chosen method needs: pay-from for index 1, or the cheque group and
        /// height 450 for index 2.
        /// </summary>
        private void cmbCostType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblPayFrom.Enabled = cmbPayFrom.Enabled = false;
            Size = new Size(Width, 275);
            gbChecks.Visible = false;
            if(cmbCostType.SelectedIndex == 1)
            {
                lblPayFrom.Enabled = cmbPayFrom.Enabled = true;
            }
            else if(cmbCostType.SelectedIndex == 2)
            {
                Size = new Size(Width, 450);
                gbChecks.Visible = true;
            }
        }

        /// <summary>
        /// After the category dialog returns OK, the row with the highest CostCat_ID is taken as
        /// the new category. It is appended to costCat and cmbCostCat together and then selected by
        /// its text.
        /// </summary>
        private void BtnNewCat_Click(object sender, EventArgs e)
        {
            if (new CostTypeAddForm(0).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader r = new OleDbCommand("Select Top 1 CostCat_ID,CostCat_Name From tblCostCat Order By CostCat_ID Desc", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                r.Read();
                catItem i;
                i.ID = (int)r["CostCat_ID"];
                i.Name = r["CostCat_Name"].ToString();
                costCat.Add(i);
                cmbCostCat.Items.Add(r["CostCat_Name"].ToString());
                cmbCostCat.Text = r["CostCat_Name"].ToString();
                r.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void lsCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(LsCheck.SelectedItems.Count > 0)
            {
                BtnDelCheck.Enabled = true;
            }
            else
            {
                BtnDelCheck.Enabled = false;
            }
        }

        private void tsShowAllCols_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(LsCheck);
        }

        private void BtnAddCheck_Click(object sender, EventArgs e)
        {
            BCAddForm f = new BCAddForm(DocTypes.Cost);
            if(f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The next tag is assigned before the cheque is added, so ListChecks can copy it
                // onto the grid row.
                f.buyCheck.CheckTag = ++CheckTag;
                checkCheck.Add(f.buyCheck);
                ListChecks();
                if(Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(LsCheck);
            }
        }

        private void BtnDelCheck_Click(object sender, EventArgs e)
        {
            if(MessageBoxFa.Show("آیا مطمئن به حذف اطلاعات هستید؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Each selected row's tag finds and removes its cheque. The grid is rebuilt only
                // after the loop, so the selection stays intact while it runs.
                for(int i=0;i<LsCheck.SelectedItems.Count;i++)
                {
                    int t = (int)LsCheck.SelectedItems[i].Tag;
                    checkCheck.Remove(checkCheck.Find(x => x.CheckTag == t));
                }
                ListChecks();
                if(Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(LsCheck);
            }
        }

        /// <summary>
        /// When the currency code is "p", the amount is divided by 10 and shown with the toman
        /// label, so 25000 is written out as 2500. Any other code is appended as it is.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            LblPrictInWord.Text = "";
            if(txtPrice.Text == "")
            {
                return;
            }
            double price = 0;
            price = txtPrice.GetValue();
            if(CurrencyLabel.Currency == "p")
            {
                price/=10;
                LblPrictInWord.Text = price.NumberToText()+" تومان ";
            }
            else
                LblPrictInWord.Text = price.NumberToText()+" "+CurrencyLabel.Currency;
        }

        /// <summary>
        /// Rebuilds the grid from checkCheck and totals CheckPrice. A CheckID of 0 shows an empty
        /// code cell, and status codes 1, 2, 3 and 5 are turned into fixed texts.
        /// </summary>
        private void ListChecks()
        {
            LsCheck.Items.Clear();
            double sum = 0;
            foreach(Check c in checkCheck)
            {
                int j = 0;
                string[] s=new string[LsCheck.Columns.Count];
                if (c.CheckID == 0)
                    s[j++] = "";
                else
                    s[j++] = c.CheckID.ToString();
                s[j++] = c.CheckNumber;
                s[j++] = c.CheckTo;
                s[j++] = c.BankName;
                s[j++] = c.CheckDate.ToFaDate();
                s[j++] = Utils.ToNumberStringList(c.CheckPrice, true);
                s[j++] = c.CheckType;
                if(c.CheckStatus == "1")
                {
                    s[j++] = "غیر فعال شده";
                }
                else if(c.CheckStatus == "2")
                {
                    s[j++] = "پس کسر خورده";
                }
                else if(c.CheckStatus == "3")
                {
                    s[j++] = "پاس شده";
                }
                else if(c.CheckStatus == "5")
                {
                    s[j++] = "برگشت خورده";
                }
                s[j++] = c.CheckDesc;
                ListViewItem l = new ListViewItem(s);
                l.Tag = c.CheckTag;
                // The row colour is chosen by matching column 7 against the same status strings
                // written above, so the two sets of strings must change together.
                if (s[7] == "پاس شده")
                    l.BackColor = Color.LightGreen;
                else if (s[7] == "برگشت خورده")
                    l.BackColor = Color.Pink;
                else if (s[7] == "پس کسر خورده")
                    l.BackColor = Color.LightGray;
                LsCheck.Items.Add(l);
                sum += c.CheckPrice;
            }
            LblCheckSum.Text = "جمع کل چکها : " + Utils.ToNumberStringList(sum, true) +" "+ CurrencyLabel.Currency;
            LblCheckCount.Text = LsCheck.Items.Count.ToString();
            // Rebuilding clears the selection, so delete stays disabled until a row is selected
            // again.
            BtnDelCheck.Enabled = false;
        }

        /// <summary>
        /// For an existing row, all stored cheques under id are deleted first. The current list is
        /// written only if the cheque method is selected, so switching an edited row away from
        /// cheques leaves it with none.
        /// </summary>
        private void SaveChecks()
        {
            if(!IsNew)
                Check.CheckDelete("Cost", id);
            if (checkCheck.Count > 0 && cmbCostType.SelectedIndex == 2)
            {
                // txtDate.Value is nullable, and the txtDate validation requires it to be non-null
                // before saving.
                Check.CheckAdd("Cost", id, checkCheck, 0, "", txtDate.Value.Value);
            }
        }

        /// <summary>
        /// Replaces checkCheck with the stored cheques and tags each one. Continuing the shared
        /// counter keeps tags unique when cheques are added later.
        /// </summary>
        private void LoadChecks()
        {
            checkCheck = Check.CheckFill("Cost", id);
            foreach (Check k in checkCheck)
            {
                k.CheckTag = ++CheckTag;
            }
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
        /// The three cmbCostType items defined here are the payment-method indices 0 to 2 that the
        /// rest of the form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostAddForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbCost = new System.Windows.Forms.GroupBox();
            this.txtAddDesc = new System.Windows.Forms.TextBox();
            this.lblAddDesc = new System.Windows.Forms.Label();
            this.LblPrictInWord = new System.Windows.Forms.Label();
            this.lblPriceInWordTitle = new System.Windows.Forms.Label();
            this.txtDate = new ValdaLor.EasyDateTime();
            this.cmbCostCat = new ValdaLor.Controls.EasyCompletionComboBox();
            this.BtnNewCat = new System.Windows.Forms.Button();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.cmbPayFrom = new System.Windows.Forms.ComboBox();
            this.cmbCostType = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblPayFrom = new System.Windows.Forms.Label();
            this.lblCostCat = new System.Windows.Forms.Label();
            this.lblCostType = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.lblBottomLine = new System.Windows.Forms.Label();
            this.gbChecks = new System.Windows.Forms.GroupBox();
            this.LsCheck = new System.Windows.Forms.ListView();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colNumber = new System.Windows.Forms.ColumnHeader();
            this.colTo = new System.Windows.Forms.ColumnHeader();
            this.colBank = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.tsChecks = new System.Windows.Forms.ToolStrip();
            this.BtnAddCheck = new System.Windows.Forms.ToolStripButton();
            this.BtnDelCheck = new System.Windows.Forms.ToolStripButton();
            this.tsShowAllCols = new System.Windows.Forms.ToolStripButton();
            this.ssChecks = new System.Windows.Forms.StatusStrip();
            this.lblCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblCheckCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblCheckSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbCost.SuspendLayout();
            this.gbChecks.SuspendLayout();
            this.tsChecks.SuspendLayout();
            this.ssChecks.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(526, 386);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(607, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbCost
            // 
            this.gbCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCost.Controls.Add(this.txtAddDesc);
            this.gbCost.Controls.Add(this.lblAddDesc);
            this.gbCost.Controls.Add(this.LblPrictInWord);
            this.gbCost.Controls.Add(this.lblPriceInWordTitle);
            this.gbCost.Controls.Add(this.txtDate);
            this.gbCost.Controls.Add(this.cmbCostCat);
            this.gbCost.Controls.Add(this.BtnNewCat);
            this.gbCost.Controls.Add(this.lblCurrency);
            this.gbCost.Controls.Add(this.txtPrice);
            this.gbCost.Controls.Add(this.txtDesc);
            this.gbCost.Controls.Add(this.lblDesc);
            this.gbCost.Controls.Add(this.cmbPayFrom);
            this.gbCost.Controls.Add(this.cmbCostType);
            this.gbCost.Controls.Add(this.lblDate);
            this.gbCost.Controls.Add(this.lblPayFrom);
            this.gbCost.Controls.Add(this.lblCostCat);
            this.gbCost.Controls.Add(this.lblCostType);
            this.gbCost.Controls.Add(this.lblPrice);
            this.gbCost.Location = new System.Drawing.Point(12, 12);
            this.gbCost.Name = "gbCost";
            this.gbCost.Size = new System.Drawing.Size(670, 192);
            this.gbCost.TabIndex = 0;
            this.gbCost.TabStop = false;
            this.gbCost.Text = "مشخصات هزینه";
            // 
            // txtAddDesc
            // 
            this.txtAddDesc.AcceptsReturn = true;
            this.txtAddDesc.AccessibleName = "توضیحات ثبت";
            this.txtAddDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddDesc.Location = new System.Drawing.Point(16, 136);
            this.txtAddDesc.MaxLength = 255;
            this.txtAddDesc.Name = "txtAddDesc";
            this.txtAddDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAddDesc.Size = new System.Drawing.Size(196, 21);
            this.txtAddDesc.TabIndex = 7;
            // 
            // lblAddDesc
            // 
            this.lblAddDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddDesc.AutoSize = true;
            this.lblAddDesc.Location = new System.Drawing.Point(218, 139);
            this.lblAddDesc.Name = "lblAddDesc";
            this.lblAddDesc.Size = new System.Drawing.Size(76, 13);
            this.lblAddDesc.TabIndex = 74;
            this.lblAddDesc.Text = "توضیحات ثبت :";
            // 
            // LblPrictInWord
            // 
            this.LblPrictInWord.Location = new System.Drawing.Point(16, 168);
            this.LblPrictInWord.Name = "LblPrictInWord";
            this.LblPrictInWord.Size = new System.Drawing.Size(555, 13);
            this.LblPrictInWord.TabIndex = 71;
            // 
            // lblPriceInWordTitle
            // 
            this.lblPriceInWordTitle.AutoSize = true;
            this.lblPriceInWordTitle.Location = new System.Drawing.Point(577, 168);
            this.lblPriceInWordTitle.Name = "lblPriceInWordTitle";
            this.lblPriceInWordTitle.Size = new System.Drawing.Size(73, 13);
            this.lblPriceInWordTitle.TabIndex = 72;
            this.lblPriceInWordTitle.Text = "مبلغ به حروف :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleName = "تاریخ";
            this.txtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Location = new System.Drawing.Point(408, 51);
            this.txtDate.Name = "txtDate";
            this.Validator.SetRequired(this.txtDate, true);
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(164, 22);
            this.txtDate.TabIndex = 2;
            this.txtDate.UsePersianFormat = true;
            // 
            // cmbCostCat
            // 
            this.cmbCostCat.AccessibleName = "نوع هزینه";
            this.cmbCostCat.FormattingEnabled = true;
            this.cmbCostCat.HighlightMatches = false;
            this.cmbCostCat.Location = new System.Drawing.Point(408, 24);
            this.cmbCostCat.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbCostCat.Name = "cmbCostCat";
            this.Validator.SetRequired(this.cmbCostCat, true);
            this.cmbCostCat.Size = new System.Drawing.Size(164, 21);
            this.cmbCostCat.TabIndex = 0;
            // 
            // BtnNewCat
            // 
            this.BtnNewCat.Image = global::TalveBex.Properties.Resources.plus;
            this.BtnNewCat.Location = new System.Drawing.Point(381, 24);
            this.BtnNewCat.Name = "BtnNewCat";
            this.BtnNewCat.Size = new System.Drawing.Size(21, 21);
            this.BtnNewCat.TabIndex = 1;
            this.BtnNewCat.UseVisualStyleBackColor = true;
            this.BtnNewCat.Click += new System.EventHandler(this.BtnNewCat_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(346, 85);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency.TabIndex = 62;
            this.lblCurrency.Text = "ریال";
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.AccessibleName = "مبلغ";
            this.txtPrice.Format = "#,##0.##";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new System.Drawing.Point(408, 82);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.Validator.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(164, 21);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.AccessibleName = "توضیحات";
            this.txtDesc.Location = new System.Drawing.Point(16, 51);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(276, 79);
            this.txtDesc.TabIndex = 6;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(244, 27);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDesc.TabIndex = 10;
            this.lblDesc.Text = "توضیحات :";
            // 
            // cmbPayFrom
            // 
            this.cmbPayFrom.AccessibleName = "پرداخت از";
            this.cmbPayFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPayFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayFrom.FormattingEnabled = true;
            this.cmbPayFrom.Location = new System.Drawing.Point(408, 136);
            this.cmbPayFrom.Name = "cmbPayFrom";
            this.Validator.SetRequired(this.cmbPayFrom, true);
            this.cmbPayFrom.Size = new System.Drawing.Size(164, 21);
            this.cmbPayFrom.TabIndex = 5;
            // 
            // cmbCostType
            // 
            this.cmbCostType.AccessibleName = "روش پرداخت";
            this.cmbCostType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbCostType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostType.FormattingEnabled = true;
            this.cmbCostType.Items.AddRange(new object[] {
            "پرداخت توسط خودم",
            "پرداخت از طرف اشخاص",
            "پرداخت با چک"});
            this.cmbCostType.Location = new System.Drawing.Point(408, 109);
            this.cmbCostType.Name = "cmbCostType";
            this.cmbCostType.Size = new System.Drawing.Size(164, 21);
            this.cmbCostType.TabIndex = 4;
            this.cmbCostType.SelectedIndexChanged += new System.EventHandler(this.cmbCostType_SelectedIndexChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(578, 55);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(32, 13);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "تاریخ :";
            // 
            // lblPayFrom
            // 
            this.lblPayFrom.AutoSize = true;
            this.lblPayFrom.Location = new System.Drawing.Point(578, 139);
            this.lblPayFrom.Name = "lblPayFrom";
            this.lblPayFrom.Size = new System.Drawing.Size(58, 13);
            this.lblPayFrom.TabIndex = 0;
            this.lblPayFrom.Text = "پرداخت از :";
            // 
            // lblCostCat
            // 
            this.lblCostCat.AutoSize = true;
            this.lblCostCat.Location = new System.Drawing.Point(578, 27);
            this.lblCostCat.Name = "lblCostCat";
            this.lblCostCat.Size = new System.Drawing.Size(55, 13);
            this.lblCostCat.TabIndex = 0;
            this.lblCostCat.Text = "نوع هزینه :";
            // 
            // lblCostType
            // 
            this.lblCostType.AutoSize = true;
            this.lblCostType.Location = new System.Drawing.Point(578, 112);
            this.lblCostType.Name = "lblCostType";
            this.lblCostType.Size = new System.Drawing.Size(62, 13);
            this.lblCostType.TabIndex = 0;
            this.lblCostType.Text = "روش پرداخت :";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(578, 85);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = "مبلغ :";
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // lblBottomLine
            // 
            this.lblBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomLine.Location = new System.Drawing.Point(0, 416);
            this.lblBottomLine.Name = "lblBottomLine";
            this.lblBottomLine.Size = new System.Drawing.Size(694, 5);
            this.lblBottomLine.TabIndex = 17;
            this.lblBottomLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbChecks
            // 
            this.gbChecks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChecks.Controls.Add(this.LsCheck);
            this.gbChecks.Controls.Add(this.tsChecks);
            this.gbChecks.Controls.Add(this.ssChecks);
            this.gbChecks.Location = new System.Drawing.Point(12, 210);
            this.gbChecks.Name = "gbChecks";
            this.gbChecks.Size = new System.Drawing.Size(670, 170);
            this.gbChecks.TabIndex = 19;
            this.gbChecks.TabStop = false;
            this.gbChecks.Text = "چک ها";
            // 
            // LsCheck
            // 
            this.LsCheck.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colId,
            this.colNumber,
            this.colTo,
            this.colBank,
            this.colDate,
            this.colPrice,
            this.colType,
            this.colStatus,
            this.colDesc});
            this.LsCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LsCheck.FullRowSelect = true;
            this.LsCheck.GridLines = true;
            this.LsCheck.HideSelection = false;
            this.LsCheck.Location = new System.Drawing.Point(3, 42);
            this.LsCheck.Name = "LsCheck";
            this.LsCheck.RightToLeftLayout = true;
            this.LsCheck.Size = new System.Drawing.Size(664, 103);
            this.LsCheck.TabIndex = 66;
            this.LsCheck.UseCompatibleStateImageBehavior = false;
            this.LsCheck.View = System.Windows.Forms.View.Details;
            this.LsCheck.SelectedIndexChanged += new System.EventHandler(this.lsCheck_SelectedIndexChanged);
            // 
            // colId
            // 
            this.colId.Text = "کد";
            this.colId.Width = 45;
            // 
            // colNumber
            // 
            this.colNumber.Text = "شماره چک";
            this.colNumber.Width = 70;
            // 
            // colTo
            // 
            this.colTo.Text = "در وجه";
            this.colTo.Width = 80;
            // 
            // colBank
            // 
            this.colBank.Text = "بانک";
            this.colBank.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Text = "تاریخ";
            this.colDate.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.Text = "مبلغ";
            this.colPrice.Width = 80;
            // 
            // colType
            // 
            this.colType.Text = "نوع";
            this.colType.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.Text = "وضعیت";
            this.colStatus.Width = 70;
            // 
            // colDesc
            // 
            this.colDesc.Text = "توضیحات";
            this.colDesc.Width = 70;
            // 
            // tsChecks
            // 
            this.tsChecks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnAddCheck,
            this.BtnDelCheck,
            this.tsShowAllCols});
            this.tsChecks.Location = new System.Drawing.Point(3, 17);
            this.tsChecks.Name = "tsChecks";
            this.tsChecks.Size = new System.Drawing.Size(664, 25);
            this.tsChecks.TabIndex = 65;
            this.tsChecks.Text = "tsChecks";
            // 
            // BtnAddCheck
            // 
            this.BtnAddCheck.Image = global::TalveBex.Properties.Resources.Add_16;
            this.BtnAddCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnAddCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAddCheck.Name = "BtnAddCheck";
            this.BtnAddCheck.Size = new System.Drawing.Size(52, 22);
            this.BtnAddCheck.Text = "جدید";
            this.BtnAddCheck.ToolTipText = "افزودن چک";
            this.BtnAddCheck.Click += new System.EventHandler(this.BtnAddCheck_Click);
            // 
            // BtnDelCheck
            // 
            this.BtnDelCheck.Enabled = false;
            this.BtnDelCheck.Image = global::TalveBex.Properties.Resources.Delete_16;
            this.BtnDelCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnDelCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnDelCheck.Name = "BtnDelCheck";
            this.BtnDelCheck.Size = new System.Drawing.Size(52, 22);
            this.BtnDelCheck.Text = "حذف";
            this.BtnDelCheck.ToolTipText = "حذف چک";
            this.BtnDelCheck.Click += new System.EventHandler(this.BtnDelCheck_Click);
            // 
            // tsShowAllCols
            // 
            this.tsShowAllCols.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsShowAllCols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsShowAllCols.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.tsShowAllCols.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsShowAllCols.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsShowAllCols.Name = "tsShowAllCols";
            this.tsShowAllCols.Size = new System.Drawing.Size(23, 22);
            this.tsShowAllCols.Text = "نمایش همه ستونها";
            this.tsShowAllCols.Click += new System.EventHandler(this.tsShowAllCols_Click);
            // 
            // ssChecks
            // 
            this.ssChecks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ssChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCountTitle,
            this.LblCheckCount,
            this.lblSeparator,
            this.LblCheckSum});
            this.ssChecks.Location = new System.Drawing.Point(3, 145);
            this.ssChecks.Name = "ssChecks";
            this.ssChecks.Size = new System.Drawing.Size(664, 22);
            this.ssChecks.TabIndex = 67;
            this.ssChecks.Text = "ssChecks";
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(36, 17);
            this.lblCountTitle.Text = "تعداد :";
            // 
            // LblCheckCount
            // 
            this.LblCheckCount.Name = "LblCheckCount";
            this.LblCheckCount.Size = new System.Drawing.Size(0, 17);
            // 
            // lblSeparator
            // 
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(12, 17);
            this.lblSeparator.Text = "|";
            // 
            // LblCheckSum
            // 
            this.LblCheckSum.Name = "LblCheckSum";
            this.LblCheckSum.Size = new System.Drawing.Size(52, 17);
            this.LblCheckSum.Text = "جمع کل :";
            // 
            // CostAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(694, 421);
            this.Controls.Add(this.gbChecks);
            this.Controls.Add(this.lblBottomLine);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbCost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CostAddForm";
            this.Text = "ثبت هزینه";
            this.Load += new System.EventHandler(this.CostAddForm_Load);
            this.gbCost.ResumeLayout(false);
            this.gbCost.PerformLayout();
            this.gbChecks.ResumeLayout(false);
            this.gbChecks.PerformLayout();
            this.tsChecks.ResumeLayout(false);
            this.tsChecks.PerformLayout();
            this.ssChecks.ResumeLayout(false);
            this.ssChecks.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
