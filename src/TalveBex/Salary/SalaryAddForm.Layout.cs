// The InitializeComponent and Dispose of the SalaryAddForm version that SalaryAddForm.cs holds (its
// fields and handlers); SalaryAddForm.Designer.cs is another version's screen and stays out.
namespace TalveBex.Salary
{
    partial class SalaryAddForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also releases validatorExtender1 and toolTip1, which were
        /// created with it, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The recalculate button's Click reuses cmbStaff_SelectedIndexChanged, so it reruns the
        /// staff-selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStaff = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericTextBox6 = new ValdaLor.Controls.NumericTextBox();
            this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.numericTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.currencyLabel2 = new ValdaLor.Controls.CurrencyLabel();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.currencyLabel3 = new ValdaLor.Controls.CurrencyLabel();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.currencyLabel4 = new ValdaLor.Controls.CurrencyLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMonthOnTime = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMonthOffTime = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMonthOverTime = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtMonthLeaveTime = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericTextBox5 = new ValdaLor.Controls.NumericTextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.numericTextBox4 = new ValdaLor.Controls.NumericTextBox();
            this.label4 = new ValdaLor.Controls.CurrencyLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.chkIsAdjust = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.listView2 = new System.Windows.Forms.ListView();
            this.label45 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cmbStaff);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cmbYear);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.comboBox1);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.comboBox2);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.numericTextBox1);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.numericTextBox6);
            this.groupBox3.Controls.Add(this.currencyLabel1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.numericTextBox3);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.numericTextBox2);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Controls.Add(this.currencyLabel2);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Controls.Add(this.currencyLabel3);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.currencyLabel4);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtMonthOnTime);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.txtMonthOffTime);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.txtMonthOverTime);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.txtMonthLeaveTime);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.numericTextBox5);
            this.groupBox3.Controls.Add(this.checkBox2);
            this.groupBox3.Controls.Add(this.numericTextBox4);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.chkIsAdjust);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.checkBox3);
            this.groupBox3.Controls.Add(this.checkBox4);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Location = new System.Drawing.Point(12, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(696, 250);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "مشخصات برگه حقوق";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView1);
            this.groupBox2.Location = new System.Drawing.Point(364, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 224);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اضافات";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.listView2);
            this.groupBox4.Location = new System.Drawing.Point(12, 262);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(344, 224);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "کسورات";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(600, 25);
            this.label43.Name = "label43";
            this.label43.TabIndex = 0;
            this.label43.Text = "کد پرسنلی :";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(500, 22);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(94, 21);
            this.textBox6.TabIndex = 1;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "نام پرسنل :";
            // 
            // cmbStaff
            // 
            this.cmbStaff.FormattingEnabled = true;
            this.cmbStaff.Location = new System.Drawing.Point(190, 22);
            this.cmbStaff.Name = "cmbStaff";
            this.cmbStaff.Size = new System.Drawing.Size(200, 21);
            this.cmbStaff.TabIndex = 3;
            this.cmbStaff.SelectedIndexChanged += new System.EventHandler(this.cmbStaff_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 25);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "سال :";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Location = new System.Drawing.Point(45, 22);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(94, 21);
            this.cmbYear.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(600, 53);
            this.label6.Name = "label6";
            this.label6.TabIndex = 6;
            this.label6.Text = "ماه کارکرد :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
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
            this.comboBox1.Location = new System.Drawing.Point(500, 50);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(94, 21);
            this.comboBox1.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(372, 53);
            this.label14.Name = "label14";
            this.label14.TabIndex = 8;
            this.label14.Text = "ماه حقوق :";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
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
            this.comboBox2.Location = new System.Drawing.Point(272, 50);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(94, 21);
            this.comboBox2.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(145, 53);
            this.label15.Name = "label15";
            this.label15.TabIndex = 10;
            this.label15.Text = "تعداد نفرات :";
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.Location = new System.Drawing.Point(45, 50);
            this.numericTextBox1.Name = "numericTextBox1";
            this.numericTextBox1.Size = new System.Drawing.Size(94, 21);
            this.numericTextBox1.TabIndex = 11;
            this.numericTextBox1.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(600, 81);
            this.label9.Name = "label9";
            this.label9.TabIndex = 12;
            this.label9.Text = "مزد روزانه :";
            // 
            // numericTextBox6
            // 
            this.numericTextBox6.Location = new System.Drawing.Point(500, 78);
            this.numericTextBox6.Name = "numericTextBox6";
            this.numericTextBox6.Size = new System.Drawing.Size(94, 21);
            this.numericTextBox6.TabIndex = 13;
            this.numericTextBox6.Text = "0";
            this.validatorExtender1.SetRequired(this.numericTextBox6, true);
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.AutoSize = true;
            this.currencyLabel1.Location = new System.Drawing.Point(466, 81);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.TabIndex = 14;
            this.currencyLabel1.Text = "ریال";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(372, 81);
            this.label10.Name = "label10";
            this.label10.TabIndex = 15;
            this.label10.Text = "درصد حق سرما :";
            // 
            // numericTextBox3
            // 
            this.numericTextBox3.Location = new System.Drawing.Point(272, 78);
            this.numericTextBox3.Name = "numericTextBox3";
            this.numericTextBox3.Size = new System.Drawing.Size(94, 21);
            this.numericTextBox3.TabIndex = 16;
            this.numericTextBox3.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(145, 81);
            this.label11.Name = "label11";
            this.label11.TabIndex = 17;
            this.label11.Text = "درصد حق ارتفاع :";
            // 
            // numericTextBox2
            // 
            this.numericTextBox2.Location = new System.Drawing.Point(45, 78);
            this.numericTextBox2.Name = "numericTextBox2";
            this.numericTextBox2.Size = new System.Drawing.Size(94, 21);
            this.numericTextBox2.TabIndex = 18;
            this.numericTextBox2.Text = "0";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(600, 109);
            this.label40.Name = "label40";
            this.label40.TabIndex = 19;
            this.label40.Text = "حق کشیک :";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(500, 106);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(94, 21);
            this.textBox4.TabIndex = 20;
            this.textBox4.Text = "0";
            // 
            // currencyLabel2
            // 
            this.currencyLabel2.AutoSize = true;
            this.currencyLabel2.Location = new System.Drawing.Point(466, 109);
            this.currencyLabel2.Name = "currencyLabel2";
            this.currencyLabel2.TabIndex = 21;
            this.currencyLabel2.Text = "ریال";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(372, 109);
            this.label39.Name = "label39";
            this.label39.TabIndex = 22;
            this.label39.Text = "حق غذا :";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(272, 106);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(94, 21);
            this.textBox3.TabIndex = 23;
            this.textBox3.Text = "0";
            // 
            // currencyLabel3
            // 
            this.currencyLabel3.AutoSize = true;
            this.currencyLabel3.Location = new System.Drawing.Point(238, 109);
            this.currencyLabel3.Name = "currencyLabel3";
            this.currencyLabel3.TabIndex = 24;
            this.currencyLabel3.Text = "ریال";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(145, 109);
            this.label38.Name = "label38";
            this.label38.TabIndex = 25;
            this.label38.Text = "حق جانشینی :";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(45, 106);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(94, 21);
            this.textBox2.TabIndex = 26;
            this.textBox2.Text = "0";
            // 
            // currencyLabel4
            // 
            this.currencyLabel4.AutoSize = true;
            this.currencyLabel4.Location = new System.Drawing.Point(11, 109);
            this.currencyLabel4.Name = "currencyLabel4";
            this.currencyLabel4.TabIndex = 27;
            this.currencyLabel4.Text = "ریال";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(600, 137);
            this.label12.Name = "label12";
            this.label12.TabIndex = 28;
            this.label12.Text = "کارکرد در شیفت :";
            // 
            // txtMonthOnTime
            // 
            this.txtMonthOnTime.Location = new System.Drawing.Point(500, 134);
            this.txtMonthOnTime.Name = "txtMonthOnTime";
            this.txtMonthOnTime.Size = new System.Drawing.Size(94, 21);
            this.txtMonthOnTime.TabIndex = 29;
            this.txtMonthOnTime.Text = "00:00";
            this.toolTip1.SetToolTip(this.txtMonthOnTime, "ساعت:دقیقه");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(372, 137);
            this.label28.Name = "label28";
            this.label28.TabIndex = 30;
            this.label28.Text = "کارکرد خارج شیفت :";
            // 
            // txtMonthOffTime
            // 
            this.txtMonthOffTime.Location = new System.Drawing.Point(272, 134);
            this.txtMonthOffTime.Name = "txtMonthOffTime";
            this.txtMonthOffTime.Size = new System.Drawing.Size(94, 21);
            this.txtMonthOffTime.TabIndex = 31;
            this.txtMonthOffTime.Text = "00:00";
            this.toolTip1.SetToolTip(this.txtMonthOffTime, "ساعت:دقیقه");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(145, 137);
            this.label29.Name = "label29";
            this.label29.TabIndex = 32;
            this.label29.Text = "اضافه کار :";
            // 
            // txtMonthOverTime
            // 
            this.txtMonthOverTime.Location = new System.Drawing.Point(45, 134);
            this.txtMonthOverTime.Name = "txtMonthOverTime";
            this.txtMonthOverTime.Size = new System.Drawing.Size(94, 21);
            this.txtMonthOverTime.TabIndex = 33;
            this.txtMonthOverTime.Text = "00:00";
            this.toolTip1.SetToolTip(this.txtMonthOverTime, "ساعت:دقیقه");
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(600, 165);
            this.label44.Name = "label44";
            this.label44.TabIndex = 34;
            this.label44.Text = "مرخصی :";
            // 
            // txtMonthLeaveTime
            // 
            this.txtMonthLeaveTime.Location = new System.Drawing.Point(500, 162);
            this.txtMonthLeaveTime.Name = "txtMonthLeaveTime";
            this.txtMonthLeaveTime.Size = new System.Drawing.Size(94, 21);
            this.txtMonthLeaveTime.TabIndex = 35;
            this.txtMonthLeaveTime.Text = "00:00";
            this.toolTip1.SetToolTip(this.txtMonthLeaveTime, "ساعت:دقیقه");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(372, 165);
            this.label16.Name = "label16";
            this.label16.TabIndex = 36;
            this.label16.Text = "کسر کار :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(272, 162);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(94, 21);
            this.textBox1.TabIndex = 37;
            this.textBox1.Text = "00:00";
            this.toolTip1.SetToolTip(this.textBox1, "ساعت:دقیقه");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 165);
            this.label2.Name = "label2";
            this.label2.TabIndex = 38;
            this.label2.Text = "درصد اضافه کار :";
            // 
            // numericTextBox5
            // 
            this.numericTextBox5.Location = new System.Drawing.Point(45, 162);
            this.numericTextBox5.Name = "numericTextBox5";
            this.numericTextBox5.Size = new System.Drawing.Size(94, 21);
            this.numericTextBox5.TabIndex = 39;
            this.numericTextBox5.Text = "0";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(600, 192);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 40;
            this.checkBox2.Text = "نرخ ساعتی :";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // numericTextBox4
            // 
            this.numericTextBox4.Location = new System.Drawing.Point(500, 190);
            this.numericTextBox4.Name = "numericTextBox4";
            this.numericTextBox4.Size = new System.Drawing.Size(94, 21);
            this.numericTextBox4.TabIndex = 41;
            this.numericTextBox4.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(466, 193);
            this.label4.Name = "label4";
            this.label4.TabIndex = 42;
            this.label4.Text = "ریال";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(372, 193);
            this.label13.Name = "label13";
            this.label13.TabIndex = 43;
            this.label13.Text = "بیمه سهم کارفرما :";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(272, 190);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(94, 21);
            this.textBox5.TabIndex = 44;
            this.textBox5.Text = "0";
            // 
            // chkIsAdjust
            // 
            this.chkIsAdjust.AutoSize = true;
            this.chkIsAdjust.Location = new System.Drawing.Point(45, 192);
            this.chkIsAdjust.Name = "chkIsAdjust";
            this.chkIsAdjust.TabIndex = 45;
            this.chkIsAdjust.Text = "تعدیل شده";
            this.chkIsAdjust.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(560, 220);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 46;
            this.checkBox1.Text = "معاف از مالیات";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(400, 220);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 47;
            this.checkBox3.Text = "اقلام دیگر در اضافات";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(230, 220);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 48;
            this.checkBox4.Text = "اقلام دیگر در کسورات";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(45, 218);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 23);
            this.button4.TabIndex = 49;
            this.button4.Text = "محاسبه مجدد";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.cmbStaff_SelectedIndexChanged);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Name = "listView2";
            this.listView2.TabIndex = 0;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(560, 494);
            this.label45.Name = "label45";
            this.label45.TabIndex = 50;
            this.label45.Text = "جمع اضافات : 0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(330, 494);
            this.label48.Name = "label48";
            this.label48.TabIndex = 51;
            this.label48.Text = "جمع کسورات : 0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(100, 494);
            this.label7.Name = "label7";
            this.label7.TabIndex = 52;
            this.label7.Text = "خالص پرداختی : 0";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(608, 522);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.TabIndex = 53;
            this.button1.Text = "ذخیره";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.ToolStripSave_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(502, 522);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 25);
            this.button2.TabIndex = 54;
            this.button2.Text = "انصراف";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "عنوان";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "مبلغ";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "عنوان";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "مبلغ";
            this.columnHeader6.Width = 120;
            // 
            // SalaryAddForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(720, 556);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryAddForm";
            this.Text = "برگه حقوق و دستمزد";
            this.Load += new System.EventHandler(this.SalaryAddForm_Load);
            this.Shown += new System.EventHandler(this.SalaryAddForm_Shown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
