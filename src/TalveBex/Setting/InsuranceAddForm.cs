/*
 * Dialog that adds or edits one row of the Be_Insurance table, holding a year and nine amounts.
 * The form opens with a serial: zero starts a blank record, and any other value loads the row with
 * that Serial. Three source fields (txtBasic, txtProfit, txtSanie) each fill two derived fields
 * through their TextChanged handlers. The source fields can be typed in or filled from the
 * matching row of an XML tariff file. Save validates all nine amounts, then inserts a new row or
 * updates the loaded one, opening and closing the connection around each use.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TalveBex.Setting
{
    public class InsuranceAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Zero means a new record; any other value is the Serial of the row being edited and is
        /// used as the key in both the load and the update.
        /// </summary>
        private int DSSerial;
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cboYear;
        private Label label4;
        /// <summary>
        /// Raises ValidatePro for each control; the nine numeric boxes are marked required in
        /// InitializeComponent and are checked by validatorExtender1_ValidatePro.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private ValdaLor.Controls.NumericTextBox txtHagh;
        private ValdaLor.Controls.NumericTextBox txtProfit;
        private ValdaLor.Controls.NumericTextBox txtBasic;
        private Button btnGetTaarefe;
        private ValdaLor.Controls.CurrencyLabel currencyLabel4;
        private ValdaLor.Controls.CurrencyLabel currencyLabel1;
        private ValdaLor.Controls.CurrencyLabel currencyLabel2;
        private ValdaLor.Controls.CurrencyLabel currencyLabel3;
        private ValdaLor.Controls.CurrencyLabel currencyLabel7;
        private ValdaLor.Controls.CurrencyLabel currencyLabel6;
        private ValdaLor.Controls.CurrencyLabel currencyLabel5;
        private ValdaLor.Controls.CurrencyLabel currencyLabel9;
        private ValdaLor.Controls.CurrencyLabel currencyLabel8;
        private ValdaLor.Controls.NumericTextBox txtTotal;
        private ValdaLor.Controls.NumericTextBox txtSanie;
        private ValdaLor.Controls.NumericTextBox txtKarmozd;
        private ValdaLor.Controls.NumericTextBox txtModiriat;
        private ValdaLor.Controls.NumericTextBox txtSoud;
        private ValdaLor.Controls.NumericTextBox txtManfaat;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label10;
        public InsuranceAddForm(int id)
        {
            InitializeComponent();
            DSSerial = id;
        }

        private void InsuranceFormAdd_Load(object sender, EventArgs e)
        {
            // Years are counted in the Persian (Solar Hijri) calendar, so list entries, stored
            // years and tariff-file years all use that calendar.
            int currentYear = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            // Adds 31 entries from twenty years back to ten years ahead; for a current year of
            // 1400 that is 1380 through 1410.
            for (int i = currentYear - 20; i < currentYear + 11; i++)
            {
                cboYear.Items.Add(i.ToString());
            }

            cboYear.Text = currentYear.ToString();
            // Edit mode: the stored values replace the defaults, including the current year just
            // selected.
            if (DSSerial != 0)
            {
                ValdaLor.Code.Utils.OpenConnection();
                OleDbDataReader DR = new OleDbCommand("select * from Be_Insurance where [Serial]=" + DSSerial.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                DR.Read();
                // Source fields are assigned before their derived fields, so when txtBasic,
                // txtProfit and txtSanie recompute their pairs, the stored Wage, Manage, Tax,
                // Lucre, Total and Benefit values are written afterward and win. Reordering these
                // lines would let the computed values overwrite the stored ones.
                cboYear.Text = DR["Year"].ToString();
                txtBasic.Text = DR["Basic"].ToString();
                txtProfit.Text = DR["Profit"].ToString();
                txtKarmozd.Text = DR["Wage"].ToString();
                txtModiriat.Text = DR["Manage"].ToString();
                txtSanie.Text = DR["Hazard"].ToString();
                txtSoud.Text = DR["Tax"].ToString();
                txtManfaat.Text = DR["Benefit"].ToString();
                txtTotal.Text = DR["Total"].ToString();
                txtHagh.Text = DR["Lucre"].ToString();
                DR.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed validation returns before the connection is opened, so the database is not
            // touched.
            if (!validatorExtender1.Validate()) return;

            ValdaLor.Code.Utils.OpenConnection();
            if (DSSerial == 0)
            {
                // Only new records are checked for a clash of year; the update path writes
                // whatever year is selected.
                OleDbCommand _checkCommand = new OleDbCommand("select * from Be_Insurance where Year=@Year", TalveBex.Common.SqlHelper.Connection);
                _checkCommand.Parameters.AddWithValue("@Year", cboYear.Text);
                OleDbDataReader DR = _checkCommand.ExecuteReader();
                if (DR.HasRows)
                {
                    MessageBoxFa.Show("برای سال انتخاب شده قبلا اطلاعاتی در نرم افزار ثبت شده است.", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    DR.Close();
                    // The connection is closed before returning because the dialog stays open and
                    // the next save opens it again.
                    TalveBex.Common.SqlHelper.Connection.Close();
                    return;
                }
                DR.Close();
                // The new key is the largest existing Serial plus one.
                OleDbCommand cmdInsert = new OleDbCommand("select MAX(Serial) from Be_Insurance", TalveBex.Common.SqlHelper.Connection);
                int count = 1;
                try
                {
                    // With a largest Serial of 7 this gives 8; on an empty table MAX returns a
                    // database null, the cast throws, and count keeps its starting value of 1.
                    count = (int)cmdInsert.ExecuteScalar() + 1;
                }
                catch { }
                // The VALUES list has no column names, so the eleven values must follow the
                // table's column order. OleDb binds parameters by position, so the AddWithValue
                // calls must also follow the placeholder order.
                cmdInsert = new OleDbCommand("insert into Be_Insurance values(@Serial, @Year, @Basic, @Wage, @Manage, @Profit,@Tax,@Lucre,@Hazard,@Total,@Benefit)", TalveBex.Common.SqlHelper.Connection);
                cmdInsert.Parameters.AddWithValue("@Serial", count);
                cmdInsert.Parameters.AddWithValue("@Year", cboYear.Text);
                cmdInsert.Parameters.AddWithValue("@Basic", txtBasic.Text);
                cmdInsert.Parameters.AddWithValue("@Wage", txtKarmozd.Text);
                cmdInsert.Parameters.AddWithValue("@Manage", txtModiriat.Text);
                cmdInsert.Parameters.AddWithValue("@Profit", txtProfit.Text);
                cmdInsert.Parameters.AddWithValue("@Tax", txtSoud.Text);
                cmdInsert.Parameters.AddWithValue("@Lucre", txtHagh.Text);
                cmdInsert.Parameters.AddWithValue("@Hazard", txtSanie.Text);
                cmdInsert.Parameters.AddWithValue("@Total", txtTotal.Text);
                cmdInsert.Parameters.AddWithValue("@Benefit", txtManfaat.Text);
                cmdInsert.ExecuteNonQuery();
            }

            else
            {
                // OleDb binds parameters by position, not by name, so @Serial is added last
                // because its placeholder comes last in the WHERE clause.
                OleDbCommand cmdInsert = new OleDbCommand("Update Be_Insurance Set Year=@Year, Basic=@Basic, Wage=@Wage, Manage=@Manage, Profit=@Profit, Tax=@Tax,Lucre=@Lucre,Hazard=@Hazard,Total=@Total,Benefit=@Benefit where Serial=@Serial", TalveBex.Common.SqlHelper.Connection);
                cmdInsert.Parameters.AddWithValue("@Year", cboYear.Text);
                cmdInsert.Parameters.AddWithValue("@Basic", txtBasic.Text);
                cmdInsert.Parameters.AddWithValue("@Wage", txtKarmozd.Text);
                cmdInsert.Parameters.AddWithValue("@Manage", txtModiriat.Text);
                cmdInsert.Parameters.AddWithValue("@Profit", txtProfit.Text);
                cmdInsert.Parameters.AddWithValue("@Tax", txtSoud.Text);
                cmdInsert.Parameters.AddWithValue("@Lucre", txtHagh.Text);
                cmdInsert.Parameters.AddWithValue("@Hazard", txtSanie.Text);
                cmdInsert.Parameters.AddWithValue("@Total", txtTotal.Text);
                cmdInsert.Parameters.AddWithValue("@Benefit", txtManfaat.Text);
                cmdInsert.Parameters.AddWithValue("@Serial", DSSerial);
                cmdInsert.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // OK tells the caller that a row was inserted or updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles all nine amount boxes with the same two checks; any other control, such as
        /// cboYear, falls through with the extender's default handling left on.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs args)
        {
            double t;
            switch (args.Control.Name)
            {
                case "txtBasic":
                    // Turns off the extender's own check so only the rules below decide the
                    // result.
                    args.PerformDefault = false;
                    if (txtBasic.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    // An empty box gets the required message and stops; a non-empty box that is
                    // not a valid double gets the correction message.
                    if (!Double.TryParse(txtBasic.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;

                case "txtProfit":
                    args.PerformDefault = false;
                    if (txtProfit.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtProfit.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;

                case "txtKarmozd":
                    args.PerformDefault = false;
                    if (txtKarmozd.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtKarmozd.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;
                case "txtSoud":
                    args.PerformDefault = false;
                    if (txtSoud.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtSoud.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;

                case "txtSanie":
                    args.PerformDefault = false;
                    if (txtSanie.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtSanie.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;

                case "txtModiriat":
                    args.PerformDefault = false;
                    if (txtModiriat.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtModiriat.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;

                case "txtManfaat":
                    args.PerformDefault = false;
                    if (txtManfaat.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtManfaat.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;
                case "txtHagh":
                    args.PerformDefault = false;
                    if (txtHagh.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtHagh.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;

                case "txtTotal":
                    args.PerformDefault = false;
                    if (txtTotal.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtTotal.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Derives two amounts from the basic amount: 1000 gives 230 and 70. Text that does not
        /// parse, including an empty box, clears both instead of leaving stale values.
        /// </summary>
        private void txtBasic_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double basic = double.Parse(txtBasic.Text);
                txtKarmozd.Text = (basic * 0.23).ToString();
                txtModiriat.Text = (basic * 0.07).ToString();
            }
            catch
            {
                txtKarmozd.Text = "";
                txtModiriat.Text = "";
            }
        }

        /// <summary>
        /// Enables the tariff button only for years from 1393 through the current Persian year
        /// inclusive. With a current year of 1402, 1392 and 1403 disable it and 1400 enables it.
        /// The caption always shows the selected year. int.Parse cannot fail here because every
        /// item was added as a number.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGetTaarefe.Enabled = true;
            int year = int.Parse(cboYear.Text);
            int currentYear = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            if (year < 1393 || year > currentYear)
            {
                btnGetTaarefe.Enabled = false;
            }
            btnGetTaarefe.Text = "دریافت تعرف سال " + cboYear.Text;
        }

        private void btnGetTaarefe_Click(object sender, EventArgs e)
        {
            // The first tariff file is tried, and the second is tried only if the first throws; a
            // file that loads but lacks the year also throws.
            try { getInsurceTaarefe(1); }
            catch
            {
                // Any exception from either attempt, such as a missing file, malformed XML, a row
                // with too few children or an absent year, ends in the single error message.
                try { getInsurceTaarefe(2); }
                catch
                {
                    MessageBoxFa.Show("تعرفه محاسبه سال مورد نظر موجود نمی باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads tariff file 2 when r is 2 and file 1 for any other value. The relative paths
        /// resolve against the process's working directory.
        /// </summary>
        private void getInsurceTaarefe(int r)
        {
            string xmlpath = @"KetabXana\InsuranceTaarefe.xml";
            if (r == 2)
            {
                xmlpath = @"KetabXana\InsuranceTaarefe2015.xml";
            }

            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(xmlpath);
            // With no resolver, references to external resources such as a DTD are not fetched
            // while the document loads.
            reader.XmlResolver = null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(reader);
            // Takes the second top-level node as the root, which holds only when the file starts
            // with an XML declaration; without one this index can be null and the loop throws.
            System.Xml.XmlNode node = doc.ChildNodes[1];
            bool found = false;
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                if (node.ChildNodes[i].Name == "row")
                {
                    // Row children are read by position: year, basic amount, profit amount, then
                    // the third source amount. Element names are not checked.
                    string sal = node.ChildNodes[i].ChildNodes[0].InnerText;
                    string pay = node.ChildNodes[i].ChildNodes[1].InnerText;
                    string son = node.ChildNodes[i].ChildNodes[2].InnerText;
                    string men = node.ChildNodes[i].ChildNodes[3].InnerText;

                    // Every matching row overwrites the fields, so if a year appears twice the
                    // last row wins. If no row matches, nothing changes and an exception is
                    // thrown so that the caller tries the other file.
                    if (sal == cboYear.Text)
                    {
                        // Setting these three fields fires their TextChanged handlers, so all six
                        // derived fields are recomputed from the tariff too.
                        found = true;
                        txtBasic.Text = pay;
                        txtProfit.Text = son;
                        txtSanie.Text = men;
                    }
                }
            }
            if (!found) throw new InvalidOperationException();
            // Shown only after at least one row matched the selected year.
            MessageBoxFa.Show("تعرفه با موفقیت دریافت شد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Same pattern as txtBasic_TextChanged: profit 500 gives 115 and 35, and unparseable text
        /// clears both derived boxes.
        /// </summary>
        private void txtProfit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double profit = double.Parse(txtProfit.Text);
                txtSoud.Text = (profit * 0.23).ToString();
                txtHagh.Text = (profit * 0.07).ToString();
            }
            catch
            {
                txtSoud.Text = "";
                txtHagh.Text = "";
            }
        }

        /// <summary>
        /// Same pattern for the third source amount: 2000 gives 460 and 140, and unparseable text
        /// clears both.
        /// </summary>
        private void txtSanie_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double total = double.Parse(txtSanie.Text);
                txtTotal.Text = (total * 0.23).ToString();
                txtManfaat.Text = (total * 0.07).ToString();
            }
            catch
            {
                txtTotal.Text = "";
                txtManfaat.Text = "";
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns validatorExtender1, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects every handler in this class. btnSave is the AcceptButton
        /// and btnCancel is the CancelButton, so Enter saves and Escape cancels. All nine amount
        /// boxes reject negatives, allow at most 17 characters and are marked required on
        /// validatorExtender1. Only txtBasic, txtProfit and txtSanie have TextChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsuranceAddForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.currencyLabel3 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel7 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel4 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel6 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel5 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel9 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel8 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel2 = new ValdaLor.Controls.CurrencyLabel();
            this.txtManfaat = new ValdaLor.Controls.NumericTextBox();
            this.txtHagh = new ValdaLor.Controls.NumericTextBox();
            this.txtModiriat = new ValdaLor.Controls.NumericTextBox();
            this.txtTotal = new ValdaLor.Controls.NumericTextBox();
            this.txtSoud = new ValdaLor.Controls.NumericTextBox();
            this.txtKarmozd = new ValdaLor.Controls.NumericTextBox();
            this.txtSanie = new ValdaLor.Controls.NumericTextBox();
            this.txtProfit = new ValdaLor.Controls.NumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBasic = new ValdaLor.Controls.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.btnGetTaarefe = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(237, 346);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(318, 346);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.currencyLabel3);
            this.groupBox1.Controls.Add(this.currencyLabel7);
            this.groupBox1.Controls.Add(this.currencyLabel4);
            this.groupBox1.Controls.Add(this.currencyLabel6);
            this.groupBox1.Controls.Add(this.currencyLabel5);
            this.groupBox1.Controls.Add(this.currencyLabel1);
            this.groupBox1.Controls.Add(this.currencyLabel9);
            this.groupBox1.Controls.Add(this.currencyLabel8);
            this.groupBox1.Controls.Add(this.currencyLabel2);
            this.groupBox1.Controls.Add(this.txtManfaat);
            this.groupBox1.Controls.Add(this.txtHagh);
            this.groupBox1.Controls.Add(this.txtModiriat);
            this.groupBox1.Controls.Add(this.txtTotal);
            this.groupBox1.Controls.Add(this.txtSoud);
            this.groupBox1.Controls.Add(this.txtKarmozd);
            this.groupBox1.Controls.Add(this.txtSanie);
            this.groupBox1.Controls.Add(this.txtProfit);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtBasic);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboYear);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(381, 328);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // currencyLabel3
            // 
            this.currencyLabel3.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel3.Location = new System.Drawing.Point(20, 282);
            this.currencyLabel3.Name = "currencyLabel3";
            this.currencyLabel3.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel3.TabIndex = 19;
            this.currencyLabel3.Text = "";
            // 
            // currencyLabel7
            // 
            this.currencyLabel7.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel7.Location = new System.Drawing.Point(20, 201);
            this.currencyLabel7.Name = "currencyLabel7";
            this.currencyLabel7.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel7.TabIndex = 19;
            this.currencyLabel7.Text = "";
            // 
            // currencyLabel4
            // 
            this.currencyLabel4.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel4.Location = new System.Drawing.Point(20, 120);
            this.currencyLabel4.Name = "currencyLabel4";
            this.currencyLabel4.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel4.TabIndex = 19;
            this.currencyLabel4.Text = "";
            // 
            // currencyLabel6
            // 
            this.currencyLabel6.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel6.Location = new System.Drawing.Point(20, 255);
            this.currencyLabel6.Name = "currencyLabel6";
            this.currencyLabel6.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel6.TabIndex = 19;
            this.currencyLabel6.Text = "";
            // 
            // currencyLabel5
            // 
            this.currencyLabel5.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel5.Location = new System.Drawing.Point(20, 174);
            this.currencyLabel5.Name = "currencyLabel5";
            this.currencyLabel5.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel5.TabIndex = 19;
            this.currencyLabel5.Text = "";
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel1.Location = new System.Drawing.Point(20, 93);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel1.TabIndex = 19;
            this.currencyLabel1.Text = "";
            // 
            // currencyLabel9
            // 
            this.currencyLabel9.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel9.Location = new System.Drawing.Point(20, 228);
            this.currencyLabel9.Name = "currencyLabel9";
            this.currencyLabel9.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel9.TabIndex = 19;
            this.currencyLabel9.Text = "";
            // 
            // currencyLabel8
            // 
            this.currencyLabel8.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel8.Location = new System.Drawing.Point(20, 147);
            this.currencyLabel8.Name = "currencyLabel8";
            this.currencyLabel8.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel8.TabIndex = 19;
            this.currencyLabel8.Text = "";
            // 
            // currencyLabel2
            // 
            this.currencyLabel2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel2.Location = new System.Drawing.Point(20, 66);
            this.currencyLabel2.Name = "currencyLabel2";
            this.currencyLabel2.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel2.TabIndex = 19;
            this.currencyLabel2.Text = "";
            // 
            // txtManfaat
            // 
            this.txtManfaat.AcceptNegative = false;
            this.txtManfaat.AccessibleName = "";
            this.txtManfaat.Format = "";
            this.txtManfaat.HasDecimal = false;
            this.txtManfaat.Location = new System.Drawing.Point(81, 279);
            this.txtManfaat.MaxLength = 17;
            this.txtManfaat.Name = "txtManfaat";
            this.validatorExtender1.SetRequired(this.txtManfaat, true);
            this.txtManfaat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtManfaat.Size = new System.Drawing.Size(150, 21);
            this.txtManfaat.TabIndex = 9;
            this.txtManfaat.Text = "";
            // 
            // txtHagh
            // 
            this.txtHagh.AcceptNegative = false;
            this.txtHagh.AccessibleName = "";
            this.txtHagh.Format = "";
            this.txtHagh.HasDecimal = false;
            this.txtHagh.Location = new System.Drawing.Point(81, 198);
            this.txtHagh.MaxLength = 17;
            this.txtHagh.Name = "txtHagh";
            this.validatorExtender1.SetRequired(this.txtHagh, true);
            this.txtHagh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHagh.Size = new System.Drawing.Size(150, 21);
            this.txtHagh.TabIndex = 6;
            this.txtHagh.Text = "";
            // 
            // txtModiriat
            // 
            this.txtModiriat.AcceptNegative = false;
            this.txtModiriat.AccessibleName = "";
            this.txtModiriat.Format = "";
            this.txtModiriat.HasDecimal = false;
            this.txtModiriat.Location = new System.Drawing.Point(81, 117);
            this.txtModiriat.MaxLength = 17;
            this.txtModiriat.Name = "txtModiriat";
            this.validatorExtender1.SetRequired(this.txtModiriat, true);
            this.txtModiriat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtModiriat.Size = new System.Drawing.Size(150, 21);
            this.txtModiriat.TabIndex = 3;
            this.txtModiriat.Text = "";
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptNegative = false;
            this.txtTotal.AccessibleName = "";
            this.txtTotal.Format = "";
            this.txtTotal.HasDecimal = false;
            this.txtTotal.Location = new System.Drawing.Point(81, 252);
            this.txtTotal.MaxLength = 17;
            this.txtTotal.Name = "txtTotal";
            this.validatorExtender1.SetRequired(this.txtTotal, true);
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotal.Size = new System.Drawing.Size(150, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.Text = "";
            // 
            // txtSoud
            // 
            this.txtSoud.AcceptNegative = false;
            this.txtSoud.AccessibleName = "";
            this.txtSoud.Format = "";
            this.txtSoud.HasDecimal = false;
            this.txtSoud.Location = new System.Drawing.Point(81, 171);
            this.txtSoud.MaxLength = 17;
            this.txtSoud.Name = "txtSoud";
            this.validatorExtender1.SetRequired(this.txtSoud, true);
            this.txtSoud.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSoud.Size = new System.Drawing.Size(150, 21);
            this.txtSoud.TabIndex = 5;
            this.txtSoud.Text = "";
            // 
            // txtKarmozd
            // 
            this.txtKarmozd.AcceptNegative = false;
            this.txtKarmozd.AccessibleName = "";
            this.txtKarmozd.Format = "";
            this.txtKarmozd.HasDecimal = false;
            this.txtKarmozd.Location = new System.Drawing.Point(81, 90);
            this.txtKarmozd.MaxLength = 17;
            this.txtKarmozd.Name = "txtKarmozd";
            this.validatorExtender1.SetRequired(this.txtKarmozd, true);
            this.txtKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKarmozd.Size = new System.Drawing.Size(150, 21);
            this.txtKarmozd.TabIndex = 2;
            this.txtKarmozd.Text = "";
            // 
            // txtSanie
            // 
            this.txtSanie.AcceptNegative = false;
            this.txtSanie.AccessibleName = "";
            this.txtSanie.Format = "";
            this.txtSanie.HasDecimal = false;
            this.txtSanie.Location = new System.Drawing.Point(81, 225);
            this.txtSanie.MaxLength = 17;
            this.txtSanie.Name = "txtSanie";
            this.validatorExtender1.SetRequired(this.txtSanie, true);
            this.txtSanie.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSanie.Size = new System.Drawing.Size(150, 21);
            this.txtSanie.TabIndex = 7;
            this.txtSanie.Text = "";
            this.txtSanie.TextChanged += new System.EventHandler(this.txtSanie_TextChanged);
            // 
            // txtProfit
            // 
            this.txtProfit.AcceptNegative = false;
            this.txtProfit.AccessibleName = "";
            this.txtProfit.Format = "";
            this.txtProfit.HasDecimal = false;
            this.txtProfit.Location = new System.Drawing.Point(81, 144);
            this.txtProfit.MaxLength = 17;
            this.txtProfit.Name = "txtProfit";
            this.validatorExtender1.SetRequired(this.txtProfit, true);
            this.txtProfit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProfit.Size = new System.Drawing.Size(150, 21);
            this.txtProfit.TabIndex = 4;
            this.txtProfit.Text = "";
            this.txtProfit.TextChanged += new System.EventHandler(this.txtProfit_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(237, 282);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "";
            // 
            // txtBasic
            // 
            this.txtBasic.AcceptNegative = false;
            this.txtBasic.AccessibleName = "";
            this.txtBasic.Format = "";
            this.txtBasic.HasDecimal = false;
            this.txtBasic.Location = new System.Drawing.Point(81, 63);
            this.txtBasic.MaxLength = 17;
            this.txtBasic.Name = "txtBasic";
            this.validatorExtender1.SetRequired(this.txtBasic, true);
            this.txtBasic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBasic.Size = new System.Drawing.Size(150, 21);
            this.txtBasic.TabIndex = 1;
            this.txtBasic.Text = "";
            this.txtBasic.TextChanged += new System.EventHandler(this.txtBasic_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(237, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 255);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "";
            // 
            // cboYear
            // 
            this.cboYear.AccessibleName = "";
            this.cboYear.DropDownHeight = 300;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.IntegralHeight = false;
            this.cboYear.Location = new System.Drawing.Point(81, 36);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(150, 21);
            this.cboYear.TabIndex = 0;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(237, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(237, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(237, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(237, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(237, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "";
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // btnGetTaarefe
            // 
            this.btnGetTaarefe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetTaarefe.Location = new System.Drawing.Point(11, 346);
            this.btnGetTaarefe.Name = "btnGetTaarefe";
            this.btnGetTaarefe.Size = new System.Drawing.Size(220, 23);
            this.btnGetTaarefe.TabIndex = 1;
            this.btnGetTaarefe.Text = "";
            this.btnGetTaarefe.UseVisualStyleBackColor = true;
            this.btnGetTaarefe.Click += new System.EventHandler(this.btnGetTaarefe_Click);
            // 
            // InsuranceAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(405, 381);
            this.Controls.Add(this.btnGetTaarefe);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsuranceAddForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.InsuranceFormAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
