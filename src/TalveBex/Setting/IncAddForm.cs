/*
 * Adds or edits one row of EasyCMProductVariety. Load fills the group combo and, for users with
 * access, the product type list. It then either copies the row whose iID is _id into the boxes or
 * sets zero defaults. Saving first runs the validator extender, whose ValidatePro event reaches
 * nud_Validate. When _id is zero it inserts a blank row and updates the row with the highest iID;
 * otherwise it updates the row with iID _id. Each of load and save opens the shared connection
 * with Utils.OpenConnection and closes it through SqlHelper.Connection before returning.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TalveBex.Setting
{
    public partial class IncAddForm : ValdaLor.Forms.LocalForm
    {
        #region ==============خصوصی==============

        /// <summary>
        /// Zero means a new variety; any other value is the iID of the row being edited, and it
        /// picks the branch taken in both load and save.
        /// </summary>
        int _id;

        /// <summary>
        /// The product types are shown, loaded and saved only for a user who may view the
        /// list of increments.
        /// </summary>
        private static bool ShowsProductTypes
        {
            get { return ValdaLor.Classes.UserAccess.GetFromTag("IncListForm").HasAccess(ValdaLor.Classes.AccessRules.View, false); }
        }

        /// <summary>
        /// The group combo is disabled when editing because an edit's UPDATE only adds a WHERE
        /// clause and never writes iProductGroupID. Hiding the product type list also shrinks the
        /// window to drop the space the list used.
        /// </summary>
        public IncAddForm(int id)
        {
            InitializeComponent();
            _id = id;
            if (_id != 0) cmbProductGroupID.Enabled = false;
            if (!ShowsProductTypes)
            {
                lstProductType.Visible = false;
                lblProductType.Visible = false;
                Size = new System.Drawing.Size(430, 380);
            }
        }

        /// <summary>
        /// Holds every group read at load, without the blank first entry, so edit mode can find the
        /// stored group by its ID.
        /// </summary>
        List<ProductItem> cmProductGroups = new List<ProductItem>();

        private void IncAddFrm_Load(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();

            // This blank item with iID 0 sits at index 0; save treats SelectedIndex 0 as no group
            // and writes no iProductGroupID.
            ProductItem cmProductGroup = new ProductItem();
            cmProductGroup.vcName = "";
            cmProductGroup.iID = 0;
            cmbProductGroupID.Items.Add(cmProductGroup);

            OleDbCommand command = new OleDbCommand("SELECT * FROM EasyCMProductGroup", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                cmProductGroup = new ProductItem();
                // The cast needs the iID column to come back as a 32-bit integer; any other type
                // throws InvalidCastException.
                cmProductGroup.iID = (int)reader["iID"];
                cmProductGroup.vcName = reader["vcName"].ToString();
                cmbProductGroupID.Items.Add(cmProductGroup);
                cmProductGroups.Add(cmProductGroup);
            }
            reader.Close();
            cmbProductGroupID.SelectedIndex = 0;
            if (ShowsProductTypes)
            {
                command = new OleDbCommand("SELECT * FROM EasyCMProductType", TalveBex.Common.SqlHelper.Connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    ProductItem cmProductType = new ProductItem();
                    cmProductType.vcName = reader["vcName"].ToString();
                    cmProductType.iID = (int)reader["iID"];
                    lstProductType.Items.Add(cmProductType);
                }
                reader.Close();
            }

            if (_id != 0)
            {
                // Edit mode copies the first row returned into the boxes; the consumer price box
                // shows fReOrder, the same column save writes from it.
                command = new OleDbCommand("SELECT * FROM EasyCMProductVariety WHERE iID=" + _id.ToString(), TalveBex.Common.SqlHelper.Connection);
                reader = command.ExecuteReader();
                reader.Read();
                txtAccCode.Text = reader["vcAccCode"].ToString();
                nudNPrice.Text = reader["fPrice"].ToString();
                nudNonOrgPrice.Text = reader["fNonOrgPrice"].ToString();
                nudHosbitalPrice.Text = reader["fHosbitalPrice"].ToString();
                nudMax.Text = reader["fMax"].ToString();
                nudMin.Text = reader["fMin"].ToString();
                nudSPrice.Text = reader["fReOrder"].ToString();
                // iSendToTempTime is stored as a number and shown as time text by Zaman.GetTimeH;
                // an empty or non-numeric value makes double.Parse throw.
                ntbTemp.Text = ValdaLor.Classes.Zaman.GetTimeH(double.Parse(reader["iSendToTempTime"].ToString()));
                string productTypes = reader["vcProductTypes"].ToString();
                // An empty type list falls back to "9", so the type with iID 9 is checked if it is
                // loaded.
                if (productTypes == "") productTypes = "9";
                // This must run before reader.Close. Find returns null if the stored group ID is
                // empty or not among the loaded groups, and then the group text is left blank.
                int groupId;
                int.TryParse(reader["iProductGroupID"].ToString(), out groupId);
                ProductItem group = cmProductGroups.Find(x => x.iID == groupId);
                cmbProductGroupID.Text = group == null ? "" : group.vcName;
                reader.Close();

                // A null column gives an empty string through ToString, so missing limits show as
                // "0".
                if (nudMax.Text == "") nudMax.Text = "0";
                if (nudMin.Text == "") nudMin.Text = "0";

                if (ShowsProductTypes)
                {
                    // The stored list is comma separated: "2,5" checks the items with iID 2 and 5.
                    // int.Parse throws on any piece that is not a whole number.
                    string[] z = productTypes.Split(',');
                    for (int i = 0; i < lstProductType.Items.Count; i++)
                    {
                        ProductItem ptype = (ProductItem)lstProductType.Items[i];
                        foreach (string s in z)
                        {
                            if (int.Parse(s) == ptype.iID)
                            {
                                lstProductType.SetItemChecked(i, true);
                                break;
                            }
                        }

                    }
                }
            }
            else
            {
                txtAccCode.Text = "";
                // New varieties start at "0" for every number and "00:00" for the time, so the
                // required boxes start out filled.
                nudNPrice.Text = nudNonOrgPrice.Text = nudHosbitalPrice.Text = nudMax.Text = nudSPrice.Text = nudMin.Text = "0";
                ntbTemp.Text = "00:00";
            }


            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validation must pass before anything is written; a failed check leaves the form open
        /// with nothing saved.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (allValidators.Validate())
            {
                //کدینگ آی دی نوع محصول
                string productTypess = "", productTypeSql = "";
                if (ShowsProductTypes)
                {
                    // When the list is shown, at least one type must be checked, or save stops
                    // with a message.
                    if (lstProductType.CheckedItems.Count == 0)
                    {
                        ValdaLor.Controls.MessageBoxFa.Show("لطفاَ یک نوع محصول را انتخاب کنید.", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                        return;
                    }
                    else
                    {
                        // Checked IDs 3 and 7 build "3,7,", and Substring drops the trailing comma
                        // to give "3,7", the format load splits.
                        foreach (ProductItem ptype in lstProductType.CheckedItems)
                            productTypess = productTypess + ptype.iID.ToString() + ",";
                        productTypess = productTypess.Substring(0, productTypess.Length - 1);
                        // This clause joins the SET list only when the list is shown; otherwise
                        // the stored vcProductTypes is left as it was.
                        productTypeSql = ",vcProductTypes=@vcProductTypes";
                    }
                }
                string extraSql = "";
                // For a new variety with group 4 selected, extraSql becomes ",iProductGroupID=4"
                // plus the WHERE clause below, so the group is written in the same UPDATE.
                if (_id != 0)
                {
                    extraSql = " WHERE iID=@iID";
                }
                else if (cmbProductGroupID.SelectedIndex > 0)
                {
                    ProductItem cmProductGroup = (ProductItem)cmbProductGroupID.SelectedItem;
                    extraSql = ",iProductGroupID=" + cmProductGroup.iID.ToString();
                }
                // A new variety is the row inserted for it just below, the one with the highest iID.
                if (_id == 0) extraSql += " WHERE iID=(SELECT MAX(iID) FROM EasyCMProductVariety)";


                ValdaLor.Code.Utils.OpenConnection();
                // The placeholder row must be inserted before the UPDATE runs, so that the
                // MAX(iID) subquery selects it.
                if (_id == 0) new OleDbCommand("INSERT INTO EasyCMProductVariety (vcAccCode) VALUES ('')", TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                OleDbCommand command = new OleDbCommand("UPDATE EasyCMProductVariety SET fPrice=@fPrice,fNonOrgPrice=@fNonOrgPrice,fHosbitalPrice=@fHosbitalPrice,iSendToTempTime=@iSendToTempTime,fMax=@fMax,fMin=@fMin,fReOrder=@fReOrder,dtMDate=Now()" + productTypeSql + extraSql, TalveBex.Common.SqlHelper.Connection);
                // OleDb binds these parameters by position, not by name, so they are added in the
                // order their names appear in the SQL, with @vcProductTypes and @iID last.
                command.Parameters.AddWithValue("@fPrice", nudNPrice.Text);
                command.Parameters.AddWithValue("@fNonOrgPrice", nudNonOrgPrice.Text);
                command.Parameters.AddWithValue("@fHosbitalPrice", nudHosbitalPrice.Text);
                // Zaman.SetTimeH turns the time text into the stored value, which load turns back
                // into text with GetTimeH.
                command.Parameters.AddWithValue("@iSendToTempTime", ValdaLor.Classes.Zaman.SetTimeH(ntbTemp.Text));
                command.Parameters.AddWithValue("@fMax", nudMax.Text);
                command.Parameters.AddWithValue("@fMin", nudMin.Text);
                command.Parameters.AddWithValue("@fReOrder", nudSPrice.Text);
                if (ShowsProductTypes)
                {
                    command.Parameters.AddWithValue("@vcProductTypes", productTypess);
                }
                if (_id != 0) command.Parameters.AddWithValue("@iID", _id);
                command.ExecuteNonQuery();

                TalveBex.Common.SqlHelper.Connection.Close();
                // An OK result tells the caller that the row was saved; Exit returns Cancel
                // instead.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Validates the listed boxes itself. For each it sets PerformDefault false, fails on empty
        /// text, then fails if the text does not parse as a number or, for the time box, as a valid
        /// time. Controls without a branch keep the extender's default handling.
        /// </summary>
        private void nud_Validate(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {

            if (e.Control.Name == nudNPrice.Name)
            {
                e.PerformDefault = false;
                if (nudNPrice.Text == "")
                {
                    e.ErrorString = "وارد کردن قیمت طرحی الزامی است.";
                    e.ValidateOK = false;
                }
                else
                {
                    double Num;
                    // double.TryParse uses the current culture, so the accepted decimal and group
                    // separators follow the user's settings.
                    if (!double.TryParse(nudNPrice.Text, out Num))
                    {
                        e.ErrorString = "عدد مقابل قیمت طرح نامعتبر است. لطفاَ مجدداَ تلاش فرمائید.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == nudNonOrgPrice.Name)
            {
                e.PerformDefault = false;
                if (nudNonOrgPrice.Text == "")
                {
                    e.ErrorString = "وارد کردن قیمت غیر همکار الزامی است.";
                    e.ValidateOK = false;
                }
                else
                {
                    double Num;
                    if (!double.TryParse(nudNonOrgPrice.Text, out Num))
                    {
                        e.ErrorString = "عدد مقابل قیمت غیر همکار نامعتبر است. لطفاَ مجدداَ تلاش فرمائید.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == nudHosbitalPrice.Name)
            {
                e.PerformDefault = false;
                if (nudHosbitalPrice.Text == "")
                {
                    e.ErrorString = "وارد کردن قیمت بیمارستان الزامی است.";
                    e.ValidateOK = false;
                }
                else
                {
                    double Num;
                    if (!double.TryParse(nudHosbitalPrice.Text, out Num))
                    {
                        e.ErrorString = "عدد مقابل قیمت بیمارستان نامعتبر است. لطفاَ مجدداَ تلاش فرمائید.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == ntbTemp.Name)
            {
                e.PerformDefault = false;
                if (ntbTemp.Text == "")
                {
                    e.ErrorString = "وارد کردن  زمان ارسال به منبع موقت الزامی است.";
                    e.ValidateOK = false;
                }
                else
                {
                    // Zaman.ValidTimeH decides what counts as a valid time; the error message
                    // shows the expected form as 09:15.
                    if (!ValdaLor.Classes.Zaman.ValidTimeH(ntbTemp.Text))
                    {
                        e.ErrorString = "زمان ارسال به منبع موقت نامعتبر است، لطفاَ زمان را بصورت 09:15 تایپ فرمائید.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == nudSPrice.Name)
            {
                e.PerformDefault = false;
                if (nudSPrice.Text == "")
                {
                    e.ErrorString = "وارد کردن قیمت مصرف کننده الزامی است.";
                    e.ValidateOK = false;
                }
                else
                {
                    double Num;
                    if (!double.TryParse(nudSPrice.Text, out Num))
                    {
                        e.ErrorString = "عدد مقابل قیمت مصرف کننده نامعتبر است. لطفاَ مجدداَ تلاش فرمائید.";
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Tries the first price service; any exception falls back to the second. If that also
        /// fails, a not-found message is shown and the consumer price is left as it was.
        /// </summary>
        private void btnGetPrice_Click(object sender, EventArgs e)
        {
            try
            {
                getSellPrice(1);
            }
            catch
            {
                try
                {
                    getSellPrice(2);
                }
                catch { ValdaLor.Controls.MessageBoxFa.Show("اطلاعاتی یافت نشد.", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error); }
            }
        }

        /// <summary>
        /// kind 2 selects the second service address and any other value the first. Errors from
        /// loading or reading the document propagate to the caller. The child at index 1 of the
        /// document is used as the root; its first SellPrice child supplies the text of its own
        /// first child.
        /// </summary>
        void getSellPrice(int kind)
        {
            string url = @"https://prices.example/services/json/";
            if (kind == 2) url = @"https://panel.example/Service/json/";
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(url);
            // With Ignore, a DTD in the response is skipped rather than processed.
            reader.DtdProcessing = System.Xml.DtdProcessing.Ignore;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(reader);

            System.Xml.XmlNode root = doc.ChildNodes[1];
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].Name == "SellPrice")
                {
                    string value = root.ChildNodes[i].ChildNodes[0].InnerText;
                    nudSPrice.Text = value;
                    break;
                }
            }
            // This message is shown even when no SellPrice element was found and the box was left
            // unchanged.
            ValdaLor.Controls.MessageBoxFa.Show("عملیات مورد نظر با موفقیت انجام شد امکان ویرایش قیمت مصرف کننده وجود دارد.", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Derives the other amounts from the consumer price. For 1000: plan price 1400,
        /// non-partner and hospital prices 2000, and both max and min 16000. Text that does not
        /// parse changes nothing.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            double Num;
            if (double.TryParse(nudSPrice.Text, out Num))
            {
                nudNPrice.Text = (Num * 1.4).ToString();
                nudNonOrgPrice.Text = (Num * 2).ToString();
                nudHosbitalPrice.Text = (Num * 2).ToString();
                nudMax.Text = (Num * 16).ToString();
                nudMin.Text = (Num * 16).ToString();
            }
        }
        #endregion

        /// <summary>
        /// ToString returns vcName, so the combo and checked list display names while lookups
        /// compare iID.
        /// </summary>
        private class ProductItem
        {
            public int iID;
            public string vcName;

            public override string ToString()
            {
                return vcName;
            }
        }
    }
}
