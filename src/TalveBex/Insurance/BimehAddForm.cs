/*
 * Adds, edits or copies one insurance installment row in BimehBuy, made of an insurer, a Persian
 * calendar year and month, an amount and a comment. Load fills a year list around the current
 * Persian year, preselects the previous month and lists undeleted insurers from BimehList. For a
 * nonzero id, Load also reads the source BimehBuy row. OK runs the validator, whose ValidatePro
 * handler checks the insurer and the amount and calls Exist to refuse a second row for the same
 * insurer, year and month. OK then inserts or updates the row and, for a copy, duplicates the
 * BimehIns rows tied to the source id. Load, OK and Exist each open the shared SqlHelper
 * connection through Utils.OpenConnection and close it before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace TalveBex.Insurance
{
    public class BimehAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Zero means a new installment; a nonzero value is the BimehBuy ID of the row that is
        /// edited or copied.
        /// </summary>
        private int id;
        /// <summary>
        /// Mode string; the code compares it only with "Edit" and "Copy". With a nonzero id and any
        /// mode other than "Copy", OK updates the row in place.
        /// </summary>
        string M = "";
        public BimehAddForm(int id , string M)
        {
            // Controls are created first, because the fields set next are only read later by Load
            // and the OK handler.
            InitializeComponent();
            this.id = id;
            this.M = M;
        }

        private void BimehAddForm_Load(object sender, EventArgs e)
        {
            // The year and month lists hold Persian calendar values, not Gregorian ones.
            var now =new System.Globalization.PersianCalendar();
            int yearNow = now.GetYear(DateTime.Today);

            // For a current year Y the list runs from Y-20 through Y+10, which is 31 entries with
            // Y at index 20.
            for (int i = yearNow - 20; i < yearNow + 11; i++)
            {
                cmbSal.Items.Add(i.ToString());

            }

            // On a DropDownList combo, setting Text selects the matching item, so SelectedIndex
            // becomes 20, which the decrement below relies on.
            cmbSal.Text = yearNow.ToString();
            // Month m maps to index m-1, matching the items "1" to "12" added in
            // InitializeComponent.
            cmbMah.SelectedIndex = now.GetMonth(DateTime.Today) - 1;

            // The default is the previous month. From month 1 (index 0) it wraps to month 12 of
            // the year before, moving the year selection from index 20 to 19.
            if (cmbMah.SelectedIndex == 0)
            {
                cmbMah.SelectedIndex = 11;
                cmbSal.SelectedIndex--;
            }
            else
            {
                cmbMah.SelectedIndex--;
            }

            ValdaLor.Code.Utils.OpenConnection();

            // Only undeleted insurers are listed, sorted by name. Each is wrapped in an armyShenaa
            // so the combo shows text while keeping the BID.
            OleDbDataReader OleDbDataReader = new OleDbCommand(
                "SELECT * FROM BimehList WHERE IsDeleted=0 ORDER BY BName",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (OleDbDataReader.Read())
            {
                armyShenaa zimnan = new armyShenaa();
                // The display text joins the three columns with " - ", for example name - code -
                // type.
                zimnan.ZimNan = OleDbDataReader["BName"].ToString() + " - " + OleDbDataReader["BCode"].ToString() +
                                " - " + OleDbDataReader["BType"].ToString();
                // The unboxing cast needs BID to be a 32-bit integer column; any other stored type
                // throws InvalidCastException.
                zimnan.ID = (int) OleDbDataReader["BID"];
                cmbBKom.Items.Add(zimnan);
            }

            OleDbDataReader.Close();


            if (id != 0)
            {
                OleDbDataReader = new OleDbCommand("SELECT * FROM BimehBuy WHERE IsDeleted=0 AND ID=" + id.ToString(),
                    TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // The result of Read is not checked, so the field reads below need a matching
                // undeleted row to exist.
                OleDbDataReader.Read();

                // Only mode "Edit" loads the stored year, month and amount; other modes keep the
                // default previous month and an empty amount, taking only the comment and insurer
                // from the source row.
                if (M == "Edit")
                {
                    cmbSal.Text = OleDbDataReader["Sal"].ToString();
                    cmbMah.SelectedIndex = (int) OleDbDataReader["Mah"] - 1;
                    // The stored amount is shown without group separators, e.g. 1500000 as
                    // "1500000".
                    txtMablagh.Text = int.Parse(OleDbDataReader["Mablagh"].ToString()).ToString();
                }

                txtComent.Text = OleDbDataReader["Coment"].ToString();

                // Selects the listed insurer whose ID equals the stored BKom. If none matches, for
                // example because that insurer is deleted, the selection stays at -1 and
                // validation later refuses it.
                foreach (armyShenaa zimnan in
                    cmbBKom.Items)
                {
                    if (zimnan.ID == int.Parse(OleDbDataReader["BKom"].ToString()))
                    {
                        cmbBKom.SelectedItem = zimnan;
                        break;
                    }
                }

                OleDbDataReader.Close();
            }

            // Closed only after both readers are closed.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Cancel saves nothing; the caller sees DialogResult.Cancel.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Validate runs the ValidatePro checks; if any fails, nothing is written and the form
            // stays open.
            if (validator.Validate())
            {
                // Validation has already refused an empty insurer selection before this point.
                armyShenaa zimnan = (armyShenaa) cmbBKom.SelectedItem;

                ValdaLor.Code.Utils.OpenConnection();

                // A new record (id 0) and a copy ("Copy") both insert a fresh row; any other mode
                // with an id updates that row in place.
                if (id == 0 || M == "Copy")
                {
                    // The new Code is one more than the largest among undeleted rows, for example
                    // 41 gives 42. With no such rows MAX yields DBNull, the cast throws and the
                    // empty catch keeps 1.
                    OleDbCommand c =
                        new OleDbCommand("SELECT MAX(Code) FROM BimehBuy WHERE IsDeleted=0", TalveBex.Common.SqlHelper.Connection);
                    int code = 1;

                    try
                    {
                        code = (int) c.ExecuteScalar() + 1;
                    }
                    catch
                    {
                    }

                    c = new OleDbCommand(
                        "INSERT INTO BimehBuy (Code,BKom,Sal,Mah,Mablagh,Coment,Ins) " +
                        "VALUES (@Code,@BKom,@Sal,@Mah,@Mablagh,@Coment,@Ins)", TalveBex.Common.SqlHelper.Connection);
                    c.Parameters.AddWithValue("@Code", code);
                    c.Parameters.AddWithValue("@BKom", zimnan.ID);
                    c.Parameters.AddWithValue("@Sal", int.Parse(cmbSal.Text));
                    c.Parameters.AddWithValue("@Mah", cmbMah.SelectedIndex + 1);
                    // The amount is parsed with Trim only; text written with separators, e.g.
                    // "1,500,000", does not parse here.
                    c.Parameters.AddWithValue("@Mablagh", int.Parse(txtMablagh.Text.Trim()));
                    c.Parameters.AddWithValue("@Coment", txtComent.Text.Trim());
                    // Ins records the current user's ID. Exist ignores rows whose Ins is 0.
                    c.Parameters.AddWithValue("@Ins", User.CurrentUser.ID);

                    c.ExecuteNonQuery();

                    // The insured-person rows are copied after the installment row is inserted,
                    // and they carry the new installment's ID as their ID.
                    if (M == "Copy")
                    {
                        // @@IDENTITY on the same connection returns the autonumber of the insert
                        // just executed, so it has to run before any other insert. InsertInsurance
                        // reads the source rows through the field id.
                        c = new OleDbCommand("SELECT @@IDENTITY", TalveBex.Common.SqlHelper.Connection);
                        InsertInsurance(Convert.ToInt32(c.ExecuteScalar()));
                    }
                }
                else
                {
                    // Code is left unchanged on update, while Ins is overwritten with the user who
                    // saved last.
                    OleDbCommand c = new OleDbCommand("UPDATE BimehBuy SET " +
                                                      " BKom=@BKom" +
                                                      " ,Sal=@Sal" +
                                                      " ,Mah=@Mah" +
                                                      " ,Mablagh=@Mablagh" +
                                                      " ,Coment=@Coment" +
                                                      " ,Ins=@Ins " +
                                                      "WHERE ID =@ID", TalveBex.Common.SqlHelper.Connection);
                    c.Parameters.AddWithValue("@BKom", zimnan.ID);
                    c.Parameters.AddWithValue("@Sal", int.Parse(cmbSal.Text));
                    c.Parameters.AddWithValue("@Mah", cmbMah.SelectedIndex + 1);
                    c.Parameters.AddWithValue("@Mablagh", int.Parse(txtMablagh.Text.Trim()));
                    c.Parameters.AddWithValue("@Coment", txtComent.Text.Trim());
                    c.Parameters.AddWithValue("@Ins", User.CurrentUser.ID);

                    c.Parameters.AddWithValue("@ID", id);


                    c.ExecuteNonQuery();
                }


                TalveBex.Common.SqlHelper.Connection.Close();

                // OK tells the caller that a row was written.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Called for each validated control. For the insurer and amount controls, PerformDefault
        /// is set to false so these checks replace the validator's default ones; other controls
        /// keep the default handling.
        /// </summary>
        private void validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbBKom")
            {
                e.PerformDefault = false;

                if (cmbBKom.SelectedIndex == -1)
                {
                    e.ErrorString =
                        "لطفا بیمه  گر را بر اساس جدول موصون تکمیل کرده و در صورت عدم تکمیل ابتدا آن را جمع آوری نمائید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtMablagh")
            {
                e.PerformDefault = false;

                // The checks run in order and stop at the first failure: empty, then not numeric,
                // then out of range, then duplicate.
                if (txtMablagh.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مبلغ قسط را واریز نمائید";
                    e.ValidateOK = false;
                    return;
                }

                long a;
                if (!long.TryParse(txtMablagh.Text.Trim(), out a))
                {
                    e.ErrorString = "مبلغ قسط صحیح نمیباشد لطفا عدد وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }

                // The long parse above accepts up to 19 digits, so this length limit is what keeps
                // the later int.Parse calls from seeing most oversized input; the int range check
                // refuses a ten-digit value above 2147483647.
                if (txtMablagh.Text.Trim().Length > 10 || a > int.MaxValue)
                {
                    e.ErrorString = "طول مبلغ قسط بدرستی وارد نشده";
                    e.ValidateOK = false;
                    return;
                }

                // The duplicate check runs only after the amount has passed the checks above. It
                // uses the current insurer, year and month selections.
                if (Exist(((armyShenaa) cmbBKom.SelectedItem).ID, int.Parse(cmbSal.Text),
                    cmbMah.SelectedIndex + 1, int.Parse(txtMablagh.Text.Trim())))
                {
                    e.ErrorString = "قسط یک فرد در یک سال و یک ماه نمیتواند دوبار تایید شود";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Returns true when any undeleted row other than the current one has the same insurer,
        /// year and month and a nonzero Ins. The amount is passed in but plays no part in the WHERE
        /// clause.
        /// </summary>
        bool Exist(int bkom, int Sal, int Mah, int Mablagh)
        {
            bool result = false;

            int buyID = id;

            // A copy becomes a new row, so the source row is not excluded. Copying row 7 into the
            // same insurer, year and month therefore matches row 7 itself and is refused.
            if (M == "Copy")
            {
                buyID = 0;
            }

            string S = "SELECT * FROM BimehBuy WHERE IsDeleted=0 and BKom = @BKom AND Sal = @Sal AND Mah = @Mah And ID <> @ID and Ins <> 0";


            ValdaLor.Code.Utils.OpenConnection();

            OleDbCommand c =
                new OleDbCommand(S, TalveBex.Common.SqlHelper.Connection);
            c.Parameters.AddWithValue("@BKom", bkom);
            c.Parameters.AddWithValue("@Sal", Sal);
            c.Parameters.AddWithValue("@Mah", Mah);
            // OleDb binds parameters by position, not name; @Mablagh is added last and the query
            // has only four placeholders, so the extra value at the end is not matched to any of
            // them.
            c.Parameters.AddWithValue("@ID", buyID);
            c.Parameters.AddWithValue("@Mablagh", Mablagh);

            OleDbDataReader OleDbDataReader = c.ExecuteReader();
            // Any matching row counts as a conflict; the rows themselves are never read.
            if (OleDbDataReader.HasRows == true)
            {
                result = true;
            }


            OleDbDataReader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }

        /// <summary>
        /// Copies every undeleted BimehIns row whose ID equals the field id, which is the source
        /// installment, onto the installment whose ID is passed in. All rows are buffered and the
        /// reader is closed before any insert runs. The caller has already opened the connection
        /// and closes it afterwards.
        /// </summary>
        void InsertInsurance(int code)
        {
            List<Ins1> ins = new List<Ins1>();
            OleDbCommand command =
                new OleDbCommand("SELECT * FROM BimehIns WHERE IsDeleted=0 AND ID = " + id.ToString(),
                    TalveBex.Common.SqlHelper.Connection);

            OleDbDataReader r = command.ExecuteReader();
            while (r.Read())
            {
                Ins1 in1 = new Ins1();
                // Values go through ToString and Parse, so a DBNull column becomes "" and Parse
                // throws FormatException. The Double values are parsed with the current culture.
                in1.FBodyID = long.Parse(r["FBodyID"].ToString());
                in1.MelliID = long.Parse(r["MelliID"].ToString());
                in1.Salary = Double.Parse(r["Salary"].ToString());
                in1.BimeFardi = Double.Parse(r["BimeFardi"].ToString());
                in1.Bimehkari = Double.Parse(r["Bimehkari"].ToString());
                in1.BimeOmr = Double.Parse(r["BimeOmr"].ToString());
                in1.BimeTakmili = Double.Parse(r["BimeTakmili"].ToString());
                in1.BimeDolati = Double.Parse(r["BimeDolati"].ToString());
                in1.BimeTasadofi = Double.Parse(r["BimeTasadofi"].ToString());
                in1.BimeKhastegi = Double.Parse(r["BimeKhastegi"].ToString());
                // These direct casts need date values stored in both columns.
                in1.FromDateMonth = (DateTime) r["FromDateMonth"];
                in1.ToDateMonth = (DateTime) r["ToDateMonth"];
                in1.Hf = r["Hf"].ToString();
                in1.BimeTadil = Double.Parse(r["BimeTadil"].ToString());
                in1.Bharjane = Double.Parse(r["Bharjane"].ToString());


                ins.Add(in1);
            }

            r.Close();

            // New Codes continue after the current maximum, for example 120 gives 121, 122 and so
            // on. With no undeleted rows the cast throws and i stays 0, so the first Code is 1.
            command = new OleDbCommand("SELECT MAX(Code) FROM BimehIns WHERE IsDeleted=0", TalveBex.Common.SqlHelper.Connection);
            int i = 0;

            try
            {
                i = (int) command.ExecuteScalar();
            }
            catch
            {
            }


            foreach (Ins1 in1 in
                ins)
            {
                command = new OleDbCommand(
                    "INSERT INTO BimehIns (Code,ID,FBodyID,MelliID,Salary,BimeFardi,Bimehkari,BimeOmr,BimeTakmili,BimeDolati" +
                    ",BimeTasadofi,BimeKhastegi,FromDateMonth,ToDateMonth,Hf,BimeTadil,Bharjane) " +
                    "VALUES (@Code,@ID,@FBodyID,@MelliID,@Salary,@BimeFardi,@Bimehkari,@BimeOmr,@BimeTakmili,@BimeDolati" +
                    ",@BimeTasadofi,@BimeKhastegi,@FromDateMonth,@ToDateMonth,@Hf,@BimeTadil,@Bharjane)",
                    TalveBex.Common.SqlHelper.Connection);
                // Pre-increment assigns each copied row the next Code before it is used.
                command.Parameters.AddWithValue("@Code", ++i);
                // Copied rows are linked to the new installment by its ID, as the source rows
                // were looked up by the installment's ID.
                command.Parameters.AddWithValue("@ID", code);
                command.Parameters.AddWithValue("@FBodyID", in1.FBodyID);
                command.Parameters.AddWithValue("@MelliID", in1.MelliID);
                command.Parameters.AddWithValue("@Salary", in1.Salary);
                command.Parameters.AddWithValue("@BimeFardi", in1.BimeFardi);
                command.Parameters.AddWithValue("@Bimehkari", in1.Bimehkari);
                command.Parameters.AddWithValue("@BimeOmr", in1.BimeOmr);
                command.Parameters.AddWithValue("@BimeTakmili", in1.BimeTakmili);
                command.Parameters.AddWithValue("@BimeDolati", in1.BimeDolati);
                command.Parameters.AddWithValue("@BimeTasadofi", in1.BimeTasadofi);
                command.Parameters.AddWithValue("@BimeKhastegi", in1.BimeKhastegi);
                command.Parameters.AddWithValue("@FromDateMonth", in1.FromDateMonth);
                command.Parameters.AddWithValue("@ToDateMonth", in1.ToDateMonth);
                command.Parameters.AddWithValue("@Hf", in1.Hf);
                command.Parameters.AddWithValue("@BimeTadil", in1.BimeTadil);
                command.Parameters.AddWithValue("@Bharjane", in1.Bharjane);


                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the validator, and then the base form.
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
        /// Designer-created controls; InitializeComponent assigns all of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validator;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Label lblMablagh;
        private System.Windows.Forms.TextBox txtComent;
        private System.Windows.Forms.Label lblComent;
        private ValdaLor.Controls.EasyCompletionComboBox cmbBKom;
        private System.Windows.Forms.Label lblBKom;
        private System.Windows.Forms.ComboBox cmbSal;
        private System.Windows.Forms.ComboBox cmbMah;
        private System.Windows.Forms.Label lblMah;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.Label lblMablaghNote;
        private System.Windows.Forms.TextBox txtMablagh;

        /// <summary>
        /// Designer layout code. It wires the OK, Cancel, Load and ValidatePro handlers, marks the
        /// insurer and amount as required, and sets OK and Cancel as the accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BimehAddForm));
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMablagh = new System.Windows.Forms.TextBox();
            this.lblMablaghNote = new System.Windows.Forms.Label();
            this.cmbSal = new System.Windows.Forms.ComboBox();
            this.cmbMah = new System.Windows.Forms.ComboBox();
            this.lblMah = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.cmbBKom = new ValdaLor.Controls.EasyCompletionComboBox();
            this.lblBKom = new System.Windows.Forms.Label();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.txtComent = new System.Windows.Forms.TextBox();
            this.lblComent = new System.Windows.Forms.Label();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.Location = new System.Drawing.Point(301, 216);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 8;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(382, 216);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 9;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtMablagh);
            this.groupBox1.Controls.Add(this.lblMablaghNote);
            this.groupBox1.Controls.Add(this.cmbSal);
            this.groupBox1.Controls.Add(this.cmbMah);
            this.groupBox1.Controls.Add(this.lblMah);
            this.groupBox1.Controls.Add(this.lblSal);
            this.groupBox1.Controls.Add(this.cmbBKom);
            this.groupBox1.Controls.Add(this.lblBKom);
            this.groupBox1.Controls.Add(this.lblMablagh);
            this.groupBox1.Controls.Add(this.txtComent);
            this.groupBox1.Controls.Add(this.lblComent);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 198);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Installment";
            // 
            // txtMablagh
            // 
            this.txtMablagh.AccessibleName = "Amount";
            this.txtMablagh.Location = new System.Drawing.Point(265, 110);
            this.txtMablagh.MaxLength = 255;
            this.txtMablagh.Name = "txtMablagh";
            this.validator.SetRequired(this.txtMablagh, true);
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMablagh.Size = new System.Drawing.Size(82, 21);
            this.txtMablagh.TabIndex = 3;
            // 
            // lblMablaghNote
            // 
            this.lblMablaghNote.AutoSize = true;
            this.lblMablaghNote.Location = new System.Drawing.Point(21, 113);
            this.lblMablaghNote.Name = "lblMablaghNote";
            this.lblMablaghNote.Size = new System.Drawing.Size(238, 13);
            this.lblMablaghNote.TabIndex = 18;
            this.lblMablaghNote.Text = "Enter the installment amount as a whole number";
            // 
            // cmbSal
            // 
            this.cmbSal.AccessibleName = "Year";
            this.cmbSal.DropDownHeight = 200;
            this.cmbSal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSal.FormattingEnabled = true;
            this.cmbSal.IntegralHeight = false;
            this.cmbSal.Location = new System.Drawing.Point(265, 56);
            this.cmbSal.Name = "cmbSal";
            this.cmbSal.Size = new System.Drawing.Size(82, 21);
            this.cmbSal.TabIndex = 1;
            // 
            // cmbMah
            // 
            this.cmbMah.AccessibleName = "Month";
            this.cmbMah.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMah.FormattingEnabled = true;
            this.cmbMah.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbMah.Location = new System.Drawing.Point(265, 83);
            this.cmbMah.Name = "cmbMah";
            this.cmbMah.Size = new System.Drawing.Size(82, 21);
            this.cmbMah.TabIndex = 2;
            // 
            // lblMah
            // 
            this.lblMah.AutoSize = true;
            this.lblMah.Location = new System.Drawing.Point(353, 86);
            this.lblMah.Name = "lblMah";
            this.lblMah.Size = new System.Drawing.Size(25, 13);
            this.lblMah.TabIndex = 14;
            this.lblMah.Text = "Month";
            // 
            // lblSal
            // 
            this.lblSal.AutoSize = true;
            this.lblSal.Location = new System.Drawing.Point(353, 59);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(32, 13);
            this.lblSal.TabIndex = 15;
            this.lblSal.Text = "Year";
            // 
            // cmbBKom
            // 
            this.cmbBKom.AccessibleName = "Insurer";
            this.cmbBKom.FormattingEnabled = true;
            this.cmbBKom.HighlightMatches = false;
            this.cmbBKom.Location = new System.Drawing.Point(17, 29);
            this.cmbBKom.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBKom.Name = "cmbBKom";
            this.validator.SetRequired(this.cmbBKom, true);
            this.cmbBKom.Size = new System.Drawing.Size(330, 21);
            this.cmbBKom.TabIndex = 0;
            // 
            // lblBKom
            // 
            this.lblBKom.AutoSize = true;
            this.lblBKom.Location = new System.Drawing.Point(353, 32);
            this.lblBKom.Name = "lblBKom";
            this.lblBKom.Size = new System.Drawing.Size(52, 13);
            this.lblBKom.TabIndex = 10;
            this.lblBKom.Text = "Insurer";
            // 
            // lblMablagh
            // 
            this.lblMablagh.AutoSize = true;
            this.lblMablagh.Location = new System.Drawing.Point(353, 113);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(73, 13);
            this.lblMablagh.TabIndex = 0;
            this.lblMablagh.Text = "Amount";
            // 
            // txtComent
            // 
            this.txtComent.AccessibleName = "Comment";
            this.txtComent.Location = new System.Drawing.Point(17, 137);
            this.txtComent.MaxLength = 0;
            this.txtComent.Multiline = true;
            this.txtComent.Name = "txtComent";
            this.txtComent.Size = new System.Drawing.Size(330, 42);
            this.txtComent.TabIndex = 4;
            // 
            // lblComent
            // 
            this.lblComent.AutoSize = true;
            this.lblComent.Location = new System.Drawing.Point(353, 140);
            this.lblComent.Name = "lblComent";
            this.lblComent.Size = new System.Drawing.Size(51, 13);
            this.lblComent.TabIndex = 0;
            this.lblComent.Text = "Comment";
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // BimehAddForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(469, 251);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BimehAddForm";
            this.Text = "Insurance Installment";
            this.Load += new System.EventHandler(this.BimehAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Holds one BimehIns row between reading and reinserting. Code and ID are not kept,
        /// because InsertInsurance assigns new values for both.
        /// </summary>
        private class Ins1
        {
            public long FBodyID;
            public long MelliID;
            public double Salary;
            public double BimeFardi;
            public double Bimehkari;
            public double BimeOmr;
            public double BimeTakmili;
            public double BimeTasadofi;
            public double BimeDolati;
            public double BimeKhastegi;
            public DateTime FromDateMonth;
            public DateTime ToDateMonth;
            public string Hf;
            public double BimeTadil;
            public double Bharjane;
        }
    
        /// <summary>
        /// Combo item that pairs an insurer's BID with its display text. ToString returns ZimNan,
        /// which is the text the combo shows.
        /// </summary>
        private class armyShenaa
        {
            public int ID;
            public string ZimNan;
            public override string ToString()
            {
                return ZimNan;
            }
        }
    }
}
