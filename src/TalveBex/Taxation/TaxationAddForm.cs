/*
 * Shows a dialog that adds, edits or copies one Taxation row, which holds one employer and one
 * Persian-calendar year and month. The constructor takes a row ID and a mode string. Load fills
 * the year, month and employer lists and, when the ID is not zero, preloads that row. On confirm,
 * the validator handler uses CheckIs to reject a missing employer or a duplicate
 * employer/year/month. button1_Click then inserts or updates the row, and in mode "e" it also
 * copies the source row's WorkSheet records into Engade through AddValues. All queries share
 * SqlHelper.Connection, which Utils.OpenConnection opens and Load, button1_Click and CheckIs close
 * at their end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Globalization;

namespace TalveBex.Taxation
{
    public class TaxationAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Taxation row ID passed in. Zero means a new row; otherwise it is the row to load and,
        /// outside mode "e", the row to update.
        /// </summary>
        int tp;
        private IContainer components;
        private GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private Button button1;
        private Button button2;
        private TextBox txtCondation;
        private Label label1;
        private ValdaLor.Controls.EasyCompletionComboBox cbName;
        private Label label2;
        private ComboBox cbY;
        private ComboBox cbM;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Mode flag. When it is "e", a nonzero tp is treated as a source to copy: a new row is
        /// inserted and its WorkSheet data is copied.
        /// </summary>
        string m = "";

        public TaxationAddForm(int id,string m)
        {
            InitializeComponent();
            this.tp=id;
            this.m = m;
        }

        /// <summary>
        /// Builds the lists first so that the selected item and the loaded record's values have
        /// items to match against.
        /// </summary>
        private void TaxationAddForm_Load(object sender, EventArgs e)
        {
            PersianCalendar pc = new PersianCalendar();

            int yc=pc.GetYear(DateTime.Today);

            // Adds 31 years, from 20 before the current Persian year to 10 after it. The current
            // year therefore sits at index 20.
            for (int i = yc - 20; i < yc + 11; i++)
            {
                this.cbY.Items.Add(i.ToString());
            }

            this.cbY.Text = yc.ToString();
            // Defaults to the month before the current one. For example, in month 5 the index
            // becomes 4 and then 3, which shows month 4. In month 1 the index is 0, so it wraps to
            // 11 and the year steps back one index, showing the last month of the previous year.
            this.cbM.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;

            if (this.cbM.SelectedIndex == 0)
            {
                this.cbM.SelectedIndex = 11;
                this.cbY.SelectedIndex--;
            }
            else
            {
                this.cbM.SelectedIndex--;
            }


            
            Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand("Select [ID],[Employer],[CodeM],[Name] from [Employer] order by [Employer]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (r.Read())
            {
                // Each item shows "ID-Name" but keeps the Employer column as its id. That id is
                // what gets matched against NameEm and saved.
                Item t = new Item();
                t.text = r["ID"].ToString() + "-" + r["Name"].ToString();
                t.id =(int)r["Employer"];
                
                cbName.Items.Add(t);
            }

            r.Close();


            if (tp != 0)
            {
                r = new OleDbCommand("Select [Month],[Year],[Condation],[NameEm],[IDEmployer],[Branch] from Taxation where ID=" + tp.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                r.Read();

                // Only mode "e" takes the year and month from the stored row. Otherwise the
                // previous-month default is kept.
                if (m == "e")
                {
                    cbY.Text = r["Year"].ToString();
                    cbM.SelectedIndex = (int)r["Month"] - 1 ;

                }

                txtCondation.Text = r["Condation"].ToString();

                foreach (Item it in cbName.Items)
                {
                    // NameEm goes through ToString and int.Parse, so a null value would throw here
                    // instead of leaving the name unselected.
                    if (it.id == int.Parse(r["NameEm"].ToString()))
                    {
                        cbName.SelectedItem = it;
                        break;
                    }
                }
                r.Close();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saves the dialog. A new ID or mode "e" inserts a row, while any other nonzero ID updates
        /// row tp in place.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!this.validatorExtender1.Validate())
                return;

            Item it = (Item)cbName.SelectedItem;

            // The connection is opened only after validation because CheckIs closes the shared
            // connection when it finishes.
            Utils.OpenConnection();

            if (tp == 0 || m=="e")
            {

                OleDbCommand comm = new OleDbCommand("Select [Code] from Taxation order by [Code]", TalveBex.Common.SqlHelper.Connection);

                // ExecuteScalar returns the first column of the first row in ascending Code order,
                // and the code adds one to it. If the table is empty, the cast of the null result
                // throws, the empty catch swallows it, and cd stays 1.
                int cd = 1;

                try
                {
                    cd = (int)comm.ExecuteScalar();
                    cd++;
                }
                catch { }

                // OleDb binds parameters by position, not by name, so the AddWithValue calls must
                // stay in the same order as the placeholders.
                comm = new OleDbCommand("Insert Into Taxation([Code],[NameEm],[Year],[Month],[Condation],[User]) values (@Code,@NameEm,@Year,@Month,@Condation,@User)", TalveBex.Common.SqlHelper.Connection);
                comm.Parameters.AddWithValue("@Code", cd);
                comm.Parameters.AddWithValue("@NameEm", it.id);
                comm.Parameters.AddWithValue("@Year", int.Parse(cbY.Text));
                // The month items are in fixed calendar order, so index 0 to 11 is stored as month
                // 1 to 12.
                comm.Parameters.AddWithValue("@Month", cbM.SelectedIndex+1);
                comm.Parameters.AddWithValue("@Condation", txtCondation.Text.Trim());
                comm.Parameters.AddWithValue("@User", ValdaLor.Classes.User.CurrentUser.ID);
                comm.ExecuteNonQuery();

                if (m == "e")
                {
                    // Receives the new Code and not the new row's ID. It runs on the connection
                    // opened above, before that connection is closed.
                    AddValues(cd);
                }

            }
            else
            {
                OleDbCommand comm = new OleDbCommand("update Taxation set [NameEm]=@NameEm,[Year]=@Year,[Month]=@Month,[Condation]=@Condation,[User]=@User where ID=@ID", TalveBex.Common.SqlHelper.Connection);
                comm.Parameters.AddWithValue("@NameEm", it.id);
                comm.Parameters.AddWithValue("@Year", int.Parse(cbY.Text));
                comm.Parameters.AddWithValue("@Month", cbM.SelectedIndex+1);
                comm.Parameters.AddWithValue("@Condation", txtCondation.Text.Trim());
                comm.Parameters.AddWithValue("@User", ValdaLor.Classes.User.CurrentUser.ID);
                comm.Parameters.AddWithValue("@ID", this.tp);

                comm.ExecuteNonQuery();


            }
            TalveBex.Common.SqlHelper.Connection.Close();


            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Replaces the default required-field check for cbName only. It fails when nothing is
        /// selected, or when CheckIs finds another row with the same employer, year and month.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cbName")
            {
                e.PerformDefault = false;

                if (cbName.SelectedIndex == -1)
                {

                    e.ErrorString = "نام را انتخاب نمایید";
                    e.ValidateOK = false;
                }
                else if (CheckIs(((Item)cbName.SelectedItem).id, int.Parse(cbY.Text), (int)cbM.SelectedIndex + 1))
                {
                    e.ErrorString = "رکورد تکراری است";
                    e.ValidateOK = false;
                }

            }


        }

        /// <summary>
        /// Returns true when any Taxation row other than row tp has the same employer, year and
        /// month. With tp at 0, no existing row is excluded.
        /// </summary>
        private bool CheckIs(int em, int yr, int ms)
        {
            bool t = false;

            string q = "Select [ID] from Taxation where [NameEm]=@em and [Year]=@yr and [Month]=@ms  and [ID]<>@idt";

            Utils.OpenConnection();
            OleDbCommand comm = new OleDbCommand(q, TalveBex.Common.SqlHelper.Connection);

            comm.Parameters.AddWithValue("@em", em);
            comm.Parameters.AddWithValue("@yr", yr);
            comm.Parameters.AddWithValue("@ms", ms);

            // The @idt parameter is added last because placeholders bind positionally and it is
            // the final one in the query.
            comm.Parameters.AddWithValue("@idt", tp);

            OleDbDataReader r = comm.ExecuteReader();
            if (r.HasRows)
            {
                t = true;
            }
            r.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return t;
        }

        /// <summary>
        /// Copies every WorkSheet row that belongs to the source taxation tp into Engade. Each
        /// copied row is tagged with the given value in its Value column.
        /// </summary>
        private void AddValues(int id)
        {

            // All rows are read into a list first, so the reader is closed before the inserts run
            // on the same connection.
            List<Val> vals = new List<Val>();

            OleDbCommand comm = new OleDbCommand("Select [Em],[Worker],[WorkNumber],[Off],[OffS],[Maj],[OffMaj],[OffMaM],[Absen],[STOf],[STAbs],[BonPer],[RiZam],[RiZamOff],[TazMen],[IdeMen],[Jobay],[SanMen],[FmoMen],[BimMen],[Pensi] from [WorkSheet] where Taxation=" + tp.ToString(), TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader r = comm.ExecuteReader();
            while (r.Read())
            {
                Val v = new Val();
                v.Id_Worker = long.Parse(r["Em"].ToString());
                // Each numeric column passes through ToString and double.Parse, using the current
                // culture. An empty or DBNull value throws a FormatException that is not caught
                // here.
                v.Rial = double.Parse(r["Worker"].ToString());
                v.Scale = double.Parse(r["WorkNumber"].ToString());
                v.Of_Hours = double.Parse(r["Off"].ToString());
                v.Of_Price = double.Parse(r["OffS"].ToString());
                v.M = r["Maj"].ToString();
                v.Mj_Price = double.Parse(r["OffMaj"].ToString());
                v.M_Price = double.Parse(r["OffMaM"].ToString());
                v.Absense = double.Parse(r["Absen"].ToString());
                v.St_Of = double.Parse(r["STOf"].ToString());
                v.St_Abs = double.Parse(r["STAbs"].ToString());
                v.BonPer = double.Parse(r["BonPer"].ToString());
                v.RiZam = double.Parse(r["RiZam"].ToString());
                v.RevNotWork = double.Parse(r["RiZamOff"].ToString());
                v.Sanavat = double.Parse(r["TazMen"].ToString());
                v.Income = double.Parse(r["IdeMen"].ToString());
                v.Jobs = double.Parse(r["Jobay"].ToString());
                v.TosaMant = double.Parse(r["SanMen"].ToString());
                v.FixBenefit = double.Parse(r["FmoMen"].ToString());
                v.Ins = double.Parse(r["BimMen"].ToString());
                v.OldAge = double.Parse(r["Pensi"].ToString());

                vals.Add(v);
            }
            r.Close();

            // New Engade IDs continue from the current maximum. For example, with a maximum of 57
            // and three copied rows, the IDs are 58, 59 and 60. On an empty table the null result
            // fails the cast, nid stays 0, and numbering starts at 1.
            comm = new OleDbCommand("Select max([ID]) from Engade", TalveBex.Common.SqlHelper.Connection);

            int nid = 0;

            try
            {
                nid = (int)comm.ExecuteScalar();
            }
            catch { }

            foreach (Val v in vals)
            {
                // The column list, the placeholders and the AddWithValue order all have to line
                // up, because OleDb matches parameters by position.
                comm = new OleDbCommand("INSERT INTO Engade([ID],Value,[Em],[Worker],[WorkNumber],[Off],[OffS],[Maj],[OffMaj],[OffMaM],[Absen],[STOf],[STAbs],[BonPer],[RiZam],[RiZamOff],[TazMen],[IdeMen],[Jobay],[SanMen],[FmoMen],[BimMen],[Pensi]) values (@ID,@Value,@Em,@Worker,@WorkNumber,@Off,@OffS,@Maj,@OffMaj,@OffMaM,@Absen,@STOf,@STAbs,@BonPer,@RiZam,@RiZamOff,@TazMen,@IdeMen,@Jobay,@SanMen,@FmoMen,@BimMen,@Pensi)", TalveBex.Common.SqlHelper.Connection);
                nid++;
                comm.Parameters.AddWithValue("@ID", nid);
                comm.Parameters.AddWithValue("@Value", id);

                comm.Parameters.AddWithValue("@Em", v.Id_Worker);
                comm.Parameters.AddWithValue("@Worker", v.Rial);
                comm.Parameters.AddWithValue("@WorkNumber", v.Scale);
                comm.Parameters.AddWithValue("@Off", v.Of_Hours);
                comm.Parameters.AddWithValue("@OffS", v.Of_Price);
                comm.Parameters.AddWithValue("@Maj", v.M);
                comm.Parameters.AddWithValue("@OffMaj", v.Mj_Price);
                comm.Parameters.AddWithValue("@OffMaM", v.M_Price);
                comm.Parameters.AddWithValue("@Absen", v.Absense);
                comm.Parameters.AddWithValue("@STOf", v.St_Of);
                comm.Parameters.AddWithValue("@STAbs", v.St_Abs);
                comm.Parameters.AddWithValue("@BonPer", v.BonPer);
                comm.Parameters.AddWithValue("@RiZam", v.RiZam);
                comm.Parameters.AddWithValue("@RiZamOff", v.RevNotWork);
                comm.Parameters.AddWithValue("@TazMen", v.Sanavat);
                comm.Parameters.AddWithValue("@IdeMen", v.Income);
                comm.Parameters.AddWithValue("@Jobay", v.Jobs);
                comm.Parameters.AddWithValue("@SanMen", v.TosaMant);
                comm.Parameters.AddWithValue("@FmoMen", v.FixBenefit);
                comm.Parameters.AddWithValue("@BimMen", v.Ins);
                comm.Parameters.AddWithValue("@Pensi", v.OldAge);

                comm.ExecuteNonQuery();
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
        /// Builds the layout. It marks cbName as required for the validator, makes button1 the
        /// Accept button and button2 the Cancel button, and fixes the twelve month items whose
        /// index is saved as month minus one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaxationAddForm));
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1 = new GroupBox();
            this.cbY = new ComboBox();
            this.cbM = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cbName = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label2 = new Label();
            this.txtCondation = new TextBox();
            this.label1 = new Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button1.Location = new Point(317, 171);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "تایید";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(398, 171);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "انصراف";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbY);
            this.groupBox1.Controls.Add(this.cbM);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCondation);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(461, 153);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات";
            // 
            // cbY
            // 
            this.cbY.AccessibleName = "سال";
            this.cbY.DropDownHeight = 200;
            this.cbY.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbY.FormattingEnabled = true;
            this.cbY.IntegralHeight = false;
            this.cbY.Location = new Point(299, 62);
            this.cbY.Name = "cbY";
            this.cbY.Size = new Size(82, 21);
            this.cbY.TabIndex = 1;
            // 
            // cbM
            // 
            this.cbM.AccessibleName = "ماه";
            this.cbM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbM.FormattingEnabled = true;
            this.cbM.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cbM.Location = new Point(166, 62);
            this.cbM.Name = "cbM";
            this.cbM.Size = new Size(82, 21);
            this.cbM.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(254, 65);
            this.label3.Name = "label3";
            this.label3.Size = new Size(25, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "ماه :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(387, 65);
            this.label4.Name = "label4";
            this.label4.Size = new Size(32, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "سال :";
            // 
            // cbName
            // 
            this.cbName.AccessibleName = "نام";
            this.cbName.FormattingEnabled = true;
            this.cbName.HighlightMatches = false;
            this.cbName.Location = new Point(166, 35);
            this.cbName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbName.Name = "cbName";
            this.validatorExtender1.SetRequired(this.cbName, true);
            this.cbName.Size = new Size(215, 21);
            this.cbName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(387, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "کارفرما :";
            // 
            // txtCondation
            // 
            this.txtCondation.AccessibleName = "توضیحات";
            this.txtCondation.Location = new Point(21, 89);
            this.txtCondation.MaxLength = 0;
            this.txtCondation.Multiline = true;
            this.txtCondation.Name = "txtCondation";
            this.txtCondation.Size = new Size(360, 42);
            this.txtCondation.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(387, 92);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "توضیحات :";
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // TaxationAddForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(485, 206);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaxationAddForm";
            this.Text = "مالیات";
            this.Load += new EventHandler(this.TaxationAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ComboBox entry. ToString returns text, so the list displays text while id carries the
        /// Employer value.
        /// </summary>
        private class Item
        {
            public int id;
            public string text;

            public override string ToString()
            {
                return text;
            }
        }

        /// <summary>
        /// Buffer for one WorkSheet row between the read and the insert in AddValues. Its field
        /// names differ from the column names, and the mapping is set in AddValues.
        /// </summary>
        private class Val
        {
            public long Id_Worker;
            public double Rial;
            public double Scale;
            public double Of_Hours;
            public double Of_Price;
            /// <summary>
            /// Kept as a string, unlike the other values, because the Maj column is copied as text
            /// without parsing.
            /// </summary>
            public string M;
            public double Mj_Price;
            public double M_Price;
            public double Absense;
            public double St_Of;
            public double St_Abs;
            public double BonPer;
            public double RiZam;
            public double RevNotWork;
            public double Sanavat;
            public double Income;
            public double Jobs;
            public double TosaMant;
            public double FixBenefit;
            public double Ins;
            public double OldAge;
        }
    }
}
