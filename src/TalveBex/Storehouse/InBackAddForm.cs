/*
 * Records or edits a return entry in the storehouse: a header row in EasyAS_OutBackFactors plus
 * one detail row per line in lstProducts. The constructor fills the pick lists (products,
 * out-factors, stores), and can prefill rows from an existing return. The Load handler then loads
 * an existing factor when factorID is non-zero. Lines are built up in lstProducts through
 * btnAdd_Click, edit, remove, move and sort, and live only in the ListView until btnOK_Click
 * writes the header and rewrites every detail row. The add-or-edit choice rests on factorID: zero
 * means insert, non-zero means update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using System.Drawing;
using ValdaLor.Code;
using TalveBex.Framework;
using TalveBex.Products;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Storehouse
{
    public partial class InBackAddForm : LocalForm
    {
        /// <summary>
        /// Row model shared by the three pick lists; ToString returns Name, so combo boxes holding
        /// these entries display that text. Being a struct, List.Find hands back a copy, and
        /// ComboBox lookups of SelectedItem match it by field-by-field value equality.
        /// </summary>
        private struct ListEntry
        {
            public int ID;
            public string Name;
            public string AltName;
            public string Code1;
            public string Code2;
            public string Unit;
            public string Mobile;

            public override string ToString() { return this.Name; }
        }
        
        /// <summary>
        /// Id of the header being edited; 0 selects the insert path in btnOK_Click and also enables
        /// the unsaved-rows prompt in FormClosing.
        /// </summary>
        private int factorID = 0;
        /// <summary>
        /// Id of the return passed in when the form is opened with id -1; a value above 0 switches
        /// the INSERT to the variant without the System column.
        /// </summary>
        private int returnFactorID = 0;
        /// <summary>
        /// Kept in the same order as cboOut.Items, so cboOut.SelectedIndex indexes straight into
        /// this list.
        /// </summary>
        private List<ListEntry> outFactors = new List<ListEntry>();
        /// <summary>
        /// Kept in the same order as cboStore.Items, which holds only the names; the index is the
        /// link back to the ID.
        /// </summary>
        private List<ListEntry> stores = new List<ListEntry>();
        /// <summary>
        /// Kept in the same order as cboSearch.Items; cboSearch.SelectedIndex indexes into this
        /// list in btnAdd_Click and cboSearch_SelectedIndexChanged.
        /// </summary>
        private List<ListEntry> products = new List<ListEntry>();
        /// <summary>
        /// Compared only with "None": in that mode the Load handler reads the header fields and
        /// then resets factorID to 0, so the save inserts a new record holding the loaded rows.
        /// </summary>
        private string mode = "";

        #region Constructor

        /// <summary>
        /// id is the header to load (0 for new, -1 to copy rows from the return returnID); m
        /// becomes mode. All lookups run on the shared SqlHelper connection, which is opened here
        /// and closed before the access checks.
        /// </summary>
        public InBackAddForm(int id, int returnID, string m)
        {
            InitializeComponent();

            this.mode = m;

            this.tdpDate.Value = DateTime.Today;
            // EnterDateLanguage 1 turns off the Persian calendar format; any other value leaves
            // the designer's Persian setting.
            if (Utils.DisplayData.EnterDateLanguage == 1) this.tdpDate.UsePersianFormat = false;
            // The merge-duplicates box starts checked from the designer and stays checked only
            // when SimilarProduct is 2.
            if (Utils.DisplayData.SimilarProduct != 2) this.chkSimilarProduct.Checked = false;

            OleDbDataReader l;

            // Open

            TalveBex.Common.SqlHelper.Connection.Open();

            // Full Person

            OleDbCommand c = new OleDbCommand("EXECUTE EasyAS_Person_Full;", TalveBex.Common.SqlHelper.Connection);
            // Fills products and cboSearch from the EasyAS_Person_Full procedure; cboPerson gets
            // only the non-empty Cname strings, so its indexes do not line up with products.
            l = c.ExecuteReader();
            while (l.Read())
            {
                ListEntry g = new ListEntry();
                g.ID = (int)l["ID"];
                // Name is whatever ProductTools.xufCFlvUN3 returns for the Name, Family and Cname
                // columns; the other columns go into AltName, Code1, Code2 and Unit as read.
                g.Name = TalveBex.Storehouse.ProductTools.xufCFlvUN3(l["Name"].ToString(), l["Family"].ToString(), l["Cname"].ToString());
                g.AltName = l["CityName"].ToString();
                g.Code1 = l["Code1"].ToString();
                g.Code2 = l["Code2"].ToString();
                g.Unit = l["PersonCode"].ToString();
                this.products.Add(g);
                this.cboSearch.Items.Add(g);
                if (l["Cname"].ToString() != "")
                {
                    this.cboPerson.Items.Add(l["Cname"].ToString());
                }
            }
            l.Close();

            // Without Person

            string u = "";
            // With PersonSeparation 2 the query adds a System = 0 filter; the trailing AND joins
            // it to the name conditions.
            if (Utils.DisplayData.PersonSeparation == 2) u = "System = 0 AND ";
            // The SQL builds the display name itself: StoreFactorName plus a suffix chosen by
            // StorePersonType 0, 1 or 2 (none for other values), plus _ProjectName when a project
            // is set, sorted by that name.
            c = new OleDbCommand("SELECT ID, Mobile, IsNull(StoreFactorName, '') + (Case When StorePersonType = 0 Then '_حقیقى' When StorePersonType = 1 Then '_حقوقی' When StorePersonType = 2 Then '_بودجه' Else '' End) + (Case When IsNull(ProjectName, '') <> '' Then '_' + ProjectName Else '' End) AS Name " +
                "FROM EasyAS_StoreFactors " +
                "WHERE " + u + " StoreFactorName Is Not Null AND StoreFactorName <> '' " +
                "ORDER BY Name", TalveBex.Common.SqlHelper.Connection);
            l = c.ExecuteReader();
            while (l.Read())
            {
                ListEntry g = new ListEntry();
                g.ID = (int)l["ID"];
                g.Name = l["Name"].ToString();
                // With ShowMobile 2 a non-empty mobile is appended as " - mobile" for display
                // only; the raw number is kept in Mobile for the SMS check after saving.
                if (Utils.DisplayData.ShowMobile == 2 && l["Mobile"].ToString() != "")
                    g.Name += " - " + l["Mobile"].ToString();
                g.Mobile = l["Mobile"].ToString();
                this.outFactors.Add(g);
                this.cboOut.Items.Add(g);
            }
            l.Close();

            // Stores

            c = new OleDbCommand("EXECUTE EasyAS_Stores;", TalveBex.Common.SqlHelper.Connection);
            // Fills stores and the name-only cboStore in the same order.
            l = c.ExecuteReader();
            while (l.Read())
            {
                ListEntry g = new ListEntry();
                g.ID = (int)l["ID"];
                g.Name = l["Name"].ToString();
                this.stores.Add(g);
                this.cboStore.Items.Add(l["Name"].ToString());
            }
            l.Close();
            // Needs at least one store; with an empty list, setting index 0 throws. Because
            // cboStore.SelectedIndexChanged is wired to cboSearch_SelectedIndexChanged, this fires
            // that handler while no product is chosen, which clears the stock fields.
            this.cboStore.SelectedIndex = 0;

            // Factor Info

            if (id == -1)
            {
                // Return of Out Factor

                this.returnFactorID = returnID;

                // Copy-from-return path: picks the out-factor and date of return returnID,
                // matching the out-factor by ID in outFactors.
                c = new OleDbCommand("SELECT EasyAS_OutBackFactors.OutFactorID AS FactorID, Date FROM EasyAS_OutBackFactors WHERE ID = " + returnID, TalveBex.Common.SqlHelper.Connection);
                l = c.ExecuteReader();
                if (l.HasRows)
                {
                    l.Read();
                    this.cboOut.Text = this.outFactors.Find(delegate(ListEntry x) { return x.ID == int.Parse(l["FactorID"].ToString()); }).Name;
                    this.tdpDate.Value = (DateTime)l["Date"];
                }
                l.Close();

                c = new OleDbCommand("SELECT ProductID, ProductName, Mark, Amount, StoreID, EasyAS_Stores.Name AS StoreName, EasyAS_OutBackFactorDetails.Desc AS [Desc] " +
                    "FROM EasyAS_OutBackFactorDetails LEFT JOIN EasyAS_Products ON EasyAS_OutBackFactorDetails.ProductID = EasyAS_Products.ID " +
                    "   LEFT JOIN EasyAS_Stores ON EasyAS_OutBackFactorDetails.StoreID = EasyAS_Stores.ID " +
                    "WHERE OutBackFactorID = " + returnID, TalveBex.Common.SqlHelper.Connection);
                // Each detail becomes a list row with the row-number column left blank. The store
                // columns come from stores[0], the store preselected in cboStore, and Tag holds
                // the product ID as a string.
                l = c.ExecuteReader();
                while (l.Read())
                {
                    ListViewItem k = new ListViewItem(new string[] { "", TalveBex.Storehouse.ProductTools.xufCFlvUN3(l["ProductID"].ToString(), l["ProductName"].ToString(), l["Mark"].ToString()), l["Mark"].ToString(), l["Amount"].ToString(), this.stores[0].ID.ToString(), this.stores[0].Name, l["Desc"].ToString() });
                    k.Tag = l["ProductID"].ToString();
                    this.lstProducts.Items.Add(k);
                }
                l.Close();

                // Resetting id to 0 makes factorID 0, so the prefilled rows are saved as a new
                // record rather than an update.
                id = 0;
            }

            // Close

            TalveBex.Common.SqlHelper.Connection.Close();

            this.factorID = id;

            // Without Add rights on this form's tag the quick-add product button is hidden and
            // disabled; the person button below follows the Content Develop tag instead.
            if (!UserAccess.GetFromTag("Storehouse.InBackAddForm").HasAccess(AccessRules.Add, false))
            {
                this.btnAddProduct.Enabled = this.btnAddProduct.Visible = false;
            }
            if (!UserAccess.GetFromTag("Content Develop").HasAccess(AccessRules.Add, false))
            {
                this.btnAddPerson.Enabled = this.btnAddPerson.Visible = false;
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Runs after the constructor. It proposes a fresh code, then, when factorID is non-zero,
        /// loads that factor's rows (and in mode "None" its header fields too), and finally numbers
        /// the rows.
        /// </summary>
        private void InBackAddForm_Load(object a, EventArgs c) // DialogLoad
        {
            this.tdpDate.Value = DateTime.Today;
            Utils.OpenConnection();
            // A new factor number is always fetched first; only the mode "None" branch below
            // replaces it with the stored Code.
            this.txtCode.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("OutBackFactors", "OutBackFactorID", "Code", "InBackType", Constants.FactorPatterns.InBack);

            if (this.factorID != 0)
            {
                OleDbCommand e;
                OleDbDataReader a1;

                if (this.mode == "None")
                {
                    e = new OleDbCommand("SELECT Date, OutFactorID, CName, Code FROM EasyAS_OutBackFactors LEFT JOIN EasyAS_OutBackFactorOwners ON EasyAS_OutBackFactors.ID = EasyAS_OutBackFactorOwners.OutBackFactorID WHERE EasyAS_OutBackFactors.ID = " + this.factorID.ToString(), TalveBex.Common.SqlHelper.Connection);
                    OleDbDataReader b = e.ExecuteReader();
                    b.Read();
                    this.txtCode.Text = b["Code"].ToString();
                    this.cboOut.Text = this.outFactors.Find(delegate(ListEntry x) { return x.ID == int.Parse(b["OutFactorID"].ToString()); }).Name;
                    this.tdpDate.Value = (DateTime)b["Date"];
                    this.txtDesc.Text = b["Desc"].ToString();
                    b.Close();
                }

                // Loads the factor's rows in ID order; unlike the copy path, each row keeps its
                // own stored StoreID and StoreName.
                e = new OleDbCommand("SELECT OutBackFactorDetails.ID AS ID, Name, Family, CName, Mark, Amount, ProductID, EasyAS_Stores.Name AS StoreName, EasyAS_Stores.ID AS StoreID, OutBackFactorDetails.Desc AS [Desc] FROM OutBackFactorDetails LEFT JOIN EasyAS_Products ON OutBackFactorDetails.ProductID = EasyAS_Products.ID LEFT JOIN EasyAS_Stores ON OutBackFactorDetails.StoreID = EasyAS_Stores.ID WHERE OutBackFactorID = " + this.factorID.ToString() + " ORDER BY ID", TalveBex.Common.SqlHelper.Connection);
                a1 = e.ExecuteReader();
                while (a1.Read())
                {
                    ListViewItem f = new ListViewItem(new string[] { "", TalveBex.Storehouse.ProductTools.xufCFlvUN3(a1["ProductID"].ToString(), a1["Name"].ToString(), a1["Mark"].ToString()), a1["Mark"].ToString(), a1["Amount"].ToString(), a1["StoreID"].ToString(), a1["StoreName"].ToString(), a1["Desc"].ToString() });
                    // The Tag holds the product ID, and the save writes it back as ProductID.
                    f.Tag = a1["ProductID"].ToString();
                    this.lstProducts.Items.Add(f);
                }
                a1.Close();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            // Column 0 holds the 1-based display position and is rewritten after any change that
            // reorders or adds rows.
            for (int g = 0; g < this.lstProducts.Items.Count; g++) this.lstProducts.Items[g].SubItems[0].Text = (g + 1).ToString();

            // Mode "None" turns the loaded factor into a template: with factorID back at 0, OK
            // inserts a new header instead of updating the old one.
            if (this.mode == "None") this.factorID = 0;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(this.lstProducts);
        }
        /// <summary>
        /// Save path. It guards against an empty list, failed validation, a code that
        /// SqlHelper.Exists reports and a future date. It then writes the header and all detail
        /// rows, closes the dialog, and for new records may send an SMS.
        /// </summary>
        private void btnOK_Click(object a, EventArgs c) // OKButton Click
        {
            // An empty line list stops the save before any header validation runs.
            if (this.lstProducts.Items.Count == 0)
            {
                MessageBoxFa.Show("لطفاً ردیفی را انتخاب نمائید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (!this.validatorFactor.Validate()) return;

            // If SqlHelper.Exists returns true for the trimmed code with this factorID, the user
            // decides by a yes/no prompt; No cancels the save.
            if (TalveBex.Common.SqlHelper.Exists("OutBackFactors", "Code", this.txtCode.Text.Trim(), "ID", this.factorID) && MessageBoxFa.Show("آیا مایل به ادامه ذخیره کردن اطلاعات می باشید؟", "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
            {
                return;
            }

            // A date after today is allowed only after a yes/no confirmation.
            if (this.tdpDate.Value > DateTime.Today && MessageBoxFa.Show("تاریخ این رکورد که وارد کرده اید از تاریخ جاری بزرگتر است. آیا مایل به ادامه ثبت می باشید؟", "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
            {
                return;
            }

            Utils.OpenConnection();

            // bya holds the new header ID; bqu marks that this save inserted a header, which gates
            // the SMS step.
            int bya = 0;
            bool bqu = false;

            if (this.factorID == 0) // Add Mode
            {
                bqu = true;

                string q;
                OleDbCommand e;

                // IDs are assigned by hand as Max(ID)+1. On an empty table Max returns DBNull, the
                // cast throws, the catch swallows it and bya stays 1. Example: Max(ID) = 41 gives
                // bya = 42.
                q = "SELECT Max(ID) FROM EasyAS_OutBackFactors";
                e = new OleDbCommand(q, TalveBex.Common.SqlHelper.Connection);
                bya = 1;
                try { bya = (int)e.ExecuteScalar() + 1; }
                catch { }

                // Add OutBackFactors

                q = "INSERT INTO EasyAS_OutBackFactors (ID, Code, OutFactorID, Date, Desc, InBackType, System, UserID) VALUES (@ID, @Code, @OutFactorID, @Date, @Desc, 0, 1, @UserID)";
                // When the form was opened from a return (returnFactorID > 0) and
                // ProductInfo.vsgpPOodvh is not Constants.Softwares.Inventory, the insert leaves
                // out the System column instead of writing 1.
                if (this.returnFactorID > 0 && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory) { q = "INSERT INTO EasyAS_OutBackFactors (ID, Code, OutFactorID, Date, Desc, InBackType, UserID) VALUES (@ID, @Code, @OutFactorID, @Date, @Desc, 0, @UserID)"; }
                e = new OleDbCommand(q, TalveBex.Common.SqlHelper.Connection);
                e.Parameters.AddWithValue("@ID", bya);
                e.Parameters.AddWithValue("@Code", this.txtCode.Text);
                // Relies on cboOut.SelectedIndex being a real index, which validatorFactor checks
                // above (SelectedIndex -1 fails).
                e.Parameters.AddWithValue("@OutFactorID", this.outFactors[this.cboOut.SelectedIndex].ID);
                e.Parameters.AddWithValue("@Date", this.tdpDate.Value);
                e.Parameters.AddWithValue("@Desc", this.txtDesc.Text);
                e.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                e.ExecuteNonQuery();

                // From here on factorID is non-zero, so the FormClosing prompt about unsaved rows
                // is skipped when Close runs below.
                this.factorID = bya;
            }
            else // Edit Mode
            {
                // Edit OutBackFactors

                string q = "UPDATE EasyAS_OutBackFactors SET Code = @Code, OutFactorID = @OutFactorID, Date = @Date, Desc = @Desc WHERE ID = @ID";
                OleDbCommand e = new OleDbCommand(q, TalveBex.Common.SqlHelper.Connection);
                e.Parameters.AddWithValue("@Code", this.txtCode.Text);
                e.Parameters.AddWithValue("@OutFactorID", this.outFactors[this.cboOut.SelectedIndex].ID);
                e.Parameters.AddWithValue("@Date", this.tdpDate.Value);
                e.Parameters.AddWithValue("@Desc", this.txtDesc.Text);
                e.Parameters.AddWithValue("@ID", this.factorID);
                e.ExecuteNonQuery();

                // Delete Old OutBackFactorDetails

                q = "DELETE FROM EasyAS_OutBackFactorDetails WHERE OutBackFactorID = " + factorID.ToString();
                e = new OleDbCommand(q, TalveBex.Common.SqlHelper.Connection);
                e.ExecuteNonQuery();
            }

            // Get Old Detail ID

            string r = "SELECT Max(ID) FROM EasyAS_OutBackFactorDetails";
            OleDbCommand t = new OleDbCommand(r, TalveBex.Common.SqlHelper.Connection);
            int z = 0;
            // z starts at the current maximum detail ID (0 when the table is empty, via the
            // swallowed cast error) and is incremented before each insert. Example: max 100 with
            // three rows gives IDs 101, 102 and 103.
            try { z = (int)t.ExecuteScalar(); }
            catch { }

            // Add OutFactorDetails

            for (int i = 0; i < this.lstProducts.Items.Count; i++)
            {
                z++;
                r = "INSERT INTO EasyAS_OutBackFactorDetails (ID, OutBackFactorID, ProductID, Amount, StoreID, Desc) VALUES (@ID, @OutBackFactorID, @ProductID, @Amount, @StoreID, @Desc)";
                t = new OleDbCommand(r, TalveBex.Common.SqlHelper.Connection);
                t.Parameters.AddWithValue("@ID", z);
                t.Parameters.AddWithValue("@OutBackFactorID", this.factorID);
                // Tag is an int for rows added in this session and a string for rows loaded from
                // the database; AddWithValue takes whichever type the object holds.
                t.Parameters.AddWithValue("@ProductID", this.lstProducts.Items[i].Tag);
                // Columns used: 3 = amount (parsed to double), 4 = store ID, 6 = line description.
                t.Parameters.AddWithValue("@Amount", double.Parse(this.lstProducts.Items[i].SubItems[3].Text));
                t.Parameters.AddWithValue("@StoreID", this.lstProducts.Items[i].SubItems[4].Text);
                t.Parameters.AddWithValue("@Desc", this.lstProducts.Items[i].SubItems[6].Text);
                t.ExecuteNonQuery();
                // Adds a 10 ms pause per row, e.g. about half a second for 50 rows.
                Thread.Sleep(10);
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = DialogResult.OK;
            // Close does not end this method, so the SMS step below still runs after the dialog
            // closes.
            this.Close();

            // Send SMS

            if (bqu)
            {
                // SMS is sent only for newly inserted headers (bqu) whose chosen out-factor has a
                // non-empty Mobile.
                if (this.outFactors[this.cboOut.SelectedIndex].Mobile == "")
                    return;

                string[] arc = new string[7] { "%PersonName%", "%PersonCode%", "%Code%", "%RName%", "%RCode%", "%Data%", "%Time%" };
                string arm = "2:" + bya.ToString();
                string arg = "";
                // Section 51 is sent with the key "2:" plus the new header ID and the seven
                // placeholder tokens; the returned message in arg is not used.
                SMS.SendAutoSectionSMS(51, arm, arc, out arg);
            }
        }
        private void btnCancel_Click(object a, EventArgs c) // CancelButton Click
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Custom checks for validatorFactor's required controls; PerformDefault = false replaces
        /// the extender's default check for each control handled here.
        /// </summary>
        private void validatorFactor_ValidatePro(object a, ValidateProEventArgs c) // Validation
        {
            if (c.Control.Name == "txtCode") // txtCode InBack
            {
                c.PerformDefault = false;
                if (this.txtCode.Text == "")
                {
                    c.ErrorString = "شماره برگشت فاکتور را وارد نمائید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "cboOut") // cboOut
            {
                c.PerformDefault = false;
                if (this.cboOut.Text == "")
                {
                    c.ErrorString = "مشخص کردن فاکتور خروج الزامی می باشد";
                    c.ValidateOK = false;
                    return;
                }
                // Typed text that matches no list entry leaves SelectedIndex at -1; btnOK_Click
                // indexes outFactors with it, so this check must stay.
                if (this.cboOut.SelectedIndex == -1)
                {
                    c.ErrorString = "فاکتور خروج را از لیست انتخاب نمائید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "tdpDate") // tdpDate
            {
                c.PerformDefault = false;
                if (this.tdpDate.Value == null)
                {
                    c.ErrorString = "تاریخ را وارد کنید";
                    c.ValidateOK = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Custom checks for validatorProduct. The code-search branch also selects the matching
        /// product in cboSearch as a side effect, trying Code1 before Code2.
        /// </summary>
        private void validatorProduct_ValidatePro(object a, ValidateProEventArgs c) // Person Or NAme and AmountValidate
        {
            if (c.Control.Name == "cboSearch") // cboSearch
            {
                c.PerformDefault = false;
                if (this.cboSearch.Text == "")
                {
                    c.ErrorString = "نام کالا را وارد نمائید";
                    c.ValidateOK = false;
                    return;
                }
                if (this.cboSearch.SelectedIndex == -1)
                {
                    c.ErrorString = "کالا را از لیست انتخاب نمائید";
                    c.ValidateOK = false;
                    return;
                }
            }
            if (c.Control.Name == "cboPerson") // cboPerson
            {
                c.PerformDefault = false;
                if (this.cboPerson.Text == "")
                {
                    c.ErrorString = "نام شخص را وارد نمائید";
                    c.ValidateOK = false;
                    return;
                }
                if (this.cboPerson.SelectedIndex == -1)
                {
                    c.ErrorString = "شخص را از لیست انتخاب نمائید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "txtCodeSearch") // txtCodeSearch
            {
                c.PerformDefault = false;
                if (this.txtCodeSearch.Text == "")
                {
                    c.ErrorString = "شماره کالا را وارد نمائید";
                    c.ValidateOK = false;
                    return;
                }
                // Code1 is matched before Code2; the first product with an equal code wins and
                // becomes cboSearch.SelectedItem.
                if (this.products.Exists(delegate(ListEntry x) { return x.Code1 == this.txtCodeSearch.Text; }))
                {
                    this.cboSearch.SelectedItem = this.products.Find(delegate(ListEntry x) { return x.Code1 == this.txtCodeSearch.Text; });
                    return;
                }
                if (this.products.Exists(delegate(ListEntry x) { return x.Code2 == this.txtCodeSearch.Text; }))
                {
                    this.cboSearch.SelectedItem = this.products.Find(delegate(ListEntry x) { return x.Code2 == this.txtCodeSearch.Text; });
                    return;
                }
                // No product has this code in either field: the text is selected so the user can
                // retype it.
                c.ErrorString = "اعتبار شماره داده شده نامعتبر است";
                this.txtCodeSearch.SelectAll();
                c.ValidateOK = false;
                return;
            }
            else if (c.Control.Name == "cboStore") // cboStore
            {
                c.PerformDefault = false;
                if (this.cboStore.Text == "")
                {
                    c.ErrorString = "نام مخزن را وارد نمائید";
                    c.ValidateOK = false;
                    return;
                }
                if (this.cboStore.SelectedIndex == -1)
                {
                    c.ErrorString = "مخزن را از لیست انتخاب نمائید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "txtAmount") // Amount
            {
                c.PerformDefault = false;
                if (this.txtAmount.Text == "")
                {
                    c.ErrorString = "تعداد کالا را تعیین کنید";
                    c.ValidateOK = false;
                    return;
                }
                double k;
                // A parse check backs the NumericTextBox, because btnAdd_Click calls double.Parse
                // on this text.
                if (!double.TryParse(this.txtAmount.Text, out k))
                {
                    c.ErrorString = "تعداد را بطور صحیح وارد نمائید";
                    c.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Enables Remove and the four move buttons from the selection. With a single row all moves
        /// are off; the first row disables up, the last disables down. Example: three rows with
        /// index 2 selected gives up on and down off.
        /// </summary>
        private void lstProducts_SelectedIndexChanged(object a, EventArgs c) // Enabled ButtonRemove
        {
            if (this.lstProducts.SelectedItems.Count > 0)
            {
                this.btnRemove.Enabled = true;
                this.btnRemove.BackColor = Color.FromArgb(255, 192, 192);

                if (this.lstProducts.Items.Count > 1)
                {
                    this.btnDown.Enabled = this.btnDownEnd.Enabled = this.btnUpEnd.Enabled = this.btnUp.Enabled = true;
                    if (this.lstProducts.SelectedItems[0].Index == 0)
                    {
                        this.btnUpEnd.Enabled = this.btnUp.Enabled = false;
                    }
                    else if (this.lstProducts.SelectedItems[0].Index == this.lstProducts.Items.Count - 1)
                    {
                        this.btnDown.Enabled = this.btnDownEnd.Enabled = false;
                    }
                }
                else this.btnDown.Enabled = this.btnDownEnd.Enabled = this.btnUpEnd.Enabled = this.btnUp.Enabled = false;
            }
            else
            {
                this.btnRemove.Enabled = false;
                this.btnRemove.BackColor = SystemColors.Control;
            }
        }
        /// <summary>
        /// Adds the chosen product, store and amount as a list row after validation and an optional
        /// stock check. It can merge into an existing row, then resets the inputs and renumbers.
        /// </summary>
        private void btnAdd_Click(object a, EventArgs c) // SaveProduct
        {
            if (this.validatorProduct.Validate())
            {
                int k = this.products[this.cboSearch.SelectedIndex].ID;
                int l = this.stores[this.cboStore.SelectedIndex].ID;
                double currentAmount = double.Parse(this.txtAmount.Text);

                // The stock check runs only when ProductAmountError is 2. ExceedsStock also fills
                // ProductTools.StockLeft and Stock, which the yes/no message shows; No drops the
                // line.
                if (Utils.DisplayData.ProductAmountError == 2 && TalveBex.Storehouse.ProductTools.ExceedsStock(k, l, currentAmount) && MessageBoxFa.Show("کمبود موجودی کالا در زمان خروج بر گشت خورده است\r\nبه این ترتیب موجودی کالا (0" + Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false, true) + ") خواهد بود\r\nآیا مایل به ادامه ثبت می باشید؟" + Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false), "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                {
                    return;
                }

                bool bwx = true;
                // With merging on, a row with the same product ID (Tag) and store ID (column 4)
                // gets the new amount added. Example: 2 already listed plus 3 entered gives 5, and
                // no new row is made.
                if (this.chkSimilarProduct.Checked)
                {
                    for (int i = 0; i < this.lstProducts.Items.Count; i++)
                    {
                        // Tag.ToString() before int.Parse handles both the int tags set here and
                        // the string tags from loaded rows.
                        if (int.Parse(this.lstProducts.Items[i].Tag.ToString()) == this.products[this.cboSearch.SelectedIndex].ID && int.Parse(this.lstProducts.Items[i].SubItems[4].Text.ToString()) == this.stores[this.cboStore.SelectedIndex].ID)
                        {
                            this.lstProducts.Items[i].SubItems[3].Text = (double.Parse(this.lstProducts.Items[i].SubItems[3].Text) + double.Parse(this.txtAmount.Text)).ToString();
                            bwx = false;
                            break;
                        }
                    }
                }
                if (bwx)
                {
                    ListViewItem item = new ListViewItem(new string[] { "", this.products[this.cboSearch.SelectedIndex].Name, this.products[this.cboSearch.SelectedIndex].Unit, this.txtAmount.Text, this.stores[this.cboStore.SelectedIndex].ID.ToString(), this.stores[this.cboStore.SelectedIndex].Name, this.txtDetailDesc.Text });
                    item.Tag = this.products[this.cboSearch.SelectedIndex].ID;
                    this.lstProducts.Items.Add(item);
                }

                this.cboPerson.Text = "";
                this.cboSearch.Text = "";
                this.txtCodeSearch.Text = "";
                // The amount box resets to 1, not empty, ready for the next line.
                this.txtAmount.Text = "1";
                this.txtDetailDesc.Text = "";
                this.txtStock.Text = "";
                this.lblStockUnit.Text = this.lblAmountUnit.Text = "";

                // Scrolls to the last row, which after a merge is not necessarily the row that
                // changed.
                this.lstProducts.Items[this.lstProducts.Items.Count - 1].EnsureVisible();
                for (int i = 0; i < this.lstProducts.Items.Count; i++) this.lstProducts.Items[i].SubItems[0].Text = (i + 1).ToString();

                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(this.lstProducts);
            }
        }
        /// <summary>
        /// Enter in the code box selects the product by Code1, then Code2, and then runs the same
        /// add path as the Add button; validation repeats the lookup and reports unknown codes.
        /// </summary>
        private void txtCodeSearch_KeyUp(object a, KeyEventArgs c) // SaveWithEnter
        {
            if (c.KeyData == Keys.Enter)
            {
                if (this.products.Exists(delegate(ListEntry x) { return x.Code1 == this.txtCodeSearch.Text; }))
                {
                    this.cboSearch.SelectedItem = this.products.Find(delegate(ListEntry x) { return x.Code1 == this.txtCodeSearch.Text; });
                }
                else if (this.products.Exists(delegate(ListEntry x) { return x.Code2 == this.txtCodeSearch.Text; }))
                {
                    this.cboSearch.SelectedItem = this.products.Find(delegate(ListEntry x) { return x.Code2 == this.txtCodeSearch.Text; });
                }
                btnAdd_Click(a, c);
            }
        }
        private void btnRemove_Click(object a, EventArgs c) // RemoveProduct
        {
            // Reached only with a selection: the button is enabled only then, and Ctrl+D checks
            // for one.
            this.lstProducts.SelectedItems[0].Remove();
            this.btnRemove.Enabled = false;
            this.btnRemove.BackColor = SystemColors.Control;
            this.btnDown.Enabled = this.btnDownEnd.Enabled = this.btnUpEnd.Enabled = this.btnUp.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(this.lstProducts);
        }
        /// <summary>
        /// Opens DetailStoreEditForm with the row's name, amount, store ID, store name and
        /// description, and on OK writes back only amount, store and description; product and unit
        /// stay as they were.
        /// </summary>
        private void lstProducts_DoubleClick(object a, EventArgs c) // Edit Amount
        {
            if (this.lstProducts.SelectedItems.Count == 0) return;
            string k = this.lstProducts.SelectedItems[0].SubItems[1].Text;
            double l = double.Parse(this.lstProducts.SelectedItems[0].SubItems[3].Text);
            int m = int.Parse(this.lstProducts.SelectedItems[0].SubItems[4].Text);
            string n = this.lstProducts.SelectedItems[0].SubItems[5].Text;
            string j = this.lstProducts.SelectedItems[0].SubItems[6].Text;
            DetailStoreEditForm i = new DetailStoreEditForm(k, l, m, n, j);
            if (i.ShowDialog() == DialogResult.OK)
            {
                this.lstProducts.SelectedItems[0].SubItems[3].Text = i.ReturnAmount;
                this.lstProducts.SelectedItems[0].SubItems[4].Text = i.ReturnSID.ToString();
                this.lstProducts.SelectedItems[0].SubItems[5].Text = i.ReturnSName;
                this.lstProducts.SelectedItems[0].SubItems[6].Text = i.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(this.lstProducts);
            }
        }

        /// <summary>
        /// Shared by both rdoPerson and rdoSearch, and shows only the input for the checked mode.
        /// rdoCodeSearch has no handler attached, so its branch runs only when this handler fires
        /// while it is the checked one. All three inputs are cleared on every switch.
        /// </summary>
        private void rdoSearch_CheckedChanged(object o, EventArgs c) // Select Product
        {
            if (this.rdoSearch.Checked)
            {
                this.lblSearch.Visible = this.cboSearch.Visible = this.cboSearch.Enabled = true;
                this.lblPerson.Visible = this.cboPerson.Visible = this.cboPerson.Enabled = false;
                this.lblCodeSearch.Visible = this.txtCodeSearch.Visible = this.txtCodeSearch.Enabled = false;
                this.cboSearch.Focus();
            }
            else if (this.rdoPerson.Checked)
            {
                this.lblSearch.Visible = this.cboSearch.Visible = this.cboSearch.Enabled = false;
                this.lblPerson.Visible = this.cboPerson.Visible = this.cboPerson.Enabled = true;
                this.lblCodeSearch.Visible = this.txtCodeSearch.Visible = this.txtCodeSearch.Enabled = false;
                this.cboPerson.Focus();
            }
            else if (this.rdoCodeSearch.Checked)
            {
                this.lblSearch.Visible = this.cboSearch.Visible = this.cboSearch.Enabled = false;
                this.lblPerson.Visible = this.cboPerson.Visible = this.cboPerson.Enabled = false;
                this.lblCodeSearch.Visible = this.txtCodeSearch.Visible = this.txtCodeSearch.Enabled = true;
                this.txtCodeSearch.Focus();
            }
            this.cboSearch.Text = this.cboPerson.Text = this.txtCodeSearch.Text = "";
        }
        /// <summary>
        /// Selects the first products entry whose AltName equals cboPerson's text. When none
        /// matches, Find returns a default entry that is not in cboSearch.Items.
        /// </summary>
        private void cboPerson_SelectedIndexChanged(object a, EventArgs c) // AutoLocation cboSearch
        {
            this.cboSearch.SelectedItem = this.products.Find(delegate(ListEntry x) { return x.AltName == this.cboPerson.Text; });
        }
        private void btnAddPerson_Click(object a, EventArgs c) // AddPerson
        {
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                OleDbCommand c1 = new OleDbCommand("SELECT ID, Name, Family, CName FROM EasyAS_Persons WHERE ID = @@IDENTITY", TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader r = c1.ExecuteReader();
                r.Read();
                ListEntry a1 = new ListEntry();
                a1.ID = (int)r["ID"];
                a1.Name = r["Name"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && r["Mobile"].ToString() != "")
                    a1.Name += " - " + r["Mobile"].ToString();
                this.outFactors.Add(a1);
                this.cboOut.Items.Add(a1);
                this.cboOut.Text = a1.Name;
                r.Close();

                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }
        private void btnAddProduct_Click(object a, EventArgs c) // AddProduct
        {
            if (new ProductAddForm(0, 0, "", "", false, "None").ShowDialog() == DialogResult.OK)
            {
                // Switching to search mode first, because that handler clears cboSearch.Text; the
                // new name is set only at the end so it is not wiped.
                this.rdoSearch.Checked = true;

                Utils.OpenConnection();

                OleDbCommand c1 = new OleDbCommand("SELECT ID, Name, Mark, Desc, GroupName, SubName FROM EasyAS_Products WHERE ID = @@IDENTITY", TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader r = c1.ExecuteReader();
                r.Read();
                ListEntry entry = new ListEntry();
                entry.ID = (int)r["ID"];
                entry.Name = r["Name"].ToString();
                // FactorSelectSub 2 appends Mark and FactorSelectGroup 2 appends GroupName to the
                // display name, each after " - " and only when non-empty.
                if (Utils.DisplayData.FactorSelectSub == 2 && r["Mark"].ToString() != "")
                    entry.Name += " - " + r["Mark"].ToString();
                if (Utils.DisplayData.FactorSelectGroup == 2 && r["GroupName"].ToString() != "")
                    entry.Name += " - " + r["GroupName"].ToString();
                entry.AltName = r["Desc"].ToString();
                entry.Code1 = r["GroupName"].ToString();
                entry.Code2 = r["SubName"].ToString();
                entry.Unit = r["Mark"].ToString();
                this.products.Add(entry);
                this.cboSearch.Items.Add(entry);
                if (r["Mark"].ToString() != "")
                {
                    this.cboPerson.Items.Add(r["Mark"].ToString());
                }
                r.Close();

                TalveBex.Common.SqlHelper.Connection.Close();

                this.cboSearch.Text = entry.Name;
            }
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control: F9 adds a line, F10 saves,
        /// and with a row selected Ctrl+E edits and Ctrl+D removes it.
        /// </summary>
        private void InBackAddForm_KeyDown(object o, KeyEventArgs c) // Key Short
        {
            if (c.KeyCode == Keys.F9)
            {
                this.btnAdd_Click(o, c);
            }
            else if (c.KeyCode == Keys.F10)
            {
                this.btnOK_Click(o, c);
            }
            if (this.lstProducts.SelectedItems.Count > 0)
            {
                if (c.Control && c.KeyCode == Keys.E)
                {
                    this.lstProducts_DoubleClick(o, c);
                }
                else if (c.Control && c.KeyCode == Keys.D)
                {
                    this.btnRemove_Click(o, c);
                }
            }
        }
        /// <summary>
        /// Wired to both cboSearch and cboStore. It calls ExceedsStock with amount 0 only to
        /// refresh ProductTools.StockLeft for the chosen product and store, then shows it with the
        /// product's unit.
        /// </summary>
        private void cboSearch_SelectedIndexChanged(object a, EventArgs c) // Has Product
        {
            if (this.cboSearch.SelectedIndex > -1)
            {
                int k = this.products[this.cboSearch.SelectedIndex].ID;
                // cboStore is a DropDownList preselected to index 0, so its SelectedIndex is
                // normally valid here.
                int l = this.stores[this.cboStore.SelectedIndex].ID;
                TalveBex.Storehouse.ProductTools.ExceedsStock(k, l, 0);
                this.txtStock.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false, true);
                this.lblStockUnit.Text = this.lblAmountUnit.Text = this.products[this.cboSearch.SelectedIndex].Unit;
            }
            else
            {
                this.txtStock.Text = "";
                this.lblStockUnit.Text = this.lblAmountUnit.Text = "";
            }
        }

        private void btnUpEnd_Click(object a, EventArgs c) // MoveList Up End
        {
            Utils.MoveListViewItems(this.lstProducts, Utils.MoveDirection.UpEnd);
        }
        private void btnUp_Click(object a, EventArgs c) // MoveList Up
        {
            Utils.MoveListViewItems(this.lstProducts, Utils.MoveDirection.Up);
        }
        private void btnDown_Click(object a, EventArgs c) // MoveList Down
        {
            Utils.MoveListViewItems(this.lstProducts, Utils.MoveDirection.Down);
        }
        private void btnDownEnd_Click(object a, EventArgs c) // MoveList Down End
        {
            Utils.MoveListViewItems(this.lstProducts, Utils.MoveDirection.DownEnd);
        }
        /// <summary>
        /// Column 0 is the row number and is not sortable. One comparer is created on the first
        /// click and then updated with the new column; rows are renumbered after each sort.
        /// </summary>
        private void lstProducts_ColumnClick(object a, ColumnClickEventArgs c) // List Sort
        {
            if (c.Column == 0) return;
            if (this.lstProducts.ListViewItemSorter == null)
                this.lstProducts.ListViewItemSorter = new ListViewItemComparer(c.Column);
            else
                ((ListViewItemComparer)this.lstProducts.ListViewItemSorter).UpdateComparer(c.Column);
            this.lstProducts.Sort();

            for (int i = 0; i < this.lstProducts.Items.Count; i++) this.lstProducts.Items[i].SubItems[0].Text = (i + 1).ToString();
        }

        /// <summary>
        /// Only unsaved new work prompts: factorID must be 0 and the list non-empty. Edits of a
        /// loaded factor and the close after a successful insert skip this.
        /// </summary>
        private void InBackAddForm_FormClosing(object a, FormClosingEventArgs c) // Closing
        {
            if (this.factorID == 0 && this.lstProducts.Items.Count > 0 && MessageBoxFa.Show("در صورت بسته شدن اطلاعات وارد شده در جدول ذخیره نمی شود. آیا مایل به ادامه بسته شدن می باشید؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                c.Cancel = true;
            }
        }

        #endregion
    }
}
