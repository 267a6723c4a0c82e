/*
 * Builds a Windows Forms dialog for adding or editing a return, keyed by an id and a mode string
 * passed to the constructor. The constructor sets up empty item and finance lists, runs the
 * control setup, and labels the tax and currency captions from shared display settings. It then
 * adjusts the layout and hides buttons based on which software variant is running, the current
 * user's access rules, and how many POS terminals are available. The layout and button checks run
 * in sequence, and each check can only hide or disable controls, never show them again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PcPosClassLibrary;
using Newtonsoft.Json;



namespace TalveBex.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
	{
        private int _id;

        private int _number1;

        private List<ValdaLor.Classes.Finance> _finances;

        private int _number2;

        private int _number3;

        private int _number4;

        private double _amount1;

        private DateTime _date;

        private List<ProductItem> _itemList1;

        private List<ProductItem> _itemList2;

        private List<ProductItem> _itemList3;

        private List<ProductItem> _itemList4;

        private List<Pos> _posList;

        private double _amount2;

        private double _amount3;

        private string _mode;

        private double Avar;


        private Button button1;


        private Button button2;

        private ValidatorExtender validatorExtender2;

        private GroupBox groupBox1;

        private Label taxLabel;

        private TextBox descriptionTextBox;





        private Label label5;

        private ListView itemsListView;





        private Label label6;


        private Button button3;

        private Button button4;

        private TextBox textBox1;


        private Label label9;

        private NumericTextBox numericTextBox1;

        private NumericTextBox numericTextBox2;

        private NumericTextBox numericTextBox3;

        private NumericTextBox numericTextBox4;

        private NumericTextBox numericTextBox5;

        private NumericTextBox numericTextBox6;

        private RadioButton radioButton1;

        private RadioButton radioButton2;

        private Label label10;

        private EasyCompletionComboBox completionComboBox1;

        private EasyCompletionComboBox completionComboBox2;

        private Label label11;

        private Label label12;

        private EasyCompletionComboBox completionComboBox3;

        private NumericTextBox numericTextBox7;

        private Label label13;

        private CheckBox similarProductCheckBox;

        private Button addButton;

        private Button createButton;

        private RadioButton radioButton3;

        private TextBox textBox2;

        private Label label14;

        private NumericTextBox numericTextBox8;

        private Label label15;

        private EasyDateTime easyDateTime1;

        private Button editButton;



        private Button button5;

        private Button button6;

        private Button button7;

        private Button button8;


        private TextBox textBox3;


        private NumericTextBox numericTextBox9;

        private Label label17;

        private ColumnHeader columnHeader7;


        private Button button9;

        private NumericTextBox numericTextBox10;


        private NumericTextBox numericTextBox11;

        private Label label20;

        private NumericTextBox numericTextBox12;

        private Label label21;

        private ColumnHeader columnHeader8;

        private ColumnHeader columnHeader9;


        private Button posPaymentButton;

        private NumericTextBox numericTextBox13;


        private GroupBox paymentGroupBox;

        private Panel panel1;

        private ListView paymentsListView;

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

        private TextBox textBox4;


        private ComboBox comboBox1;

        private ComboBox comboBox2;

        private Label label25;

        private EasyToolTip easyToolTip1;

        private Panel bottomPanel;

        private ToolStripStatusLabel statusLabel5;

        private ToolStripStatusLabel statusLabel6;

        private Label receivedLabel;

        private NumericTextBox numericTextBox14;


        private NumericTextBox numericTextBox15;

        private Label taxLabel2;

        private ColumnHeader columnHeader16;

        private Button selectPosButton;

        private Button viewButton;

        /// <summary>
        /// Setup order matters: the lists are created first, and every control access below comes
        /// after uWdaz7TBctM runs. _mode is set to an empty string and then overwritten by m, so it
        /// ends up holding whatever the caller passed.
        /// </summary>
        public ReturnAddForm(int id, string m)
        {
            _finances = new List<Finance>();
            _itemList1 = new List<ProductItem>();
            _itemList2 = new List<ProductItem>();
            _itemList3 = new List<ProductItem>();
            _itemList4 = new List<ProductItem>();
            _mode = "";
            uWdaz7TBctM();
            // Both list views are passed by reference to the same currency helper, so items and
            // payments get identical treatment.
            Utils.EditListViewCurrency(ref itemsListView);
            Utils.EditListViewCurrency(ref paymentsListView);
            taxLabel.Text = taxLabel2.Text = Utils.DisplayData.TaxText + ":";
            // This assumes the items list view has at least eight columns, because index 7 is the
            // eighth header. That header shows the configured tax caption.
            itemsListView.Columns[7].Text = Utils.DisplayData.TaxText;
            // The received label is a fixed prefix followed by the configured currency name and a
            // colon.
            receivedLabel.Text = "دریافت به" + Utils.DisplayData.Currency + ":";
            _id = id;
            _mode = m;
            // In the Factor, Asset and Taxpayer variants the payment area is dropped and the form
            // is shrunk to fit. The bottom panel moves up, the description box is resized, and the
            // view button is hidden.
            if (AppConstants.Software == Constants.Softwares.Factor || AppConstants.Software == Constants.Softwares.Asset || AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                // The height is multiplied before dividing so integer arithmetic keeps precision.
                // For example, a height of 600 gives 600 * 486 = 291600, and 291600 / 575 = 507
                // after truncation, while a height of 575 gives exactly 486.
                base.Size = new Size(base.Size.Width, base.Size.Height * 486 / 575);
                paymentGroupBox.Visible = false;
                bottomPanel.Location = new Point(2, 264);
                descriptionTextBox.Size = new Size(280, 60);
                viewButton.Visible = false;
            }
            // The Taxpayer variant also has both POS buttons hidden and disabled, on top of the
            // layout change above.
            if (AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                posPaymentButton.Visible = posPaymentButton.Enabled = false;
                selectPosButton.Visible = selectPosButton.Enabled = false;
            }
            // The similar-product option stays checked only when the display setting equals
            // exactly 2. Any other value clears it.
            if (Utils.DisplayData.SimilarProduct != 2)
            {
                similarProductCheckBox.Checked = false;
            }
            // Each button is hidden and disabled when the user lacks the matching rule. Create is
            // checked against RFC Add, and edit against RFE Edit.
            if (!UserAccess.GetFromTag("RFC").HasAccess(AccessRules.Add, false))
            {
                createButton.Enabled = createButton.Visible = false;
            }
            if (!UserAccess.GetFromTag("RFE").HasAccess(AccessRules.Edit, false))
            {
                editButton.Enabled = editButton.Visible = false;
            }
            // Both the add and view buttons are checked against the RFI tag, using the Add rule
            // and the View rule respectively.
            if (!UserAccess.GetFromTag("RFI").HasAccess(AccessRules.Add, false))
            {
                addButton.Enabled = addButton.Visible = false;
            }

            // This check can only hide the view button. If a software variant already hid it
            // above, it stays hidden even when access is granted.
            if (!UserAccess.GetFromTag("RFI").HasAccess(AccessRules.View, false))
            {
                viewButton.Enabled = viewButton.Visible = false;
            }

            // The POS terminal list is loaded once and kept in _posList. Its count decides which
            // POS buttons remain visible.
            _posList = Pos.GetList(true, true);
            // With two or more terminals no case matches, so both POS buttons keep whatever
            // visibility they already have.
            switch (_posList.Count)
            {
                // With no terminals, both the payment and selection buttons are hidden. The return
                // ends the constructor here.
                case 0:
                   
                    posPaymentButton.Visible = selectPosButton.Visible = false;
                    return;
                case 1:
                   
                    selectPosButton.Visible = false;
                    break;
            }
        }
	}
}
