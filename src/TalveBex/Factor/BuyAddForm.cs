/*
 * A Windows Forms dialog for entering or editing a purchase invoice, opened with an invoice id and
 * a mode string. The constructor builds the controls and formats the two list views for currency.
 * It then sets the tax and currency captions from display settings and stores the id and mode.
 * Finally it shrinks the layout for three software editions and hides buttons the current user has
 * no right to use. Fields hold the invoice rows, payments, lookup lists and running totals for the
 * rest of the class. StockOf reads a product's stock through the stock calculator.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Classes;
using System.Collections.Generic;
using System.Transactions;
using ValdaLor;
using System.Data.SqlClient;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// factorId takes the id passed to the constructor; selectedId, editIndex, productId and
        /// unitId start at zero.
        /// </summary>
        int factorId, selectedId;
        List<Finance> finances = new List<Finance>();
        int editIndex, productId, unitId;
        double lastPrice;
        DateTime factorDate;
        /// <summary>
        /// The row lists all start empty rather than null, so they can be enumerated or added to
        /// before anything is loaded.
        /// </summary>
        List<FactorRow> items = new List<FactorRow>();
        List<FactorRow> deletedItems = new List<FactorRow>();
        List<FactorRow> addedItems = new List<FactorRow>();
        List<FactorRow> editedItems = new List<FactorRow>() ;
        List<FactorRow> stuffList = new List<FactorRow>();
        List<FactorRow> sellers = new List<FactorRow>();
        List<FactorRow> banks = new List<FactorRow>();
        /// <summary>
        /// Default to zero until assigned; together with financePrice and payablePrice they hold
        /// the values of a single payment entry.
        /// </summary>
        int financeId, payType, bankId, financeTag;
        double financePrice, payablePrice;
        /// <summary>
        /// Reference lists of purchasable items and subjects; being lists of a class, entries taken
        /// out of them are shared, not copied.
        /// </summary>
        List<ItemRecord> alProducts = new List<ItemRecord>();
        List<ItemRecord> alSubjects = new List<ItemRecord>();

        /// <summary>
        /// One entry of the invoice's lookup and row lists (sellers, banks, accounts and saved
        /// rows); ToString gives Name so the combos show it.
        /// </summary>
        struct FactorRow
        {
            /// <summary>
            /// Because FactorRow is a struct, an element read from a List&lt;FactorRow&gt; is a
            /// copy; changing a field has no effect on the list unless the element is written back
            /// by index.
            /// </summary>
            public int ID;
            public string Name;
            public string SellerCode;
            public double Number;
            public string Code;
            public string Mobile;
            public double NationalCode;
            public int BankID;
            public string BankName;
            public double AccNumber;
            public string CardNumber;
            public string BankBranch;
            public string Phone;
            public string Barcode;
            public double Sq;
            public double CostRate;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// A purchasable item or subject as read from the Products and Subjects tables.
        /// </summary>
        class ItemRecord
        {
            /// <summary>
            /// ItemRecord is a class, so an instance held in both a list and a combo is the same
            /// object, and a change through either reference shows in both.
            /// </summary>
            public int Id;
            public string Name;
            public string ItemCode;
            public string ItemGroup;
            public int Kind;
            public string Model;
            public string Pic;
            public double PurchasePrice;
            public double SellPrice;
            public string Storage;
            public string Tag;
            public string Unit;
            public double VAT;

            /// <summary>
            /// Returns Name, so a combo or list box holding ItemRecord objects shows the name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Running sums for the invoice; as doubles they start at 0.0 and can carry binary rounding
        /// in the displayed amounts.
        /// </summary>
        double totalPrice, totalTax;

        /// <summary>
        /// Starts as an empty string so it is not null before the constructor stores the caller's
        /// mode.
        /// </summary>
        string mode = "";

        System.Windows.Forms.Button button1;
        ValdaLor.Controls.ValidatorExtender validatorExtender1;
        System.Windows.Forms.Button button2;
        ValdaLor.Controls.ValidatorExtender validatorExtender2;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label taxPercentLabel;
        System.Windows.Forms.TextBox textBox1;
        System.Windows.Forms.Button button3;
        System.Windows.Forms.Button button4;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.GroupBox groupBox1;
        ValdaLor.Controls.NumericTextBox numericTextBox1;
        ValdaLor.Controls.NumericTextBox numericTextBox2;
        ValdaLor.Controls.NumericTextBox numericTextBox3;
        ValdaLor.Controls.NumericTextBox numericTextBox4;
        ValdaLor.Controls.NumericTextBox numericTextBox5;
        ValdaLor.Controls.NumericTextBox numericTextBox6;
        ValdaLor.Controls.EasyCompletionComboBox completionComboBox1;
        ValdaLor.Controls.EasyCompletionComboBox completionComboBox2;
        ValdaLor.Controls.EasyCompletionComboBox completionComboBox3;
        System.Windows.Forms.RadioButton radioButton1;
        System.Windows.Forms.RadioButton radioButton2;
        System.Windows.Forms.Label label10;
        ValdaLor.Controls.NumericTextBox numericTextBox7;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.CheckBox similarProductCheckBox;
        System.Windows.Forms.Button addSaleFactorButton;
        System.Windows.Forms.Button addButton;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.TextBox textBox2;
        System.Windows.Forms.RadioButton radioButton3;
        ValdaLor.Controls.NumericTextBox numericTextBox8;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Button editButton;
        ValdaLor.EasyDateTime factorDateTime;
        System.Windows.Forms.Button button5;
        System.Windows.Forms.Button button6;
        System.Windows.Forms.Button button7;
        System.Windows.Forms.Button button8;
        System.Windows.Forms.Label label16;
        ValdaLor.Controls.NumericTextBox numericTextBox9;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.ColumnHeader columnHeader1;
        System.Windows.Forms.ColumnHeader columnHeader2;
        System.Windows.Forms.ColumnHeader columnHeader3;
        System.Windows.Forms.ColumnHeader columnHeader4;
        System.Windows.Forms.ColumnHeader columnHeader5;
        System.Windows.Forms.ColumnHeader columnHeader6;
        System.Windows.Forms.ColumnHeader columnHeader7;
        ValdaLor.Controls.NumericTextBox numericTextBox10;
        System.Windows.Forms.Label label19;
        ValdaLor.Controls.NumericTextBox numericTextBox11;
        System.Windows.Forms.Label label20;
        ValdaLor.Controls.NumericTextBox numericTextBox12;
        System.Windows.Forms.Button button9;
        System.Windows.Forms.Label label21;
        System.Windows.Forms.ColumnHeader columnHeader8;
        System.Windows.Forms.ColumnHeader columnHeader9;
        System.Windows.Forms.Label label22;
        ValdaLor.Controls.NumericTextBox numericTextBox13;
        System.Windows.Forms.Label label23;
        System.Windows.Forms.GroupBox financeGroupBox;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.ListView financesListView;
        System.Windows.Forms.ColumnHeader columnHeader10;
        System.Windows.Forms.ColumnHeader columnHeader11;
        System.Windows.Forms.ColumnHeader columnHeader12;
        System.Windows.Forms.ColumnHeader columnHeader13;
        System.Windows.Forms.ColumnHeader columnHeader14;
        System.Windows.Forms.ColumnHeader columnHeader15;
        System.Windows.Forms.ToolStrip toolStrip1;
        System.Windows.Forms.ToolStripButton toolStripButton1;
        System.Windows.Forms.ToolStripButton toolStripButton2;
        System.Windows.Forms.ToolStripButton toolStripButton3;
        System.Windows.Forms.StatusStrip statusStrip1;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        System.Windows.Forms.TextBox textBox3;
        System.Windows.Forms.Label label24;
        System.Windows.Forms.ComboBox comboBox1;
        System.Windows.Forms.ComboBox comboBox2;
        System.Windows.Forms.Label label25;
        System.Windows.Forms.Panel bottomPanel;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        System.Windows.Forms.ColumnHeader columnHeader16;
        System.Windows.Forms.TextBox textBox4;
        ValdaLor.Controls.NumericTextBox numericTextBox14;
        System.Windows.Forms.Label label26;
        ValdaLor.Controls.NumericTextBox numericTextBox15;
        System.Windows.Forms.Label taxPercentLabel2;
        System.Windows.Forms.Label currencyLabel;
        System.Windows.Forms.Button productsButton;
        System.Windows.Forms.Button btnRegistration;
        System.Windows.Forms.TextBox txtItemAmount;
        System.Windows.Forms.TextBox txtTaxRate;
        System.Windows.Forms.TextBox txtItemPic;
        System.Windows.Forms.TextBox txtItemNumber;


        /// <summary>
        /// id is the invoice to work on and m sets the form mode; both are only stored here and
        /// used elsewhere in the class.
        /// </summary>
        /// <summary>
        /// Stock of the goods in all warehouses, from the stock calculator.
        /// </summary>
        private static double StockOf(int productId)
        {
            // The result of ExceedsStock is discarded; the call is made only so that
            // ProductTools.Stock holds the figure for this product. A zero amount and price are
            // passed because only the stock is wanted.
            TalveBex.Storehouse.ProductTools.ExceedsStock(productId, 0, 0.0);
            // Read right after the call above; reading Stock without that call would give whatever
            // figure an earlier call left behind.
            return TalveBex.Storehouse.ProductTools.Stock;
        }

        public BuyAddForm(int id, string m)
        {
            // Must run first, since every later step in the constructor reads or changes controls.
            InitializeComponent();


            // Passed by ref, so the helper can replace the list view held in the field as well as
            // alter it.
            ValdaLor.Code.Utils.EditListViewCurrency(ref itemsListView);
            ValdaLor.Code.Utils.EditListViewCurrency(ref assetsListView);


            // One chained assignment gives both labels the same text, the tax caption followed by
            // spaces and a percent sign.
            toLabel.Text = totalToLabel.Text = ValdaLor.Code.Utils.DisplayData.TaxText + "   % ";
            // Index 7 is the eighth column; the line throws if the list view has fewer than eight
            // columns.
            itemsListView.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            // Shows the currency in brackets, for example "  (USD)" when the setting is USD.
            currencyUnitLabel.Text = "  (" + ValdaLor.Code.Utils.DisplayData.Currency + ")";


            // The id and mode are only stored here; nothing else in the constructor depends on
            // them.
            this.factorId = id;
            mode = m;

            // In the Factor, Asset and Taxpayer editions the assets group and the products button
            // are hidden, and the form is made shorter to match.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Factor || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Asset ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                // Multiplying before dividing keeps integer math from losing the ratio: a height
                // of 600 gives 600 * 486 = 291600, then 291600 / 575 = 507. Dividing first would
                // give 486 / 575 = 0 and a height of 0.
                this.Size = new Size(this.Size.Width, this.Size.Height * 486 / 575);

                assetsGroupBox.Visible = false;
                // With the assets group hidden, the totals panel is moved to a fixed point near
                // the top left instead of keeping its designer position.
                totalsPanel.Location = new Point(2, 264);
                descriptionTextBox.Size = new Size(280, 60);

                productsButton.Visible = false;
            }

            // Only a setting of exactly 2 leaves the return-to-search box as the designer set it;
            // any other value unchecks it.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                returnToSearchCheckBox.Checked = false;
            }

            // Each missing right both disables and hides its button, so the button can be neither
            // seen nor triggered from code that checks Enabled.
            if (!UserAccess.GetFromTag("BuyFactors").HasAccess(AccessRules.Add, false))
            {
                addButton.Enabled = addButton.Visible = false;
            }
            if (!UserAccess.GetFromTag("BuyFactors").HasAccess(AccessRules.Edit, false))
            {
                editButton.Enabled = editButton.Visible = false;
            }
            // The sale invoice button is checked against sale invoice rights, not purchase rights,
            // so a user may edit purchases yet not see it.
            if (!UserAccess.GetFromTag("SaleFactors").HasAccess(AccessRules.Add, false))
            {
                addSaleFactorButton.Enabled = addSaleFactorButton.Visible = false;
            }
            // View rights on products decide the products button. In the three editions above it
            // is already hidden, so this can only hide it further, never show it.
            if (!UserAccess.GetFromTag("Products").HasAccess(AccessRules.View, false))
            {
                productsButton.Enabled = productsButton.Visible = false;
            }
        }

    }
}
