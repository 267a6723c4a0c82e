/*
 * Sets up a form: it stores the passed id and title text, prepares two list views through a shared
 * currency helper, and writes tax and currency captions from display settings. It then trims the
 * layout for three editions and hides controls the current user has no rights to. Rights are read
 * under two access tags. A control such as the customer-details button can therefore be hidden by
 * edition, by a missing right, or by both. Most fields hold per-form state and designer controls,
 * and only a few of them are touched here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using ValdaLor;

#pragma warning disable 1591

namespace TalveBex.Factor
{
    public partial class BackAddForm : LocalForm
    {
        #region Declare

        /// <summary>
        /// Set from the constructor's id argument and not read anywhere else in the constructor.
        /// </summary>
        private int fisId;
        private int fis_type_Factor_Asset_Taxpayer = 0;
        /// <summary>
        /// Starts as an empty list at construction, as do the four product lists below.
        /// </summary>
        private List<Finance> faclist = new List<Finance>();
        private int assistantStatusNo = 0;
        private int taskId = 0;
        private int WorkFlowTypeId = 0;
        private double commodityAmount;
        private DateTime commoditySelectTime;

        private List<ProductItem> AssetList = new List<ProductItem>();
        private List<ProductItem> STList = new List<ProductItem>();
        private List<ProductItem> PECList = new List<ProductItem>();
        private List<ProductItem> STiList = new List<ProductItem>();

        private double currencyRate, factorAmount;
        /// <summary>
        /// Starts empty and is then replaced by the constructor's m argument, which may itself be
        /// null.
        /// </summary>
        private string TitleText = "";
        private IContainer components;
        private Button btnOk;
        private ValidatorExtender validatorExtender1;
        private Button btnClose;
        private ValidatorExtender validatorExtender2;
        private GroupBox groupBox3;
        private Label label17;
        private TextBox textBox4;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label8;
        private Label label11;
        private Button OpenProduct;
        private Button DownButton;
        private TextBox comboBox1;
        private Label label6;
        private Label label1;
        private NumericTextBox discountTxt;
        private NumericTextBox discount_add;
        private NumericTextBox numericTextBox1;
        private NumericTextBox textBox2;
        private NumericTextBox textBox1;
        private NumericTextBox numericTextBox2;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label9;
        EasyCompletionComboBox cmbCredit;
        EasyCompletionComboBox comboBoxCustomer;
        EasyCompletionComboBox comboBoxPayment;
        private NumericTextBox taxRate;
        private Label label10;
        private CheckBox checkBox2;
        private Button btnSave;
        private Button btnAdd;
        private RadioButton radioButton3;
        private TextBox txtDetails;
        private Label labelType;
        private Label label13;
        private Label label20;
        private NumericTextBox addTaxLbl;
        private Label label22;
        private ValdaLor.EasyDateTime fisDateBox;
        private Button btnRefresh;
        ToolTip toolTip;
        private Button buttonadddetails;
        private Button DelButton;
        private Button btnCancel;
        private Button button6;
        private TextBox textBox3;
        private Label label23;
        private NumericTextBox invoiceNo;
        private Label label15;
        private Label label24;
        private Button btnSearch;
        private NumericTextBox numericTextBoxUpDown;
        private Label label25;
        private NumericTextBox txt_Cash;
        private Label label16;
        private NumericTextBox txt_Balance;
        private Label label26;
        private Label label27;
        private NumericTextBox txt_Currency;
        private Label label21;
        private GroupBox pnlPersian;
        private Panel pnlMPES;
        private ColumnHeader clhReceiptNo;
        private ColumnHeader clhOperationRow;
        private ColumnHeader clhDebitReceipt;
        private ColumnHeader clhCreditReceipt;
        private ColumnHeader clhDebitCurrency;
        private ColumnHeader clhCreditCurrency;
        private ToolStrip toolStrip1;
        private ToolStripButton faktorToolStripButton;
        private ToolStripButton tsbtnSellService;
        private ToolStripButton tsbtnTransferToPos;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel dlblTax;
        private ToolStripStatusLabel dlblTaxCash;
        private ToolStripStatusLabel dLblTaxSystem;
        private ToolStripStatusLabel dLblTaxSum;
        private TextBox txt_SalesDeliveryBillNumber;
        private Label label18;
        private ComboBox cmbPrintTemplate;
        private ComboBox cmbSahmeSherkat;
        private Label label37;
        private Panel pnlPES;
        private ToolStripStatusLabel dlblOtherPrice;
        private ToolStripStatusLabel dlblDiscount;
        private NumericTextBox numericTextboxWageAndSalary;
        private Label label19;
        private NumericTextBox numericTextBoxTax;
        private Label label14;
        private Label label12;
        private ColumnHeader clhDetailNo;
        private ColumnHeader clhProductPfoCode;
        private ColumnHeader clhProductName;
        private ColumnHeader clhProductPfoValue;
        private ColumnHeader clmSize;
        private ColumnHeader clhQntyToshmol;
        private ColumnHeader clhUnitStr;
        private ColumnHeader clhProductAddTax;
        private ColumnHeader clhProductTax;
        private ColumnHeader clhProductPfoSumValue;
        private Button buttoninstatsfor;

        #endregion

        public BackAddForm(int id, string m)
        {


            // Both values are set before InitializeComponent. Any handler that runs while the
            // designer code builds controls therefore already sees a rate of 1.0 rather than the
            // field default of 0.0.
            currencyRate = 1.0;
            factorAmount = 0.0;


            InitializeComponent();
            // Both list views are passed by ref, so the helper may replace the object held by each
            // field, not only change it. Code after these calls uses whatever the fields then
            // hold.
            ValdaLor.Code.Utils.EditListViewCurrency(ref rowsListView);
            ValdaLor.Code.Utils.EditListViewCurrency(ref paymentListView);

            // The chained assignment gives both labels the same caption. A TaxText of "VAT" shows
            // "VAT:" on each of them, while the column header below gets the text without the
            // colon.
            taxLabel.Text = creditAmountLabel.Text = ValdaLor.Code.Utils.DisplayData.TaxText + ":";
            // Index 7 is the eighth column in the designer's order, rowsColumn8. Reordering
            // or inserting columns changes which header gets the tax caption.
            rowsListView.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            // The currency text comes first and is followed by a fixed suffix, which supplies its
            // own leading space.
            payableAmountLabel.Text = ValdaLor.Code.Utils.DisplayData.Currency + " ریال :";

            // These assignments come after InitializeComponent, so designer code that runs during
            // setup still sees the field defaults: 0 for fisId and an empty TitleText.
            fisId = id;
            TitleText = m;
            // In these three editions the height is scaled by 486/575, so a 575 px form becomes
            // 486 px. The multiplication comes before the integer division so the fraction is not
            // truncated to zero. The payment group is then hidden, the totals panel is moved up
            // into its space, and the customer-details button is hidden.
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Factor ||
                AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Asset ||
                AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                //اندازه پنجره اصلی نرم افزار مرجوعات
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                paymentGroupBox.Visible = false;
                // These are absolute pixel values and are not scaled with the height. They assume
                // the designer's original layout, so moving controls in the designer can make them
                // overlap here.
                totalsPanel.Location = new Point(2, 264);
                descriptionTextBox.Size = new Size(280, 60);
                customerInfoButton.Visible = false;
            }
            // Any value other than 2 clears the box. With 2 the box keeps whatever state the
            // designer gave it.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
                optionCheckBox.Checked = false;

            // Both Enabled and Visible are cleared, so the button can be neither seen nor reached
            // by keyboard. Without the CommodityGroup Add right the new-product button is hidden,
            // and without the Edit right the edit button is hidden. These checks only ever set
            // values to false, so they can remove controls but never bring back one the edition
            // block hid.
            if (!UserAccess.GetFromTag("CommodityGroup").HasAccess(AccessRules.Add, false))
                newProductButton.Enabled = newProductButton.Visible = false;
            if (!UserAccess.GetFromTag("CommodityGroup").HasAccess(AccessRules.Edit, false))
                editItemButton.Enabled = editItemButton.Visible = false;
            // Adding rows depends on the assistant Add right, not on the commodity-group rights that
            // govern adding and refreshing.
            if (!UserAccess.GetFromTag("UserAssistant").HasAccess(AccessRules.Add, false))
                addRowButton.Enabled = addRowButton.Visible = false;
            // The customer-details button can be hidden twice, by edition and by missing View right. It
            // is visible only when neither applies.
            if (!UserAccess.GetFromTag("UserAssistant").HasAccess(AccessRules.View, false))
                customerInfoButton.Enabled = customerInfoButton.Visible = false;
        }
    }
}
#pragma warning restore 1591
