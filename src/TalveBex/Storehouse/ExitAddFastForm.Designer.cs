namespace TalveBex.Storehouse
{
    partial class ExitAddFastForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.chkSimilarProduct = new ValdaLor.Controls.ToolStripCheckBox();
            this.cbMultiGroup = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFactorNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDate = new ValdaLor.EasyDateTime();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPerson = new ValdaLor.Controls.EasyCompletionComboBox();
            this.btnNewPartnerCode = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colRow = new System.Windows.Forms.ColumnHeader();
            this.colProduct = new System.Windows.Forms.ColumnHeader();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colStoreId = new System.Windows.Forms.ColumnHeader();
            this.colStore = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbProductName = new System.Windows.Forms.RadioButton();
            this.rbProductCode = new System.Windows.Forms.RadioButton();
            this.rbBarcode = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProductName = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbProductCode = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnSettlement = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.tlPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.validatorExtender2 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.chkSimilarProduct,
            this.cbMultiGroup});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "افزودن (F9)";
            this.toolStripButton1.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "ویرایش (Ctrl+E)";
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "حذف (Ctrl+D)";
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "بالا";
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "ابتدای فهرست";
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Click += new System.EventHandler(this.btnMoveUpEnd_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "پایین";
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "انتهای فهرست";
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Click += new System.EventHandler(this.btnMoveDownEnd_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "اندازه ستونها";
            this.toolStripButton8.Click += new System.EventHandler(this.paint_FrameStyle);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // chkSimilarProduct
            // 
            this.chkSimilarProduct.Checked = true;
            this.chkSimilarProduct.Name = "chkSimilarProduct";
            this.chkSimilarProduct.Text = "جمع کالاهای همانند";
            // 
            // cbMultiGroup
            // 
            this.cbMultiGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMultiGroup.Items.AddRange(new object[] {
            "چاپ A5",
            "چاپ فیش"});
            this.cbMultiGroup.Name = "cbMultiGroup";
            this.cbMultiGroup.Size = new System.Drawing.Size(100, 25);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 25);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.label6);
            this.splitContainer2.Panel1.Controls.Add(this.txtFactorNumber);
            this.splitContainer2.Panel1.Controls.Add(this.label7);
            this.splitContainer2.Panel1.Controls.Add(this.dtpDate);
            this.splitContainer2.Panel1.Controls.Add(this.label8);
            this.splitContainer2.Panel1.Controls.Add(this.cmbPerson);
            this.splitContainer2.Panel1.Controls.Add(this.btnNewPartnerCode);
            this.splitContainer2.Panel1.Controls.Add(this.label9);
            this.splitContainer2.Panel1.Controls.Add(this.txtDetails);
            this.splitContainer2.Panel1.Controls.Add(this.lvItems);
            this.splitContainer2.Panel1.Controls.Add(this.label14);
            this.splitContainer2.Panel1.Controls.Add(this.txtTotalAmount);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1.Controls.Add(this.button6);
            this.splitContainer2.Panel1.Controls.Add(this.tlPanel1);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel4);
            this.splitContainer2.Size = new System.Drawing.Size(1000, 675);
            this.splitContainer2.SplitterDistance = 580;
            this.splitContainer2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 12);
            this.label6.Name = "label6";
            this.label6.Text = "شماره:";
            // 
            // txtFactorNumber
            // 
            this.txtFactorNumber.Location = new System.Drawing.Point(80, 9);
            this.txtFactorNumber.Name = "exDtFhid";
            this.txtFactorNumber.Size = new System.Drawing.Size(110, 21);
            this.txtFactorNumber.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(200, 12);
            this.label7.Name = "label7";
            this.label7.Text = "تاریخ:";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(250, 9);
            this.dtpDate.Name = "exDT";
            this.dtpDate.Size = new System.Drawing.Size(120, 21);
            this.dtpDate.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 40);
            this.label8.Name = "label8";
            this.label8.Text = "طرف حساب:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.Location = new System.Drawing.Point(80, 37);
            this.cmbPerson.Name = "exLnkCltn";
            this.cmbPerson.Size = new System.Drawing.Size(260, 21);
            this.cmbPerson.TabIndex = 3;
            // 
            // btnNewPartnerCode
            // 
            this.btnNewPartnerCode.Location = new System.Drawing.Point(345, 36);
            this.btnNewPartnerCode.Name = "btnNewPartnerCode";
            this.btnNewPartnerCode.Size = new System.Drawing.Size(25, 23);
            this.btnNewPartnerCode.TabIndex = 4;
            this.btnNewPartnerCode.Text = "+";
            this.btnNewPartnerCode.UseVisualStyleBackColor = true;
            this.btnNewPartnerCode.Click += new System.EventHandler(this.AddPersonButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(380, 12);
            this.label9.Name = "label9";
            this.label9.Text = "توضیحات:";
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point(380, 37);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(190, 21);
            this.txtDetails.TabIndex = 5;
            this.txtDetails.Multiline = false;
            // 
            // lvItems
            // 
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRow,
            this.colProduct,
            this.colUnit,
            this.colAmount,
            this.colStoreId,
            this.colStore,
            this.colDescription});
            this.lvItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(10, 68);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.RightToLeftLayout = true;
            this.lvItems.Size = new System.Drawing.Size(560, 200);
            this.lvItems.TabIndex = 20;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.ItemList_SelectedIndexChanged);
            this.lvItems.DoubleClick += new System.EventHandler(this.EditButton_Click);
            this.lvItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ColumnClick);
            // 
            // colRow
            // 
            this.colRow.Text = "ردیف";
            this.colRow.Width = 45;
            // 
            // colProduct
            // 
            this.colProduct.Text = "کالا";
            this.colProduct.Width = 180;
            // 
            // colUnit
            // 
            this.colUnit.Text = "واحد";
            this.colUnit.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.Text = "مقدار";
            this.colAmount.Width = 70;
            // 
            // colStoreId
            // 
            this.colStoreId.Text = "کد انبار";
            this.colStoreId.Width = 0;
            // 
            // colStore
            // 
            this.colStore.Text = "انبار";
            this.colStore.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.Text = "شرح";
            this.colDescription.Width = 100;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 276);
            this.label14.Name = "label14";
            this.label14.Text = "جمع مقدار:";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(80, 273);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(110, 21);
            this.txtTotalAmount.TabIndex = 6;
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbProductName);
            this.groupBox1.Controls.Add(this.rbProductCode);
            this.groupBox1.Controls.Add(this.rbBarcode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbProductName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbProductCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtBarcode);
            this.groupBox1.Controls.Add(this.btnSettlement);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbStore);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.numericTextBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericTextBox1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtUnit);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Location = new System.Drawing.Point(10, 302);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 290);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کالای خروجی";
            // 
            // rbProductName
            // 
            this.rbProductName.AutoSize = true;
            this.rbProductName.Location = new System.Drawing.Point(10, 22);
            this.rbProductName.Name = "rbProductName";
            this.rbProductName.Text = "نام کالا";
            this.rbProductName.UseVisualStyleBackColor = true;
            this.rbProductName.Checked = true;
            this.rbProductName.TabStop = true;
            this.rbProductName.CheckedChanged += new System.EventHandler(this.SearchMode_CheckedChanged);
            // 
            // rbProductCode
            // 
            this.rbProductCode.AutoSize = true;
            this.rbProductCode.Location = new System.Drawing.Point(110, 22);
            this.rbProductCode.Name = "rbProductCode";
            this.rbProductCode.Text = "کد کالا";
            this.rbProductCode.UseVisualStyleBackColor = true;
            this.rbProductCode.CheckedChanged += new System.EventHandler(this.SearchMode_CheckedChanged);
            // 
            // rbBarcode
            // 
            this.rbBarcode.AutoSize = true;
            this.rbBarcode.Location = new System.Drawing.Point(210, 22);
            this.rbBarcode.Name = "rbBarcode";
            this.rbBarcode.Text = "بارکد";
            this.rbBarcode.UseVisualStyleBackColor = true;
            this.rbBarcode.CheckedChanged += new System.EventHandler(this.SearchMode_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 55);
            this.label3.Name = "label3";
            this.label3.Text = "کالا:";
            // 
            // cmbProductName
            // 
            this.cmbProductName.Location = new System.Drawing.Point(80, 52);
            this.cmbProductName.Name = "exTxtbxX";
            this.cmbProductName.Size = new System.Drawing.Size(440, 21);
            this.cmbProductName.TabIndex = 31;
            this.cmbProductName.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 55);
            this.label4.Name = "label4";
            this.label4.Text = "کد کالا:";
            // 
            // cmbProductCode
            // 
            this.cmbProductCode.Location = new System.Drawing.Point(80, 52);
            this.cmbProductCode.Name = "exTxtCctTopThing";
            this.cmbProductCode.Size = new System.Drawing.Size(440, 21);
            this.cmbProductCode.TabIndex = 32;
            this.cmbProductCode.Visible = false;
            this.cmbProductCode.Enabled = false;
            this.cmbProductCode.SelectedIndexChanged += new System.EventHandler(this.ProductCombo_Changed);
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 55);
            this.label5.Name = "label5";
            this.label5.Text = "بارکد:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(80, 52);
            this.txtBarcode.Name = "exBrcde";
            this.txtBarcode.Size = new System.Drawing.Size(440, 21);
            this.txtBarcode.TabIndex = 33;
            this.txtBarcode.Visible = false;
            this.txtBarcode.Enabled = false;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Barcode_KeyDown);
            this.label5.Visible = false;
            // 
            // btnSettlement
            // 
            this.btnSettlement.Location = new System.Drawing.Point(525, 51);
            this.btnSettlement.Name = "btnSettlement";
            this.btnSettlement.Size = new System.Drawing.Size(25, 23);
            this.btnSettlement.TabIndex = 34;
            this.btnSettlement.Text = "+";
            this.btnSettlement.UseVisualStyleBackColor = true;
            this.btnSettlement.Click += new System.EventHandler(this.AddProductButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 85);
            this.label10.Name = "label10";
            this.label10.Text = "انبار:";
            // 
            // cmbStore
            // 
            this.cmbStore.Location = new System.Drawing.Point(80, 82);
            this.cmbStore.Name = "pH9XdxSUMo";
            this.cmbStore.Size = new System.Drawing.Size(200, 21);
            this.cmbStore.TabIndex = 35;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 85);
            this.label11.Name = "label11";
            this.label11.Text = "مقدار:";
            // 
            // numericTextBox2
            // 
            this.numericTextBox2.Location = new System.Drawing.Point(360, 82);
            this.numericTextBox2.Name = "exAmnt";
            this.numericTextBox2.Size = new System.Drawing.Size(160, 21);
            this.numericTextBox2.TabIndex = 36;
            this.numericTextBox2.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 115);
            this.label2.Name = "label2";
            this.label2.Text = "موجودی:";
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.Location = new System.Drawing.Point(80, 112);
            this.numericTextBox1.Name = "numericTextBox1";
            this.numericTextBox1.Size = new System.Drawing.Size(200, 21);
            this.numericTextBox1.TabIndex = 37;
            this.numericTextBox1.ReadOnly = true;
            this.numericTextBox1.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(290, 115);
            this.label12.Name = "label12";
            this.label12.Text = "واحد:";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(360, 112);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(160, 21);
            this.txtUnit.TabIndex = 38;
            this.txtUnit.ReadOnly = true;
            this.txtUnit.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 145);
            this.label1.Name = "label1";
            this.label1.Text = "شرح:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(80, 142);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(440, 90);
            this.txtDescription.TabIndex = 39;
            this.txtDescription.Multiline = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(80, 240);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 25);
            this.button5.TabIndex = 40;
            this.button5.Enabled = false;
            this.button5.Text = "شرح کالا";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.BtnReplace_Click);
            // 
            // button6
            // 
            this.button6.Image = global::TalveBex.Properties.Resources.up_1;
            this.button6.Location = new System.Drawing.Point(10, 597);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 30);
            this.button6.TabIndex = 60;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnOptionalOther_Click);
            // 
            // tlPanel1
            // 
            this.tlPanel1.ColumnCount = 4;
            this.tlPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPanel1.Controls.Add(this.button1, 0, 0);
            this.tlPanel1.Controls.Add(this.button2, 1, 0);
            this.tlPanel1.Controls.Add(this.button4, 2, 0);
            this.tlPanel1.Controls.Add(this.button3, 3, 0);
            this.tlPanel1.Location = new System.Drawing.Point(50, 597);
            this.tlPanel1.Name = "tlPanel1";
            this.tlPanel1.RowCount = 1;
            this.tlPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPanel1.Size = new System.Drawing.Size(520, 36);
            this.tlPanel1.TabIndex = 61;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Name = "button1";
            this.button1.TabIndex = 62;
            this.button1.Text = "افزودن (F9)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.AddItemButton_Click);
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.Name = "button2";
            this.button2.TabIndex = 63;
            this.button2.Text = "ثبت (F10)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // button4
            // 
            this.button4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button4.Name = "button4";
            this.button4.TabIndex = 65;
            this.button4.Text = "انصراف";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.Name = "button3";
            this.button3.TabIndex = 64;
            this.button3.Text = "ثبت و چاپ (F11)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.SavePrintButton_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Size = new System.Drawing.Size(416, 100);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.HeaderValidator_ValidatePro);
            this.validatorExtender1.SetRequired(this.txtFactorNumber, true);
            this.validatorExtender1.SetRequired(this.dtpDate, true);
            this.validatorExtender1.SetRequired(this.cmbPerson, true);
            // 
            // validatorExtender2
            // 
            this.validatorExtender2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ItemValidator_ValidatePro);
            this.validatorExtender2.SetRequired(this.cmbProductName, true);
            this.validatorExtender2.SetRequired(this.cmbProductCode, true);
            this.validatorExtender2.SetRequired(this.txtBarcode, true);
            this.validatorExtender2.SetRequired(this.cmbStore, true);
            this.validatorExtender2.SetRequired(this.numericTextBox2, true);
            // 
            // ExitAddFastForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "ExitAddFastForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خروج سریع کالا از انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBill_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBillAdd_KeyDown);
            this.Load += new System.EventHandler(this.ExitAddFastForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtUnit;
    }
}
