/*
 * Edits one line of a factor in a dialog. The constructor fills the boxes, TextChanged handlers
 * keep the derived boxes in step while the user types, and Save validates and then exposes the
 * edited values through the Return* properties with DialogResult OK. Values chain through the
 * handlers: amount or price gives sum = amount × price, sum and discount feed the tax, and sum,
 * discount and tax give total = sum − discount + tax. TalveBex.ProductInfo.vsgpPOodvh picks the
 * formulas: Taxpayer works from the percent boxes and floors the tax, other values use subDiscount
 * and subTaxPercent when the amount changes, and Order also hides the tax controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


using ValdaLor.Classes;
using TalveBex.Factor;

namespace TalveBex.Factor
{
	public class DetailEditForm : ValdaLor.Forms.LocalForm
	{
        /// <summary>
        /// Backing fields for the Return* properties. They stay null until saveButton_Click passes
        /// validation, so a caller has values only after a DialogResult of OK.
        /// </summary>
        private string returnAmount;

        private string returnPrice;

        private string returnSum;

        private string returnDiscount;

        private string returnTax;

        private string returnTotal;

        private string returnDesc;

        /// <summary>
        /// Per-unit discount from the constructor. Outside Taxpayer mode, amountTextBox_TextChanged
        /// sets discount = amount × subDiscount, e.g. 3 × 5 = 15.
        /// </summary>
        public double subDiscount;

        /// <summary>
        /// Tax rate applied outside Taxpayer mode when the amount changes. Tax = (amount × price −
        /// discount) × subTaxPercent / 100 and is not floored, e.g. (3 × 100 − 15) × 9 / 100 =
        /// 25.65.
        /// </summary>
        public double subTaxPercent;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button saveButton;

        private System.Windows.Forms.Button cancelButton;

        private System.Windows.Forms.GroupBox edtLayout;

        private System.Windows.Forms.Label itemLabel;

        private System.Windows.Forms.TextBox nameTextBox;

        private System.Windows.Forms.Label unitPriceLabel;

        private System.Windows.Forms.Label vatLabel;

        private System.Windows.Forms.Label sumLabel;

        /// <summary>
        /// Raises ValidatePro into validatorExtender_ValidatePro. SetRequired marks the amount,
        /// price, discount and tax boxes.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender validatorExtender;

        private ValdaLor.Controls.NumericTextBox priceTextBox;

        private ValdaLor.Controls.NumericTextBox amountTextBox;

        private ValdaLor.Controls.NumericTextBox totalTextBox;

        private ValdaLor.Controls.CurrencyLabel totalFactorLabel;

        private System.Windows.Forms.TextBox descTextBox;

        private System.Windows.Forms.Label descLabel;

        /// <summary>
        /// Read-only box holding amount × price. Its handler derives the discount in Taxpayer mode
        /// and the total otherwise.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox sumTextBox;

        private ValdaLor.Controls.NumericTextBox discountTextBox;

        private System.Windows.Forms.Label totalLabel;

        private System.Windows.Forms.Label discountLabel;

        private ValdaLor.Controls.NumericTextBox discountPercentTextBox;

        private System.Windows.Forms.Label discountPercentLabel;

        private ValdaLor.Controls.NumericTextBox vatPercentTextBox;

        private System.Windows.Forms.Label vatPercentLabel;

        private ValdaLor.Controls.NumericTextBox taxTextBox;

        private System.Windows.Forms.Label taxLabel;

        /// <summary>
        /// Holds the amount text exactly as typed, while the other numeric Return* values are
        /// re-parsed and written back through double.ToString.
        /// </summary>
        public string ReturnAmount
        {
            get
            {
                return returnAmount;
            }
            set
            {
                returnAmount = value;
            }
        }

        public string ReturnPrice
        {
            get
            {
                return returnPrice;
            }
            set
            {
                returnPrice = value;
            }
        }

        public string ReturnSum
        {
            get
            {
                return returnSum;
            }
            set
            {
                returnSum = value;
            }
        }

        public string ReturnDiscount
        {
            get
            {
                return returnDiscount;
            }
            set
            {
                returnDiscount = value;
            }
        }

        public string ReturnTax
        {
            get
            {
                return returnTax;
            }
            set
            {
                returnTax = value;
            }
        }

        public string ReturnTotal
        {
            get
            {
                return returnTotal;
            }
            set
            {
                returnTotal = value;
            }
        }

        public string ReturnDesc
        {
            get
            {
                return returnDesc;
            }
            set
            {
                returnDesc = value;
            }
        }

		/// <summary>
		/// dis and taxPercent become subDiscount and subTaxPercent. The other numbers are shown as
		/// double.ToString text, and name is shown read-only.
		/// </summary>
		public DetailEditForm(string name,double amount,double price,double sum,double discount,
            double tax, double total, string desc, double dis, double taxPercent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Each assignment can raise that box's TextChanged handler, which recomputes dependent
			// boxes from what they hold at that moment; the later assignments in this list then
			// overwrite those derived values with the caller's.
			nameTextBox.Text = name;
			amountTextBox.Text = amount.ToString();
			priceTextBox.Text = price.ToString();
			sumTextBox.Text = sum.ToString();
			discountTextBox.Text = discount.ToString();
			taxTextBox.Text = tax.ToString();
			totalTextBox.Text = total.ToString();
			descTextBox.Text = desc;
            // These are set after the box texts, so handlers raised by the assignments above still
            // see subDiscount and subTaxPercent as 0.
            this.subDiscount=dis;
            this.subTaxPercent=taxPercent;
		}
        /// <summary>
        /// Order mode hides and disables the tax and VAT percent boxes. The tax text stays in the
        /// form, still feeds the total and is still returned as ReturnTax.
        /// </summary>
        private void DetailEditForm_Load(object sender,System.EventArgs e)
        {
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Order)
            {
                taxLabel.Visible = (vatPercentLabel.Visible = (taxTextBox.Visible = (vatPercentTextBox.Visible= false)));
                taxTextBox.Enabled = (vatPercentTextBox.Enabled = false);
            }
        }

        /// <summary>
        /// Closes with Cancel and copies nothing into the Return* properties.
        /// </summary>
        private void cancelButton_Click(object sender,System.EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        private void saveButton_Click(object sender,System.EventArgs e)
        {
            // Validate runs the extender's checks, including validatorExtender_ValidatePro. On
            // failure the dialog stays open and no Return* value changes.
            if (this.validatorExtender.Validate())
            {
                this.ReturnAmount = amountTextBox.Text;
                // Parsing and printing normalizes the text, e.g. 2.50 comes back as 2.5 in a
                // culture that uses a dot.
                this.ReturnPrice = double.Parse(priceTextBox.Text).ToString();
                this.ReturnSum = double.Parse(sumTextBox.Text).ToString();
                this.ReturnDiscount = double.Parse(discountTextBox.Text).ToString();
                this.ReturnTax = double.Parse(taxTextBox.Text).ToString();
                this.ReturnTotal = double.Parse(totalTextBox.Text).ToString();
                this.ReturnDesc = descTextBox.Text;

                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Custom rules for three controls, matched by comparing e.Control.Name with names from
        /// Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa. A matched branch turns off the
        /// default check and reports only the first failing rule, with ValidateOK false. Any other
        /// control keeps the default check.
        /// </summary>
        private void validatorExtender_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            double parsed;

            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692593632))
            {
                e.PerformDefault = false;

                // Rules run in order: empty, not a number, then not positive. So "0" and "-2" fail
                // the last rule, and "0.5" passes.
                if (amountTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26980722);
                    e.ValidateOK = false;   
                }
                else if (!double.TryParse(amountTextBox.Text, out parsed))
                {
                    e.ErrorString=Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666317425);
                    e.ValidateOK = false;
                }
                else if (double.Parse(amountTextBox.Text) <= 0)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42053371);
                    e.ValidateOK = false;
                }

                // Returning here stops a matched control from reaching the branches below.
                return;
            }
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980735147))
            {
                e.PerformDefault = false;

                // The price has no sign rule, so 0 passes.
                if (priceTextBox.Text == "")
                {
                    e.ErrorString=Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079596887);
                    e.ValidateOK = false;   
                }
                else  if (!double.TryParse(priceTextBox.Text, out parsed))
                {
                    e.ErrorString=Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544832364);
                    e.ValidateOK = false;
                }

                return;
            }
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -344382137))
            {
                e.PerformDefault = false;

                // Beyond empty and numeric, the discount may not exceed the sum, e.g. sum 300 with
                // discount 350 fails and discount 300 passes.
                if (discountTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383381202);
                    e.ValidateOK = false;
                }
                else if (!double.TryParse(discountTextBox.Text, out parsed))
                {
                    e.ErrorString=Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098356267);
                    e.ValidateOK = false;
                }
                else if (double.Parse(discountTextBox.Text) > double.Parse(sumTextBox.Text))
                {
                    e.ErrorString=Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483671490);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Recomputes the sum first. Taxpayer mode stops there and lets sumTextBox_TextChanged
        /// derive the discount and tax from the percents; other modes go on to rebuild the discount
        /// and tax from the sub* fields.
        /// </summary>
        private void amountTextBox_TextChanged(object sender, System.EventArgs e)
        {
            double parsed = 0;
            // Both parses guard the multiply. parsed is only a scratch out variable, so the second
            // TryParse overwrites the first.
            if (double.TryParse(amountTextBox.Text, out parsed) && double.TryParse(priceTextBox.Text, out parsed))
            {
                try
                {
                    sumTextBox.Text = (double.Parse(amountTextBox.Text) *
                    double.Parse(priceTextBox.Text)).ToString();
                }
                catch
                {
                }
            }

            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                return;
            }
            if (double.TryParse(amountTextBox.Text, out parsed))
            {
                try
                {
                    // Setting the percent box can raise discountPercentTextBox_TextChanged, which
                    // writes a percent-based discount; the next statement then replaces it with
                    // amount × subDiscount.
                    discountPercentTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12677267);
                    discountTextBox.Text = (double.Parse(amountTextBox.Text) *
                    (this.subDiscount)).ToString();

                }
                catch
                {

                }

            }
            // The VAT percent box is only checked to be a number here; the rate actually applied
            // is subTaxPercent.
            if (double.TryParse(amountTextBox.Text, out parsed) && double.TryParse(vatPercentTextBox.Text, out parsed)
                && double.TryParse(discountTextBox.Text, out parsed))
            {
                try
                {
                    double netAmount = double.Parse(amountTextBox.Text) *
                        double.Parse(priceTextBox.Text) - double.Parse(discountTextBox.Text);
                    taxTextBox.Text = (netAmount * (this.subTaxPercent) / 100).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Changes only the sum. The discount, tax and total follow from sumTextBox_TextChanged.
        /// </summary>
        private void priceTextBox_TextChanged(object sender, System.EventArgs e)
        {
            double parsed = 0;
            if (double.TryParse(amountTextBox.Text, out parsed) && double.TryParse(priceTextBox.Text, out parsed))
            {
                try
                {
                    sumTextBox.Text = (double.Parse(amountTextBox.Text) *
                    double.Parse(priceTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        private void sumTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                // With a zero discount percent the current discount is kept and only the tax and
                // total are refreshed. Otherwise the discount becomes sum × percent / 100, e.g.
                // 200 × 15 / 100 = 30.
                if (discountPercentTextBox.GetValue() == 0)
                {
                    // Called directly because the discount text does not change in this case, so
                    // its own TextChanged would not fire.
                    discountTextBox_TextChanged(discountTextBox, System.EventArgs.Empty);
                    return;
                }
                discountTextBox.Text = (sumTextBox.GetValue() * discountPercentTextBox.GetValue()) / 100.0d + "";
                return;
            }
            double parsed = 0;
            // Total = sum − discount + tax, e.g. 300 − 15 + 25.65 = 310.65. If any of the three
            // boxes fails to parse, the total keeps its old text.
            if (double.TryParse(sumTextBox.Text, out parsed) && double.TryParse(discountTextBox.Text, out parsed)
                && double.TryParse(taxTextBox.Text, out parsed))
            {
                try
                {
                    totalTextBox.Text = (double.Parse(sumTextBox.Text) - double.Parse(
                    discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        private void discountTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                // With zero VAT the existing tax is kept and only the total is recomputed through
                // taxTextBox_TextChanged. That handler ignores its sender, so passing
                // discountTextBox is harmless.
                if (vatPercentTextBox.GetValue() == 0)
                {
					taxTextBox_TextChanged(discountTextBox, System.EventArgs.Empty);
                    return;
                }
                // Tax is floored to a whole unit, e.g. sum 200, discount 30, VAT 6 gives (170 * 6
                // / 100) = 10.2, shown as 10. The tax text fires taxTextBox_TextChanged only when it
                // changes, so the tax handler is also called directly to update the total.
                var const_tax = ((sumTextBox.GetValue() - discountTextBox.GetValue()) * vatPercentTextBox.GetValue() / 100.0d);
                taxTextBox.Text = (Math.Floor(const_tax)) + "";
                taxTextBox_TextChanged(taxTextBox, System.EventArgs.Empty);
                return;
            }

            double parsed = 0;
            // Outside Taxpayer mode a discount edit only rebuilds the total from the current sum
            // and tax; the tax itself is not recomputed here.
            if (double.TryParse(sumTextBox.Text, out parsed) && double.TryParse(discountTextBox.Text, out parsed)
                && double.TryParse(taxTextBox.Text, out parsed))
            {
                try
                {
                    totalTextBox.Text = (double.Parse(sumTextBox.Text) - double.Parse(
                    discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Recomputes the total from the sum, discount and tax. The discount handler calls it
        /// directly so the total updates even when the tax text is unchanged.
        /// </summary>
        private void taxTextBox_TextChanged(object sender, System.EventArgs e)
        {
            double parsed = 0;
            if (double.TryParse(sumTextBox.Text, out parsed) && double.TryParse(discountTextBox.Text, out parsed)
                && double.TryParse(taxTextBox.Text, out parsed))
            {
                try
                {
                    totalTextBox.Text = (double.Parse(sumTextBox.Text) - double.Parse(
                    discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A percent above 100 is capped, e.g. 120 with amount 2 and price 50 gives a discount of
        /// 100. Any parse failure leaves percent or base at 0, so the discount becomes 0, e.g. an
        /// empty price box gives 0.
        /// </summary>
        private void discountPercentTextBox_TextChanged(object sender, System.EventArgs e)
        {
            double percent = 0;
            double baseAmount = 0;
            try
            {
                percent = double.Parse(discountPercentTextBox.Text);
                if (percent > 100)
                {
                    percent = 100;
                }
                baseAmount = double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text);
            }
            catch
            {
            }

            discountTextBox.Text = (baseAmount * percent / 100).ToString();
        }

        /// <summary>
        /// Tax = floor((amount × price − discount) × percent / 100), in every mode. For example, (2
        /// × 50 − 10) × 9 / 100 = 8.1 is shown as 8. Any parse failure leaves a factor at 0, so the
        /// tax becomes 0.
        /// </summary>
        private void vatPercentTextBox_TextChanged(object sender, System.EventArgs e)
        {
            double percent=0;
            double baseAmount=0;
            try
            {
                percent = double.Parse(vatPercentTextBox.Text);
                baseAmount = double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text) - 
                    double.Parse(discountTextBox.Text);
            }
            catch
            {
            }

            double tax=baseAmount * percent / 100;
            taxTextBox.Text = (Math.Floor(tax)).ToString();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes components, the container that was passed to the validatorExtender
			// constructor, and only on an explicit dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailEditForm));
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.edtLayout = new System.Windows.Forms.GroupBox();
            this.vatPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            this.vatPercentLabel = new System.Windows.Forms.Label();
            this.taxTextBox = new ValdaLor.Controls.NumericTextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.discountPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            this.discountPercentLabel = new System.Windows.Forms.Label();
            this.descTextBox = new System.Windows.Forms.TextBox();
            this.descLabel = new System.Windows.Forms.Label();
            this.totalFactorLabel = new ValdaLor.Controls.CurrencyLabel();
            this.sumTextBox = new ValdaLor.Controls.NumericTextBox();
            this.totalTextBox = new ValdaLor.Controls.NumericTextBox();
            this.discountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.amountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.totalLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new ValdaLor.Controls.NumericTextBox();
            this.discountLabel = new System.Windows.Forms.Label();
            this.sumLabel = new System.Windows.Forms.Label();
            this.vatLabel = new System.Windows.Forms.Label();
            this.unitPriceLabel = new System.Windows.Forms.Label();
            this.itemLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.validatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.edtLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(305, 241);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "تایید";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(386, 241);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = "انصراف";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // edtLayout
            // 
            this.edtLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtLayout.Controls.Add(this.vatPercentTextBox);
            this.edtLayout.Controls.Add(this.vatPercentLabel);
            this.edtLayout.Controls.Add(this.taxTextBox);
            this.edtLayout.Controls.Add(this.taxLabel);
            this.edtLayout.Controls.Add(this.discountPercentTextBox);
            this.edtLayout.Controls.Add(this.discountPercentLabel);
            this.edtLayout.Controls.Add(this.descTextBox);
            this.edtLayout.Controls.Add(this.descLabel);
            this.edtLayout.Controls.Add(this.totalFactorLabel);
            this.edtLayout.Controls.Add(this.sumTextBox);
            this.edtLayout.Controls.Add(this.totalTextBox);
            this.edtLayout.Controls.Add(this.discountTextBox);
            this.edtLayout.Controls.Add(this.amountTextBox);
            this.edtLayout.Controls.Add(this.totalLabel);
            this.edtLayout.Controls.Add(this.priceTextBox);
            this.edtLayout.Controls.Add(this.discountLabel);
            this.edtLayout.Controls.Add(this.sumLabel);
            this.edtLayout.Controls.Add(this.vatLabel);
            this.edtLayout.Controls.Add(this.unitPriceLabel);
            this.edtLayout.Controls.Add(this.itemLabel);
            this.edtLayout.Controls.Add(this.nameTextBox);
            this.edtLayout.Location = new System.Drawing.Point(12, 12);
            this.edtLayout.Name = "edtLayout";
            this.edtLayout.Size = new System.Drawing.Size(449, 223);
            this.edtLayout.TabIndex = 10;
            this.edtLayout.TabStop = false;
            this.edtLayout.Text = "جزئیات کالا یا خدمت";
            // 
            // vatPercentTextBox
            // 
            this.vatPercentTextBox.AcceptNegative = false;
            this.vatPercentTextBox.AccessibleName = "VatTextBox";
            this.vatPercentTextBox.Format = "##";
            this.vatPercentTextBox.HasDecimal = true;
            this.vatPercentTextBox.Location = new System.Drawing.Point(167, 85);
            this.vatPercentTextBox.MaxLength = 17;
            this.vatPercentTextBox.Name = "nTxtVat";
            this.vatPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vatPercentTextBox.Size = new System.Drawing.Size(30, 21);
            this.vatPercentTextBox.TabIndex = 6;
            this.vatPercentTextBox.Text = "6";
            this.vatPercentTextBox.TextChanged += new System.EventHandler(this.vatPercentTextBox_TextChanged);
            // 
            // vatPercentLabel
            // 
            this.vatPercentLabel.AutoSize = true;
            this.vatPercentLabel.Location = new System.Drawing.Point(151, 88);
            this.vatPercentLabel.Name = "label9";
            this.vatPercentLabel.Size = new System.Drawing.Size(18, 13);
            this.vatPercentLabel.TabIndex = 129;
            this.vatPercentLabel.Text = "%";
            // 
            // taxTextBox
            // 
            this.taxTextBox.AcceptNegative = false;
            this.taxTextBox.AccessibleName = "TaxFactorTextBox";
            this.taxTextBox.Format = "##";
            this.taxTextBox.HasDecimal = true;
            this.taxTextBox.Location = new System.Drawing.Point(81, 85);
            this.taxTextBox.MaxLength = 17;
            this.taxTextBox.Name = "nTxtTaxFactor";
            this.validatorExtender.SetRequired(this.taxTextBox, true);
            this.taxTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.taxTextBox.Size = new System.Drawing.Size(70, 21);
            this.taxTextBox.TabIndex = 7;
            this.taxTextBox.Text = "0";
            this.taxTextBox.TextChanged += new System.EventHandler(this.taxTextBox_TextChanged);
            // 
            // taxLabel
            // 
            this.taxLabel.AutoSize = true;
            this.taxLabel.Location = new System.Drawing.Point(203, 88);
            this.taxLabel.Name = "label19";
            this.taxLabel.Size = new System.Drawing.Size(39, 13);
            this.taxLabel.TabIndex = 128;
            this.taxLabel.Text = "مالیات";
            // 
            // discountPercentTextBox
            // 
            this.discountPercentTextBox.AcceptNegative = false;
            this.discountPercentTextBox.AccessibleName = "DiscountPercentTextBox";
            this.discountPercentTextBox.Format = "##";
            this.discountPercentTextBox.HasDecimal = true;
            this.discountPercentTextBox.Location = new System.Drawing.Point(167, 58);
            this.discountPercentTextBox.MaxLength = 17;
            this.discountPercentTextBox.Name = "nTxtDiscountp";
            this.discountPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.discountPercentTextBox.Size = new System.Drawing.Size(30, 21);
            this.discountPercentTextBox.TabIndex = 4;
            this.discountPercentTextBox.Text = "15";
            this.discountPercentTextBox.TextChanged += new System.EventHandler(this.discountPercentTextBox_TextChanged);
            // 
            // discountPercentLabel
            // 
            this.discountPercentLabel.AutoSize = true;
            this.discountPercentLabel.Location = new System.Drawing.Point(151, 61);
            this.discountPercentLabel.Name = "label17";
            this.discountPercentLabel.Size = new System.Drawing.Size(18, 13);
            this.discountPercentLabel.TabIndex = 125;
            this.discountPercentLabel.Text = "%";
            // 
            // descTextBox
            // 
            this.descTextBox.AcceptsReturn = true;
            this.descTextBox.AccessibleName = "DescrTextBox";
            this.descTextBox.Location = new System.Drawing.Point(81, 139);
            this.descTextBox.Multiline = true;
            this.descTextBox.Name = "txtDescr";
            this.descTextBox.Size = new System.Drawing.Size(281, 65);
            this.descTextBox.TabIndex = 9;
            // 
            // descLabel
            // 
            this.descLabel.AutoSize = true;
            this.descLabel.Location = new System.Drawing.Point(368, 142);
            this.descLabel.Name = "label15";
            this.descLabel.Size = new System.Drawing.Size(51, 13);
            this.descLabel.TabIndex = 122;
            this.descLabel.Text = "توضیحات";
            // 
            // totalFactorLabel
            // 
            this.totalFactorLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalFactorLabel.Location = new System.Drawing.Point(20, 115);
            this.totalFactorLabel.Name = "pnlTotalFactor";
            this.totalFactorLabel.Size = new System.Drawing.Size(55, 13);
            this.totalFactorLabel.TabIndex = 63;
            this.totalFactorLabel.Text = "0";
            // 
            // sumTextBox
            // 
            this.sumTextBox.AcceptNegative = false;
            this.sumTextBox.AccessibleName = "SumTextBox";
            this.sumTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.sumTextBox.Format = "##,###,###,###,###,###";
            this.sumTextBox.HasDecimal = true;
            this.sumTextBox.Location = new System.Drawing.Point(262, 112);
            this.sumTextBox.MaxLength = 17;
            this.sumTextBox.Name = "totalTextBox";
            this.sumTextBox.ReadOnly = true;
            this.sumTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sumTextBox.Size = new System.Drawing.Size(100, 21);
            this.sumTextBox.TabIndex = 3;
            this.sumTextBox.Text = "0";
            this.sumTextBox.TextChanged += new System.EventHandler(this.sumTextBox_TextChanged);
            // 
            // totalTextBox
            // 
            this.totalTextBox.AcceptNegative = false;
            this.totalTextBox.AccessibleName = "TotalTextBox";
            this.totalTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.totalTextBox.Format = "##,###,###,###,###,###";
            this.totalTextBox.HasDecimal = true;
            this.totalTextBox.Location = new System.Drawing.Point(81, 112);
            this.totalTextBox.MaxLength = 17;
            this.totalTextBox.Name = "nTxtTotal";
            this.totalTextBox.ReadOnly = true;
            this.totalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.totalTextBox.Size = new System.Drawing.Size(116, 21);
            this.totalTextBox.TabIndex = 8;
            this.totalTextBox.Text = "0";
            // 
            // discountTextBox
            // 
            this.discountTextBox.AcceptNegative = false;
            this.discountTextBox.AccessibleName = "DiscountTextBox";
            this.discountTextBox.Format = "##,###,###,###,###,###";
            this.discountTextBox.HasDecimal = true;
            this.discountTextBox.Location = new System.Drawing.Point(81, 58);
            this.discountTextBox.MaxLength = 17;
            this.discountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1969138932);
            this.validatorExtender.SetRequired(this.discountTextBox, true);
            this.discountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.discountTextBox.Size = new System.Drawing.Size(70, 21);
            this.discountTextBox.TabIndex = 5;
            this.discountTextBox.Text = "0";
            this.discountTextBox.TextChanged += new System.EventHandler(this.discountTextBox_TextChanged);
            // 
            // amountTextBox
            // 
            this.amountTextBox.AcceptNegative = false;
            this.amountTextBox.AccessibleName = "AmountTextBox";
            this.amountTextBox.Format = "##,###,###.#";
            this.amountTextBox.HasDecimal = true;
            this.amountTextBox.Location = new System.Drawing.Point(262, 58);
            this.amountTextBox.MaxLength = 17;
            this.amountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878031248);
            this.validatorExtender.SetRequired(this.amountTextBox, true);
            this.amountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amountTextBox.Size = new System.Drawing.Size(100, 21);
            this.amountTextBox.TabIndex = 1;
            this.amountTextBox.Text = "1";
            this.amountTextBox.TextChanged += new System.EventHandler(this.amountTextBox_TextChanged);
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(203, 115);
            this.totalLabel.Name = "label13";
            this.totalLabel.Size = new System.Drawing.Size(53, 13);
            this.totalLabel.TabIndex = 58;
            this.totalLabel.Text = "مبلـــــغ کل";
            // 
            // priceTextBox
            // 
            this.priceTextBox.AcceptNegative = false;
            this.priceTextBox.AccessibleName = "PriceTextBox";
            this.priceTextBox.Format = "##,###,###.#";
            this.priceTextBox.HasDecimal = true;
            this.priceTextBox.Location = new System.Drawing.Point(262, 85);
            this.priceTextBox.MaxLength = 17;
            this.priceTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1813132877);
            this.validatorExtender.SetRequired(this.priceTextBox, true);
            this.priceTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.priceTextBox.Size = new System.Drawing.Size(100, 21);
            this.priceTextBox.TabIndex = 2;
            this.priceTextBox.Text = "1";
            this.priceTextBox.TextChanged += new System.EventHandler(this.priceTextBox_TextChanged);
            // 
            // discountLabel
            // 
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new System.Drawing.Point(203, 61);
            this.discountLabel.Name = "label11";
            this.discountLabel.Size = new System.Drawing.Size(41, 13);
            this.discountLabel.TabIndex = 58;
            this.discountLabel.Text = "تخـفــیف";
            // 
            // sumLabel
            // 
            this.sumLabel.AutoSize = true;
            this.sumLabel.Location = new System.Drawing.Point(368, 115);
            this.sumLabel.Name = "plnTotalFactor";
            this.sumLabel.Size = new System.Drawing.Size(60, 13);
            this.sumLabel.TabIndex = 58;
            this.sumLabel.Text = "مجموع(+)";
            // 
            // vatLabel
            // 
            this.vatLabel.AutoSize = true;
            this.vatLabel.Location = new System.Drawing.Point(368, 88);
            this.vatLabel.Name = "label7";
            this.vatLabel.Size = new System.Drawing.Size(61, 13);
            this.vatLabel.TabIndex = 58;
            this.vatLabel.Text = "مالیـات ارزش";
            // 
            // unitPriceLabel
            // 
            this.unitPriceLabel.AutoSize = true;
            this.unitPriceLabel.Location = new System.Drawing.Point(368, 61);
            this.unitPriceLabel.Name = "label5";
            this.unitPriceLabel.Size = new System.Drawing.Size(66, 13);
            this.unitPriceLabel.TabIndex = 57;
            this.unitPriceLabel.Text = "قیمت واحد";
            // 
            // itemLabel
            // 
            this.itemLabel.AutoSize = true;
            this.itemLabel.Location = new System.Drawing.Point(368, 34);
            this.itemLabel.Name = "label3";
            this.itemLabel.Size = new System.Drawing.Size(42, 13);
            this.itemLabel.TabIndex = 10;
            this.itemLabel.Text = "شـــــــــرح";
            // 
            // nameTextBox
            // 
            this.nameTextBox.AccessibleName = "NameTextBox";
            this.nameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.nameTextBox.Location = new System.Drawing.Point(81, 31);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(281, 21);
            this.nameTextBox.TabIndex = 0;
            // 
            // validatorExtender
            // 
            this.validatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender_ValidatePro);
            // 
            // DetailEditForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(473, 276);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.edtLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailEditForm";
            this.Text = "جزئیات فاکتور";
            this.Load += new System.EventHandler(this.DetailEditForm_Load);
            this.edtLayout.ResumeLayout(false);
            this.edtLayout.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
