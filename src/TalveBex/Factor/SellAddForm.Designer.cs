using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
	public partial class SellAddForm : LocalForm
	{
		private int recordId;
		private int number1;
		private List<Finance> finances = new List<Finance>();
		private int number2;
		private int number3;
		private int number4;
		private double amount1;
		private DateTime date;
		private List<ComboEntry> products = new List<ComboEntry>();
		private List<ComboEntry> persons = new List<ComboEntry>();
		private List<ComboEntry> thirdEntries = new List<ComboEntry>();
		private List<ComboEntry> fourthEntries = new List<ComboEntry>();
		private List<Pos> posList;
		private double subtotal;
		private double grandTotal;
        private string mode = "";

		private IContainer components;
		private Button button1;
		private ValidatorExtender validatorExtender1;
		private Button button2;
		private ValidatorExtender validatorExtender2;
		private GroupBox groupBox1;
		private Label taxLabel1;
		private TextBox textBox1;
		private Label productLabel;
		private Label barcodeLabel;
		private Label codeLabel;
		private Label paymentRefLabel;
		private Label label5;
		private ListView itemsListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private Button itemEditBox1;
		private Button itemEditBox2;
		private TextBox codeBarcodeTextBox;
		private Label label6;
		private Label label7;
		private NumericTextBox amountTextBox;
		private NumericTextBox priceTextBox;
		private NumericTextBox numericTextBox3;
		private NumericTextBox discountTextBox;
		private RadioButton byNameRadioButton;
		private RadioButton byBarcodeRadioButton;
		private Label label8;
		private EasyCompletionComboBox productComboBox;
		private EasyCompletionComboBox personComboBox;
		private Label label9;
		private Label label10;
		private EasyCompletionComboBox barcodeComboBox;
		private NumericTextBox numericTextBox5;
		private Label label11;
		private CheckBox similarProductCheckBox;
		private Button button5;
		private Button button6;
		private RadioButton byCodeRadioButton;
		private TextBox textBox3;
		private Label label12;
		private NumericTextBox taxTextBox;
		private Label label13;
		private ValdaLor.EasyDateTime easyDateTime1;
		private Button button7;
		private ToolTip toolTip1;
		private ColumnHeader columnHeader5;
		private Button button8;
		private Button button9;
		private Button button10;
		private Button button11;
		private ColumnHeader columnHeader6;
		private TextBox textBox4;
		private Label label14;
		private ColumnHeader columnHeader7;
		private Button productInfoButton;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private Label label15;
		private Button posButton;
		private GroupBox groupBox2;
		private Panel paymentPanel;
		private ListView listView2;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ColumnHeader columnHeader15;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel statusLabel1;
		private ToolStripStatusLabel statusLabel2;
		private ToolStripStatusLabel statusLabel3;
		private ToolStripStatusLabel statusLabel4;
		private TextBox paymentRefTextBox;
		private Label label16;
		private ComboBox paymentTypeComboBox;
		private ComboBox cashDeskComboBox;
		private Label label17;
		private EasyToolTip easyToolTip1;
		private NumericTextBox taxPercentTextBox;
		private Label label18;
		private NumericTextBox numericTextBox8;
		private Label label19;
		private NumericTextBox subtotalTextBox;
		private Label label20;
		private NumericTextBox discountAmountTextBox;
		private Label label21;
		private NumericTextBox taxAmountTextBox;
		private NumericTextBox grandTotalTextBox;
		private NumericTextBox factorDiscountPercentTextBox;
		private Label label22;
		private Label label23;
		private Label label24;
		private Label label25;
		private Panel panel2;
		private ToolStripStatusLabel statusLabel5;
		private ToolStripStatusLabel statusLabel6;
		private Button button13;
		private Button button14;
		private NumericTextBox factorTaxPercentTextBox;
		private Label label26;
		private NumericTextBox numericTextBox15;
		private Label taxLabel2;
		private ColumnHeader columnHeader16;
		private Label currencyLabel;
		private Button posSelectButton;
		private Button addItemButton;
		private Button addNextItemButton;
		private TextBox unitTextBox;
		private TextBox groupTextBox;
		private TextBox stockTextBox;

		public SellAddForm(int id, string m)
		{
			InitializeComponent();
            Utils.EditListViewCurrency(ref itemsListView);
            Utils.EditListViewCurrency(ref listView2);
            taxLabel1.Text = taxLabel2.Text = string.Concat(Utils.DisplayData.TaxText, Codes.GetString(1375875704 ^ 1376260498));
            itemsListView.Columns[7].Text = Utils.DisplayData.TaxText;
            currencyLabel.Text = Codes.GetString(1330167568 >> 3 ^ 166788226) + Utils.DisplayData.Currency + Codes.GetString(993018747 >> 4 ^ 61534141);
            recordId = id;
            mode = m;
            if (AppConstants.Software == Constants.Softwares.Factor || AppConstants.Software == Constants.Softwares.Asset || AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                groupBox2.Visible = false;
                panel2.Location = new Point(2, 264);
                textBox1.Size = new Size(280, 60);
                button14.Visible = false;
            }
            if (AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                posButton.Visible = posButton.Enabled = false;
                posSelectButton.Visible = posSelectButton.Enabled = false;
            }
            if (Utils.DisplayData.SimilarProduct != 2)
                similarProductCheckBox.Checked = false;
            if (!UserAccess.GetFromTag(Codes.GetString(270083595 ^ 270228441)).HasAccess(AccessRules.Add, false))
                button6.Enabled = button6.Visible = false;
            if (!UserAccess.GetFromTag(Codes.GetString(-1877390468 ^ -1877264722)).HasAccess(AccessRules.Edit, false))
                button7.Enabled = button7.Visible = false;
            if (!UserAccess.GetFromTag(Codes.GetString(-1416365556 ^ -1416531442)).HasAccess(AccessRules.View, false))
                button13.Enabled = button13.Visible = false;
            if (!UserAccess.GetFromTag(Codes.GetString(-253919207 ^ -253818823)).HasAccess(AccessRules.View, false))
                button13.Enabled = button13.Visible = false;
            if (!UserAccess.GetFromTag(Codes.GetString(-321626550 ^ -321509982)).HasAccess(AccessRules.Add, false))
                button5.Enabled = button5.Visible = false;
            if (!UserAccess.GetFromTag(Codes.GetString(707318577 ^ 707417413)).HasAccess(AccessRules.View, false))
                button14.Enabled = button14.Visible = false;
            posList = Pos.GetList(true, true);
			switch (posList.Count)
			{
				case 0:
					posButton.Visible = posSelectButton.Visible = false;
					break;
				case 1:
					posSelectButton.Visible = false;
					break;
			}
		}

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.personComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.easyDateTime1 = new ValdaLor.EasyDateTime();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.byNameRadioButton = new System.Windows.Forms.RadioButton();
            this.byBarcodeRadioButton = new System.Windows.Forms.RadioButton();
            this.byCodeRadioButton = new System.Windows.Forms.RadioButton();
            this.similarProductCheckBox = new System.Windows.Forms.CheckBox();
            this.productLabel = new System.Windows.Forms.Label();
            this.productComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.barcodeLabel = new System.Windows.Forms.Label();
            this.barcodeComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.codeBarcodeTextBox = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.productInfoButton = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.unitTextBox = new System.Windows.Forms.TextBox();
            this.groupTextBox = new System.Windows.Forms.TextBox();
            this.stockTextBox = new System.Windows.Forms.TextBox();
            this.amountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.priceTextBox = new ValdaLor.Controls.NumericTextBox();
            this.numericTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.numericTextBox5 = new ValdaLor.Controls.NumericTextBox();
            this.discountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.taxLabel1 = new System.Windows.Forms.Label();
            this.taxPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            this.taxTextBox = new ValdaLor.Controls.NumericTextBox();
            this.numericTextBox8 = new ValdaLor.Controls.NumericTextBox();
            this.addItemButton = new System.Windows.Forms.Button();
            this.addNextItemButton = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.itemsListView = new System.Windows.Forms.ListView();
            this.itemEditBox1 = new System.Windows.Forms.Button();
            this.itemEditBox2 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.paymentPanel = new System.Windows.Forms.Panel();
            this.listView2 = new System.Windows.Forms.ListView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subtotalTextBox = new ValdaLor.Controls.NumericTextBox();
            this.factorDiscountPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            this.discountAmountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.taxLabel2 = new System.Windows.Forms.Label();
            this.factorTaxPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            this.taxAmountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.grandTotalTextBox = new ValdaLor.Controls.NumericTextBox();
            this.currencyLabel = new System.Windows.Forms.Label();
            this.paymentTypeComboBox = new System.Windows.Forms.ComboBox();
            this.cashDeskComboBox = new System.Windows.Forms.ComboBox();
            this.paymentRefLabel = new System.Windows.Forms.Label();
            this.paymentRefTextBox = new System.Windows.Forms.TextBox();
            this.posButton = new System.Windows.Forms.Button();
            this.posSelectButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.validatorExtender2 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.easyToolTip1 = new ValdaLor.Controls.EasyToolTip();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.paymentPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.personComboBox);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button13);
            this.groupBox1.Controls.Add(this.easyDateTime1);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.byNameRadioButton);
            this.groupBox1.Controls.Add(this.byBarcodeRadioButton);
            this.groupBox1.Controls.Add(this.byCodeRadioButton);
            this.groupBox1.Controls.Add(this.similarProductCheckBox);
            this.groupBox1.Controls.Add(this.productLabel);
            this.groupBox1.Controls.Add(this.productComboBox);
            this.groupBox1.Controls.Add(this.barcodeLabel);
            this.groupBox1.Controls.Add(this.barcodeComboBox);
            this.groupBox1.Controls.Add(this.codeLabel);
            this.groupBox1.Controls.Add(this.codeBarcodeTextBox);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.productInfoButton);
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.unitTextBox);
            this.groupBox1.Controls.Add(this.groupTextBox);
            this.groupBox1.Controls.Add(this.stockTextBox);
            this.groupBox1.Controls.Add(this.amountTextBox);
            this.groupBox1.Controls.Add(this.priceTextBox);
            this.groupBox1.Controls.Add(this.numericTextBox3);
            this.groupBox1.Controls.Add(this.numericTextBox5);
            this.groupBox1.Controls.Add(this.discountTextBox);
            this.groupBox1.Controls.Add(this.taxLabel1);
            this.groupBox1.Controls.Add(this.taxPercentTextBox);
            this.groupBox1.Controls.Add(this.taxTextBox);
            this.groupBox1.Controls.Add(this.numericTextBox8);
            this.groupBox1.Controls.Add(this.addItemButton);
            this.groupBox1.Controls.Add(this.addNextItemButton);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.itemsListView);
            this.groupBox1.Controls.Add(this.itemEditBox1);
            this.groupBox1.Controls.Add(this.itemEditBox2);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(896, 262);
            this.groupBox1.Text = "مشخصات فاکتور فروش";
            this.groupBox1.TabStop = false;
            // 
            // personComboBox
            // 
            this.personComboBox.DropDownWidth = 390;
            this.personComboBox.FormattingEnabled = true;
            this.personComboBox.Location = new System.Drawing.Point(560, 20);
            this.personComboBox.Name = "mZ4jVLAgoim";
            this.validatorExtender1.SetRequired(this.personComboBox, true);
            this.personComboBox.Size = new System.Drawing.Size(250, 21);
            this.easyToolTip1.SetToolTip(this.personComboBox, "مشتری");
            this.personComboBox.DropDown += new System.EventHandler(this.cmbShowPrice_DropDown);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(533, 20);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(21, 21);
            this.button6.Text = "+";
            this.button6.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button6, "تعریف شخص جدید");
            this.button6.Click += new System.EventHandler(this.AddPersonClick);
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(506, 20);
            this.button13.Name = "RA9j8yVEKIp";
            this.button13.Size = new System.Drawing.Size(21, 21);
            this.button13.Text = "i";
            this.button13.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button13, "مشاهده اطلاعات کامل مشتری");
            this.button13.Click += new System.EventHandler(this.btnShowInfo_ClickClick);
            // 
            // easyDateTime1
            // 
            this.easyDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyDateTime1.UsePersianFormat = true;
            this.easyDateTime1.Location = new System.Drawing.Point(380, 20);
            this.easyDateTime1.Name = "zGqjViEZv9Z";
            this.validatorExtender1.SetRequired(this.easyDateTime1, true);
            this.easyDateTime1.Size = new System.Drawing.Size(108, 22);
            this.easyToolTip1.SetToolTip(this.easyDateTime1, "تاریخ فاکتور");
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(17, 20);
            this.textBox3.Name = "dq2jMPagcZ8";
            this.textBox3.Size = new System.Drawing.Size(340, 21);
            this.easyToolTip1.SetToolTip(this.textBox3, "شرح فاکتور");
            // 
            // byNameRadioButton
            // 
            this.byNameRadioButton.AutoSize = true;
            this.byNameRadioButton.Checked = true;
            this.byNameRadioButton.TabStop = true;
            this.byNameRadioButton.Location = new System.Drawing.Point(740, 50);
            this.byNameRadioButton.Name = "mUwjVB0UC8D";
            this.byNameRadioButton.Size = new System.Drawing.Size(70, 17);
            this.byNameRadioButton.Text = "نام کالا";
            this.byNameRadioButton.CheckedChanged += new System.EventHandler(this.SearchModeCheckedChanged);
            // 
            // byBarcodeRadioButton
            // 
            this.byBarcodeRadioButton.AutoSize = true;
            this.byBarcodeRadioButton.Location = new System.Drawing.Point(660, 50);
            this.byBarcodeRadioButton.Name = "SWejVEHSoZb";
            this.byBarcodeRadioButton.Size = new System.Drawing.Size(70, 17);
            this.byBarcodeRadioButton.Text = "بارکد";
            this.byBarcodeRadioButton.CheckedChanged += new System.EventHandler(this.SearchModeCheckedChanged);
            // 
            // byCodeRadioButton
            // 
            this.byCodeRadioButton.AutoSize = true;
            this.byCodeRadioButton.Location = new System.Drawing.Point(560, 50);
            this.byCodeRadioButton.Name = "O2cjVGxImXc";
            this.byCodeRadioButton.Size = new System.Drawing.Size(90, 17);
            this.byCodeRadioButton.Text = "کد / بارکد";
            this.byCodeRadioButton.CheckedChanged += new System.EventHandler(this.SearchModeCheckedChanged);
            // 
            // similarProductCheckBox
            // 
            this.similarProductCheckBox.AutoSize = true;
            this.similarProductCheckBox.Checked = true;
            this.similarProductCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.similarProductCheckBox.Location = new System.Drawing.Point(380, 50);
            this.similarProductCheckBox.Name = "similarProductCheckBox";
            this.similarProductCheckBox.Size = new System.Drawing.Size(170, 17);
            this.similarProductCheckBox.Text = "ادغام کالاهای مشابه";
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(815, 80);
            this.productLabel.Name = "label1";
            this.productLabel.Size = new System.Drawing.Size(60, 13);
            this.productLabel.Text = "کالا";
            // 
            // productComboBox
            // 
            this.productComboBox.DropDownWidth = 390;
            this.productComboBox.FormattingEnabled = true;
            this.productComboBox.Location = new System.Drawing.Point(560, 77);
            this.productComboBox.Name = "LpNjV2nkfOk";
            this.validatorExtender2.SetRequired(this.productComboBox, true);
            this.productComboBox.Size = new System.Drawing.Size(250, 21);
            this.productComboBox.SelectedIndexChanged += new System.EventHandler(this.ProductComboBoxSelectedIndexChanged);
            // 
            // barcodeLabel
            // 
            this.barcodeLabel.AutoSize = true;
            this.barcodeLabel.Visible = false;
            this.barcodeLabel.Location = new System.Drawing.Point(815, 80);
            this.barcodeLabel.Name = "label2";
            this.barcodeLabel.Size = new System.Drawing.Size(60, 13);
            this.barcodeLabel.Text = "بارکد";
            // 
            // barcodeComboBox
            // 
            this.barcodeComboBox.Enabled = false;
            this.barcodeComboBox.FormattingEnabled = true;
            this.barcodeComboBox.Visible = false;
            this.barcodeComboBox.Location = new System.Drawing.Point(560, 77);
            this.barcodeComboBox.Name = "L77jVfkKuJX";
            this.validatorExtender2.SetRequired(this.barcodeComboBox, true);
            this.barcodeComboBox.Size = new System.Drawing.Size(250, 21);
            this.barcodeComboBox.SelectedIndexChanged += new System.EventHandler(this.SelectMatchingProduct);
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Visible = false;
            this.codeLabel.Location = new System.Drawing.Point(815, 80);
            this.codeLabel.Name = "label3";
            this.codeLabel.Size = new System.Drawing.Size(60, 13);
            this.codeLabel.Text = "کد / بارکد";
            // 
            // codeBarcodeTextBox
            // 
            this.codeBarcodeTextBox.Enabled = false;
            this.codeBarcodeTextBox.Visible = false;
            this.codeBarcodeTextBox.Location = new System.Drawing.Point(560, 77);
            this.codeBarcodeTextBox.Name = "o6kjVetfeV4";
            this.validatorExtender2.SetRequired(this.codeBarcodeTextBox, true);
            this.codeBarcodeTextBox.Size = new System.Drawing.Size(250, 21);
            this.codeBarcodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodeBarcodeTextBoxKeyDown);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(533, 77);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(21, 21);
            this.button5.Text = "+";
            this.button5.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button5, "تعریف کالای جدید");
            this.button5.Click += new System.EventHandler(this.AddProductClick);
            // 
            // productInfoButton
            // 
            this.productInfoButton.Enabled = false;
            this.productInfoButton.Location = new System.Drawing.Point(506, 77);
            this.productInfoButton.Name = "EQ9j84CvgaA";
            this.productInfoButton.Size = new System.Drawing.Size(21, 21);
            this.productInfoButton.Text = "i";
            this.productInfoButton.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.productInfoButton, "توضیحات کامل کالا");
            this.productInfoButton.Click += new System.EventHandler(this.btnRefPM_ClickClick);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(479, 77);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(21, 21);
            this.button14.Text = "$";
            this.button14.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button14, "نمایش قیمت کالا");
            this.button14.Click += new System.EventHandler(this.btnShowPrice_ClickClick);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(452, 77);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(21, 21);
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button7, "ویرایش");
            // 
            // unitTextBox
            // 
            this.unitTextBox.ReadOnly = true;
            this.unitTextBox.Location = new System.Drawing.Point(380, 77);
            this.unitTextBox.Name = "unitTextBox";
            this.unitTextBox.Size = new System.Drawing.Size(66, 21);
            this.easyToolTip1.SetToolTip(this.unitTextBox, "واحد");
            // 
            // groupTextBox
            // 
            this.groupTextBox.ReadOnly = true;
            this.groupTextBox.Location = new System.Drawing.Point(220, 77);
            this.groupTextBox.Name = "KIMj8dyO3YY";
            this.groupTextBox.Size = new System.Drawing.Size(154, 21);
            this.easyToolTip1.SetToolTip(this.groupTextBox, "گروه کالا");
            // 
            // stockTextBox
            // 
            this.stockTextBox.ReadOnly = true;
            this.stockTextBox.Location = new System.Drawing.Point(100, 77);
            this.stockTextBox.Name = "rp5j8sF5Z8U";
            this.stockTextBox.Size = new System.Drawing.Size(114, 21);
            this.easyToolTip1.SetToolTip(this.stockTextBox, "موجودی");
            // 
            // amountTextBox
            // 
            this.amountTextBox.AcceptNegative = false;
            this.amountTextBox.Format = "#,0";
            this.amountTextBox.HasDecimal = true;
            this.amountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amountTextBox.Text = "1";
            this.amountTextBox.Location = new System.Drawing.Point(750, 107);
            this.amountTextBox.Name = "Mvcj8DObX1K";
            this.validatorExtender2.SetRequired(this.amountTextBox, true);
            this.amountTextBox.Size = new System.Drawing.Size(60, 21);
            this.easyToolTip1.SetToolTip(this.amountTextBox, "تعداد");
            this.amountTextBox.TextChanged += new System.EventHandler(this.NumericTextBox_TextChanged);
            // 
            // priceTextBox
            // 
            this.priceTextBox.AcceptNegative = false;
            this.priceTextBox.Format = "#,0";
            this.priceTextBox.HasDecimal = true;
            this.priceTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.priceTextBox.Text = "0";
            this.priceTextBox.Location = new System.Drawing.Point(650, 107);
            this.priceTextBox.Name = "tcFj8Le3XJP";
            this.validatorExtender2.SetRequired(this.priceTextBox, true);
            this.priceTextBox.Size = new System.Drawing.Size(94, 21);
            this.easyToolTip1.SetToolTip(this.priceTextBox, "فی");
            this.priceTextBox.TextChanged += new System.EventHandler(this.NumericTextBox_TextChanged);
            // 
            // numericTextBox3
            // 
            this.numericTextBox3.AcceptNegative = false;
            this.numericTextBox3.Format = "#,0";
            this.numericTextBox3.HasDecimal = true;
            this.numericTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBox3.Text = "0";
            this.numericTextBox3.ReadOnly = true;
            this.numericTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericTextBox3.Location = new System.Drawing.Point(550, 107);
            this.numericTextBox3.Name = "dyZj8gAojOQ";
            this.numericTextBox3.Size = new System.Drawing.Size(94, 21);
            this.easyToolTip1.SetToolTip(this.numericTextBox3, "مبلغ");
            this.numericTextBox3.TextChanged += new System.EventHandler(this.numTxtMaliyat_TextChanged);
            // 
            // numericTextBox5
            // 
            this.numericTextBox5.AcceptNegative = false;
            this.numericTextBox5.Format = "#,0";
            this.numericTextBox5.HasDecimal = true;
            this.numericTextBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBox5.Text = "0";
            this.numericTextBox5.Location = new System.Drawing.Point(500, 107);
            this.numericTextBox5.Name = "Sf2j8Ymj8LP";
            this.numericTextBox5.Size = new System.Drawing.Size(44, 21);
            this.easyToolTip1.SetToolTip(this.numericTextBox5, "درصد تخفیف");
            this.numericTextBox5.TextChanged += new System.EventHandler(this.numTxtZarib_TextChanged);
            // 
            // discountTextBox
            // 
            this.discountTextBox.AcceptNegative = false;
            this.discountTextBox.Format = "#,0";
            this.discountTextBox.HasDecimal = true;
            this.discountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.discountTextBox.Text = "0";
            this.discountTextBox.Location = new System.Drawing.Point(410, 107);
            this.discountTextBox.Name = "okEj82r7Mir";
            this.validatorExtender2.SetRequired(this.discountTextBox, true);
            this.discountTextBox.Size = new System.Drawing.Size(84, 21);
            this.easyToolTip1.SetToolTip(this.discountTextBox, "تخفیف");
            this.discountTextBox.TextChanged += new System.EventHandler(this.numTxtPrice_TextChanged);
            // 
            // taxLabel1
            // 
            this.taxLabel1.AutoSize = true;
            this.taxLabel1.Location = new System.Drawing.Point(370, 110);
            this.taxLabel1.Name = "taxLabel1";
            this.taxLabel1.Size = new System.Drawing.Size(34, 13);
            this.taxLabel1.Text = "مالیات";
            // 
            // taxPercentTextBox
            // 
            this.taxPercentTextBox.AcceptNegative = false;
            this.taxPercentTextBox.Format = "#,0";
            this.taxPercentTextBox.HasDecimal = true;
            this.taxPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.taxPercentTextBox.Text = "0";
            this.taxPercentTextBox.Location = new System.Drawing.Point(320, 107);
            this.taxPercentTextBox.Name = "xw4j8CgZsWT";
            this.taxPercentTextBox.Size = new System.Drawing.Size(44, 21);
            this.easyToolTip1.SetToolTip(this.taxPercentTextBox, "درصد مالیات");
            this.taxPercentTextBox.TextChanged += new System.EventHandler(this.numTxtTax_TextChanged);
            this.taxPercentTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.numTxtPrice_Validating);
            // 
            // taxTextBox
            // 
            this.taxTextBox.AcceptNegative = false;
            this.taxTextBox.Format = "#,0";
            this.taxTextBox.HasDecimal = true;
            this.taxTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.taxTextBox.Text = "0";
            this.taxTextBox.Location = new System.Drawing.Point(230, 107);
            this.taxTextBox.Name = "b6yj8SCOjFV";
            this.validatorExtender2.SetRequired(this.taxTextBox, true);
            this.taxTextBox.Size = new System.Drawing.Size(84, 21);
            this.easyToolTip1.SetToolTip(this.taxTextBox, "مالیات");
            this.taxTextBox.TextChanged += new System.EventHandler(this.numTxtPrice_TextChanged);
            // 
            // numericTextBox8
            // 
            this.numericTextBox8.AcceptNegative = false;
            this.numericTextBox8.Format = "#,0";
            this.numericTextBox8.HasDecimal = true;
            this.numericTextBox8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBox8.Text = "0";
            this.numericTextBox8.ReadOnly = true;
            this.numericTextBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericTextBox8.Location = new System.Drawing.Point(130, 107);
            this.numericTextBox8.Name = "AKej8B7Eqad";
            this.numericTextBox8.Size = new System.Drawing.Size(94, 21);
            this.easyToolTip1.SetToolTip(this.numericTextBox8, "مبلغ کل");
            // 
            // addItemButton
            // 
            this.addItemButton.Enabled = false;
            this.addItemButton.Location = new System.Drawing.Point(70, 106);
            this.addItemButton.Name = "levjVSyFw3U";
            this.addItemButton.Size = new System.Drawing.Size(54, 23);
            this.addItemButton.Text = "افزودن";
            this.addItemButton.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.addItemButton, "افزودن کالا به فاکتور (F9)");
            this.addItemButton.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // addNextItemButton
            // 
            this.addNextItemButton.Enabled = false;
            this.addNextItemButton.Location = new System.Drawing.Point(17, 106);
            this.addNextItemButton.Name = "ByJj8kymIk5";
            this.addNextItemButton.Size = new System.Drawing.Size(47, 23);
            this.addNextItemButton.Text = "قیمت";
            this.addNextItemButton.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.addNextItemButton, "قیمت روز کالا (F10)");
            this.addNextItemButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(560, 134);
            this.textBox4.Name = "YkjjVQw3GC0";
            this.textBox4.Size = new System.Drawing.Size(250, 21);
            this.easyToolTip1.SetToolTip(this.textBox4, "توضیحات ردیف");
            // 
            // itemsListView
            // 
            this.itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader16 });
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.GridLines = true;
            this.itemsListView.HideSelection = false;
            this.itemsListView.MultiSelect = false;
            this.itemsListView.UseCompatibleStateImageBehavior = false;
            this.itemsListView.View = System.Windows.Forms.View.Details;
            this.itemsListView.Location = new System.Drawing.Point(44, 160);
            this.itemsListView.Name = "itemsListView";
            this.itemsListView.Size = new System.Drawing.Size(836, 94);
            this.itemsListView.SelectedIndexChanged += new System.EventHandler(this.lstFactor_SelectedIndexChanged);
            this.itemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView2_ColumnClick);
            // 
            // itemEditBox1
            // 
            this.itemEditBox1.Enabled = false;
            this.itemEditBox1.Location = new System.Drawing.Point(17, 134);
            this.itemEditBox1.Name = "R1HjVaPXRiP";
            this.itemEditBox1.Size = new System.Drawing.Size(21, 21);
            this.itemEditBox1.Text = "x";
            this.itemEditBox1.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.itemEditBox1, "حذف ردیف انتخاب شده (Ctrl+D)");
            this.itemEditBox1.Click += new System.EventHandler(this.DeleteItemClick);
            // 
            // itemEditBox2
            // 
            this.itemEditBox2.Enabled = false;
            this.itemEditBox2.Location = new System.Drawing.Point(44, 134);
            this.itemEditBox2.Name = "M1ZjV6jjgmY";
            this.itemEditBox2.Size = new System.Drawing.Size(21, 21);
            this.itemEditBox2.Text = "e";
            this.itemEditBox2.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.itemEditBox2, "ویرایش ردیف انتخاب شده (Ctrl+E)");
            this.itemEditBox2.Click += new System.EventHandler(this.EditItemClick);
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(17, 160);
            this.button8.Name = "nFmjV4x8ZoX";
            this.button8.Size = new System.Drawing.Size(21, 21);
            this.button8.Text = "^";
            this.button8.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button8, "انتقال به بالا");
            this.button8.Click += new System.EventHandler(this.MoveListItemUp_Click);
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(17, 183);
            this.button9.Name = "KghjVrouflW";
            this.button9.Size = new System.Drawing.Size(21, 21);
            this.button9.Text = "^^";
            this.button9.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button9, "انتقال به ابتدا");
            this.button9.Click += new System.EventHandler(this.MoveListItemUpEnd_Click);
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(17, 206);
            this.button10.Name = "pvsjVt4UbBM";
            this.button10.Size = new System.Drawing.Size(21, 21);
            this.button10.Text = "v";
            this.button10.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button10, "انتقال به پایین");
            this.button10.Click += new System.EventHandler(this.MoveListItemDown_Click);
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Location = new System.Drawing.Point(17, 229);
            this.button11.Name = "yrPjVxZceBB";
            this.button11.Size = new System.Drawing.Size(21, 21);
            this.button11.Text = "vv";
            this.button11.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.button11, "انتقال به انتها");
            this.button11.Click += new System.EventHandler(this.MoveListItemDownEnd_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.paymentPanel);
            this.groupBox2.Location = new System.Drawing.Point(2, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(896, 200);
            this.groupBox2.Text = "دریافت های فاکتور";
            this.groupBox2.TabStop = false;
            // 
            // paymentPanel
            // 
            this.paymentPanel.Controls.Add(this.listView2);
            this.paymentPanel.Controls.Add(this.toolStrip1);
            this.paymentPanel.Controls.Add(this.statusStrip1);
            this.paymentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentPanel.Enabled = false;
            this.paymentPanel.Name = "panel1";
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader10, this.columnHeader11, this.columnHeader12, this.columnHeader13, this.columnHeader14, this.columnHeader15 });
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Name = "listView2";
            this.listView2.SizeChanged += new System.EventHandler(this.lstrefFinance_SizeChanged);
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.lstrefFinance_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "افزودن دریافت";
            this.toolStripButton1.Click += new System.EventHandler(this.btnLAdd_ClickClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Name = "rL6jVo3JvXt";
            this.toolStripButton2.Text = "حذف دریافت";
            this.toolStripButton2.Click += new System.EventHandler(this.btnLDelete_ClickClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusLabel1, this.statusLabel2, this.statusLabel3 });
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip1.Name = "statusStrip1";
            // 
            // statusLabel1
            // 
            this.statusLabel1.Name = "WZ7j8FxQyY4";
            this.statusLabel1.Text = "";
            // 
            // statusLabel2
            // 
            this.statusLabel2.Name = "zKVj8eR5eNO";
            this.statusLabel2.Text = "";
            // 
            // statusLabel3
            // 
            this.statusLabel3.Name = "kiEj8UyBNbI";
            this.statusLabel3.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.subtotalTextBox);
            this.panel2.Controls.Add(this.factorDiscountPercentTextBox);
            this.panel2.Controls.Add(this.discountAmountTextBox);
            this.panel2.Controls.Add(this.taxLabel2);
            this.panel2.Controls.Add(this.factorTaxPercentTextBox);
            this.panel2.Controls.Add(this.taxAmountTextBox);
            this.panel2.Controls.Add(this.grandTotalTextBox);
            this.panel2.Controls.Add(this.currencyLabel);
            this.panel2.Controls.Add(this.paymentTypeComboBox);
            this.panel2.Controls.Add(this.cashDeskComboBox);
            this.panel2.Controls.Add(this.paymentRefLabel);
            this.panel2.Controls.Add(this.paymentRefTextBox);
            this.panel2.Controls.Add(this.posButton);
            this.panel2.Controls.Add(this.posSelectButton);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Location = new System.Drawing.Point(2, 468);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(896, 104);
            // 
            // subtotalTextBox
            // 
            this.subtotalTextBox.AcceptNegative = false;
            this.subtotalTextBox.Format = "#,0";
            this.subtotalTextBox.HasDecimal = true;
            this.subtotalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.subtotalTextBox.Text = "0";
            this.subtotalTextBox.ReadOnly = true;
            this.subtotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.subtotalTextBox.Location = new System.Drawing.Point(760, 6);
            this.subtotalTextBox.Name = "siCjVgIZr0F";
            this.subtotalTextBox.Size = new System.Drawing.Size(120, 21);
            this.easyToolTip1.SetToolTip(this.subtotalTextBox, "جمع کل اقلام");
            // 
            // factorDiscountPercentTextBox
            // 
            this.factorDiscountPercentTextBox.AcceptNegative = false;
            this.factorDiscountPercentTextBox.Format = "#,0";
            this.factorDiscountPercentTextBox.HasDecimal = true;
            this.factorDiscountPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.factorDiscountPercentTextBox.Text = "0";
            this.factorDiscountPercentTextBox.Location = new System.Drawing.Point(710, 33);
            this.factorDiscountPercentTextBox.Name = "factorDiscountPercentTextBox";
            this.factorDiscountPercentTextBox.Size = new System.Drawing.Size(44, 21);
            this.easyToolTip1.SetToolTip(this.factorDiscountPercentTextBox, "درصد تخفیف فاکتور");
            this.factorDiscountPercentTextBox.TextChanged += new System.EventHandler(this.DiscountPercentTextChanged);
            // 
            // discountAmountTextBox
            // 
            this.discountAmountTextBox.AcceptNegative = false;
            this.discountAmountTextBox.Format = "#,0";
            this.discountAmountTextBox.HasDecimal = true;
            this.discountAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.discountAmountTextBox.Text = "0";
            this.discountAmountTextBox.Location = new System.Drawing.Point(760, 33);
            this.discountAmountTextBox.Name = "lvJjV8jeZiO";
            this.validatorExtender1.SetRequired(this.discountAmountTextBox, true);
            this.discountAmountTextBox.Size = new System.Drawing.Size(120, 21);
            this.easyToolTip1.SetToolTip(this.discountAmountTextBox, "تخفیف فاکتور");
            this.discountAmountTextBox.TextChanged += new System.EventHandler(this.TotalsTextChanged);
            // 
            // taxLabel2
            // 
            this.taxLabel2.AutoSize = true;
            this.taxLabel2.Location = new System.Drawing.Point(660, 63);
            this.taxLabel2.Name = "taxLabel2";
            this.taxLabel2.Size = new System.Drawing.Size(44, 13);
            this.taxLabel2.Text = "مالیات";
            // 
            // factorTaxPercentTextBox
            // 
            this.factorTaxPercentTextBox.AcceptNegative = false;
            this.factorTaxPercentTextBox.Format = "#,0";
            this.factorTaxPercentTextBox.HasDecimal = true;
            this.factorTaxPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.factorTaxPercentTextBox.Text = "0";
            this.factorTaxPercentTextBox.Location = new System.Drawing.Point(710, 60);
            this.factorTaxPercentTextBox.Name = "factorTaxPercentTextBox";
            this.factorTaxPercentTextBox.Size = new System.Drawing.Size(44, 21);
            this.easyToolTip1.SetToolTip(this.factorTaxPercentTextBox, "درصد مالیات فاکتور");
            this.factorTaxPercentTextBox.TextChanged += new System.EventHandler(this.TaxPercentTextChanged);
            // 
            // taxAmountTextBox
            // 
            this.taxAmountTextBox.AcceptNegative = false;
            this.taxAmountTextBox.Format = "#,0";
            this.taxAmountTextBox.HasDecimal = true;
            this.taxAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.taxAmountTextBox.Text = "0";
            this.taxAmountTextBox.Location = new System.Drawing.Point(760, 60);
            this.taxAmountTextBox.Name = "NYUjVIMZbF2";
            this.validatorExtender1.SetRequired(this.taxAmountTextBox, true);
            this.taxAmountTextBox.Size = new System.Drawing.Size(120, 21);
            this.easyToolTip1.SetToolTip(this.taxAmountTextBox, "مالیات فاکتور");
            this.taxAmountTextBox.TextChanged += new System.EventHandler(this.TotalsTextChanged);
            // 
            // grandTotalTextBox
            // 
            this.grandTotalTextBox.AcceptNegative = false;
            this.grandTotalTextBox.Format = "#,0";
            this.grandTotalTextBox.HasDecimal = true;
            this.grandTotalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grandTotalTextBox.Text = "0";
            this.grandTotalTextBox.ReadOnly = true;
            this.grandTotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grandTotalTextBox.Location = new System.Drawing.Point(540, 6);
            this.grandTotalTextBox.Name = "V5TjVyvwici";
            this.grandTotalTextBox.Size = new System.Drawing.Size(120, 21);
            this.easyToolTip1.SetToolTip(this.grandTotalTextBox, "مبلغ قابل پرداخت");
            // 
            // currencyLabel
            // 
            this.currencyLabel.AutoSize = true;
            this.currencyLabel.Location = new System.Drawing.Point(480, 9);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Size = new System.Drawing.Size(54, 13);
            this.currencyLabel.Text = "";
            // 
            // paymentTypeComboBox
            // 
            this.paymentTypeComboBox.Items.AddRange(new object[] { "تعیین نشده", "نقدی", "نسیه", "چند مرحله ای" });
            this.paymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paymentTypeComboBox.FormattingEnabled = true;
            this.paymentTypeComboBox.Location = new System.Drawing.Point(540, 33);
            this.paymentTypeComboBox.Name = "smJj8MAOBpr";
            this.paymentTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.easyToolTip1.SetToolTip(this.paymentTypeComboBox, "نوع پرداخت");
            this.paymentTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.PaymentTypeComboBoxSelectedIndexChanged);
            // 
            // cashDeskComboBox
            // 
            this.cashDeskComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cashDeskComboBox.Enabled = false;
            this.cashDeskComboBox.FormattingEnabled = true;
            this.cashDeskComboBox.Location = new System.Drawing.Point(380, 33);
            this.cashDeskComboBox.Name = "o1Mj8vhdm9Z";
            this.validatorExtender1.SetRequired(this.cashDeskComboBox, true);
            this.cashDeskComboBox.Size = new System.Drawing.Size(154, 21);
            this.easyToolTip1.SetToolTip(this.cashDeskComboBox, "صندوق / حساب بانکی");
            // 
            // paymentRefLabel
            // 
            this.paymentRefLabel.AutoSize = true;
            this.paymentRefLabel.Enabled = false;
            this.paymentRefLabel.Location = new System.Drawing.Point(630, 63);
            this.paymentRefLabel.Name = "label4";
            this.paymentRefLabel.Size = new System.Drawing.Size(70, 13);
            this.paymentRefLabel.Text = "شرح پرداخت";
            // 
            // paymentRefTextBox
            // 
            this.paymentRefTextBox.Enabled = false;
            this.paymentRefTextBox.Location = new System.Drawing.Point(380, 60);
            this.paymentRefTextBox.Name = "tgYj8aer87s";
            this.paymentRefTextBox.Size = new System.Drawing.Size(244, 21);
            this.easyToolTip1.SetToolTip(this.paymentRefTextBox, "شرح پرداخت");
            // 
            // posButton
            // 
            this.posButton.Location = new System.Drawing.Point(290, 6);
            this.posButton.Name = "Id3jV3jSqUC";
            this.posButton.Size = new System.Drawing.Size(84, 23);
            this.posButton.Text = "کارتخوان";
            this.posButton.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.posButton, "ارسال مبلغ به کارتخوان");
            this.posButton.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // posSelectButton
            // 
            this.posSelectButton.Location = new System.Drawing.Point(290, 33);
            this.posSelectButton.Name = "IMOj8t7a3Hw";
            this.posSelectButton.Size = new System.Drawing.Size(84, 23);
            this.posSelectButton.Text = "کارتخوان ۲";
            this.posSelectButton.UseVisualStyleBackColor = true;
            this.easyToolTip1.SetToolTip(this.posSelectButton, "ارسال مبلغ به کارتخوان دوم");
            this.posSelectButton.Click += new System.EventHandler(this.btnPos_ClickClick);
            // 
            // textBox1
            // 
            this.textBox1.Multiline = true;
            this.textBox1.Location = new System.Drawing.Point(4, 6);
            this.textBox1.Name = "jyYjVvHoHUA";
            this.validatorExtender1.SetRequired(this.textBox1, true);
            this.textBox1.Size = new System.Drawing.Size(280, 60);
            this.easyToolTip1.SetToolTip(this.textBox1, "توضیحات");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(100, 72);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 26);
            this.button1.Text = "ثبت";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(4, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 26);
            this.button2.Text = "انصراف";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ردیف";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "کالا";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "واحد";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "تعداد";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "فی";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "مبلغ";
            this.columnHeader6.Width = 90;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "تخفیف";
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "مالیات";
            this.columnHeader8.Width = 70;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "مبلغ کل";
            this.columnHeader9.Width = 90;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "توضیحات";
            this.columnHeader16.Width = 120;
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
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "نوع";
            this.columnHeader13.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "بانک / صندوق";
            this.columnHeader14.Width = 120;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "توضیحات";
            this.columnHeader15.Width = 200;
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.valExtender_Validate);
            // 
            // validatorExtender2
            // 
            this.validatorExtender2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.valExtenderAdd_Validate);
            // 
            // SellAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 575);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SellAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور فروش";
            this.Load += new System.EventHandler(this.SellAddForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SellAddForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.paymentPanel.ResumeLayout(false);
            this.paymentPanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }


        #endregion
    }
}
