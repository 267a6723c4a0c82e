/*
 * Shows a dialog that adds a service record when given id 0, or edits the record with that key
 * otherwise, and writes it through OleDb commands on the shared SqlHelper connection. The
 * constructor adapts the layout to the running software variant and to the user's access. The Load
 * handler fills the unit list and, in edit mode, the fields. The OK button or F10 runs the
 * validator, whose per-control rules live in validator_ValidatePro, before an insert or update is
 * executed. Units are held in two parallel collections, the units list and the combo box items,
 * which must stay index-aligned because the saved unit ID is looked up by the combo's selected
 * index, while sale price, discount and taxable price are kept consistent by TextChanged handlers
 * that detach one another while writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;
using TalveBex.Framework;

namespace TalveBex.Products
{
    /// <summary>
    /// Dialog for one service record: DialogResult becomes OK only after a successful insert or
    /// update, and Cancel through the cancel button or CancelButton key.
    /// </summary>
    public class ServiceAddForm : LocalForm
    {
        private NumericTextBox numericSalePrice;
        private CurrencyLabel currencySalePrice;
        private ComboBox comboBoxUnit;
        /// <summary>
        /// Pairs a unit's database ID with its name; entries sit in the units list in the same
        /// order as the names in comboBoxUnit, so combo index i maps straight to units[i].ID.
        /// </summary>
        private struct UnitItem
        {
            public int ID;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Zero selects add mode; any other value is the key of the record being edited, used in
        /// the select query in Load, bound as the last update parameter, and passed with the key
        /// field to each SqlHelper.Exists call.
        /// </summary>
        private int serviceId;
        /// <summary>
        /// Kept parallel to comboBoxUnit.Items: Load and buttonAddUnit_Click append to both in the
        /// same step, and buttonOk_Click indexes this list with the combo's SelectedIndex, so
        /// adding to only one side would save the wrong unit ID.
        /// </summary>
        List<UnitItem> units = new List<UnitItem>();

        private IContainer components;
        private GroupBox groupBoxService;
        private ValidatorExtender validator;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelSalePrice;
        private TextBox textBoxDescription;
        private TextBox textBoxCode;
        private Label labelDescription;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelCode;
        private Label labelUnit;
        private Button buttonAddUnit;
        private TextBox textBoxProductCode;
        private Label labelProductCode;
        private TextBox textBoxBuyerCode;
        private Label labelBuyerCode;
        private CurrencyLabel currencyTaxablePrice;
        private NumericTextBox numericTaxablePrice;
        private Label labelTaxablePrice;
        private GroupBox groupBoxProvider;
        private NumericTextBox numericProviderCodeType;
        private CheckBox checkBoxProviderCode;
        private Label labelProviderCode;
        private Label labelProviderCodeType;
        private Label labelProvider;
        private NumericTextBox numericProviderCode;
        private CurrencyLabel currencyDiscount;
        private NumericTextBox numericDiscount;
        private Label labelDiscount;
        private NumericTextBox numericBillPayment;
        private Label labelBillPaymentPercent;
        private Label labelBillPayment;
        private Label labelBillIdentity;
        private TextBox textBoxBillIdentity;
        private Button buttonTaxSite;
        private Button buttonNewBuyerCode;
        private Button buttonNewProductCode;
        private Button buttonNewCode;
        private ToolTip toolTip;
        private NumericTextBox numericTaxablePercent;
        private Label labelTaxablePercent;
        
        /// <param name="id">0 -> Add, Non 0 -> Edit</param>
        public ServiceAddForm(int id)
        {
            InitializeComponent();

            serviceId = id;

            // In Order mode the provider group and the bill identity and payment controls are
            // hidden and disabled, the code and tax-site buttons are hidden, the description moves
            // up into the bill identity row, and the service group shrinks by 25 pixels and the
            // form by 87 to close the gap.
            if (AppConstants.Software == Constants.Softwares.Order)
            {
                groupBoxProvider.Visible = labelBillIdentity.Visible = labelBillPayment.Visible = labelBillPaymentPercent.Visible = textBoxBillIdentity.Visible = numericBillPayment.Visible = false;
                
                numericBillPayment.Enabled = textBoxBillIdentity.Enabled = buttonNewBuyerCode.Enabled = buttonNewCode.Enabled = buttonNewProductCode.Enabled = buttonTaxSite.Enabled = false;
                
                buttonTaxSite.Visible = buttonNewBuyerCode.Visible = buttonNewProductCode.Visible = buttonNewCode.Visible = false;

                labelDescription.Location = labelBillIdentity.Location;
                textBoxDescription.Location = new System.Drawing.Point(textBoxDescription.Location.X, textBoxBillIdentity.Location.Y);

                groupBoxService.Size = new System.Drawing.Size(groupBoxService.Width, groupBoxService.Height - 25);

                Size = new System.Drawing.Size(Width, Height - 87);
            }

            // Factor and Taxpayer keep the bill and provider fields but lose the three random-code
            // buttons.
            if (AppConstants.Software == Constants.Softwares.Factor || AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                buttonNewBuyerCode.Enabled = buttonNewProductCode.Enabled = buttonNewCode.Enabled = false;
                buttonNewBuyerCode.Visible = buttonNewProductCode.Visible = buttonNewCode.Visible = false;
            }

            //Check User Access
            UserAccess access = UserAccess.GetFromTag("ServiceList");
            // Without add rights on the service list the user cannot open UnitAddForm from here;
            // the rest of the form still works.
            if (!access.HasAccess(AccessRules.Add, false))
            {
                buttonAddUnit.Visible = buttonAddUnit.Enabled = false;
            }
        }

        //Load Form Data
        private void ServiceAddForm_Load(object sender, EventArgs e)
        {
            // The connection is opened here and closed at the end of Load; each reader is closed
            // before the next command runs on the same connection.
            Utils.OpenConnection();

            OleDbCommand command = new OleDbCommand(
                Software.Software.SelectUnitsQuery, TalveBex.Common.SqlHelper.Connection);

            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                UnitItem unit;
                unit = new UnitItem();
                // Column 0 is the unit ID and column 1 its name; the same name goes into the combo
                // so both collections grow in step.
                unit.ID = (int)reader[0];
                unit.Name = reader[1].ToString();

                units.Add(unit);
                comboBoxUnit.Items.Add(reader[1].ToString());
            }
            reader.Close();

            //Next Number
            command = new OleDbCommand(Software.Software.MaxProviderCodeTypeQuery,
                                TalveBex.Common.SqlHelper.Connection);
            // Next provider code type is the stored maximum plus one, left at 1 when the scalar
            // cannot be cast to int (a null or DBNull result throws and is caught), then capped at
            // 99 to fit the two-character MaxLength of numericProviderCodeType. Example: max 4
            // gives 5, max 99 gives 100 which is capped to 99.
            int next = 1;
            try { next = (int)command.ExecuteScalar() + 1; }
            catch { }

            //Max Of Next Number
            if (next > 99)
                next = 99;

            //Select First Record
            if (comboBoxUnit.Items.Count > 0)
                comboBoxUnit.SelectedIndex = 0;


            // Edit mode reads the record by appending serviceId to the select query and uses fixed
            // column positions; the first unit preselected above is replaced by the stored one.
            if (serviceId != 0)
            {
                command = new OleDbCommand(Software.Software.SelectServiceQuery + serviceId,
                    TalveBex.Common.SqlHelper.Connection);

                reader = command.ExecuteReader(); reader.Read();
                textBoxName.Text = reader[1].ToString();
                textBoxCode.Text = reader[2].ToString();
                // Setting sale price and then taxable price fires numericPrice_TextChanged each
                // time, so afterwards the discount box holds sale minus taxable, e.g. 1000 and 850
                // give 150; this order lets the second call see both final values.
                numericSalePrice.Text = reader[4].ToString();
                textBoxDescription.Text = reader[5].ToString();

                // Product code comes from column 10 in Order mode and column 24 otherwise,
                // mirroring the ProductCode or SadadCode parameter chosen in buttonOk_Click.
                if (AppConstants.Software == Constants.Softwares.Order)
                    textBoxProductCode.Text = reader[10].ToString();
                else
                    textBoxProductCode.Text = reader[24].ToString();

                textBoxBuyerCode.Text = reader[11].ToString();
                numericTaxablePrice.Text = reader[12].ToString();
                // The unit ID is parsed from column 13's text, found in units, and its name
                // assigned to the combo's Text, which in a DropDownList selects the item with that
                // name.
                int unitId = int.Parse(reader[13].ToString());

                comboBoxUnit.Text = units.Find(
                    delegate(UnitItem x) { return x.ID == unitId; }).Name;

                // A nonempty, positive column 17 marks an active provider code: checking the box
                // enables the provider controls through checkBoxProviderCode_CheckedChanged and
                // columns 18 and 19 fill them; otherwise only the type box gets the computed next
                // number.
                if (reader[17].ToString() != "" && int.Parse(reader[17].ToString()) > 0)
                {
                    checkBoxProviderCode.Checked = true;
                    numericProviderCodeType.Text = reader[18].ToString();
                    numericProviderCode.Text = reader[19].ToString();
                }
                else
                {
                    numericProviderCodeType.Text = next.ToString();
                }

                // Bill identity and payment are read from columns 23 and 25 only outside Order,
                // where those controls are shown.
                if (AppConstants.Software != Constants.Softwares.Order)
                {
                    textBoxBillIdentity.Text = reader[23].ToString();
                    numericBillPayment.Text = reader[25].ToString();
                }

                reader.Close();
            }
            else
            {
                // Add mode prefills only the provider code type; the other boxes keep their
                // designer defaults, such as "0" for the prices.
                numericProviderCodeType.Text = next.ToString();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        //Cancel
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller sees Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //Commit
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Nothing is written unless validator.Validate returns true.
            if (validator.Validate())
            {
                // Maps the combo selection to a unit ID through the parallel units list; the
                // comboBoxUnit rule in validator_ValidatePro rejects SelectedIndex -1.
                int unitId = units[comboBoxUnit.SelectedIndex].ID;

                Utils.OpenConnection();

                if (serviceId == 0)
                {
                    string sql = Software.Software.MaxServiceNumberQuery;

                    OleDbCommand command = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);

                    //Next Number
                    int number = 1;
                    // The new record number is the stored maximum plus one, falling back to 1 when
                    // the scalar is not an int; e.g. max 41 gives 42.
                    try { number = (int)command.ExecuteScalar() + 1; }
                    catch { }

                    // Three insert statements exist: one for AccountingPlus and AS, one for Order,
                    // and the default for the remaining variants.
                    sql = Software.Software.InsertServiceQuery;
                    if (AppConstants.Software == Constants.Softwares.AccountingPlus || AppConstants.Software == Constants.Softwares.AS)
                    {
                        sql = Software.Software.InsertServiceAccountingQuery;
                    }
                    else if (AppConstants.Software == Constants.Softwares.Order)
                    {
                        sql = Software.Software.InsertServiceOrderQuery;
                    }

                    // OleDb binds parameters by position rather than by name, so the order of the
                    // AddWithValue calls below must match the placeholder order of the chosen
                    // query; outside Order the query also takes Extract, ImposedExtract,
                    // BillIdentity and BillPayment.
                    command = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("Number", number);
                    command.Parameters.AddWithValue("Name", textBoxName.Text.Trim());
                    command.Parameters.AddWithValue("Code", textBoxCode.Text.Trim());
                    // Outside Order the sale price is bound twice, as Extract and Sale, and the
                    // taxable price likewise as ImposedExtract and ImposedFarsi.
                    if (AppConstants.Software != Constants.Softwares.Order)
                        command.Parameters.AddWithValue("Extract", double.Parse(numericSalePrice.Text));
                    command.Parameters.AddWithValue("Sale", double.Parse(numericSalePrice.Text));
                    command.Parameters.AddWithValue("Description", textBoxDescription.Text.Trim());
                    command.Parameters.AddWithValue("Unit", unitId);
                    if (AppConstants.Software == Constants.Softwares.Order)
                        command.Parameters.AddWithValue("ProductCode", textBoxProductCode.Text.Trim());
                    else
                        command.Parameters.AddWithValue("SadadCode", textBoxProductCode.Text.Trim());
                    command.Parameters.AddWithValue("UnitSadad", textBoxBuyerCode.Text.Trim());
                    if (AppConstants.Software != Constants.Softwares.Order)
                    {
                        command.Parameters.AddWithValue("ImposedExtract", double.Parse(numericTaxablePrice.Text));
                    }
                    command.Parameters.AddWithValue("ImposedFarsi", double.Parse(numericTaxablePrice.Text));
                    // With the provider box unchecked both provider values are written as 0; when
                    // checked, the parses below rely on the numeric checks in
                    // validator_ValidatePro, since int.Parse and double.Parse throw on unparsable
                    // text.
                    if (checkBoxProviderCode.Checked)
                    {
                        command.Parameters.AddWithValue("ProviderCodeType", int.Parse(numericProviderCodeType.Text));
                        command.Parameters.AddWithValue("ProviderCode", double.Parse(numericProviderCode.Text));
                    }
                    else
                    {
                        command.Parameters.AddWithValue("ProviderCodeType", 0);
                        command.Parameters.AddWithValue("ProviderCode", 0);
                    }
                    // The current user's ID is bound in the same position for insert and update.
                    command.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                    if (AppConstants.Software != Constants.Softwares.Order)
                    {
                        command.Parameters.AddWithValue("BillIdentity", textBoxBillIdentity.Text.Trim());
                        command.Parameters.AddWithValue("BillPayment", double.Parse(numericBillPayment.Text));
                    }

                    command.ExecuteNonQuery();
                }
                else
                {
                    // The update binds the same sequence as the insert minus Number, with a
                    // separate statement for Order, and appends serviceId as the final parameter.
                    string sql = Software.Software.UpdateServiceQuery;
                    if (AppConstants.Software == Constants.Softwares.Order)
                        sql =Software.Software.UpdateServiceOrderQuery;

                    OleDbCommand command = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("Name", textBoxName.Text.Trim());
                    command.Parameters.AddWithValue("Code", textBoxCode.Text.Trim());
                    if (AppConstants.Software != Constants.Softwares.Order)
                        command.Parameters.AddWithValue("Extract", double.Parse(numericSalePrice.Text));
                    command.Parameters.AddWithValue("Sale", double.Parse(numericSalePrice.Text));
                    command.Parameters.AddWithValue("Description", textBoxDescription.Text.Trim());
                    command.Parameters.AddWithValue("Unit", unitId);
                    if (AppConstants.Software == Constants.Softwares.Order)
                        command.Parameters.AddWithValue("ProductCode", textBoxProductCode.Text.Trim());
                    else
                        command.Parameters.AddWithValue("SadadCode", textBoxProductCode.Text.Trim());
                    command.Parameters.AddWithValue("UnitSadad", textBoxBuyerCode.Text.Trim());
                    if (AppConstants.Software != Constants.Softwares.Order)
                    {
                        command.Parameters.AddWithValue("ImposedExtract", double.Parse(numericTaxablePrice.Text));
                    }
                    command.Parameters.AddWithValue("ImposedFarsi", double.Parse(numericTaxablePrice.Text));
                    if (checkBoxProviderCode.Checked)
                    {
                        command.Parameters.AddWithValue("ProviderCodeType", int.Parse(numericProviderCodeType.Text));
                        command.Parameters.AddWithValue("ProviderCode", double.Parse(numericProviderCode.Text));
                    }
                    else
                    {
                        command.Parameters.AddWithValue("ProviderCodeType", 0);
                        command.Parameters.AddWithValue("ProviderCode", 0);
                    }
                    command.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                    if (AppConstants.Software != Constants.Softwares.Order)
                    {
                        command.Parameters.AddWithValue("BillIdentity", textBoxBillIdentity.Text.Trim());
                        command.Parameters.AddWithValue("BillPayment", double.Parse(numericBillPayment.Text));
                    }
                    command.Parameters.AddWithValue("ID", serviceId);

                    command.ExecuteNonQuery();
                }

                // The connection and the dialog are closed with OK only after ExecuteNonQuery
                // returns.
                TalveBex.Common.SqlHelper.Connection.Close();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        //Validate Controls
        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            //=================
            if (e.Control.Name == textBoxName.Name)
            {
                // Each branch turns PerformDefault off for its control; a failed rule sets
                // ErrorString, clears ValidateOK and returns, so only the first failing rule per
                // control is reported.
                e.PerformDefault = false;
                if (textBoxName.Text.Trim() == "")
                {
                    e.ErrorString = "وارد کردن عنوان اجباری است";
                    e.ValidateOK = false;
                    return;
                }
                // A true result from Exists on the service table's name field, given the key field
                // and serviceId, rejects the name.
                if (TalveBex.Common.SqlHelper.Exists(Software.Software.ServiceTable, Software.Software.NameField, textBoxName.Text.Trim(), Software.Software.KeyField, serviceId) == true)
                {
                    e.ErrorString = "این عنوان خدمت قبلا ثبت شده است.";
                    e.ValidateOK = false;
                    return;
                }
            }
            //=================
            else if (e.Control.Name == numericSalePrice.Name)
            {
                e.PerformDefault = false;
                if (numericSalePrice.Text.Trim() == "")
                {
                    e.ErrorString = "وارد کردن فی فروش اجباری است";
                    e.ValidateOK = false;
                    return;
                }
                double value;
                // Text is checked for emptiness first, then must parse as a double.
                if (double.TryParse(numericSalePrice.Text.Trim(), out value) == false)
                {
                    e.ErrorString = "فی فروش باید عدد باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            //=================
            else if (e.Control.Name == numericTaxablePrice.Name)
            {
                e.PerformDefault = false;
                if (numericTaxablePrice.Text.Trim() == "")
                {
                    e.ErrorString = "وارد کردن فی فروش اجباری است";
                    e.ValidateOK = false;
                    return;
                }
                double value;
                if (double.TryParse(numericTaxablePrice.Text.Trim(), out value) == false)
                {
                    e.ErrorString = "فی فروش باید عدد باشد";
                    e.ValidateOK = false;
                    return;
                }
                double sale;
                // Taxable price is compared with sale price only when the sale price parses: sale
                // 1000 with taxable 1200 is rejected, taxable 1000 accepted; if the sale text is
                // not numeric this check is skipped.
                if (double.TryParse(numericSalePrice.Text.Trim(), out sale) && value > sale)
                {
                    e.ErrorString = "فی فروش مشمول باید کمتر یا مساوی فی فروش باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            //=================
            else if (e.Control.Name == comboBoxUnit.Name)
            {
                e.PerformDefault = false;
                // With DropDownList style an empty Text means no unit is selectable, so the
                // message asks to define a unit first; a SelectedIndex of -1 is checked separately
                // afterwards.
                if (comboBoxUnit.Text == "")
                {
                    e.ErrorString = "ابتدا واحد اصلی خدمت را تعریف کنید";
                    e.ValidateOK = false;
                    return;
                }
                if (comboBoxUnit.SelectedIndex == -1)
                {
                    e.ErrorString = "وارد کردن واحد اصلی خدمت اجباری است";
                    e.ValidateOK = false;
                    return;
                }
            }
            //=================
            else if (e.Control.Name == textBoxCode.Name)
            {
                e.PerformDefault = false;
                // The code is optional; only a nonempty value is checked against the serial table.
                if (textBoxCode.Text.Trim() != "")
                {
                    if (TalveBex.Common.SqlHelper.Exists(Software.Software.SerialTable, Software.Software.SerialField, textBoxCode.Text.Trim(), Software.Software.KeyField, serviceId))
                    {
                        e.ErrorString = "این سریال توسط کالای دیگری استفاده شده است.";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            //=================
            else if (e.Control.Name == textBoxProductCode.Name)
            {
                // Order mode checks the product code against OrderCodeField and
                // OrderBuyerCodeField, other variants against ProductCodeField and BuyerCodeField,
                // passing the same trimmed text for both fields.
                if (AppConstants.Software == Constants.Softwares.Order)
                {
                    e.PerformDefault = false;
                    if (textBoxProductCode.Text.Trim() != "")
                    {
                        if (TalveBex.Common.SqlHelper.Exists(Software.Software.ProductTable, Software.Software.OrderCodeField, textBoxProductCode.Text.Trim(), Software.Software.OrderBuyerCodeField, textBoxProductCode.Text.Trim(), Software.Software.KeyField, serviceId))
                        {
                            e.ErrorString = "این شماره کد قطعه توسط کالای دیگری استفاده شده است";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
                else
                {
                    e.PerformDefault = false;
                    if (textBoxProductCode.Text.Trim() != "")
                    {
                        if (TalveBex.Common.SqlHelper.Exists(Software.Software.ProductTable, Software.Software.ProductCodeField, textBoxProductCode.Text.Trim(), Software.Software.BuyerCodeField, textBoxProductCode.Text.Trim(), Software.Software.KeyField, serviceId))
                        {
                            e.ErrorString = "این شماره کد کالا توسط کالای دیگری استفاده شده است";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
            }
            //=================
            else if (e.Control.Name == textBoxBuyerCode.Name)
            {
                if (AppConstants.Software == Constants.Softwares.Order)
                {
                    e.PerformDefault = false;
                    if (textBoxBuyerCode.Text.Trim() != "")
                    {
                        if (TalveBex.Common.SqlHelper.Exists(Software.Software.ProductTable, Software.Software.OrderCodeField, textBoxBuyerCode.Text.Trim(), Software.Software.OrderBuyerPartCodeField, textBoxBuyerCode.Text.Trim(), Software.Software.KeyField, serviceId))
                        {
                            e.ErrorString = "این شماره کد قطعه خریدار توسط کالای دیگری استفاده شده است";
                            e.ValidateOK = false;
                            return;
                        }
                        // After the Exists check, a buyer code equal to the trimmed product code
                        // is rejected.
                        if (textBoxProductCode.Text.Trim() == textBoxBuyerCode.Text.Trim())
                        {
                            e.ErrorString = "شماره کد قطعه و شماره کد قطعه خریدار نمی تواند با هم یکسان باشد";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
                else
                {
                    e.PerformDefault = false;
                    if (textBoxBuyerCode.Text.Trim() != "")
                    {
                        if (TalveBex.Common.SqlHelper.Exists(Software.Software.ProductTable, Software.Software.BuyerProductCodeField, textBoxBuyerCode.Text.Trim(), Software.Software.BuyerCodeField, textBoxBuyerCode.Text.Trim(), Software.Software.KeyField, serviceId))
                        {
                            e.ErrorString = "این شماره کد کالای خریدار توسط کالای دیگری استفاده شده است";
                            e.ValidateOK = false;
                            return;
                        }
                        // Same rule as in Order mode, with the other variants' field pair used in
                        // the Exists check above.
                        if (textBoxProductCode.Text.Trim() == textBoxBuyerCode.Text.Trim())
                        {
                            e.ErrorString = "شماره کد کالا و شماره کد کالای خریدار نمی تواند با هم یکسان باشد";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
            }
            //=================
            else if (e.Control.Name == numericProviderCodeType.Name)
            {
                e.PerformDefault = false;
                if (numericProviderCodeType.Text.Trim() == "")
                {
                    e.ErrorString = "نمی توانید نوع شماره اختصاصی را خالی رها کنید";
                    e.ValidateOK = false;
                    return;
                }
                int value;
                if (int.TryParse(numericProviderCodeType.Text.Trim(), out value) == false)
                {
                    e.ErrorString = "نوع شماره اختصاصی باید عدد باشد";
                    e.ValidateOK = false;
                    return;
                }
                // The type must be a whole number of at least 1; 0 is rejected, so an active
                // provider code never stores the value written for an inactive one.
                if (int.Parse(numericProviderCodeType.Text) < 1)
                {
                    e.ErrorString = "نوع شماره اختصاصی باید بزرگتر از 0 باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            //=================
            else if (e.Control.Name == numericProviderCode.Name)
            {
                e.PerformDefault = false;
                if (numericProviderCode.Text.Trim() == "")
                {
                    e.ErrorString = "نمی توانید شماره کد رایانه ای را خالی رها کنید";
                    e.ValidateOK = false;
                    return;
                }
                double value;
                if (double.TryParse(numericProviderCode.Text.Trim(), out value) == false)
                {
                    e.ErrorString = "شماره کد رایانه ای باید عدد باشد";
                    e.ValidateOK = false;
                    return;
                }
                // The provider code must be strictly positive: 0 and negatives are rejected, while
                // decimals pass since it parses as a double.
                if (double.Parse(numericProviderCode.Text) <= 0)
                {
                    e.ErrorString = "شماره کد رایانه ای باید بزرگتر از 0 باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            //=================
            else if (e.Control.Name == numericBillPayment.Name)
            {
                e.PerformDefault = false;
                // Bill payment only has to be present and numeric; the designer sets
                // AcceptNegative true for this box.
                if (numericBillPayment.Text.Trim() == "")
                {
                    e.ErrorString = "نمی توانید درصد تخفیف را خالی رها کنید";
                    e.ValidateOK = false;
                    return;
                }
                double value;
                if (double.TryParse(numericBillPayment.Text.Trim(), out value) == false)
                {
                    e.ErrorString = "شماره کد رایانه ای باید بزرگتر از 0 باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        //Define New Unit
        private void buttonAddUnit_Click(object sender, EventArgs e)
        {
            // After UnitAddForm returns OK, the newest unit is read back with SelectLastUnitQuery,
            // appended to units and to the combo together to keep them aligned, then selected by
            // name.
            UnitAddForm form = new UnitAddForm(0);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                OleDbCommand command = new OleDbCommand(Software.Software.SelectLastUnitQuery, TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                UnitItem unit;
                unit = new UnitItem();
                unit.ID = (int)reader[0];
                unit.Name = reader[1].ToString();

                units.Add(unit);

                string name = reader[1].ToString(); reader.Close();

                TalveBex.Common.SqlHelper.Connection.Close();

                comboBoxUnit.Items.Add(name);
                comboBoxUnit.Text = name;
            }
        }

        /// <summary>
        /// Derives taxable = price - discount, or 0 when discount is equal to or above price: 1000
        /// and 150 give 850, 1000 and 1200 give 0. numericPrice_TextChanged is detached from both
        /// price boxes while writing, so setting the taxable box does not recompute and overwrite
        /// the discount being typed; it is reattached afterwards. If the sale text fails to parse,
        /// taxable becomes 0; if only the discount fails, taxable equals the price.
        /// </summary>
        private void numericDiscount_TextChanged(object sender, EventArgs e)
        {
            numericSalePrice.TextChanged -= numericPrice_TextChanged;

            numericTaxablePrice.TextChanged -= numericPrice_TextChanged;

            double price = 0, discount = 0, taxable = 0;
            try { price = double.Parse(numericSalePrice.Text); discount = double.Parse(numericDiscount.Text); }
            catch { }
            if (price > discount)
                taxable = price - discount;
            numericTaxablePrice.Text = taxable.ToString();

            numericSalePrice.TextChanged += numericPrice_TextChanged;

            numericTaxablePrice.TextChanged += numericPrice_TextChanged;
        }
       
        /// <summary>
        /// Inverse of numericDiscount_TextChanged: discount = price - taxable, or 0 when taxable is
        /// equal to or above price, e.g. 1000 and 850 give 150. The discount handler is detached
        /// while writing so the discount box does not rewrite the taxable price in turn.
        /// </summary>
        private void numericPrice_TextChanged(object sender, EventArgs e)
        {
            numericDiscount.TextChanged -= numericDiscount_TextChanged;

            double price = 0, discount = 0, taxable = 0;
            try { price = double.Parse(numericSalePrice.Text); taxable = double.Parse(numericTaxablePrice.Text); }
            catch { }
            if (price > taxable)
                discount = price - taxable;
            numericDiscount.Text = discount.ToString();
   
            numericDiscount.TextChanged += numericDiscount_TextChanged;
        }

        /// <summary>
        /// Enables the provider boxes and their labels only while the box is checked; the designer
        /// starts them disabled to match the unchecked default.
        /// </summary>
        private void checkBoxProviderCode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxProviderCode.Checked)
            {
                numericProviderCode.Enabled = numericProviderCodeType.Enabled = true;
                labelProvider.Enabled = labelProviderCodeType.Enabled = labelProviderCode.Enabled = true;
            }
            else
            {
                numericProviderCode.Enabled = numericProviderCodeType.Enabled = false;
                labelProvider.Enabled = labelProviderCodeType.Enabled = labelProviderCode.Enabled = false;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees F10 before the focused control and
        /// runs the same OK path, including validation.
        /// </summary>
        private void ServiceAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                buttonOk_Click(sender, e);
            }
        }

        //New Serial Number
        private void buttonNewCode_Click(object sender, EventArgs e)
        {
            // Next(1, 10000) yields 1 to 9999, padded to four digits, so 7 becomes "Svc0007"; a
            // new Random is created on each click.
            Random serial = new Random();
            int number = serial.Next(1, 10000);

            textBoxCode.Text = "Svc" + number.ToString("0000");
        }

        //New Provider Number
        private void buttonNewProductCode_Click(object sender, EventArgs e)
        {
            Random code = new Random();

            // Next(1, 1000000000) yields 1 to 999,999,999, padded to ten digits behind "19" for
            // twelve characters, e.g. 12345 gives "190000012345", then the GetCheckSum result is
            // appended.
            int number = code.Next(1, 1000000000);
            string xml = "19" + number.ToString("0000000000");

            xml += Numeral.GetCheckSum(xml);
            textBoxProductCode.Text = xml;
        }

        //New Client Number
        private void buttonNewBuyerCode_Click(object sender, EventArgs e)
        {
            Random code = new Random();

            // Same scheme with eleven-digit padding behind "75" for thirteen characters before the
            // checksum, e.g. 12345 gives "7500000012345".
            int number = code.Next(1, 1000000000);
            string xml = "75" + number.ToString("00000000000");

            xml += Numeral.GetCheckSum(xml);
            textBoxBuyerCode.Text = xml;
        }

        //Open Tax Organization Site
        private void buttonTaxSite_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Process.Start is swallowed, so a failed launch leaves the
                // form unchanged.
                System.Diagnostics.Process.Start("http://barcode.tax.gov.ir/SearchSerial.aspx");
            }
            catch { }
        }

        /// <summary>
        /// Sets taxable = price × percent / 100 with percent capped at 100: price 1000 at 15 gives
        /// 150, at 250 gives 1000. A parse failure leaves the values that were not parsed at 0,
        /// which yields 0. Writing the taxable box also fires numericPrice_TextChanged, so the
        /// discount follows: 1000 at 15% leaves a discount of 850.
        /// </summary>
        private void numericTaxablePercent_TextChanged(object sender, EventArgs e)
        {
            double price = 0, percent = 0;
            try
            {
                price = double.Parse(numericSalePrice.Text);
                percent = double.Parse(numericTaxablePercent.Text);
                if (percent > 100)
                    percent = 100;
            }
            catch { }
            numericTaxablePrice.Text = (price * percent / 100).ToString();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The components container holds the validator and the tool tip, which the designer
        /// creates with it, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring: both price boxes share numericPrice_TextChanged, the
        /// provider boxes and labels start disabled, the unit combo is a DropDownList, and
        /// KeyPreview plus CancelButton give the F10 and cancel-key behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceAddForm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxService = new System.Windows.Forms.GroupBox();
            this.numericTaxablePercent = new ValdaLor.Controls.NumericTextBox();
            this.labelTaxablePercent = new System.Windows.Forms.Label();
            this.buttonNewBuyerCode = new System.Windows.Forms.Button();
            this.buttonNewProductCode = new System.Windows.Forms.Button();
            this.buttonNewCode = new System.Windows.Forms.Button();
            this.buttonTaxSite = new System.Windows.Forms.Button();
            this.numericBillPayment = new ValdaLor.Controls.NumericTextBox();
            this.labelBillPaymentPercent = new System.Windows.Forms.Label();
            this.labelBillPayment = new System.Windows.Forms.Label();
            this.labelBillIdentity = new System.Windows.Forms.Label();
            this.textBoxBillIdentity = new System.Windows.Forms.TextBox();
            this.currencyDiscount = new ValdaLor.Controls.CurrencyLabel();
            this.currencyTaxablePrice = new ValdaLor.Controls.CurrencyLabel();
            this.numericDiscount = new ValdaLor.Controls.NumericTextBox();
            this.labelDiscount = new System.Windows.Forms.Label();
            this.numericTaxablePrice = new ValdaLor.Controls.NumericTextBox();
            this.labelTaxablePrice = new System.Windows.Forms.Label();
            this.textBoxBuyerCode = new System.Windows.Forms.TextBox();
            this.labelBuyerCode = new System.Windows.Forms.Label();
            this.textBoxProductCode = new System.Windows.Forms.TextBox();
            this.labelProductCode = new System.Windows.Forms.Label();
            this.buttonAddUnit = new System.Windows.Forms.Button();
            this.currencySalePrice = new ValdaLor.Controls.CurrencyLabel();
            this.numericSalePrice = new ValdaLor.Controls.NumericTextBox();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelSalePrice = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.numericProviderCodeType = new ValdaLor.Controls.NumericTextBox();
            this.numericProviderCode = new ValdaLor.Controls.NumericTextBox();
            this.groupBoxProvider = new System.Windows.Forms.GroupBox();
            this.checkBoxProviderCode = new System.Windows.Forms.CheckBox();
            this.labelProviderCode = new System.Windows.Forms.Label();
            this.labelProviderCodeType = new System.Windows.Forms.Label();
            this.labelProvider = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxService.SuspendLayout();
            this.groupBoxProvider.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(466, 325);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "[T:آیتم فروش:T]";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(547, 325);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "[T:انصراف:T]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxService
            // 
            this.groupBoxService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxService.Controls.Add(this.numericTaxablePercent);
            this.groupBoxService.Controls.Add(this.labelTaxablePercent);
            this.groupBoxService.Controls.Add(this.buttonNewBuyerCode);
            this.groupBoxService.Controls.Add(this.buttonNewProductCode);
            this.groupBoxService.Controls.Add(this.buttonNewCode);
            this.groupBoxService.Controls.Add(this.buttonTaxSite);
            this.groupBoxService.Controls.Add(this.numericBillPayment);
            this.groupBoxService.Controls.Add(this.labelBillPaymentPercent);
            this.groupBoxService.Controls.Add(this.labelBillPayment);
            this.groupBoxService.Controls.Add(this.labelBillIdentity);
            this.groupBoxService.Controls.Add(this.textBoxBillIdentity);
            this.groupBoxService.Controls.Add(this.currencyDiscount);
            this.groupBoxService.Controls.Add(this.currencyTaxablePrice);
            this.groupBoxService.Controls.Add(this.numericDiscount);
            this.groupBoxService.Controls.Add(this.labelDiscount);
            this.groupBoxService.Controls.Add(this.numericTaxablePrice);
            this.groupBoxService.Controls.Add(this.labelTaxablePrice);
            this.groupBoxService.Controls.Add(this.textBoxBuyerCode);
            this.groupBoxService.Controls.Add(this.labelBuyerCode);
            this.groupBoxService.Controls.Add(this.textBoxProductCode);
            this.groupBoxService.Controls.Add(this.labelProductCode);
            this.groupBoxService.Controls.Add(this.buttonAddUnit);
            this.groupBoxService.Controls.Add(this.currencySalePrice);
            this.groupBoxService.Controls.Add(this.numericSalePrice);
            this.groupBoxService.Controls.Add(this.comboBoxUnit);
            this.groupBoxService.Controls.Add(this.labelUnit);
            this.groupBoxService.Controls.Add(this.labelSalePrice);
            this.groupBoxService.Controls.Add(this.textBoxDescription);
            this.groupBoxService.Controls.Add(this.textBoxCode);
            this.groupBoxService.Controls.Add(this.labelDescription);
            this.groupBoxService.Controls.Add(this.labelName);
            this.groupBoxService.Controls.Add(this.textBoxName);
            this.groupBoxService.Controls.Add(this.labelCode);
            this.groupBoxService.Location = new System.Drawing.Point(12, 12);
            this.groupBoxService.Name = "groupBoxService";
            this.groupBoxService.Size = new System.Drawing.Size(610, 237);
            this.groupBoxService.TabIndex = 0;
            this.groupBoxService.TabStop = false;
            this.groupBoxService.Text = "[T:آیتم فروش:T]";
            // 
            // numericTaxablePercent
            // 
            this.numericTaxablePercent.AcceptNegative = false;
            this.numericTaxablePercent.AccessibleName = "";
            this.numericTaxablePercent.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericTaxablePercent.HasDecimal = true;
            this.numericTaxablePercent.Location = new System.Drawing.Point(204, 116);
            this.numericTaxablePercent.MaxLength = 17;
            this.numericTaxablePercent.Name = "numericTaxablePercent";
            this.numericTaxablePercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTaxablePercent.Size = new System.Drawing.Size(30, 21);
            this.numericTaxablePercent.TabIndex = 13;
            this.numericTaxablePercent.Text = "0";
            this.numericTaxablePercent.TextChanged += new System.EventHandler(this.numericTaxablePercent_TextChanged);
            // 
            // labelTaxablePercent
            // 
            this.labelTaxablePercent.AutoSize = true;
            this.labelTaxablePercent.Location = new System.Drawing.Point(180, 119);
            this.labelTaxablePercent.Name = "labelTaxablePercent";
            this.labelTaxablePercent.Size = new System.Drawing.Size(18, 13);
            this.labelTaxablePercent.TabIndex = 314;
            this.labelTaxablePercent.Text = "[C:%:C]";
            // 
            // buttonNewBuyerCode
            // 
            this.buttonNewBuyerCode.AccessibleName = "xF4FZytxYHN";
            this.buttonNewBuyerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewBuyerCode.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.buttonNewBuyerCode.Location = new System.Drawing.Point(327, 115);
            this.buttonNewBuyerCode.Name = "buttonNewBuyerCode";
            this.buttonNewBuyerCode.Size = new System.Drawing.Size(21, 21);
            this.buttonNewBuyerCode.TabIndex = 6;
            this.toolTip.SetToolTip(this.buttonNewBuyerCode, "کد جستجو");
            this.buttonNewBuyerCode.UseVisualStyleBackColor = true;
            this.buttonNewBuyerCode.Click += new System.EventHandler(this.buttonNewBuyerCode_Click);
            // 
            // buttonNewProductCode
            // 
            this.buttonNewProductCode.AccessibleName = "19B64741";
            this.buttonNewProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewProductCode.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.buttonNewProductCode.Location = new System.Drawing.Point(327, 88);
            this.buttonNewProductCode.Name = "buttonNewProductCode";
            this.buttonNewProductCode.Size = new System.Drawing.Size(21, 21);
            this.buttonNewProductCode.TabIndex = 4;
            this.toolTip.SetToolTip(this.buttonNewProductCode, "حراج شماره قطعه");
            this.buttonNewProductCode.UseVisualStyleBackColor = true;
            this.buttonNewProductCode.Click += new System.EventHandler(this.buttonNewProductCode_Click);
            // 
            // buttonNewCode
            // 
            this.buttonNewCode.AccessibleName = "eF5KNAwEmD";
            this.buttonNewCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewCode.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.buttonNewCode.Location = new System.Drawing.Point(327, 61);
            this.buttonNewCode.Name = "buttonNewCode";
            this.buttonNewCode.Size = new System.Drawing.Size(21, 21);
            this.buttonNewCode.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonNewCode, "حراج شماره کد");
            this.buttonNewCode.UseVisualStyleBackColor = true;
            this.buttonNewCode.Click += new System.EventHandler(this.buttonNewCode_Click);
            // 
            // buttonTaxSite
            // 
            this.buttonTaxSite.AccessibleName = "FBF6BB89";
            this.buttonTaxSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTaxSite.Image = global::TalveBex.Properties.Resources.SiteBlue_13;
            this.buttonTaxSite.Location = new System.Drawing.Point(327, 142);
            this.buttonTaxSite.Name = "buttonTaxSite";
            this.buttonTaxSite.Size = new System.Drawing.Size(21, 21);
            this.buttonTaxSite.TabIndex = 8;
            this.toolTip.SetToolTip(this.buttonTaxSite, "پیمایش سازمان امور مالیاتی");
            this.buttonTaxSite.UseVisualStyleBackColor = true;
            this.buttonTaxSite.Click += new System.EventHandler(this.buttonTaxSite_Click);
            // 
            // numericBillPayment
            // 
            this.numericBillPayment.AcceptNegative = true;
            this.numericBillPayment.AccessibleName = "c4BCL7UViI";
            this.numericBillPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericBillPayment.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericBillPayment.HasDecimal = true;
            this.numericBillPayment.Location = new System.Drawing.Point(204, 142);
            this.numericBillPayment.MaxLength = 17;
            this.numericBillPayment.Name = "numericBillPayment";
            this.validator.SetRequired(this.numericBillPayment, true);
            this.numericBillPayment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericBillPayment.Size = new System.Drawing.Size(30, 21);
            this.numericBillPayment.TabIndex = 15;
            this.numericBillPayment.Text = "0";
            // 
            // labelBillPaymentPercent
            // 
            this.labelBillPaymentPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBillPaymentPercent.AutoSize = true;
            this.labelBillPaymentPercent.Location = new System.Drawing.Point(180, 145);
            this.labelBillPaymentPercent.Name = "labelBillPaymentPercent";
            this.labelBillPaymentPercent.Size = new System.Drawing.Size(18, 13);
            this.labelBillPaymentPercent.TabIndex = 70;
            this.labelBillPaymentPercent.Text = "[C:%:C]";
            // 
            // labelBillPayment
            // 
            this.labelBillPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBillPayment.AutoSize = true;
            this.labelBillPayment.Location = new System.Drawing.Point(240, 145);
            this.labelBillPayment.Name = "labelBillPayment";
            this.labelBillPayment.Size = new System.Drawing.Size(66, 13);
            this.labelBillPayment.TabIndex = 71;
            this.labelBillPayment.Text = "[T:تخفیف به ریال:T]";
            // 
            // labelBillIdentity
            // 
            this.labelBillIdentity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBillIdentity.AutoSize = true;
            this.labelBillIdentity.Location = new System.Drawing.Point(525, 145);
            this.labelBillIdentity.Name = "labelBillIdentity";
            this.labelBillIdentity.Size = new System.Drawing.Size(82, 13);
            this.labelBillIdentity.TabIndex = 72;
            this.labelBillIdentity.Text = "[T:شماره شناسایی:T]";
            // 
            // textBoxBillIdentity
            // 
            this.textBoxBillIdentity.AccessibleName = "BLbQl7xwUN";
            this.textBoxBillIdentity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBillIdentity.Location = new System.Drawing.Point(354, 142);
            this.textBoxBillIdentity.Name = "textBoxBillIdentity";
            this.textBoxBillIdentity.Size = new System.Drawing.Size(165, 21);
            this.textBoxBillIdentity.TabIndex = 7;
            this.textBoxBillIdentity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // currencyDiscount
            // 
            this.currencyDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyDiscount.Location = new System.Drawing.Point(8, 91);
            this.currencyDiscount.Name = "currencyDiscount";
            this.currencyDiscount.Size = new System.Drawing.Size(55, 13);
            this.currencyDiscount.TabIndex = 69;
            this.currencyDiscount.Text = "[T:تخفیف:T]";
            // 
            // currencyTaxablePrice
            // 
            this.currencyTaxablePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyTaxablePrice.Location = new System.Drawing.Point(8, 118);
            this.currencyTaxablePrice.Name = "currencyTaxablePrice";
            this.currencyTaxablePrice.Size = new System.Drawing.Size(55, 13);
            this.currencyTaxablePrice.TabIndex = 69;
            this.currencyTaxablePrice.Text = "[T:فی فروش مشمول:T]";
            // 
            // numericDiscount
            // 
            this.numericDiscount.AcceptNegative = false;
            this.numericDiscount.AccessibleName = "bKmHhEaSBB";
            this.numericDiscount.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳ" +
                "ﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericDiscount.HasDecimal = true;
            this.numericDiscount.Location = new System.Drawing.Point(69, 88);
            this.numericDiscount.MaxLength = 17;
            this.numericDiscount.Name = "numericDiscount";
            this.numericDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericDiscount.Size = new System.Drawing.Size(165, 21);
            this.numericDiscount.TabIndex = 12;
            this.numericDiscount.Text = "0";
            this.numericDiscount.TextChanged += new System.EventHandler(this.numericDiscount_TextChanged);
            // 
            // labelDiscount
            // 
            this.labelDiscount.AutoSize = true;
            this.labelDiscount.Location = new System.Drawing.Point(240, 91);
            this.labelDiscount.Name = "labelDiscount";
            this.labelDiscount.Size = new System.Drawing.Size(80, 13);
            this.labelDiscount.TabIndex = 67;
            this.labelDiscount.Text = "[T:بهای تمام شده:T]";
            // 
            // numericTaxablePrice
            // 
            this.numericTaxablePrice.AcceptNegative = false;
            this.numericTaxablePrice.AccessibleName = "HgWzfih4Uc";
            this.numericTaxablePrice.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳ" +
                "ﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericTaxablePrice.HasDecimal = true;
            this.numericTaxablePrice.Location = new System.Drawing.Point(69, 115);
            this.numericTaxablePrice.MaxLength = 17;
            this.numericTaxablePrice.Name = "numericTaxablePrice";
            this.validator.SetRequired(this.numericTaxablePrice, true);
            this.numericTaxablePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTaxablePrice.Size = new System.Drawing.Size(105, 21);
            this.numericTaxablePrice.TabIndex = 14;
            this.numericTaxablePrice.Text = "0";
            this.numericTaxablePrice.TextChanged += new System.EventHandler(this.numericPrice_TextChanged);
            // 
            // labelTaxablePrice
            // 
            this.labelTaxablePrice.AutoSize = true;
            this.labelTaxablePrice.Location = new System.Drawing.Point(240, 118);
            this.labelTaxablePrice.Name = "labelTaxablePrice";
            this.labelTaxablePrice.Size = new System.Drawing.Size(41, 13);
            this.labelTaxablePrice.TabIndex = 67;
            this.labelTaxablePrice.Text = "[T:مشمول:T]";
            // 
            // textBoxBuyerCode
            // 
            this.textBoxBuyerCode.AcceptsReturn = true;
            this.textBoxBuyerCode.AccessibleName = "IuLFZgCZko";
            this.textBoxBuyerCode.Location = new System.Drawing.Point(354, 115);
            this.textBoxBuyerCode.Name = "textBoxBuyerCode";
            this.validator.SetRequired(this.textBoxBuyerCode, true);
            this.textBoxBuyerCode.Size = new System.Drawing.Size(165, 21);
            this.textBoxBuyerCode.TabIndex = 5;
            this.textBoxBuyerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelBuyerCode
            // 
            this.labelBuyerCode.AutoSize = true;
            this.labelBuyerCode.Location = new System.Drawing.Point(525, 118);
            this.labelBuyerCode.Name = "labelBuyerCode";
            this.labelBuyerCode.Size = new System.Drawing.Size(52, 13);
            this.labelBuyerCode.TabIndex = 66;
            this.labelBuyerCode.Text = "[T:شماره کد:T]";
            // 
            // textBoxProductCode
            // 
            this.textBoxProductCode.AcceptsReturn = true;
            this.textBoxProductCode.AccessibleName = "UkYFZbujaX";
            this.textBoxProductCode.Location = new System.Drawing.Point(354, 88);
            this.textBoxProductCode.Name = "textBoxProductCode";
            this.validator.SetRequired(this.textBoxProductCode, true);
            this.textBoxProductCode.Size = new System.Drawing.Size(165, 21);
            this.textBoxProductCode.TabIndex = 3;
            this.textBoxProductCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelProductCode
            // 
            this.labelProductCode.AutoSize = true;
            this.labelProductCode.Location = new System.Drawing.Point(525, 91);
            this.labelProductCode.Name = "labelProductCode";
            this.labelProductCode.Size = new System.Drawing.Size(32, 13);
            this.labelProductCode.TabIndex = 65;
            this.labelProductCode.Text = "[T:شماره کد رایانه ای:T]";
            // 
            // buttonAddUnit
            // 
            this.buttonAddUnit.AccessibleName = "b3hFZoVRMA";
            this.buttonAddUnit.Image = global::TalveBex.Properties.Resources.plus;
            this.buttonAddUnit.Location = new System.Drawing.Point(42, 34);
            this.buttonAddUnit.Name = "buttonAddUnit";
            this.buttonAddUnit.Size = new System.Drawing.Size(21, 21);
            this.buttonAddUnit.TabIndex = 10;
            this.toolTip.SetToolTip(this.buttonAddUnit, "تعریف واحد جدید");
            this.buttonAddUnit.UseVisualStyleBackColor = true;
            this.buttonAddUnit.Click += new System.EventHandler(this.buttonAddUnit_Click);
            // 
            // currencySalePrice
            // 
            this.currencySalePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencySalePrice.Location = new System.Drawing.Point(8, 64);
            this.currencySalePrice.Name = "currencySalePrice";
            this.currencySalePrice.Size = new System.Drawing.Size(55, 13);
            this.currencySalePrice.TabIndex = 63;
            this.currencySalePrice.Text = "[T:فی فروش:T]";
            // 
            // numericSalePrice
            // 
            this.numericSalePrice.AcceptNegative = false;
            this.numericSalePrice.AccessibleName = "ctqfZtPhRk";
            this.numericSalePrice.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳ" +
                "ﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericSalePrice.HasDecimal = true;
            this.numericSalePrice.Location = new System.Drawing.Point(69, 61);
            this.numericSalePrice.MaxLength = 17;
            this.numericSalePrice.Name = "numericSalePrice";
            this.validator.SetRequired(this.numericSalePrice, true);
            this.numericSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericSalePrice.Size = new System.Drawing.Size(165, 21);
            this.numericSalePrice.TabIndex = 11;
            this.numericSalePrice.Text = "0";
            this.numericSalePrice.TextChanged += new System.EventHandler(this.numericPrice_TextChanged);
            // 
            // comboBoxUnit
            // 
            this.comboBoxUnit.AccessibleName = "iZjsJrhZVJ";
            this.comboBoxUnit.DropDownHeight = 300;
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.IntegralHeight = false;
            this.comboBoxUnit.Location = new System.Drawing.Point(69, 34);
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.validator.SetRequired(this.comboBoxUnit, true);
            this.comboBoxUnit.Size = new System.Drawing.Size(165, 21);
            this.comboBoxUnit.TabIndex = 9;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(240, 37);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(32, 13);
            this.labelUnit.TabIndex = 57;
            this.labelUnit.Text = "[T:واحد:T]";
            // 
            // labelSalePrice
            // 
            this.labelSalePrice.AutoSize = true;
            this.labelSalePrice.Location = new System.Drawing.Point(240, 64);
            this.labelSalePrice.Name = "labelSalePrice";
            this.labelSalePrice.Size = new System.Drawing.Size(37, 13);
            this.labelSalePrice.TabIndex = 12;
            this.labelSalePrice.Text = "[T:توضیح:T]";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.AcceptsReturn = true;
            this.textBoxDescription.AccessibleName = "ExTFZ7m0ut";
            this.textBoxDescription.Location = new System.Drawing.Point(69, 168);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(450, 50);
            this.textBoxDescription.TabIndex = 16;
            // 
            // textBoxCode
            // 
            this.textBoxCode.AccessibleName = "Hp9FZa4Bk7";
            this.textBoxCode.Location = new System.Drawing.Point(354, 61);
            this.textBoxCode.Name = "textBoxCode";
            this.validator.SetRequired(this.textBoxCode, true);
            this.textBoxCode.Size = new System.Drawing.Size(165, 21);
            this.textBoxCode.TabIndex = 1;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(525, 171);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(51, 13);
            this.labelDescription.TabIndex = 8;
            this.labelDescription.Text = "[T:یادداشت:T]";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(525, 37);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(58, 13);
            this.labelName.TabIndex = 10;
            this.labelName.Text = "[T:عنوان خدمت:T]";
            // 
            // textBoxName
            // 
            this.textBoxName.AccessibleName = "jwvFZtm0wT";
            this.textBoxName.Location = new System.Drawing.Point(354, 34);
            this.textBoxName.Name = "textBoxName";
            this.validator.SetRequired(this.textBoxName, true);
            this.textBoxName.Size = new System.Drawing.Size(165, 21);
            this.textBoxName.TabIndex = 0;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(525, 64);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(40, 13);
            this.labelCode.TabIndex = 11;
            this.labelCode.Text = "[T:کد خدمت:T]";
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // numericProviderCodeType
            // 
            this.numericProviderCodeType.AcceptNegative = false;
            this.numericProviderCodeType.AccessibleName = "ZnQFZnbCJw";
            this.numericProviderCodeType.Enabled = false;
            this.numericProviderCodeType.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳ" +
                "ﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericProviderCodeType.HasDecimal = false;
            this.numericProviderCodeType.Location = new System.Drawing.Point(345, 25);
            this.numericProviderCodeType.MaxLength = 2;
            this.numericProviderCodeType.Name = "numericProviderCodeType";
            this.validator.SetRequired(this.numericProviderCodeType, true);
            this.numericProviderCodeType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericProviderCodeType.Size = new System.Drawing.Size(55, 21);
            this.numericProviderCodeType.TabIndex = 1;
            this.numericProviderCodeType.Text = "01";
            // 
            // numericProviderCode
            // 
            this.numericProviderCode.AcceptNegative = false;
            this.numericProviderCode.AccessibleName = "vMdyInqRm9";
            this.numericProviderCode.Enabled = false;
            this.numericProviderCode.Format = "<:qwertyuiop[]asdfghjkl:;\'zxcvbnm,./<>?:!@#$%^&*()+1234567890-=\\|}{ﺵﺶﺷﺱﺲﺳ" +
                "ﻱﻲﯾﺐﺏﺑﺕﺖﺗﻥﻦﻧﻡﻢﻣﺉﺊﺋﻝﻞﻟﺩﺪﺫﺭﺮﺯﻭﻮؤﺝﺞﺟﻪﻪﻫﺮﻎﻍﻒﻑﻖﻗﺓأإﺀء][.";
            this.numericProviderCode.HasDecimal = true;
            this.numericProviderCode.Location = new System.Drawing.Point(69, 25);
            this.numericProviderCode.MaxLength = 17;
            this.numericProviderCode.Name = "numericProviderCode";
            this.validator.SetRequired(this.numericProviderCode, true);
            this.numericProviderCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericProviderCode.Size = new System.Drawing.Size(68, 21);
            this.numericProviderCode.TabIndex = 2;
            this.numericProviderCode.Text = "1000036999";
            // 
            // groupBoxProvider
            // 
            this.groupBoxProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProvider.Controls.Add(this.numericProviderCodeType);
            this.groupBoxProvider.Controls.Add(this.checkBoxProviderCode);
            this.groupBoxProvider.Controls.Add(this.labelProviderCode);
            this.groupBoxProvider.Controls.Add(this.labelProviderCodeType);
            this.groupBoxProvider.Controls.Add(this.labelProvider);
            this.groupBoxProvider.Controls.Add(this.numericProviderCode);
            this.groupBoxProvider.Location = new System.Drawing.Point(12, 255);
            this.groupBoxProvider.Name = "groupBoxProvider";
            this.groupBoxProvider.Size = new System.Drawing.Size(610, 62);
            this.groupBoxProvider.TabIndex = 1;
            this.groupBoxProvider.TabStop = false;
            this.groupBoxProvider.Text = "[T:سازمان امور مالیاتی:T]";
            // 
            // checkBoxProviderCode
            // 
            this.checkBoxProviderCode.AutoSize = true;
            this.checkBoxProviderCode.Location = new System.Drawing.Point(463, 27);
            this.checkBoxProviderCode.Name = "checkBoxProviderCode";
            this.checkBoxProviderCode.Size = new System.Drawing.Size(47, 17);
            this.checkBoxProviderCode.TabIndex = 0;
            this.checkBoxProviderCode.Text = "[T:فعال:T]";
            this.checkBoxProviderCode.UseVisualStyleBackColor = true;
            this.checkBoxProviderCode.CheckedChanged += new System.EventHandler(this.checkBoxProviderCode_CheckedChanged);
            // 
            // labelProviderCode
            // 
            this.labelProviderCode.AutoSize = true;
            this.labelProviderCode.Enabled = false;
            this.labelProviderCode.Location = new System.Drawing.Point(143, 28);
            this.labelProviderCode.Name = "labelProviderCode";
            this.labelProviderCode.Size = new System.Drawing.Size(86, 13);
            this.labelProviderCode.TabIndex = 9;
            this.labelProviderCode.Text = "[T:شماره شناسایی:T]";
            // 
            // labelProviderCodeType
            // 
            this.labelProviderCodeType.AutoSize = true;
            this.labelProviderCodeType.Enabled = false;
            this.labelProviderCodeType.Location = new System.Drawing.Point(294, 28);
            this.labelProviderCodeType.Name = "labelProviderCodeType";
            this.labelProviderCodeType.Size = new System.Drawing.Size(45, 13);
            this.labelProviderCodeType.TabIndex = 57;
            this.labelProviderCodeType.Text = "[T:نوع کد:T]";
            // 
            // labelProvider
            // 
            this.labelProvider.AutoSize = true;
            this.labelProvider.Enabled = false;
            this.labelProvider.Location = new System.Drawing.Point(406, 28);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(36, 13);
            this.labelProvider.TabIndex = 57;
            this.labelProvider.Text = "[T:کد:T]";
            // 
            // ServiceAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(634, 360);
            this.Controls.Add(this.groupBoxProvider);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxService);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiceAddForm";
            this.Text = "[T:آیتم فروش:T]";
            this.Load += new System.EventHandler(this.ServiceAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServiceAddForm_KeyDown);
            this.groupBoxService.ResumeLayout(false);
            this.groupBoxService.PerformLayout();
            this.groupBoxProvider.ResumeLayout(false);
            this.groupBoxProvider.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
