/*
 * Edits a production formula: a produced product, a name, a method text and a list of material
 * rows, each with a count and a unit, stored in the Formulate and FormulateItem tables through the
 * shared OleDb connection in SqlHelper. On load it fills both product combo boxes and mLstContent
 * from the same query in the same order, so a combo's SelectedIndex is also an index into
 * mLstContent. When an id is given, the existing formula and its rows are loaded first. The user
 * builds the material list in the ListView with add, merge and remove actions. Save then writes
 * the header and rewrites every item row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;
using static ValdaLor.Code.Utils;

namespace TalveBex.Manufacturing
{
    public partial class FormulaAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Formula key; 0 makes save insert a new Formulate row, any other value makes it update
        /// that row.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Holds the products in the exact order they were added to cboProduced and cboProducts, so
        /// SelectedIndex from either combo indexes this list.
        /// </summary>
        private List<structContent> mLstContent = new List<structContent> ();
        /// <summary>
        /// Mode string from the caller; "ADD-FORM" makes load clear id after reading, so the loaded
        /// formula becomes a template for a new one.
        /// </summary>
        private string mStatus = "";

        public FormulaAddForm(int id, string m)
        {
            InitializeComponent();
            this.id = id;
            mStatus = m;
        }

        /// <summary>
        /// Every product is added to mLstContent and to both combos inside the same loop, which
        /// keeps the three in index order. Group products are left out.
        /// </summary>
        private void FormulaAddForm_Load(object sender, EventArgs e)
        {
            OleDbDataReader DR;
            TalveBex.Common.SqlHelper.Connection.Open();
            OleDbCommand Cmd = new OleDbCommand (
                "SELECT    ID, " +
                          "[Name], " +
                          "CompName, " +
                          "Unit " +
                "FROM Products " +
                "WHERE " +
                    "IsGroup = FALSE " +
                "ORDER BY [Name]", TalveBex.Common.SqlHelper.Connection);
            DR = Cmd.ExecuteReader();
            while (DR.Read ())
            {
                structContent str;
                str.ID = (int)DR["ID"];
                // The display name joins name, CompName and unit, and structContent.ToString
                // returns it, so this is the text the combos show and search.
                str.Name = ValdaLor.SettingsUC.NameFormatter.Combine(DR["Name"].ToString(), DR["CompName"].ToString(), DR["Unit"].ToString());
                str.CompName =( DR["CompName"].ToString());
                mLstContent.Add(str);
                cboProduced.Items.Add(str);
                cboProducts.Items.Add(str);
            }
            DR.Close();
            
            // Loads the stored header and material rows only when editing or copying an existing
            // formula.
            if (id != 0)
            {
                Cmd = new OleDbCommand (
                    "SELECT    Formulate.[Name], " +
                              "Formulate.ProdID, " +
                              "Formulate.Method " +
                    "FROM Formulate " +
                    "WHERE " +
                        "Formulate.ID = " + id.ToString(), TalveBex.Common.SqlHelper.Connection);

                DR = Cmd.ExecuteReader();
                DR.Read();
                txtName.Text = DR["Name"].ToString();
                txtMethod.Text = DR["Method"].ToString();
                // Selects the produced product by setting the combo text to the Name of the
                // mLstContent entry whose ID equals the stored ProdID.
                cboProduced.Text = mLstContent.Find(x => (x.ID == int.Parse(DR["ProdID"].ToString()))).Name;
                DR.Close();

                Cmd = new OleDbCommand (
                    "SELECT    FormulateItem.[Count], " +
                              "Products.[Name], " +
                              "Products.CompName, " +
                              "FormulateItem.ProdID, " +
                              "FormulateItem.[Unit] " +
                    "FROM FormulateItem INNER JOIN Products ON FormulateItem.ProdID = Products.ID " +
                    "WHERE " +
                        "FormulateItem.FormulateID = " + id.ToString(), TalveBex.Common.SqlHelper.Connection);
                
                DR = Cmd.ExecuteReader();
                int i = 0;
                while (DR.Read())
                {
                    i++;
                    // Sub-item columns are #, material name, product id, count and unit, and Tag
                    // also keeps the product id as a string; save and add read the id back through
                    // Tag.ToString().
                    string[] SubItem = new string[lstMaterials.Columns.Count];
                    SubItem[0] = i.ToString();
                    SubItem[1] = ValdaLor.SettingsUC.NameFormatter.Combine(DR["Name"].ToString(), DR["CompName"].ToString(), DR["Unit"].ToString());
                    SubItem[2] = DR["ProdID"].ToString();
                    SubItem[3] = DR["Count"].ToString();
                    SubItem[4] = DR["Unit"].ToString();
                    ListViewItem item = new ListViewItem(SubItem);
                    item.Tag = DR["ProdID"].ToString();
                    lstMaterials.Items.Add(item);
                }
                DR.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // Clearing id here, after both queries have run, keeps the copied data on screen while
            // making the next save insert a new formula.
            if (mStatus == "ADD-FORM")
            {
                this.id = 0;
            }

            // The list is auto-sized unless the AutoSizeList display setting is 2; the same check
            // follows every change to the list.
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lstMaterials);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// val1 must pass before anything is written. Its handler guarantees
        /// cboProduced.SelectedIndex is not -1, and the indexing into mLstContent below depends on
        /// that.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!val1.Validate())
            {
                return;
            }

            if (lstMaterials.Items.Count == 0)
            {
                MessageBoxFa.Show("فرمول ثبت نشده است!",
                    "EasyAS",
                    MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }

            // Rejects the save if any material row's product id equals the produced product, so a
            // formula cannot consume its own output.
            for (int i = 0; i < lstMaterials.Items.Count; i ++)
            {
                if (
                    int.Parse(lstMaterials.Items[i].Tag.ToString()) ==
                    mLstContent[cboProduced.SelectedIndex].ID)
                {

                    MessageBoxFa.Show("کالای تولید نمی تواند عضو فرمول باشد!",
                        "EasyAS",
                        MessageBoxFaButtons.OK,
                        MessageBoxFaIcon.Information);

                    return;
                }
            }

            int Count = 0;

            TalveBex.Common.SqlHelper.Connection.Open();
            OleDbCommand Cmd;

            // New formulas get MAX(ID)+1 as their key. If the cast throws, for example when MAX
            // returns DBNull on an empty table, the catch leaves lID at 1.
            if (id == 0)
            {
                Cmd = new OleDbCommand(
                    "SELECT MAX(ID) FROM Formulate", TalveBex.Common.SqlHelper.Connection);

                int lID = 1;
                try
                {
                    lID = (int)Cmd.ExecuteScalar() + 1;
                }
                catch
                {
                }

                Cmd = new OleDbCommand(
                    "INSERT INTO Formulate ( " +
                        "ID, " +
                        "[Name], " +
                        "ProdID, " +
                        "Method," +
                        "UserID" +
                    ") VALUES ( " +
                        "@ID, " +
                        "@Name, " +
                        "@ProdID, " +
                        "@Method, " +
                        "@UserID " +
                     ")", TalveBex.Common.SqlHelper.Connection);

                // OleDb binds parameters by position, not by name, so the AddWithValue calls must
                // follow the placeholder order of the SQL; this is also why "Name" without @ still
                // binds.
                Cmd.Parameters.AddWithValue ("@ID", lID);
                Cmd.Parameters.AddWithValue ("Name", txtName.Text.Trim());
                Cmd.Parameters.AddWithValue ("@ProdID", mLstContent[cboProduced.SelectedIndex].ID);
                Cmd.Parameters.AddWithValue ("@Method", txtMethod.Text.Trim());
                Cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);

                Cmd.ExecuteNonQuery();

                // Keeps the new key so the item rows below reference this formula.
                id = lID;
            }
            else
            {
                Cmd = new OleDbCommand(
                    "UPDATE Formulate SET " +
                        "[Name] = @Name, " +
                        "ProdID = @ProdID, " +
                        "Method = @Method," +
                        "UserID = @UserID " +
                    "WHERE ID = @ID", TalveBex.Common.SqlHelper.Connection);

                Cmd.Parameters.AddWithValue("Name", txtName.Text.Trim());
                Cmd.Parameters.AddWithValue("ProdID", mLstContent[cboProduced.SelectedIndex].ID);
                Cmd.Parameters.AddWithValue("@Method", txtMethod.Text.Trim());
                Cmd.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                // ID is added last because @ID is the last placeholder, in the WHERE clause.
                Cmd.Parameters.AddWithValue("ID", id);
                
                Cmd.ExecuteNonQuery();

                // On update, all old item rows are deleted and then re-inserted from the list, so
                // the table ends up matching the ListView exactly.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM FormulateItem WHERE FormulateID = " + id.ToString());
            }

            // Item keys continue from the current MAX(ID). If the read fails, Count stays 0 and
            // the first row gets 1. With a maximum of 40 and three rows, the rows get 41, 42 and
            // 43.
            Cmd = new OleDbCommand(
                "SELECT MAX(ID) FROM FormulateItem", TalveBex.Common.SqlHelper.Connection);

            try
            {
                Count = (int)Cmd.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < lstMaterials.Items.Count; i++)
            {
                Count++;
                Cmd = new OleDbCommand(
                    "INSERT INTO FormulateItem ( " +
                        "ID, " +
                        "FormulateID, " +
                        "ProdID, " +
                        "[Count], " +
                        "[Unit] " +
                    ") VALUES ( " +
                        "@ID, " +
                        "@FormulateID, " +
                        "@ProdID, " +
                        "@Count, " +
                        "@Unit " +
                     ")", TalveBex.Common.SqlHelper.Connection);

                Cmd.Parameters.AddWithValue("@ID", Count);
                Cmd.Parameters.AddWithValue("@FormulateID", id);
                Cmd.Parameters.AddWithValue("@ProdID", lstMaterials.Items[i].Tag);
                // The count text from column 3 is parsed with double.Parse, so it must be a valid
                // number in the current culture; val2 checks this when rows are added.
                Cmd.Parameters.AddWithValue("@Count", double.Parse(lstMaterials.Items[i].SubItems[3].Text));
                Cmd.Parameters.AddWithValue("@Unit", lstMaterials.Items[i].SubItems[4].Text);

                Cmd.ExecuteNonQuery();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// PerformDefault is set to false so these checks replace the extender's default
        /// required-field test for txtName and cboProduced.
        /// </summary>
        private void val1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == txtName.Name)
            {
                e.PerformDefault = false;
                if (txtName.Text.Trim () == "")
                {
                    e.ErrorString = "لطفا نام را مشخص کنید";
                    e.ValidateOK = false;
                }
                else if (TalveBex.Common.SqlHelper.Exists("Formulate", "[Name]", txtName.Text.Trim(), "ID", id))
                {
                    e.ErrorString = "قبلا فرمولی با این نام وارد شده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == cboProduced.Name)
            {
                e.PerformDefault = false;
                if (cboProduced.Text == "")
                {
                    e.ErrorString = "لطفا کالای تولید شده را مشخص کنید";
                    e.ValidateOK = false;
                }
                else if (cboProduced.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا کالای تولید شده را از لیست انتخاب کنید";
                    e.ValidateOK = false;
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Walks the selection backwards because each Remove shrinks SelectedItems; a forward
            // walk would skip items.
            for (int i = lstMaterials.SelectedItems.Count - 1; i >= 0; i--)
            {
                lstMaterials.SelectedItems[i].Remove();
            }
            btnRemove.Enabled = false;
            btnRemove.BackColor = System.Drawing.SystemColors.Control;
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lstMaterials);
            }
        }

        /// <summary>
        /// Enables the Remove button and tints it red only while at least one row is selected.
        /// </summary>
        private void lstMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstMaterials.SelectedItems.Count > 0)
            {
                btnRemove.Enabled = true;
                btnRemove.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else
            {
                btnRemove.Enabled = false;
                btnRemove.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Shows the selected material's CompName beside the count box; a negative index, such as
        /// during typing or after clearing, is ignored.
        /// </summary>
        private void cboProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProducts.SelectedIndex < 0)
            {
                return;
            }
            txtUnitProd.Text = mLstContent[cboProducts.SelectedIndex].CompName;
        }

        /// <summary>
        /// Shows the produced product's CompName next to its combo, under the same negative-index
        /// guard.
        /// </summary>
        private void cboProduced_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProduced.SelectedIndex < 0)
            {
                return;
            }
            lblProducedUnit.Text = mLstContent[cboProduced.SelectedIndex].CompName;
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (!val2.Validate())
            {
                return;
            }

            // A row with the same product id and the same unit text is merged by adding the counts
            // rather than duplicated. For example, an existing 2 plus an entered 1.5 gives 3.5.
            // The same product with a different unit becomes a separate row.
            bool IsAdd = true;
            for (int i = 0; i < lstMaterials.Items.Count; i++)
            {
                if (
                    int.Parse(lstMaterials.Items[i].Tag.ToString()) ==
                    mLstContent[cboProducts.SelectedIndex].ID &&
                    lstMaterials.Items[i].SubItems[4].Text == txtUnit.Text)
                {
                    lstMaterials.Items[i].SubItems[3].Text =
                        (double.Parse(lstMaterials.Items[i].SubItems[3].Text) +
                        double.Parse(txtCount.Text)).ToString();
                    IsAdd = false;
                    break;
                }
            }

            if (IsAdd)
            {
                // New rows store the display name in column 1 and CompName in column 2, and Tag
                // holds the integer product id.
                string[] SubItem = new string[lstMaterials.Columns.Count];
                SubItem[1] = mLstContent[cboProducts.SelectedIndex].Name;;
                SubItem[2] = mLstContent[cboProducts.SelectedIndex].CompName;
                SubItem[3] = txtCount.Text;
                SubItem[4] = txtUnit.Text;
                ListViewItem item = new ListViewItem(SubItem);
                item.Tag = mLstContent[cboProducts.SelectedIndex].ID;
                lstMaterials.Items.Add(item);
            }

            // Clears the inputs for the next entry and resets the count to 1.00. The list then
            // scrolls so its last row is visible.
            cboProducts.Text = "";
            txtCount.Text = "1.00";
            txtUnit.Text = "";
            txtUnitProd.Text = "";
            lstMaterials.Items[lstMaterials.Items.Count - 1].EnsureVisible();

            // Renumbers every row from 1 so the # column stays continuous after merges and
            // additions.
            for (int i = 0; i < lstMaterials.Items.Count; i++)
            {
                lstMaterials.Items[i].SubItems[0].Text = (i + 1).ToString();
            }


            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lstMaterials);
            }
        }

        /// <summary>
        /// Only validates the material picker and count; it runs on Add, not on Save.
        /// </summary>
        private void val2_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == cboProducts.Name)
            {
                e.PerformDefault = false;
                if (cboProducts.Text == "")
                {
                    e.ErrorString = "لطفا کالا را مشخص کنید";
                    e.ValidateOK = false;
                }
                else if (cboProducts.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا کالا را از لیست انتخاب کنید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtCount.Name)
            {
                e.PerformDefault = false;
                if (txtCount.Text == "")
                {
                    e.ErrorString = "لطفا کالا را مشخص کنید";
                    e.ValidateOK = false;
                }
                else
                {
                    double d;
                    // Rejects count text that does not parse as a double, so the double.Parse
                    // calls in add and save do not throw on it.
                    if (!double.TryParse(txtCount.Text, out d))
                    {
                        e.ErrorString = "مقدار وارد شده نامعتبر است";
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys before the focused control. F9 adds a
        /// row, F10 saves, and Ctrl+D removes the selected rows, the last only when something is
        /// selected.
        /// </summary>
        private void formMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                btnAddItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                btnSave_Click(sender, e);
            }
            if (
                (lstMaterials.SelectedItems.Count > 0) &&
                (e.Control) &&
                (e.KeyCode == Keys.D))
            {
                btnRemove_Click(sender, e);
            }
        }

        /// <summary>
        /// Holds one product row from the load query. ToString returns Name, which is the text the
        /// combo boxes display and match against.
        /// </summary>
        private struct structContent
        {
            public int ID;
            public string Name;
            public string CompName;
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
