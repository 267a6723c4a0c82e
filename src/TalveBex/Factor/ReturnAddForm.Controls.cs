/*
 * Creates every control of the sale-return dialog, sets how each looks, and attaches the handlers
 * that drive it. Layout is suspended on each container and on the form while properties are set,
 * and resumed at the end, inner containers before the form. The numeric boxes of the entry row and
 * of the totals panel feed one another through TextChanged, so a value written into one box can
 * start a chain of recalculations. Two validator extenders hold separate sets of required fields,
 * one for the header and totals and one for the row being entered. Starting Text and Checked
 * values are set before any handler is attached, so building the form raises none of them.
 */
namespace TalveBex.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        ///     Builds the return dialog: the header, the row entry line, the items list, the receipts
        ///     area and the totals; the constructor trims the receipts area per edition.
        /// </summary>
        private void uWdaz7TBctM()
        {
            // The container owns the components passed to it, here both validator extenders, so
            // they can be disposed together with it.
            this.components = new System.ComponentModel.Container();
            // validatorExtender1 holds the header and totals requirements: the party combo,
            // txtTakerSeller, nudMale and numericTextBox13. Its custom checks go to
            // vp_ValidateProcess.
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            // validatorExtender2 holds the entry-row requirements: the three product lookup
            // inputs, quantity, unit price, discount amount and tax amount. Its custom checks go
            // to ValidateControl. Keeping the two sets on separate extenders keeps the row fields
            // apart from the document fields.
            this.validatorExtender2 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.easyToolTip1 = new ValdaLor.Controls.EasyToolTip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.easyDateTime1 = new ValdaLor.EasyDateTime();
            this.label9 = new System.Windows.Forms.Label();
            this.completionComboBox1 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.button9 = new System.Windows.Forms.Button();
            this.viewButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTakerSeller = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.nudMale = new ValdaLor.Controls.NumericTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbFactorType = new System.Windows.Forms.ComboBox();
            this.cbCustomerKinds = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.similarProductCheckBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.completionComboBox2 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.completionComboBox3 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.createButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.numericTextBox9 = new ValdaLor.Controls.NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.numericTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.numericTextBox7 = new ValdaLor.Controls.NumericTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericTextBox4 = new ValdaLor.Controls.NumericTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.numericTextBox8 = new ValdaLor.Controls.NumericTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.numericTextBox5 = new ValdaLor.Controls.NumericTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericTextBox6 = new ValdaLor.Controls.NumericTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.itemsListView = new System.Windows.Forms.ListView();
            this.paymentGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.posPaymentButton = new System.Windows.Forms.Button();
            this.selectPosButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.paymentsListView = new System.Windows.Forms.ListView();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numericTextBox10 = new ValdaLor.Controls.NumericTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.numericTextBox15 = new ValdaLor.Controls.NumericTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.numericTextBox11 = new ValdaLor.Controls.NumericTextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.numericTextBox14 = new ValdaLor.Controls.NumericTextBox();
            this.taxLabel2 = new System.Windows.Forms.Label();
            this.numericTextBox12 = new ValdaLor.Controls.NumericTextBox();
            this.receivedLabel = new System.Windows.Forms.Label();
            this.numericTextBox13 = new ValdaLor.Controls.NumericTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            // Each Suspend below has a matching Resume at the end of the method, seven in all.
            // Without them, every property set would trigger a relayout of the container.
            this.groupBox1.SuspendLayout();
            this.paymentGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vp_ValidateProcess);
            // 
            // validatorExtender2
            // 
            this.validatorExtender2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateControl);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Text = "افزودن دریافت";
            // Both receipt toolbar buttons live in toolStrip1 inside panel1, which starts
            // disabled. Neither can be clicked until panel1 is enabled, whatever their own Enabled
            // value is.
            this.toolStripButton1.Click += new System.EventHandler(this.AddReceiveButton_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Enabled = false;
            // The delete button is also disabled on its own, so enabling panel1 alone still leaves
            // it off.
            this.toolStripButton2.Text = "حذف دریافت";
            this.toolStripButton2.Click += new System.EventHandler(this.DeleteReceiveButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel1,
            this.statusLabel2,
            this.statusLabel3});
            // 
            // statusLabel1
            // 
            this.statusLabel1.Name = "nJpjR0ei1R4";
            // 
            // statusLabel2
            // 
            this.statusLabel2.Name = "wdLjRcWASKi";
            // 
            // statusLabel3
            // 
            this.statusLabel3.Name = "ddIjRm8JswN";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            // The header group holds two rows of fields. The first row, at Y 18, has the document
            // number, the date and the party. The second row, at Y 46, has the deliverer, nudMale
            // and the two type lists.
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.easyDateTime1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.completionComboBox1);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.viewButton);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtTakerSeller);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.nudMale);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cbFactorType);
            this.groupBox1.Controls.Add(this.cbCustomerKinds);
            // At 890 by 78 from (2,2), the header ends at Y 80, just above the lookup radio row at
            // Y 86.
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(890, 78);
            this.groupBox1.Text = "مشخصات فاکتور برگشت از فروش";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            // Every caption in this group sits at its box's X plus width plus 10, and at its box's
            // Y plus 4. For example, 690 + 120 + 10 = 820 and 18 + 4 = 22.
            this.label5.Location = new System.Drawing.Point(820, 22);
            this.label5.Name = "label5";
            this.label5.Text = "شماره :";
            // 
            // textBox4
            // 
            this.textBox4.ReadOnly = true;
            this.textBox4.Location = new System.Drawing.Point(690, 18);
            this.textBox4.Name = "wP8jUrsD0Ki";
            this.textBox4.Size = new System.Drawing.Size(120, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(620, 22);
            this.label6.Name = "label6";
            this.label6.Text = "تاریخ :";
            // 
            // easyDateTime1
            // 
            this.easyDateTime1.Location = new System.Drawing.Point(490, 18);
            this.easyDateTime1.Name = "YAbjRFyPh3H";
            this.easyDateTime1.Size = new System.Drawing.Size(120, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 22);
            this.label9.Name = "label9";
            this.label9.Text = "طرف حساب :";
            // 
            // completionComboBox1
            // 
            this.completionComboBox1.Location = new System.Drawing.Point(190, 18);
            this.completionComboBox1.Name = "TI0jUlkW5I5";
            // The party is required on validatorExtender1, together with the deliverer and nudMale
            // below.
            this.validatorExtender1.SetRequired(this.completionComboBox1, true);
            this.completionComboBox1.Size = new System.Drawing.Size(220, 21);
            // This handler is attached to the party combo. The payment-type list, which is the
            // field named comboBox1, has its own handler, ReturnPayType_SelectedIndexChanged.
            this.completionComboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(150, 17);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(34, 23);
            this.button9.Text = "+";
            this.button9.Click += new System.EventHandler(this.btnPersonAdd_Click);
            // 
            // viewButton
            // 
            this.viewButton.Enabled = false;
            this.viewButton.Location = new System.Drawing.Point(70, 17);
            this.viewButton.Name = "viewButton";
            this.viewButton.Size = new System.Drawing.Size(75, 23);
            this.viewButton.Text = "مشاهده";
            this.viewButton.Click += new System.EventHandler(this.label10_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(820, 50);
            this.label15.Name = "label15";
            this.label15.Text = "تحویل دهنده :";
            // 
            // txtTakerSeller
            // 
            this.txtTakerSeller.Location = new System.Drawing.Point(690, 46);
            this.txtTakerSeller.Name = "txtTakerSeller";
            // The deliverer is a plain text box, required on validatorExtender1, with no handler
            // attached.
            this.validatorExtender1.SetRequired(this.txtTakerSeller, true);
            this.txtTakerSeller.Size = new System.Drawing.Size(120, 21);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(620, 50);
            this.label16.Name = "label16";
            this.label16.Text = "مرجوعی :";
            // 
            // nudMale
            // 
            this.nudMale.AcceptNegative = false;
            this.nudMale.Format = "N0";
            this.nudMale.HasDecimal = true;
            this.nudMale.Location = new System.Drawing.Point(490, 46);
            this.nudMale.Name = "nudMale";
            this.validatorExtender1.SetRequired(this.nudMale, true);
            this.nudMale.Size = new System.Drawing.Size(120, 21);
            this.nudMale.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(420, 50);
            this.label18.Name = "label18";
            this.label18.Text = "نوع فاکتور :";
            // 
            // cbFactorType
            // 
            this.cbFactorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFactorType.Location = new System.Drawing.Point(300, 46);
            this.cbFactorType.Name = "cbFactorType";
            this.cbFactorType.Size = new System.Drawing.Size(110, 21);
            // 
            // cbCustomerKinds
            // 
            this.cbCustomerKinds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomerKinds.Location = new System.Drawing.Point(190, 46);
            this.cbCustomerKinds.Name = "cbCustomerKinds";
            this.cbCustomerKinds.Size = new System.Drawing.Size(105, 21);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(810, 86);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.Text = "نام کالا";
            // All three radios share one handler and one parent, the form, so they exclude one
            // another. Switching from name to barcode raises CheckedChanged twice: once for
            // radioButton1 turning off, then once for radioButton3 turning on. The handler has to
            // give the same result for both calls.
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButtonSellCode_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(730, 86);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 17);
            this.radioButton2.Text = "کد کالا";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButtonSellCode_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(650, 86);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(80, 17);
            this.radioButton3.Text = "بارکد";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButtonSellCode_CheckedChanged);
            // 
            // similarProductCheckBox
            // 
            this.similarProductCheckBox.Checked = true;
            this.similarProductCheckBox.Location = new System.Drawing.Point(470, 86);
            this.similarProductCheckBox.Name = "similarProductCheckBox";
            this.similarProductCheckBox.Size = new System.Drawing.Size(170, 17);
            this.similarProductCheckBox.Text = "ادغام کالاهای مشابه";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // label11, label12 and label13 all sit at (830,110), and only label11 starts visible.
            // The three captions share one slot, so showing more than one at once would make them
            // overlap.
            this.label11.Location = new System.Drawing.Point(830, 110);
            this.label11.Name = "label11";
            this.label11.Text = "نام کالا :";
            // 
            // completionComboBox2
            // 
            this.completionComboBox2.Location = new System.Drawing.Point(590, 106);
            this.completionComboBox2.Name = "DZvjU7W3kj7";
            this.validatorExtender2.SetRequired(this.completionComboBox2, true);
            this.completionComboBox2.Size = new System.Drawing.Size(230, 21);
            // Picking a product by name raises ProductName_SelectedIndexChanged.
            this.completionComboBox2.SelectedIndexChanged += new System.EventHandler(this.ProductName_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Visible = false;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(830, 110);
            this.label12.Name = "label12";
            this.label12.Text = "کد کالا :";
            // 
            // completionComboBox3
            // 
            this.completionComboBox3.Enabled = false;
            this.completionComboBox3.Visible = false;
            this.completionComboBox3.Location = new System.Drawing.Point(590, 106);
            this.completionComboBox3.Name = "iYHjUO8ee2y";
            this.validatorExtender2.SetRequired(this.completionComboBox3, true);
            this.completionComboBox3.Size = new System.Drawing.Size(230, 21);
            // 
            // label13
            // 
            this.label13.Visible = false;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(830, 110);
            this.label13.Name = "label13";
            this.label13.Text = "بارکد :";
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Visible = false;
            this.textBox1.Location = new System.Drawing.Point(590, 106);
            this.textBox1.Name = "uxSjUTvAFaH";
            this.validatorExtender2.SetRequired(this.textBox1, true);
            this.textBox1.Size = new System.Drawing.Size(230, 21);
            // The barcode box reacts to keys rather than to a selection. Because the form has
            // KeyPreview on, window_KeyDown sees each key before BarcodeKeyDown does.
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarcodeKeyDown);
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(550, 105);
            this.createButton.Name = "createButton";
            this.createButton.Size = new System.Drawing.Size(34, 23);
            this.createButton.Text = "+";
            this.createButton.Click += new System.EventHandler(this.btnProductAdd_Click);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(510, 105);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(34, 23);
            this.editButton.Text = "...";
            this.editButton.Click += new System.EventHandler(this.btnPersonView_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(450, 110);
            this.label20.Name = "label20";
            this.label20.Text = "موجودی :";
            // 
            // numericTextBox9
            // 
            this.numericTextBox9.AcceptNegative = false;
            this.numericTextBox9.Format = "N0";
            this.numericTextBox9.HasDecimal = true;
            this.numericTextBox9.ReadOnly = true;
            this.numericTextBox9.Location = new System.Drawing.Point(360, 106);
            this.numericTextBox9.Name = "numericTextBox9";
            this.numericTextBox9.Size = new System.Drawing.Size(85, 21);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(300, 110);
            this.label17.Name = "label17";
            this.label17.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            // Entry-row captions sit at their box's X plus 85 plus 5. For example, numericTextBox1
            // at 740 gives 740 + 85 + 5 = 830, and numericTextBox2 at 590 gives 680.
            this.label21.Location = new System.Drawing.Point(830, 138);
            this.label21.Name = "label21";
            this.label21.Text = "مقدار :";
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.AcceptNegative = false;
            this.numericTextBox1.Format = "N0";
            this.numericTextBox1.HasDecimal = true;
            this.numericTextBox1.Location = new System.Drawing.Point(740, 134);
            this.numericTextBox1.Name = "hXqjUmEpmwH";
            this.validatorExtender2.SetRequired(this.numericTextBox1, true);
            this.numericTextBox1.Size = new System.Drawing.Size(85, 21);
            // Quantity's Text is set before TextChanged is attached, so the starting 0 triggers no
            // RecalculateAmounts call. After that, every change runs it, whether typed or written
            // by code.
            this.numericTextBox1.Text = "0";
            this.numericTextBox1.TextChanged += new System.EventHandler(this.RecalculateAmounts);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(680, 138);
            this.label25.Name = "label25";
            this.label25.Text = "فی :";
            // 
            // numericTextBox2
            // 
            this.numericTextBox2.AcceptNegative = false;
            this.numericTextBox2.Format = "N0";
            this.numericTextBox2.HasDecimal = true;
            this.numericTextBox2.Location = new System.Drawing.Point(590, 134);
            this.numericTextBox2.Name = "WvnjUuNj7ir";
            this.validatorExtender2.SetRequired(this.numericTextBox2, true);
            this.numericTextBox2.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox2.Text = "0";
            // Handlers on one event run in the order they are attached. For a unit price change,
            // CalculateVat therefore always runs after CalculateTotal has returned, including any
            // boxes CalculateTotal wrote.
            this.numericTextBox2.TextChanged += new System.EventHandler(this.CalculateTotal);
            this.numericTextBox2.TextChanged += new System.EventHandler(this.CalculateVat);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(530, 138);
            this.label40.Name = "label40";
            this.label40.Text = "مبلغ :";
            // 
            // numericTextBox3
            // 
            this.numericTextBox3.AcceptNegative = false;
            this.numericTextBox3.Format = "N0";
            this.numericTextBox3.HasDecimal = true;
            // The amount box is read-only, so its text changes only from code.
            this.numericTextBox3.ReadOnly = true;
            this.numericTextBox3.Location = new System.Drawing.Point(440, 134);
            this.numericTextBox3.Name = "r3ijRANUXOQ";
            this.numericTextBox3.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox3.Text = "0";
            // Each write to the amount box runs CalculateAmountDue. A handler that writes this box
            // therefore starts CalculateAmountDue inside its own call, before its remaining
            // statements run.
            this.numericTextBox3.TextChanged += new System.EventHandler(this.CalculateAmountDue);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(380, 138);
            this.label41.Name = "label41";
            this.label41.Text = "تخفیف ٪ :";
            // 
            // numericTextBox7
            // 
            this.numericTextBox7.AcceptNegative = false;
            this.numericTextBox7.Format = "N0";
            this.numericTextBox7.HasDecimal = true;
            // The discount percent is not required. Its only reaction is CalculateDiscount.
            this.numericTextBox7.Location = new System.Drawing.Point(290, 134);
            this.numericTextBox7.Name = "ouqjRyjR9fY";
            this.numericTextBox7.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox7.Text = "0";
            this.numericTextBox7.TextChanged += new System.EventHandler(this.CalculateDiscount);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(230, 138);
            this.label42.Name = "label42";
            this.label42.Text = "تخفیف :";
            // 
            // numericTextBox4
            // 
            this.numericTextBox4.AcceptNegative = false;
            this.numericTextBox4.Format = "N0";
            this.numericTextBox4.HasDecimal = true;
            this.numericTextBox4.Location = new System.Drawing.Point(140, 134);
            this.numericTextBox4.Name = "Fb1jRd3p9Rf";
            // The discount amount is required on validatorExtender2.
            this.validatorExtender2.SetRequired(this.numericTextBox4, true);
            this.numericTextBox4.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox4.Text = "0";
            // A change to the discount amount runs CalculateAmountDue and then CalculateVat, in
            // that order. If CalculateVat writes the tax box, CalculateAmountDue runs a second
            // time from that box's handler.
            this.numericTextBox4.TextChanged += new System.EventHandler(this.CalculateAmountDue);
            this.numericTextBox4.TextChanged += new System.EventHandler(this.CalculateVat);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(830, 166);
            this.label43.Name = "label43";
            this.label43.Text = "مالیات ٪ :";
            // 
            // numericTextBox8
            // 
            this.numericTextBox8.AcceptNegative = false;
            this.numericTextBox8.Format = "N0";
            this.numericTextBox8.HasDecimal = true;
            // The tax percent feeds only CalculateVat and is not required, so leaving it at 0
            // passes validation.
            this.numericTextBox8.Location = new System.Drawing.Point(740, 162);
            this.numericTextBox8.Name = "ADejRotipKr";
            this.numericTextBox8.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox8.Text = "0";
            this.numericTextBox8.TextChanged += new System.EventHandler(this.CalculateVat);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(680, 166);
            this.label44.Name = "label44";
            this.label44.Text = "مالیات :";
            // 
            // numericTextBox5
            // 
            this.numericTextBox5.AcceptNegative = false;
            this.numericTextBox5.Format = "N0";
            this.numericTextBox5.HasDecimal = true;
            this.numericTextBox5.Location = new System.Drawing.Point(590, 162);
            this.numericTextBox5.Name = "pcMjRTkLAjl";
            // The tax amount is required. Any write to it, typed or from CalculateVat, runs
            // CalculateAmountDue. For example, a unit price change runs CalculateTotal, then
            // CalculateVat, and a tax write inside CalculateVat nests a CalculateAmountDue call.
            this.validatorExtender2.SetRequired(this.numericTextBox5, true);
            this.numericTextBox5.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox5.Text = "0";
            this.numericTextBox5.TextChanged += new System.EventHandler(this.CalculateAmountDue);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(530, 166);
            this.label45.Name = "label45";
            this.label45.Text = "مبلغ کل :";
            // 
            // numericTextBox6
            // 
            this.numericTextBox6.AcceptNegative = false;
            this.numericTextBox6.Format = "N0";
            this.numericTextBox6.HasDecimal = true;
            this.numericTextBox6.ReadOnly = true;
            this.numericTextBox6.Location = new System.Drawing.Point(440, 162);
            this.numericTextBox6.Name = "nUSjRD9lZJI";
            this.numericTextBox6.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox6.Text = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(380, 166);
            this.label46.Name = "label46";
            this.label46.Text = "شرح :";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(140, 162);
            this.textBox3.Name = "EchjRgA3omp";
            this.textBox3.Size = new System.Drawing.Size(235, 21);
            // 
            // addButton
            // 
            this.addButton.Enabled = false;
            this.addButton.Location = new System.Drawing.Point(40, 161);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 23);
            this.addButton.Text = "افزودن";
            this.addButton.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            // The six row buttons are stacked at X 850 every 26 pixels, from Y 192 to Y 322,
            // beside itemsListView, which spans Y 192 to 342. All six start disabled.
            this.button3.Location = new System.Drawing.Point(850, 192);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(40, 23);
            this.button3.Text = "حذف";
            this.button3.Click += new System.EventHandler(this.RemoveButtonClick);
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(850, 218);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(40, 23);
            this.button4.Text = "اصلاح";
            this.button4.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(850, 244);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 23);
            this.button7.Text = "▲";
            this.button7.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(850, 270);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 23);
            this.button8.Text = "⏫";
            this.button8.Click += new System.EventHandler(this.btnUpEnd_Click);
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(850, 296);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(40, 23);
            this.button5.Text = "▼";
            this.button5.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(850, 322);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(40, 23);
            this.button6.Text = "⏬";
            this.button6.Click += new System.EventHandler(this.btnDownEnd_Click);
            // 
            // itemsListView
            // 
            this.itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader16,
            this.columnHeader22});
            // With FullRowSelect on and MultiSelect off, a handler reading the selection sees at
            // most one row. With HideSelection off, that row stays highlighted while focus moves
            // to a side button.
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.GridLines = true;
            this.itemsListView.HideSelection = false;
            this.itemsListView.MultiSelect = false;
            this.itemsListView.RightToLeftLayout = true;
            this.itemsListView.UseCompatibleStateImageBehavior = false;
            // Details view is needed for the column headers and subitems to show; other views
            // display only the first column's text.
            this.itemsListView.View = System.Windows.Forms.View.Details;
            // The ten column widths total 880 pixels against a list width of 845, so the last
            // column runs past the visible area until the list is scrolled sideways.
            this.itemsListView.Location = new System.Drawing.Point(2, 192);
            this.itemsListView.Name = "itemsListView";
            // At 150 high from Y 192, the list ends at Y 342, leaving 4 pixels above
            // paymentGroupBox at Y 346.
            this.itemsListView.Size = new System.Drawing.Size(845, 150);
            this.itemsListView.SelectedIndexChanged += new System.EventHandler(this.ItemsListSelectedIndexChanged);
            this.itemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // paymentGroupBox
            // 
            this.paymentGroupBox.Controls.Add(this.label10);
            this.paymentGroupBox.Controls.Add(this.comboBox1);
            this.paymentGroupBox.Controls.Add(this.comboBox2);
            this.paymentGroupBox.Controls.Add(this.label14);
            this.paymentGroupBox.Controls.Add(this.textBox2);
            this.paymentGroupBox.Controls.Add(this.posPaymentButton);
            this.paymentGroupBox.Controls.Add(this.selectPosButton);
            this.paymentGroupBox.Controls.Add(this.panel1);
            // The receipts group spans Y 346 to 476, and bottomPanel starts 4 pixels lower, at Y
            // 480.
            this.paymentGroupBox.Location = new System.Drawing.Point(2, 346);
            this.paymentGroupBox.Name = "paymentGroupBox";
            this.paymentGroupBox.Size = new System.Drawing.Size(890, 130);
            this.paymentGroupBox.Text = "دریافت";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(820, 22);
            this.label10.Name = "label10";
            this.label10.Text = "نوع دریافت :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The entries are, by index, credit 0, bank 1, cash 2 and multi-stage 3. Code that
            // tests SelectedIndex depends on this order: inserting an entry first would move cash
            // from 2 to 3.
            this.comboBox1.Items.AddRange(new object[] {
            "نسیه",
            "بانک",
            "نقد",
            "چند مرحله ای"});
            // No SelectedIndex is set, so the list starts at -1, and
            // ReturnPayType_SelectedIndexChanged has not run during construction.
            this.comboBox1.Location = new System.Drawing.Point(690, 18);
            this.comboBox1.Name = "RYRjR9Ba7aV";
            this.comboBox1.Size = new System.Drawing.Size(120, 21);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ReturnPayType_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The second payment list, its caption and the payment description box all start
            // disabled.
            this.comboBox2.Enabled = false;
            this.comboBox2.Location = new System.Drawing.Point(540, 18);
            this.comboBox2.Name = "p1ojRO1dI06";
            this.comboBox2.Size = new System.Drawing.Size(140, 21);
            // 
            // label14
            // 
            this.label14.Enabled = false;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(470, 22);
            this.label14.Name = "label14";
            this.label14.Text = "شرح :";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(230, 18);
            this.textBox2.Name = "cBdjRZuFGbK";
            this.textBox2.Size = new System.Drawing.Size(235, 21);
            // 
            // posPaymentButton
            // 
            this.posPaymentButton.Location = new System.Drawing.Point(120, 17);
            this.posPaymentButton.Name = "posPaymentButton";
            this.posPaymentButton.Size = new System.Drawing.Size(100, 23);
            this.posPaymentButton.Text = "پرداخت با کارتخوان";
            this.posPaymentButton.Click += new System.EventHandler(this.CardReaderButton_Click);
            // 
            // selectPosButton
            // 
            this.selectPosButton.Location = new System.Drawing.Point(10, 17);
            this.selectPosButton.Name = "selectPosButton";
            this.selectPosButton.Size = new System.Drawing.Size(100, 23);
            this.selectPosButton.Text = "کارتخوان دوم";
            this.selectPosButton.Click += new System.EventHandler(this.bPosPayment);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.paymentsListView);
            this.panel1.Controls.Add(this.toolStrip1);
            // Disabling the panel disables everything in it: the receipts list and both toolbar
            // buttons.
            this.panel1.Enabled = false;
            // At Y 44 with height 80, the panel ends at Y 124, inside the group's 130 height.
            this.panel1.Location = new System.Drawing.Point(6, 44);
            this.panel1.Name = "oGdjRSZ4Hhh";
            this.panel1.Size = new System.Drawing.Size(878, 80);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // paymentsListView
            // 
            this.paymentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.paymentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentsListView.FullRowSelect = true;
            this.paymentsListView.GridLines = true;
            this.paymentsListView.HideSelection = false;
            this.paymentsListView.RightToLeftLayout = true;
            this.paymentsListView.UseCompatibleStateImageBehavior = false;
            this.paymentsListView.View = System.Windows.Forms.View.Details;
            // Docking overrides this Location and Size: Fill gives the list whatever the strip
            // leaves. With a 25-pixel strip, that is 878 by 55 from Y 25.
            this.paymentsListView.Location = new System.Drawing.Point(0, 25);
            this.paymentsListView.Name = "paymentsListView";
            this.paymentsListView.Size = new System.Drawing.Size(878, 55);
            this.paymentsListView.SelectedIndexChanged += new System.EventHandler(this.ReceiveList_SelectedIndexChanged);
            // SizeChanged is attached after Size is set, so that assignment does not raise it.
            // Later resizes, including those made by docking, do.
            this.paymentsListView.SizeChanged += new System.EventHandler(this.ReceiveList_SizeChanged);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.descriptionTextBox);
            this.bottomPanel.Controls.Add(this.label47);
            this.bottomPanel.Controls.Add(this.numericTextBox10);
            this.bottomPanel.Controls.Add(this.label48);
            this.bottomPanel.Controls.Add(this.numericTextBox15);
            this.bottomPanel.Controls.Add(this.label49);
            this.bottomPanel.Controls.Add(this.numericTextBox11);
            this.bottomPanel.Controls.Add(this.taxLabel);
            this.bottomPanel.Controls.Add(this.numericTextBox14);
            this.bottomPanel.Controls.Add(this.taxLabel2);
            this.bottomPanel.Controls.Add(this.numericTextBox12);
            this.bottomPanel.Controls.Add(this.receivedLabel);
            this.bottomPanel.Controls.Add(this.numericTextBox13);
            this.bottomPanel.Controls.Add(this.button1);
            this.bottomPanel.Controls.Add(this.button2);
            // The bottom panel ends at Y 550. The client height of 575 leaves 25 pixels for
            // statusStrip1, which docks to the bottom edge.
            this.bottomPanel.Location = new System.Drawing.Point(2, 480);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(890, 70);
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Location = new System.Drawing.Point(610, 4);
            this.descriptionTextBox.Name = "Q2JjUdFygmF";
            this.descriptionTextBox.Size = new System.Drawing.Size(280, 60);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(540, 8);
            this.label47.Name = "label47";
            this.label47.Text = "جمع :";
            // 
            // numericTextBox10
            // 
            this.numericTextBox10.AcceptNegative = false;
            this.numericTextBox10.Format = "N0";
            this.numericTextBox10.HasDecimal = true;
            this.numericTextBox10.ReadOnly = true;
            this.numericTextBox10.Location = new System.Drawing.Point(450, 4);
            this.numericTextBox10.Name = "qxvjUWiJhP3";
            this.numericTextBox10.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox10.Text = "0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(540, 36);
            this.label48.Name = "label48";
            this.label48.Text = "تخفیف ٪ :";
            // 
            // numericTextBox15
            // 
            this.numericTextBox15.AcceptNegative = false;
            this.numericTextBox15.Format = "N0";
            this.numericTextBox15.HasDecimal = true;
            this.numericTextBox15.Location = new System.Drawing.Point(450, 32);
            this.numericTextBox15.Name = "f1ujUPggQo8";
            this.numericTextBox15.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox15.Text = "0";
            // The totals discount percent runs DiscountPercent_TextChanged on every change after
            // its starting 0.
            this.numericTextBox15.TextChanged += new System.EventHandler(this.DiscountPercent_TextChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(380, 8);
            this.label49.Name = "label49";
            this.label49.Text = "تخفیف :";
            // 
            // numericTextBox11
            // 
            this.numericTextBox11.AcceptNegative = false;
            this.numericTextBox11.Format = "N0";
            this.numericTextBox11.HasDecimal = true;
            this.numericTextBox11.Location = new System.Drawing.Point(290, 4);
            this.numericTextBox11.Name = "tPdjUnIE3b5";
            this.numericTextBox11.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox11.Text = "0";
            // numericTextBox11 and numericTextBox12 share InvoiceAmounts_TextChanged. The handler
            // runs for either box and can tell which one changed only from sender.
            this.numericTextBox11.TextChanged += new System.EventHandler(this.InvoiceAmounts_TextChanged);
            // 
            // taxLabel
            // 
            this.taxLabel.AutoSize = true;
            this.taxLabel.Location = new System.Drawing.Point(380, 36);
            this.taxLabel.Name = "taxLabel";
            // taxLabel, taxLabel2 and receivedLabel start with empty Text. With AutoSize on, they
            // take up almost no width until code sets a caption.
            this.taxLabel.Text = "";
            // 
            // numericTextBox14
            // 
            this.numericTextBox14.AcceptNegative = false;
            this.numericTextBox14.Format = "N0";
            this.numericTextBox14.HasDecimal = true;
            this.numericTextBox14.Location = new System.Drawing.Point(290, 32);
            this.numericTextBox14.Name = "J1BjU6K5f0V";
            this.numericTextBox14.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox14.Text = "0";
            // The totals tax percent runs TaxPercent_TextChanged on every change after its
            // starting 0.
            this.numericTextBox14.TextChanged += new System.EventHandler(this.TaxPercent_TextChanged);
            // 
            // taxLabel2
            // 
            this.taxLabel2.AutoSize = true;
            this.taxLabel2.Location = new System.Drawing.Point(220, 8);
            this.taxLabel2.Name = "taxLabel2";
            this.taxLabel2.Text = "";
            // 
            // numericTextBox12
            // 
            this.numericTextBox12.AcceptNegative = false;
            this.numericTextBox12.Format = "N0";
            this.numericTextBox12.HasDecimal = true;
            this.numericTextBox12.Location = new System.Drawing.Point(130, 4);
            this.numericTextBox12.Name = "DONjUq0hicw";
            this.numericTextBox12.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox12.Text = "0";
            this.numericTextBox12.TextChanged += new System.EventHandler(this.InvoiceAmounts_TextChanged);
            // 
            // receivedLabel
            // 
            this.receivedLabel.AutoSize = true;
            this.receivedLabel.Location = new System.Drawing.Point(220, 36);
            this.receivedLabel.Name = "receivedLabel";
            this.receivedLabel.Text = "";
            // 
            // numericTextBox13
            // 
            this.numericTextBox13.AcceptNegative = false;
            this.numericTextBox13.Format = "N0";
            this.numericTextBox13.HasDecimal = true;
            this.numericTextBox13.ReadOnly = true;
            this.numericTextBox13.Location = new System.Drawing.Point(130, 32);
            this.numericTextBox13.Name = "q5TjRUr5VKl";
            this.validatorExtender1.SetRequired(this.numericTextBox13, true);
            this.numericTextBox13.Size = new System.Drawing.Size(85, 21);
            this.numericTextBox13.Text = "0";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(45, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "ثبت";
            // The save button runs btnSave_Click and has no DialogResult of its own, so clicking
            // it does not close the form by itself.
            this.button1.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(45, 32);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "انصراف";
            this.button2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "ردیف";
            this.columnHeader17.Width = 40;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "نام کالا";
            this.columnHeader18.Width = 180;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "بارکد";
            this.columnHeader19.Width = 90;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "مقدار";
            this.columnHeader20.Width = 60;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "فی";
            this.columnHeader21.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "مبلغ";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "تخفیف";
            this.columnHeader8.Width = 70;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "مالیات";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "مبلغ کل";
            this.columnHeader16.Width = 90;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "شرح";
            this.columnHeader22.Width = 120;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "شماره";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "تاریخ";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "مبلغ";
            this.columnHeader12.Width = 90;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "نوع";
            this.columnHeader13.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "بانک";
            this.columnHeader14.Width = 100;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "شرح";
            this.columnHeader15.Width = 120;
            // 
            // ReturnAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Pressing Esc clicks button2, with the same Cancel and btnCancel_Click path as a
            // mouse click.
            this.CancelButton = this.button2;
            // The layout runs top to bottom: header 2 to 80, radios at 86, lookup row at 106,
            // amounts at 134 and 162, item list 192 to 342, receipts 346 to 476, totals 480 to
            // 550, then the status strip.
            this.ClientSize = new System.Drawing.Size(894, 575);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.paymentGroupBox);
            this.Controls.Add(this.itemsListView);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.numericTextBox6);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.numericTextBox5);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.numericTextBox8);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.numericTextBox4);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.numericTextBox7);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.numericTextBox3);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.numericTextBox2);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.numericTextBox1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.numericTextBox9);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.createButton);
            // Controls added earlier sit in front of those added later. textBox1 therefore lies
            // over completionComboBox3, which lies over completionComboBox2, in the shared lookup
            // slot. This only matters if two of them are visible at once.
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.completionComboBox3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.completionComboBox2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.similarProductCheckBox);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.groupBox1);
            // statusStrip1 is added last and docks to the bottom on its own, taking the strip
            // below bottomPanel.
            this.Controls.Add(this.statusStrip1);
            // A fixed border with no maximize or minimize box keeps the form at its designed 894
            // by 575 client size.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // With KeyPreview on, window_KeyDown receives each key before the focused control,
            // including keys aimed at the barcode box.
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            // CenterParent centers the form over its owner when it is shown with ShowDialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور برگشت از فروش";
            // FormClosing runs for every way the form closes: save, cancel, Esc, the title-bar
            // close and Alt+F4.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnAddForm_FormClosing);
            // Shown is raised once, the first time the form is displayed, after Load.
            this.Shown += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.window_KeyDown);
            // Inner containers are resumed before the form, so the form's final layout pass sees
            // their finished children.
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.paymentGroupBox.ResumeLayout(false);
            this.paymentGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            // ResumeLayout(false) lifts the suspension without laying out. The PerformLayout that
            // follows then does one pass with every property already set.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtTakerSeller;
        /// <summary>
        /// nudMale is the header number captioned by label16. It is required on validatorExtender1
        /// and starts at 0.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox nudMale;
        /// <summary>
        /// Both type lists use DropDownList style, so their entries can only come from code that
        /// fills Items.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFactorType;
        private System.Windows.Forms.ComboBox cbCustomerKinds;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// These six headers are the item list's first five columns (row to unit price) and its
        /// last column (description).
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
    }
}
