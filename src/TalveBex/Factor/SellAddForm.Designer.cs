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
		private List<ProductItem> firstEntries = new List<ProductItem>();
		private List<ProductItem> secondEntries = new List<ProductItem>();
		private List<ProductItem> thirdEntries = new List<ProductItem>();
		private List<ProductItem> fourthEntries = new List<ProductItem>();
		private List<Pos> posList;
		private double amount2;
		private double amount3;
        private string mode = "";

		private IContainer components;
		private Button button1;
		private ValidatorExtender validatorExtender1;
		private Button button2;
		private ValidatorExtender validatorExtender2;
		private GroupBox groupBox1;
		private Label taxLabel1;
		private TextBox textBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private ListView itemsListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private Button button3;
		private Button button4;
		private TextBox textBox2;
		private Label label6;
		private Label label7;
		private NumericTextBox numericTextBox1;
		private NumericTextBox numericTextBox2;
		private NumericTextBox numericTextBox3;
		private NumericTextBox numericTextBox4;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label8;
		private EasyCompletionComboBox completionComboBox1;
		private EasyCompletionComboBox completionComboBox2;
		private Label label9;
		private Label label10;
		private EasyCompletionComboBox completionComboBox3;
		private NumericTextBox numericTextBox5;
		private Label label11;
		private CheckBox similarProductCheckBox;
		private Button button5;
		private Button button6;
		private RadioButton radioButton3;
		private TextBox textBox3;
		private Label label12;
		private NumericTextBox numericTextBox6;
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
		private Button button12;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private Label label15;
		private Button posButton;
		private GroupBox groupBox2;
		private Panel panel1;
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
		private TextBox textBox5;
		private Label label16;
		private ComboBox comboBox1;
		private ComboBox comboBox2;
		private Label label17;
		private EasyToolTip easyToolTip1;
		private NumericTextBox numericTextBox7;
		private Label label18;
		private NumericTextBox numericTextBox8;
		private Label label19;
		private NumericTextBox numericTextBox9;
		private Label label20;
		private NumericTextBox numericTextBox10;
		private Label label21;
		private NumericTextBox numericTextBox11;
		private NumericTextBox numericTextBox12;
		private NumericTextBox numericTextBox13;
		private Label label22;
		private Label label23;
		private Label label24;
		private Label label25;
		private Panel panel2;
		private ToolStripStatusLabel statusLabel5;
		private ToolStripStatusLabel statusLabel6;
		private Button button13;
		private Button button14;
		private NumericTextBox numericTextBox14;
		private Label label26;
		private NumericTextBox numericTextBox15;
		private Label taxLabel2;
		private ColumnHeader columnHeader16;
		private Label currencyLabel;
		private Button posSelectButton;
		private Button button15;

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
            if (Session.CurrentSoftware == Constants.Softwares.Factor || Session.CurrentSoftware == Constants.Softwares.Asset || Session.CurrentSoftware == Constants.Softwares.Taxpayer)
            {
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                groupBox2.Visible = false;
                panel2.Location = new Point(2, 264);
                textBox1.Size = new Size(280, 60);
                button14.Visible = false;
            }
            if (Session.CurrentSoftware == Constants.Softwares.Taxpayer)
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
    }
}
