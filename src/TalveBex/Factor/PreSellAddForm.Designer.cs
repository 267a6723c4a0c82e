using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Forms;
using StringProtection;

namespace TalveBex.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        private IContainer components;

        private global::System.Windows.Forms.Button okButton;

        private global::System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// Checks the invoice header and totals: number, date, customer, discount and tax. The
        /// row-entry fields use rowValidator instead, so adding a row does not require the header
        /// to be complete.
        /// </summary>
        private global::ValdaLor.Controls.ValidatorExtender formValidator;

        private global::ValdaLor.Controls.EasyCompletionComboBox customerComboBox;

        /// <summary>
        /// Changing the discount or tax amount raises totalsAmount_TextChanged. The percent boxes
        /// have their own handlers.
        /// </summary>
        private global::ValdaLor.Controls.NumericTextBox discountTextBox;

        private global::ValdaLor.Controls.NumericTextBox taxTextBox;

        private global::System.Windows.Forms.TextBox numberTextBox;

        private global::ValdaLor.EasyDateTime invoiceDate;

        private global::ValdaLor.Controls.NumericTextBox unitPriceTextBox;

        private global::ValdaLor.Controls.NumericTextBox quantityTextBox;

        /// <summary>
        /// Checks only the row-entry inputs: the item, quantity, unit price, row discount and row
        /// tax. The percent boxes are not marked required.
        /// </summary>
        private global::ValdaLor.Controls.ValidatorExtender rowValidator;

        /// <summary>
        /// goodsComboBox, serviceComboBox and otherItemTextBox sit at the same location and share
        /// TabIndex 3. Only the goods box starts visible and enabled. Both goodsRadioButton and
        /// serviceRadioButton raise itemTypeRadioButton_CheckedChanged, which picks which input
        /// shows.
        /// </summary>
        private global::ValdaLor.Controls.EasyCompletionComboBox goodsComboBox;

        private global::ValdaLor.Controls.EasyCompletionComboBox serviceComboBox;

        private global::System.Windows.Forms.TextBox otherItemTextBox;

        private global::ValdaLor.Controls.NumericTextBox rowDiscountTextBox;

        private global::ValdaLor.Controls.NumericTextBox rowTaxTextBox;

        private global::System.Windows.Forms.GroupBox mainGroupBox;

        private global::ValdaLor.Controls.NumericTextBox rowTaxPercentTextBox;

        private global::System.Windows.Forms.Label rowTaxPercentLabel;

        private global::System.Windows.Forms.Label rowTaxLabel;

        private global::System.Windows.Forms.Button customerInfoButton;

        private global::System.Windows.Forms.Button goodsInfoButton;

        private global::ValdaLor.Controls.NumericTextBox rowDiscountPercentTextBox;

        private global::System.Windows.Forms.Label rowDiscountPercentLabel;

        /// <summary>
        /// Single selection only, so the edit, delete and move buttons always act on one row.
        /// Double-clicking a row runs the same handler as editRowButton.
        /// </summary>
        private global::System.Windows.Forms.ListView rowsListView;

        private global::System.Windows.Forms.ColumnHeader rowNumberColumnHeader;

        private global::System.Windows.Forms.ColumnHeader itemColumnHeader;

        private global::System.Windows.Forms.ColumnHeader quantityColumnHeader;

        private global::System.Windows.Forms.ColumnHeader unitColumnHeader;

        private global::System.Windows.Forms.ColumnHeader unitPriceColumnHeader;

        private global::System.Windows.Forms.ColumnHeader priceColumnHeader;

        private global::System.Windows.Forms.ColumnHeader discountColumnHeader;

        private global::System.Windows.Forms.ColumnHeader taxColumnHeader;

        private global::System.Windows.Forms.ColumnHeader totalColumnHeader;

        private global::System.Windows.Forms.ColumnHeader descriptionColumnHeader;

        /// <summary>
        /// Read-only, yet still wired to rowAmount_TextChanged. When code sets the price, the row
        /// total is recomputed just as it is for typed discount or tax.
        /// </summary>
        private global::ValdaLor.Controls.NumericTextBox rowPriceTextBox;

        private global::System.Windows.Forms.Label rowPriceLabel;

        private global::ValdaLor.Controls.NumericTextBox rowTotalTextBox;

        private global::System.Windows.Forms.Label rowTotalLabel;

        private global::System.Windows.Forms.Label rowDiscountLabel;

        private global::System.Windows.Forms.Button editRowButton;

        private global::System.Windows.Forms.TextBox rowDescriptionTextBox;

        private global::System.Windows.Forms.Label rowDescriptionLabel;

        /// <summary>
        /// The only amount box that accepts negatives, so a stock level below zero can be shown.
        /// Like the other amount boxes it is capped at 17 characters.
        /// </summary>
        private global::ValdaLor.Controls.NumericTextBox stockTextBox;

        private global::System.Windows.Forms.Label stockLabel;

        private global::System.Windows.Forms.Button moveLastButton;

        private global::System.Windows.Forms.Button moveDownButton;

        private global::System.Windows.Forms.Button moveUpButton;

        private global::System.Windows.Forms.Button moveFirstButton;

        private global::System.Windows.Forms.Button editGoodsButton;

        private global::System.Windows.Forms.RadioButton otherRadioButton;

        private global::System.Windows.Forms.Label serviceLabel;

        private global::System.Windows.Forms.Label goodsLabel;

        private global::System.Windows.Forms.Label otherItemLabel;

        private global::System.Windows.Forms.Button addGoodsButton;

        private global::System.Windows.Forms.Button addCustomerButton;

        private global::System.Windows.Forms.RadioButton serviceRadioButton;

        private global::System.Windows.Forms.RadioButton goodsRadioButton;

        private global::System.Windows.Forms.Label itemTypeLabel;

        private global::System.Windows.Forms.Label numberLabel;

        private global::System.Windows.Forms.Button deleteRowButton;

        private global::System.Windows.Forms.Button addRowButton;

        private global::System.Windows.Forms.TextBox descriptionTextBox;

        private global::System.Windows.Forms.Label descriptionLabel;

        private global::System.Windows.Forms.Label customerLabel;

        private global::System.Windows.Forms.Label dateLabel;

        private global::System.Windows.Forms.Label unitPriceLabel;

        private global::System.Windows.Forms.Label stockUnitLabel;

        private global::System.Windows.Forms.Label quantityLabel;

        private global::System.Windows.Forms.Panel totalsPanel;

        private global::ValdaLor.Controls.NumericTextBox totalTextBox;

        private global::System.Windows.Forms.Label totalLabel;

        private global::System.Windows.Forms.Label discountLabel;

        private global::System.Windows.Forms.Label taxLabel;

        private global::System.Windows.Forms.Label taxPercentLabel;

        private global::System.Windows.Forms.Label discountPercentLabel;

        private global::ValdaLor.Controls.NumericTextBox taxPercentTextBox;

        private global::ValdaLor.Controls.NumericTextBox discountPercentTextBox;

        private global::System.Windows.Forms.Label payableLabel;

        private global::ValdaLor.Controls.NumericTextBox payableTextBox;

        private global::System.Windows.Forms.CheckBox printCheckBox;

        private global::System.Windows.Forms.ToolTip toolTip;

        private global::System.Windows.Forms.Label bottomStripLabel;

        private global::System.Windows.Forms.Label hintLabel;

        private global::System.Windows.Forms.Button refreshGoodsButton;

        /// <summary>
        /// Builds the controls. Suspending layout on the group box, the totals panel and the form
        /// before setting sizes and positions, then resuming it, lets all placement be applied in
        /// one layout pass. KeyPreview is on, so the form's KeyDown handler sees keys before the
        /// focused control does. Escape maps to cancelButton through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreSellAddForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.formValidator = new ValidatorExtender(this.components);
            this.customerComboBox = new EasyCompletionComboBox();
            this.discountTextBox = new NumericTextBox();
            this.taxTextBox = new NumericTextBox();
            this.numberTextBox = new TextBox();
            this.invoiceDate = new EasyDateTime();
            this.unitPriceTextBox = new NumericTextBox();
            this.quantityTextBox = new NumericTextBox();
            this.rowValidator = new ValidatorExtender(this.components);
            this.goodsComboBox = new EasyCompletionComboBox();
            this.serviceComboBox = new EasyCompletionComboBox();
            this.otherItemTextBox = new TextBox();
            this.rowDiscountTextBox = new NumericTextBox();
            this.rowTaxTextBox = new NumericTextBox();
            this.mainGroupBox = new GroupBox();
            this.rowTaxPercentTextBox = new NumericTextBox();
            this.rowTaxPercentLabel = new Label();
            this.rowTaxLabel = new Label();
            this.customerInfoButton = new Button();
            this.goodsInfoButton = new Button();
            this.rowDiscountPercentTextBox = new NumericTextBox();
            this.rowDiscountPercentLabel = new Label();
            this.rowsListView = new ListView();
            this.rowNumberColumnHeader = new ColumnHeader();
            this.itemColumnHeader = new ColumnHeader();
            this.quantityColumnHeader = new ColumnHeader();
            this.unitColumnHeader = new ColumnHeader();
            this.unitPriceColumnHeader = new ColumnHeader();
            this.priceColumnHeader = new ColumnHeader();
            this.discountColumnHeader = new ColumnHeader();
            this.taxColumnHeader = new ColumnHeader();
            this.totalColumnHeader = new ColumnHeader();
            this.descriptionColumnHeader = new ColumnHeader();
            this.rowPriceTextBox = new NumericTextBox();
            this.rowPriceLabel = new Label();
            this.rowTotalTextBox = new NumericTextBox();
            this.rowTotalLabel = new Label();
            this.rowDiscountLabel = new Label();
            this.editRowButton = new Button();
            this.rowDescriptionTextBox = new TextBox();
            this.rowDescriptionLabel = new Label();
            this.stockTextBox = new NumericTextBox();
            this.stockLabel = new Label();
            this.moveLastButton = new Button();
            this.moveDownButton = new Button();
            this.moveUpButton = new Button();
            this.moveFirstButton = new Button();
            this.editGoodsButton = new Button();
            this.otherRadioButton = new RadioButton();
            this.serviceLabel = new Label();
            this.goodsLabel = new Label();
            this.otherItemLabel = new Label();
            this.addGoodsButton = new Button();
            this.addCustomerButton = new Button();
            this.serviceRadioButton = new RadioButton();
            this.goodsRadioButton = new RadioButton();
            this.itemTypeLabel = new Label();
            this.numberLabel = new Label();
            this.deleteRowButton = new Button();
            this.addRowButton = new Button();
            this.descriptionTextBox = new TextBox();
            this.descriptionLabel = new Label();
            this.customerLabel = new Label();
            this.dateLabel = new Label();
            this.unitPriceLabel = new Label();
            this.stockUnitLabel = new Label();
            this.quantityLabel = new Label();
            this.totalsPanel = new Panel();
            this.totalTextBox = new NumericTextBox();
            this.totalLabel = new Label();
            this.discountLabel = new Label();
            this.taxLabel = new Label();
            this.taxPercentLabel = new Label();
            this.discountPercentLabel = new Label();
            this.taxPercentTextBox = new NumericTextBox();
            this.discountPercentTextBox = new NumericTextBox();
            this.payableLabel = new Label();
            this.payableTextBox = new NumericTextBox();
            this.printCheckBox = new CheckBox();
            this.toolTip = new ToolTip(this.components);
            this.bottomStripLabel = new Label();
            this.hintLabel = new Label();
            this.refreshGoodsButton = new Button();
            this.SimilarProduct = new CheckBox();
            this.mainGroupBox.SuspendLayout();
            this.totalsPanel.SuspendLayout();
            base.SuspendLayout();
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new System.Drawing.Point(726, 423);
            this.okButton.Name = ProtectedStrings.Get(unchecked(1283519245 - -1186934943) ^ -1824520908);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = ProtectedStrings.Get(176979950 >> 5 ^ 6267973);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.PreSellAddForm_ButtonOKClick);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(807, 423);
            this.cancelButton.Name = ProtectedStrings.Get(1469225308 + -332738239 ^ 1136502771);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = ProtectedStrings.Get(187141105 ^ 619649569 ^ 801659988);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.Cancel_Click);
            this.formValidator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.ExtenderValidator_ValidateProElementBegin);
            this.customerComboBox.AccessibleName = ProtectedStrings.Get(1590776606 ^ 1590386258);
            this.customerComboBox.DropDownHeight = 300;
            this.customerComboBox.FormattingEnabled = true;
            this.customerComboBox.HighlightMatches = false;
            this.customerComboBox.IntegralHeight = false;
            this.customerComboBox.Location = new System.Drawing.Point(532, 303);
            this.customerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.customerComboBox.Name = ProtectedStrings.Get(1375875704 ^ 1376697998);
            this.formValidator.SetRequired(this.customerComboBox, true);
            this.customerComboBox.Size = new System.Drawing.Size(253, 21);
            this.customerComboBox.TabIndex = 203;
            this.customerComboBox.SelectedIndexChanged += new System.EventHandler(this.xXhaHDNJNJ2);
            this.discountTextBox.AcceptNegative = false;
            this.discountTextBox.AccessibleName = ProtectedStrings.Get(-(1099524981) ^ -1099518859);
            this.discountTextBox.Format = ProtectedStrings.Get(-1903696146 + -114195696 ^ -2017891138);
            this.discountTextBox.HasDecimal = true;
            this.discountTextBox.Location = new System.Drawing.Point(75, 39);
            this.discountTextBox.MaxLength = 17;
            this.discountTextBox.Name = ProtectedStrings.Get(1088587136 ^ 1090027556);
            this.formValidator.SetRequired(this.discountTextBox, true);
            this.discountTextBox.RightToLeft = RightToLeft.No;
            this.discountTextBox.Size = new System.Drawing.Size(118, 21);
            this.discountTextBox.TabIndex = 208;
            this.discountTextBox.Text = ProtectedStrings.Get(312821437 ^ 312820039);
            this.discountTextBox.TextChanged += new System.EventHandler(this.TradeDiscountTextBox_TextChanged);
            this.taxTextBox.AcceptNegative = false;
            this.taxTextBox.AccessibleName = ProtectedStrings.Get(-(807976326) ^ -807841668);
            this.taxTextBox.Format = ProtectedStrings.Get(948062718 ^ 948063422);
            this.taxTextBox.HasDecimal = true;
            this.taxTextBox.Location = new System.Drawing.Point(75, 66);
            this.taxTextBox.MaxLength = 17;
            this.taxTextBox.Name = ProtectedStrings.Get(-181260811 ^ -181271799);
            this.formValidator.SetRequired(this.taxTextBox, true);
            this.taxTextBox.RightToLeft = RightToLeft.No;
            this.taxTextBox.Size = new System.Drawing.Size(118, 21);
            this.taxTextBox.TabIndex = 210;
            this.taxTextBox.Text = ProtectedStrings.Get(144235526 ^ 144235516);
            this.taxTextBox.TextChanged += new System.EventHandler(this.TradeDiscountTextBox_TextChanged);
            this.numberTextBox.AccessibleName = ProtectedStrings.Get(1290231178 ^ 1290711622);
            this.numberTextBox.Location = new System.Drawing.Point(677, 276);
            this.numberTextBox.Name = ProtectedStrings.Get(-777899477 ^ -777072781);
            this.formValidator.SetRequired(this.numberTextBox, true);
            this.numberTextBox.RightToLeft = RightToLeft.No;
            this.numberTextBox.Size = new System.Drawing.Size(108, 21);
            this.numberTextBox.TabIndex = 201;
            this.invoiceDate.AccessibleName = ProtectedStrings.Get(~-967980411 ^ 967979444);
            this.invoiceDate.CalendarRightToLeft = RightToLeft.Yes;
            this.invoiceDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.invoiceDate.Font = new System.Drawing.Font(ProtectedStrings.Get(1290231178 ^ 1290231308), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.invoiceDate.Location = new System.Drawing.Point(505, 275);
            this.invoiceDate.Name = ProtectedStrings.Get(~1494061677 ^ -1494062770);
            this.formValidator.SetRequired(this.invoiceDate, true);
            this.invoiceDate.RightToLeft = RightToLeft.No;
            this.invoiceDate.Size = new System.Drawing.Size(109, 22);
            this.invoiceDate.TabIndex = 202;
            this.invoiceDate.UsePersianFormat = true;
            this.unitPriceTextBox.AcceptNegative = false;
            this.unitPriceTextBox.AccessibleName = ProtectedStrings.Get(960989332 ^ 961040818);
            this.unitPriceTextBox.Format = ProtectedStrings.Get(1057651064 ^ 1057651768);
            this.unitPriceTextBox.HasDecimal = true;
            this.unitPriceTextBox.Location = new System.Drawing.Point(276, 57);
            this.unitPriceTextBox.MaxLength = 17;
            this.unitPriceTextBox.Name = ProtectedStrings.Get(1933921780 << 4 ^ 877583102);
            this.rowValidator.SetRequired(this.unitPriceTextBox, true);
            this.unitPriceTextBox.RightToLeft = RightToLeft.No;
            this.unitPriceTextBox.Size = new System.Drawing.Size(90, 21);
            this.unitPriceTextBox.TabIndex = 7;
            this.unitPriceTextBox.Text = ProtectedStrings.Get(1057651064 ^ 1057652354);
            this.unitPriceTextBox.TextChanged += new System.EventHandler(this.ACvaHEcVLk8);
            this.quantityTextBox.AcceptNegative = false;
            this.quantityTextBox.AccessibleName = ProtectedStrings.Get(875061464 ^ 875060092);
            this.quantityTextBox.Format = ProtectedStrings.Get(-1435525781 ^ -1435526511);
            this.quantityTextBox.HasDecimal = true;
            this.quantityTextBox.Location = new System.Drawing.Point(276, 28);
            this.quantityTextBox.MaxLength = 17;
            this.quantityTextBox.Name = ProtectedStrings.Get(-1800961704 >> 3 ^ -224916037);
            this.rowValidator.SetRequired(this.quantityTextBox, true);
            this.quantityTextBox.RightToLeft = RightToLeft.No;
            this.quantityTextBox.Size = new System.Drawing.Size(90, 21);
            this.quantityTextBox.TabIndex = 6;
            this.quantityTextBox.Text = ProtectedStrings.Get(-1367278326 ^ -1367281832);
            this.quantityTextBox.TextChanged += new System.EventHandler(this.nfmaHB7V29g);
            this.rowValidator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.OnValidatePro);
            this.goodsComboBox.AccessibleName = ProtectedStrings.Get(1549181892 ^ 1549179790);
            this.goodsComboBox.DropDownWidth = 390;
            this.goodsComboBox.FormattingEnabled = true;
            this.goodsComboBox.HighlightMatches = false;
            this.goodsComboBox.Location = new System.Drawing.Point(505, 56);
            this.goodsComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.goodsComboBox.Name = ProtectedStrings.Get(1185986605 + -1007712080 ^ 178266477);
            this.rowValidator.SetRequired(this.goodsComboBox, true);
            this.goodsComboBox.Size = new System.Drawing.Size(280, 21);
            this.goodsComboBox.TabIndex = 3;
            this.goodsComboBox.SelectedIndexChanged += new System.EventHandler(this.ButtonAssociateProductNewProduct_Click);
            this.serviceComboBox.AccessibleName = ProtectedStrings.Get(-1303784569 ^ -1304413133);
            this.serviceComboBox.Enabled = false;
            this.serviceComboBox.FormattingEnabled = true;
            this.serviceComboBox.HighlightMatches = false;
            this.serviceComboBox.Location = new System.Drawing.Point(505, 56);
            this.serviceComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.serviceComboBox.Name = ProtectedStrings.Get(-1812476915 ^ -1812254345);
            this.rowValidator.SetRequired(this.serviceComboBox, true);
            this.serviceComboBox.Size = new System.Drawing.Size(280, 21);
            this.serviceComboBox.TabIndex = 3;
            this.serviceComboBox.Visible = false;
            this.serviceComboBox.SelectedIndexChanged += new System.EventHandler(this.BoyaHAl3awD);
            this.serviceComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnBarcodeKeyDown);
            this.otherItemTextBox.AccessibleName = ProtectedStrings.Get(1330167568 >> 3 ^ 165738582);
            this.otherItemTextBox.Enabled = false;
            this.otherItemTextBox.Location = new System.Drawing.Point(505, 56);
            this.otherItemTextBox.Name = ProtectedStrings.Get(-(-1517244830) ^ 1517236410);
            this.rowValidator.SetRequired(this.otherItemTextBox, true);
            this.otherItemTextBox.Size = new System.Drawing.Size(280, 21);
            this.otherItemTextBox.TabIndex = 3;
            this.otherItemTextBox.TextAlign = HorizontalAlignment.Right;
            this.otherItemTextBox.Visible = false;
            this.otherItemTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnBarcodeKeyDown);
            this.rowDiscountTextBox.AcceptNegative = false;
            this.rowDiscountTextBox.AccessibleName = ProtectedStrings.Get(408332891 >> 2 ^ 102077032);
            this.rowDiscountTextBox.Format = ProtectedStrings.Get(408332891 >> 2 ^ 102084566);
            this.rowDiscountTextBox.HasDecimal = true;
            this.rowDiscountTextBox.Location = new System.Drawing.Point(17, 28);
            this.rowDiscountTextBox.MaxLength = 17;
            this.rowDiscountTextBox.Name = ProtectedStrings.Get(-1903696146 + -114195696 ^ -2019333090);
            this.rowValidator.SetRequired(this.rowDiscountTextBox, true);
            this.rowDiscountTextBox.RightToLeft = RightToLeft.No;
            this.rowDiscountTextBox.Size = new System.Drawing.Size(73, 21);
            this.rowDiscountTextBox.TabIndex = 9;
            this.rowDiscountTextBox.Text = ProtectedStrings.Get(1057651064 ^ 1057652354);
            this.rowDiscountTextBox.TextChanged += new System.EventHandler(this.WiPaHwtDCBa);
            this.rowTaxTextBox.AcceptNegative = false;
            this.rowTaxTextBox.AccessibleName = ProtectedStrings.Get(-321626550 ^ -321237940);
            this.rowTaxTextBox.Format = ProtectedStrings.Get(1927249465 ^ 1927248761);
            this.rowTaxTextBox.HasDecimal = true;
            this.rowTaxTextBox.Location = new System.Drawing.Point(17, 55);
            this.rowTaxTextBox.MaxLength = 17;
            this.rowTaxTextBox.Name = ProtectedStrings.Get(1290231178 ^ 1291672450);
            this.rowValidator.SetRequired(this.rowTaxTextBox, true);
            this.rowTaxTextBox.RightToLeft = RightToLeft.No;
            this.rowTaxTextBox.Size = new System.Drawing.Size(73, 21);
            this.rowTaxTextBox.TabIndex = 11;
            this.rowTaxTextBox.Text = ProtectedStrings.Get(1590776606 ^ 1590777060);
            this.rowTaxTextBox.TextChanged += new System.EventHandler(this.WiPaHwtDCBa);
            this.mainGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainGroupBox.Controls.Add(this.refreshGoodsButton);
            this.mainGroupBox.Controls.Add(this.rowTaxPercentTextBox);
            this.mainGroupBox.Controls.Add(this.rowTaxPercentLabel);
            this.mainGroupBox.Controls.Add(this.rowTaxTextBox);
            this.mainGroupBox.Controls.Add(this.rowTaxLabel);
            this.mainGroupBox.Controls.Add(this.customerInfoButton);
            this.mainGroupBox.Controls.Add(this.goodsInfoButton);
            this.mainGroupBox.Controls.Add(this.rowDiscountPercentTextBox);
            this.mainGroupBox.Controls.Add(this.rowDiscountPercentLabel);
            this.mainGroupBox.Controls.Add(this.rowsListView);
            this.mainGroupBox.Controls.Add(this.rowPriceTextBox);
            this.mainGroupBox.Controls.Add(this.rowPriceLabel);
            this.mainGroupBox.Controls.Add(this.rowTotalTextBox);
            this.mainGroupBox.Controls.Add(this.rowTotalLabel);
            this.mainGroupBox.Controls.Add(this.rowDiscountTextBox);
            this.mainGroupBox.Controls.Add(this.rowDiscountLabel);
            this.mainGroupBox.Controls.Add(this.editRowButton);
            this.mainGroupBox.Controls.Add(this.rowDescriptionTextBox);
            this.mainGroupBox.Controls.Add(this.rowDescriptionLabel);
            this.mainGroupBox.Controls.Add(this.stockTextBox);
            this.mainGroupBox.Controls.Add(this.stockLabel);
            this.mainGroupBox.Controls.Add(this.moveLastButton);
            this.mainGroupBox.Controls.Add(this.moveDownButton);
            this.mainGroupBox.Controls.Add(this.moveUpButton);
            this.mainGroupBox.Controls.Add(this.moveFirstButton);
            this.mainGroupBox.Controls.Add(this.editGoodsButton);
            this.mainGroupBox.Controls.Add(this.invoiceDate);
            this.mainGroupBox.Controls.Add(this.otherRadioButton);
            this.mainGroupBox.Controls.Add(this.otherItemTextBox);
            this.mainGroupBox.Controls.Add(this.serviceLabel);
            this.mainGroupBox.Controls.Add(this.goodsLabel);
            this.mainGroupBox.Controls.Add(this.otherItemLabel);
            this.mainGroupBox.Controls.Add(this.addGoodsButton);
            this.mainGroupBox.Controls.Add(this.addCustomerButton);
            this.mainGroupBox.Controls.Add(this.customerComboBox);
            this.mainGroupBox.Controls.Add(this.serviceRadioButton);
            this.mainGroupBox.Controls.Add(this.goodsRadioButton);
            this.mainGroupBox.Controls.Add(this.itemTypeLabel);
            this.mainGroupBox.Controls.Add(this.goodsComboBox);
            this.mainGroupBox.Controls.Add(this.serviceComboBox);
            this.mainGroupBox.Controls.Add(this.quantityTextBox);
            this.mainGroupBox.Controls.Add(this.unitPriceTextBox);
            this.mainGroupBox.Controls.Add(this.numberTextBox);
            this.mainGroupBox.Controls.Add(this.numberLabel);
            this.mainGroupBox.Controls.Add(this.deleteRowButton);
            this.mainGroupBox.Controls.Add(this.addRowButton);
            this.mainGroupBox.Controls.Add(this.descriptionTextBox);
            this.mainGroupBox.Controls.Add(this.descriptionLabel);
            this.mainGroupBox.Controls.Add(this.customerLabel);
            this.mainGroupBox.Controls.Add(this.dateLabel);
            this.mainGroupBox.Controls.Add(this.unitPriceLabel);
            this.mainGroupBox.Controls.Add(this.stockUnitLabel);
            this.mainGroupBox.Controls.Add(this.quantityLabel);
            this.mainGroupBox.Controls.Add(this.totalsPanel);
            this.mainGroupBox.Location = new System.Drawing.Point(12, 12);
            this.mainGroupBox.Name = ProtectedStrings.Get(-1367278326 ^ -1367278016);
            this.mainGroupBox.Size = new System.Drawing.Size(870, 405);
            this.mainGroupBox.TabIndex = 0;
            this.mainGroupBox.TabStop = false;
            this.mainGroupBox.Text = ProtectedStrings.Get(-351655097 ^ -351263197);
            this.rowTaxPercentTextBox.AcceptNegative = false;
            this.rowTaxPercentTextBox.AccessibleName = ProtectedStrings.Get(-(807976326) ^ -808628228);
            this.rowTaxPercentTextBox.Format = ProtectedStrings.Get(1933921780 << 4 ^ 877975738);
            this.rowTaxPercentTextBox.HasDecimal = true;
            this.rowTaxPercentTextBox.Location = new System.Drawing.Point(120, 56);
            this.rowTaxPercentTextBox.MaxLength = 17;
            this.rowTaxPercentTextBox.Name = ProtectedStrings.Get(-1320466367 ^ -1320073761);
            this.rowTaxPercentTextBox.RightToLeft = RightToLeft.No;
            this.rowTaxPercentTextBox.Size = new System.Drawing.Size(30, 21);
            this.rowTaxPercentTextBox.TabIndex = 10;
            this.rowTaxPercentTextBox.Text = ProtectedStrings.Get(980341013 ^ 980342511);
            this.rowTaxPercentTextBox.TextChanged += new System.EventHandler(this.qxwaHLcvDoo);
            this.rowTaxPercentLabel.AutoSize = true;
            this.rowTaxPercentLabel.Location = new System.Drawing.Point(96, 59);
            this.rowTaxPercentLabel.Name = ProtectedStrings.Get(unchecked(-1704178505 - 1243417761) ^ 1347366540);
            this.rowTaxPercentLabel.Size = new System.Drawing.Size(18, 13);
            this.rowTaxPercentLabel.TabIndex = 325;
            this.rowTaxPercentLabel.Text = ProtectedStrings.Get(491565248 ^ 490912380);
            this.rowTaxLabel.AutoSize = true;
            this.rowTaxLabel.Location = new System.Drawing.Point(156, 59);
            this.rowTaxLabel.Name = ProtectedStrings.Get(428726138 >> 2 ^ 108623892);
            this.rowTaxLabel.Size = new System.Drawing.Size(39, 13);
            this.rowTaxLabel.TabIndex = 324;
            this.rowTaxLabel.Text = ProtectedStrings.Get(-954350404 ^ -955791008);
            this.customerInfoButton.Enabled = false;
            this.customerInfoButton.Image = Resources.InfoBlue_13;
            this.customerInfoButton.Location = new System.Drawing.Point(478, 303);
            this.customerInfoButton.Name = ProtectedStrings.Get(187141105 ^ 619649569 ^ 802249928);
            this.customerInfoButton.Size = new System.Drawing.Size(21, 21);
            this.customerInfoButton.TabIndex = 205;
            this.toolTip.SetToolTip(this.customerInfoButton, ProtectedStrings.Get(~1076683889 ^ -1077225800));
            this.customerInfoButton.UseVisualStyleBackColor = true;
            this.customerInfoButton.Click += new System.EventHandler(this.cnhaHsEi7PY);
            this.goodsInfoButton.Enabled = false;
            this.goodsInfoButton.Image = Resources.InfoBlue_13;
            this.goodsInfoButton.Location = new System.Drawing.Point(451, 83);
            this.goodsInfoButton.Name = ProtectedStrings.Get(408332891 >> 2 ^ 101701774);
            this.goodsInfoButton.Size = new System.Drawing.Size(21, 21);
            this.goodsInfoButton.TabIndex = 19;
            this.toolTip.SetToolTip(this.goodsInfoButton, ProtectedStrings.Get(1079162343 ^ 1078511583));
            this.goodsInfoButton.UseVisualStyleBackColor = true;
            this.goodsInfoButton.Click += new System.EventHandler(this.hnTaHf2qn19);
            this.rowDiscountPercentTextBox.AcceptNegative = false;
            this.rowDiscountPercentTextBox.AccessibleName = ProtectedStrings.Get(-1915102089 ^ -1916546575);
            this.rowDiscountPercentTextBox.Format = ProtectedStrings.Get(-551650198 << 6 ^ -945873542);
            this.rowDiscountPercentTextBox.HasDecimal = true;
            this.rowDiscountPercentTextBox.Location = new System.Drawing.Point(120, 28);
            this.rowDiscountPercentTextBox.MaxLength = 17;
            this.rowDiscountPercentTextBox.Name = ProtectedStrings.Get(1088587136 ^ 1090029678);
            this.rowDiscountPercentTextBox.RightToLeft = RightToLeft.No;
            this.rowDiscountPercentTextBox.Size = new System.Drawing.Size(30, 21);
            this.rowDiscountPercentTextBox.TabIndex = 8;
            this.rowDiscountPercentTextBox.Text = ProtectedStrings.Get(~-1070040343 ^ 1070039788);
            this.rowDiscountPercentTextBox.TextChanged += new System.EventHandler(this.hiqaH2oK1Ho);
            this.rowDiscountPercentLabel.AutoSize = true;
            this.rowDiscountPercentLabel.Location = new System.Drawing.Point(96, 30);
            this.rowDiscountPercentLabel.Name = ProtectedStrings.Get(1061529284 ^ 1061525366);
            this.rowDiscountPercentLabel.Size = new System.Drawing.Size(18, 13);
            this.rowDiscountPercentLabel.TabIndex = 321;
            this.rowDiscountPercentLabel.Text = ProtectedStrings.Get(-1722123590 ^ -1722519546);
            this.rowsListView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rowsListView.Columns.AddRange(new ColumnHeader[]
			{
				this.rowNumberColumnHeader, this.itemColumnHeader, this.quantityColumnHeader, this.unitColumnHeader, this.unitPriceColumnHeader, this.priceColumnHeader, this.discountColumnHeader, this.taxColumnHeader, this.totalColumnHeader, this.descriptionColumnHeader
			});
            this.rowsListView.FullRowSelect = true;
            this.rowsListView.GridLines = true;
            this.rowsListView.HideSelection = false;
            this.rowsListView.Location = new System.Drawing.Point(44, 147);
            this.rowsListView.MultiSelect = false;
            this.rowsListView.Name = ProtectedStrings.Get(-527679507 ^ -527963701);
            this.rowsListView.RightToLeftLayout = true;
            this.rowsListView.Size = new System.Drawing.Size(826, 113);
            this.rowsListView.TabIndex = 101;
            this.rowsListView.UseCompatibleStateImageBehavior = false;
            this.rowsListView.View = View.Details;
            this.rowsListView.ColumnClick += new ColumnClickEventHandler(this.POSShowListViewDetail_ColumnClick);
            this.rowsListView.SelectedIndexChanged += new System.EventHandler(this.OnPreSellSelectionChanged);
            this.rowsListView.DoubleClick += new System.EventHandler(this.ButtonAssociateProductEdit_Click);
            this.rowNumberColumnHeader.Text = ProtectedStrings.Get(-1702711823 - -1384621116 ^ -318084537);
            this.rowNumberColumnHeader.Width = 35;
            this.itemColumnHeader.Text = ProtectedStrings.Get(-1150421054 ^ -1151040446);
            this.itemColumnHeader.Width = 180;
            this.quantityColumnHeader.Text = ProtectedStrings.Get(1345605820 >> 5 ^ 42048019);
            this.quantityColumnHeader.Width = 50;
            this.unitColumnHeader.Text = ProtectedStrings.Get(-1681968941 ^ -1681979301);
            this.unitColumnHeader.Width = 50;
            this.unitPriceColumnHeader.Text = ProtectedStrings.Get(-1320466367 ^ -1320906393);
            this.unitPriceColumnHeader.Width = 70;
            this.priceColumnHeader.Text = ProtectedStrings.Get(-253919207 ^ -254650183);
            this.priceColumnHeader.Width = 80;
            this.discountColumnHeader.Text = ProtectedStrings.Get(-(1312398776) ^ -1312400714);
            this.taxColumnHeader.Text = ProtectedStrings.Get(-(1596581626) ^ -1596454144);
            this.totalColumnHeader.Text = ProtectedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2133032524);
            this.totalColumnHeader.Width = 90;
            this.descriptionColumnHeader.Text = ProtectedStrings.Get(-551650198 << 6 ^ -946068794);
            this.descriptionColumnHeader.Width = 120;
            this.rowPriceTextBox.AcceptNegative = false;
            this.rowPriceTextBox.AccessibleName = ProtectedStrings.Get(~1437605499 ^ -1438631644);
            this.rowPriceTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.rowPriceTextBox.Format = ProtectedStrings.Get(75937559 ^ 75936343);
            this.rowPriceTextBox.HasDecimal = true;
            this.rowPriceTextBox.Location = new System.Drawing.Point(275, 85);
            this.rowPriceTextBox.MaxLength = 17;
            this.rowPriceTextBox.Name = ProtectedStrings.Get(unchecked(1546810757 + 1155095977) ^ -1592664780);
            this.rowPriceTextBox.ReadOnly = true;
            this.rowPriceTextBox.RightToLeft = RightToLeft.No;
            this.rowPriceTextBox.Size = new System.Drawing.Size(90, 21);
            this.rowPriceTextBox.TabIndex = 12;
            this.rowPriceTextBox.Text = ProtectedStrings.Get(667024832 ^ 854086197 ^ 355051535);
            this.rowPriceTextBox.TextChanged += new System.EventHandler(this.WiPaHwtDCBa);
            this.rowPriceLabel.AutoSize = true;
            this.rowPriceLabel.Location = new System.Drawing.Point(372, 88);
            this.rowPriceLabel.Name = ProtectedStrings.Get(-(2065779766) ^ -2065768740);
            this.rowPriceLabel.Size = new System.Drawing.Size(60, 13);
            this.rowPriceLabel.TabIndex = 319;
            this.rowPriceLabel.Text = ProtectedStrings.Get(-877601422 ^ -877997238);
            this.rowTotalTextBox.AcceptNegative = false;
            this.rowTotalTextBox.AccessibleName = ProtectedStrings.Get(1168003964 ^ 1167166016);
            this.rowTotalTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.rowTotalTextBox.Format = ProtectedStrings.Get(unchecked(1185986605 + -1007712080) ^ 178275741);
            this.rowTotalTextBox.HasDecimal = true;
            this.rowTotalTextBox.Location = new System.Drawing.Point(17, 83);
            this.rowTotalTextBox.MaxLength = 17;
            this.rowTotalTextBox.Name = ProtectedStrings.Get(667024832 ^ 854086197 ^ 355705275);
            this.rowTotalTextBox.ReadOnly = true;
            this.rowTotalTextBox.RightToLeft = RightToLeft.No;
            this.rowTotalTextBox.Size = new System.Drawing.Size(133, 21);
            this.rowTotalTextBox.TabIndex = 13;
            this.rowTotalTextBox.Text = ProtectedStrings.Get(-(2065779766) ^ -2065779664);
            this.rowTotalLabel.AutoSize = true;
            this.rowTotalLabel.Location = new System.Drawing.Point(156, 88);
            this.rowTotalLabel.Name = ProtectedStrings.Get(unchecked(1546810757 + 1155095977) ^ -1593056688);
            this.rowTotalLabel.Size = new System.Drawing.Size(53, 13);
            this.rowTotalLabel.TabIndex = 317;
            this.rowTotalLabel.Text = ProtectedStrings.Get(483668412 ^ 483278796);
            this.rowDiscountLabel.AutoSize = true;
            this.rowDiscountLabel.Location = new System.Drawing.Point(156, 32);
            this.rowDiscountLabel.Name = ProtectedStrings.Get(-351655097 ^ -351647819);
            this.rowDiscountLabel.Size = new System.Drawing.Size(41, 13);
            this.rowDiscountLabel.TabIndex = 316;
            this.rowDiscountLabel.Text = ProtectedStrings.Get(-1877390468 ^ -1878107828);
            this.editRowButton.BackColor = SystemColors.Control;
            this.editRowButton.Enabled = false;
            this.editRowButton.Font = new System.Drawing.Font(ProtectedStrings.Get(464622313 ^ 464621935), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.editRowButton.Location = new System.Drawing.Point(99, 110);
            this.editRowButton.Name = ProtectedStrings.Get(1861977500 ^ 1860965900);
            this.editRowButton.Size = new System.Drawing.Size(76, 31);
            this.editRowButton.TabIndex = 21;
            this.editRowButton.Text = ProtectedStrings.Get(-1877390468 ^ -1877858730);
            this.toolTip.SetToolTip(this.editRowButton, ProtectedStrings.Get(-1548764280 ^ -1549561762));
            this.editRowButton.UseVisualStyleBackColor = false;
            this.editRowButton.Click += new System.EventHandler(this.ButtonAssociateProductEdit_Click);
            this.rowDescriptionTextBox.AccessibleName = ProtectedStrings.Get(-(-1852959844) ^ 1853019170);
            this.rowDescriptionTextBox.Location = new System.Drawing.Point(505, 83);
            this.rowDescriptionTextBox.Multiline = true;
            this.rowDescriptionTextBox.Name = ProtectedStrings.Get(unchecked(-1239677399 + -1004297193) ^ 2050192324);
            this.rowDescriptionTextBox.Size = new System.Drawing.Size(280, 33);
            this.rowDescriptionTextBox.TabIndex = 14;
            this.rowDescriptionLabel.AutoSize = true;
            this.rowDescriptionLabel.Location = new System.Drawing.Point(791, 86);
            this.rowDescriptionLabel.Name = ProtectedStrings.Get(-1884560593 ^ -1884575661);
            this.rowDescriptionLabel.Size = new System.Drawing.Size(51, 13);
            this.rowDescriptionLabel.TabIndex = 125;
            this.rowDescriptionLabel.Text = ProtectedStrings.Get(1290231178 ^ 1290232928);
            this.stockTextBox.AcceptNegative = true;
            this.stockTextBox.AccessibleName = ProtectedStrings.Get(-(1099524981) ^ -1099199191);
            this.stockTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.stockTextBox.Format = ProtectedStrings.Get(-1635851588 ^ -1635850938);
            this.stockTextBox.HasDecimal = true;
            this.stockTextBox.Location = new System.Drawing.Point(652, 120);
            this.stockTextBox.MaxLength = 17;
            this.stockTextBox.Name = ProtectedStrings.Get(-785065101 ^ -785073409);
            this.stockTextBox.ReadOnly = true;
            this.stockTextBox.RightToLeft = RightToLeft.No;
            this.stockTextBox.Size = new System.Drawing.Size(133, 21);
            this.stockTextBox.TabIndex = 15;
            this.stockLabel.AutoSize = true;
            this.stockLabel.Location = new System.Drawing.Point(791, 123);
            this.stockLabel.Name = ProtectedStrings.Get(980341013 ^ 980336085);
            this.stockLabel.Size = new System.Drawing.Size(49, 13);
            this.stockLabel.TabIndex = 122;
            this.stockLabel.Text = ProtectedStrings.Get(unchecked(-1704178505 - 1243417761) ^ 1348370604);
            this.moveLastButton.Enabled = false;
            this.moveLastButton.Image = Resources.down_2;
            this.moveLastButton.Location = new System.Drawing.Point(17, 237);
            this.moveLastButton.Name = ProtectedStrings.Get(464622313 ^ 465344251);
            this.moveLastButton.Size = new System.Drawing.Size(21, 21);
            this.moveLastButton.TabIndex = 105;
            this.moveLastButton.UseVisualStyleBackColor = true;
            this.moveLastButton.Click += new System.EventHandler(this.ButtonMoveDownEnd_Click);
            this.moveDownButton.Enabled = false;
            this.moveDownButton.Image = Resources.down_1;
            this.moveDownButton.Location = new System.Drawing.Point(17, 207);
            this.moveDownButton.Name = ProtectedStrings.Get(491565248 ^ 490845418);
            this.moveDownButton.Size = new System.Drawing.Size(21, 21);
            this.moveDownButton.TabIndex = 104;
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.ButtonMoveDown_Click);
            this.moveUpButton.Enabled = false;
            this.moveUpButton.Image = Resources.up_1;
            this.moveUpButton.Location = new System.Drawing.Point(17, 177);
            this.moveUpButton.Name = ProtectedStrings.Get(1994744645 ^ 1994942329);
            this.moveUpButton.Size = new System.Drawing.Size(21, 21);
            this.moveUpButton.TabIndex = 103;
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.ButtonMoveUp_Click);
            this.moveFirstButton.Enabled = false;
            this.moveFirstButton.Image = Resources.up_2;
            this.moveFirstButton.Location = new System.Drawing.Point(17, 147);
            this.moveFirstButton.Name = ProtectedStrings.Get(1345605820 >> 5 ^ 42772175);
            this.moveFirstButton.Size = new System.Drawing.Size(21, 21);
            this.moveFirstButton.TabIndex = 102;
            this.moveFirstButton.UseVisualStyleBackColor = true;
            this.moveFirstButton.Click += new System.EventHandler(this.ButtonMoveUpEnd_Click);
            this.editGoodsButton.Enabled = false;
            this.editGoodsButton.Image = Resources.Edit_13;
            this.editGoodsButton.Location = new System.Drawing.Point(451, 56);
            this.editGoodsButton.Name = ProtectedStrings.Get(922751694 ^ 924458058);
            this.editGoodsButton.Size = new System.Drawing.Size(21, 21);
            this.editGoodsButton.TabIndex = 17;
            this.toolTip.SetToolTip(this.editGoodsButton, ProtectedStrings.Get(520529216 >> 2 ^ 131835892));
            this.editGoodsButton.UseVisualStyleBackColor = true;
            this.editGoodsButton.Click += new System.EventHandler(this.ButtonSellSelectProduct_Click);
            this.otherRadioButton.AccessibleName = ProtectedStrings.Get(~-1384077923 ^ 1383226940);
            this.otherRadioButton.AutoSize = true;
            this.otherRadioButton.Location = new System.Drawing.Point(505, 29);
            this.otherRadioButton.Name = ProtectedStrings.Get(-1459781741 ^ -1460634651);
            this.otherRadioButton.Size = new System.Drawing.Size(64, 17);
            this.otherRadioButton.TabIndex = 2;
            this.otherRadioButton.Text = ProtectedStrings.Get(483668412 ^ 483996256);
            this.otherRadioButton.UseVisualStyleBackColor = true;
            this.serviceLabel.AutoSize = true;
            this.serviceLabel.Location = new System.Drawing.Point(790, 59);
            this.serviceLabel.Name = ProtectedStrings.Get(-1416365556 ^ -1415644136);
            this.serviceLabel.Size = new System.Drawing.Size(58, 13);
            this.serviceLabel.TabIndex = 100;
            this.serviceLabel.Text = ProtectedStrings.Get(423162119 << 6 ^ 1311852522);
            this.serviceLabel.Visible = false;
            this.goodsLabel.AutoSize = true;
            this.goodsLabel.Location = new System.Drawing.Point(790, 59);
            this.goodsLabel.Name = ProtectedStrings.Get(unchecked(-1561875805 + 929472971) ^ -632411068);
            this.goodsLabel.Size = new System.Drawing.Size(42, 13);
            this.goodsLabel.TabIndex = 99;
            this.goodsLabel.Text = ProtectedStrings.Get(-964567666 ^ -963836844);
            this.otherItemLabel.AutoSize = true;
            this.otherItemLabel.Location = new System.Drawing.Point(790, 59);
            this.otherItemLabel.Name = ProtectedStrings.Get(unchecked(1926140698 + -1047873306) ^ 877938834);
            this.otherItemLabel.Size = new System.Drawing.Size(50, 13);
            this.otherItemLabel.TabIndex = 101;
            this.otherItemLabel.Text = ProtectedStrings.Get(1968068309 ^ 1967346303);
            this.otherItemLabel.Visible = false;
            this.addGoodsButton.Image = Resources.plus;
            this.addGoodsButton.Location = new System.Drawing.Point(478, 56);
            this.addGoodsButton.Name = ProtectedStrings.Get(-758537276 ^ -758864128);
            this.addGoodsButton.Size = new System.Drawing.Size(21, 21);
            this.addGoodsButton.TabIndex = 16;
            this.toolTip.SetToolTip(this.addGoodsButton, ProtectedStrings.Get(unchecked(856544959 - -899942162) ^ 1757206835));
            this.addGoodsButton.UseVisualStyleBackColor = true;
            this.addGoodsButton.Click += new System.EventHandler(this.ButtonProductsAdd_Click);
            this.addCustomerButton.Image = Resources.plus;
            this.addCustomerButton.Location = new System.Drawing.Point(505, 303);
            this.addCustomerButton.Name = ProtectedStrings.Get(-2098359381 ^ -2099210415);
            this.addCustomerButton.Size = new System.Drawing.Size(21, 21);
            this.addCustomerButton.TabIndex = 204;
            this.toolTip.SetToolTip(this.addCustomerButton, ProtectedStrings.Get(170044174 ^ 170896920));
            this.addCustomerButton.UseVisualStyleBackColor = true;
            this.addCustomerButton.Click += new System.EventHandler(this.ButtonSellClientAdd_Click);
            this.serviceRadioButton.AccessibleName = ProtectedStrings.Get(1345605820 >> 5 ^ 42772187);
            this.serviceRadioButton.AutoSize = true;
            this.serviceRadioButton.Location = new System.Drawing.Point(612, 29);
            this.serviceRadioButton.Name = ProtectedStrings.Get(unchecked(-1894780959 + 349886058) ^ -1545092255);
            this.serviceRadioButton.Size = new System.Drawing.Size(72, 17);
            this.serviceRadioButton.TabIndex = 1;
            this.serviceRadioButton.Text = ProtectedStrings.Get(1590776606 ^ 1591262378);
            this.serviceRadioButton.UseVisualStyleBackColor = true;
            this.serviceRadioButton.CheckedChanged += new System.EventHandler(this.ChoiceAType);
            this.goodsRadioButton.AccessibleName = ProtectedStrings.Get(-1877390468 ^ -1877717214);
            this.goodsRadioButton.AutoSize = true;
            this.goodsRadioButton.Checked = true;
            this.goodsRadioButton.Location = new System.Drawing.Point(727, 29);
            this.goodsRadioButton.Name = ProtectedStrings.Get(-2098359381 ^ -2099210515);
            this.goodsRadioButton.Size = new System.Drawing.Size(56, 17);
            this.goodsRadioButton.TabIndex = 0;
            this.goodsRadioButton.TabStop = true;
            this.goodsRadioButton.Text = ProtectedStrings.Get(-351655097 ^ -351661299);
            this.goodsRadioButton.UseVisualStyleBackColor = true;
            this.goodsRadioButton.CheckedChanged += new System.EventHandler(this.ChoiceAType);
            this.itemTypeLabel.AutoSize = true;
            this.itemTypeLabel.Location = new System.Drawing.Point(790, 31);
            this.itemTypeLabel.Name = ProtectedStrings.Get(-1719753468 ^ -1719742948);
            this.itemTypeLabel.Size = new System.Drawing.Size(58, 13);
            this.itemTypeLabel.TabIndex = 95;
            this.itemTypeLabel.Text = ProtectedStrings.Get(1290231178 ^ 1290426476);
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(791, 279);
            this.numberLabel.Name = ProtectedStrings.Get(922751694 ^ 922754200);
            this.numberLabel.Size = new System.Drawing.Size(70, 13);
            this.numberLabel.TabIndex = 86;
            this.numberLabel.Text = ProtectedStrings.Get(346546972 ^ 346859336);
            this.deleteRowButton.BackColor = SystemColors.Control;
            this.deleteRowButton.Enabled = false;
            this.deleteRowButton.Font = new System.Drawing.Font(ProtectedStrings.Get(144235526 ^ 144236416), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.deleteRowButton.Location = new System.Drawing.Point(17, 110);
            this.deleteRowButton.Name = ProtectedStrings.Get(-(345825113) ^ -345043567);
            this.deleteRowButton.Size = new System.Drawing.Size(76, 31);
            this.deleteRowButton.TabIndex = 22;
            this.deleteRowButton.Text = ProtectedStrings.Get(-(-1852959844) ^ 1853522270);
            this.toolTip.SetToolTip(this.deleteRowButton, ProtectedStrings.Get(-1548764280 ^ -1549558870));
            this.deleteRowButton.UseVisualStyleBackColor = false;
            this.deleteRowButton.Click += new System.EventHandler(this.OnDeleteProduct);
            this.addRowButton.BackColor = Color.FromArgb(192, 255, 192);
            this.addRowButton.Font = new System.Drawing.Font(ProtectedStrings.Get(-351655097 ^ -351655743), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addRowButton.Location = new System.Drawing.Point(181, 110);
            this.addRowButton.Name = ProtectedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2132838516);
            this.addRowButton.Size = new System.Drawing.Size(184, 31);
            this.addRowButton.TabIndex = 20;
            this.addRowButton.Text = ProtectedStrings.Get(unchecked(1185986605 + -1007712080) ^ 179981923);
            this.addRowButton.UseVisualStyleBackColor = false;
            this.addRowButton.Click += new System.EventHandler(this.OnAddProduct);
            this.descriptionTextBox.AccessibleName = ProtectedStrings.Get(-1884560593 ^ -1884759191);
            this.descriptionTextBox.Location = new System.Drawing.Point(505, 330);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = ProtectedStrings.Get(unchecked(1185986605 + -1007712080) ^ 179013289);
            this.descriptionTextBox.Size = new System.Drawing.Size(280, 60);
            this.descriptionTextBox.TabIndex = 206;
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(791, 333);
            this.descriptionLabel.Name = ProtectedStrings.Get(unchecked(-(345825113)) ^ -345806361);
            this.descriptionLabel.Size = new System.Drawing.Size(51, 13);
            this.descriptionLabel.TabIndex = 76;
            this.descriptionLabel.Text = ProtectedStrings.Get(-181260811 ^ -181267425);
            this.customerLabel.AutoSize = true;
            this.customerLabel.Location = new System.Drawing.Point(790, 306);
            this.customerLabel.Name = ProtectedStrings.Get(-1719753468 ^ -1719734918);
            this.customerLabel.Size = new System.Drawing.Size(55, 13);
            this.customerLabel.TabIndex = 70;
            this.customerLabel.Text = ProtectedStrings.Get(667024832 ^ 854086197 ^ 355705117);
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(619, 279);
            this.dateLabel.Name = ProtectedStrings.Get(-1548764280 ^ -1548768968);
            this.dateLabel.Size = new System.Drawing.Size(32, 13);
            this.dateLabel.TabIndex = 67;
            this.dateLabel.Text = ProtectedStrings.Get(875061464 ^ 874751970);
            this.unitPriceLabel.AutoSize = true;
            this.unitPriceLabel.Location = new System.Drawing.Point(372, 60);
            this.unitPriceLabel.Name = ProtectedStrings.Get(-415259143 ^ -415268589);
            this.unitPriceLabel.Size = new System.Drawing.Size(61, 13);
            this.unitPriceLabel.TabIndex = 57;
            this.unitPriceLabel.Text = ProtectedStrings.Get(312821437 ^ 314526143);
            this.stockUnitLabel.Location = new System.Drawing.Point(591, 123);
            this.stockUnitLabel.Name = ProtectedStrings.Get(994147409 ^ 994124661);
            this.stockUnitLabel.Size = new System.Drawing.Size(55, 13);
            this.stockUnitLabel.TabIndex = 56;
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(372, 31);
            this.quantityLabel.Name = ProtectedStrings.Get(187141105 ^ 619649569 ^ 801689146);
            this.quantityLabel.Size = new System.Drawing.Size(66, 13);
            this.quantityLabel.TabIndex = 56;
            this.quantityLabel.Text = ProtectedStrings.Get(423162119 << 6 ^ 1311807612);
            this.totalsPanel.Controls.Add(this.totalTextBox);
            this.totalsPanel.Controls.Add(this.totalLabel);
            this.totalsPanel.Controls.Add(this.discountLabel);
            this.totalsPanel.Controls.Add(this.taxLabel);
            this.totalsPanel.Controls.Add(this.taxPercentLabel);
            this.totalsPanel.Controls.Add(this.discountPercentLabel);
            this.totalsPanel.Controls.Add(this.discountTextBox);
            this.totalsPanel.Controls.Add(this.taxPercentTextBox);
            this.totalsPanel.Controls.Add(this.discountPercentTextBox);
            this.totalsPanel.Controls.Add(this.taxTextBox);
            this.totalsPanel.Controls.Add(this.payableLabel);
            this.totalsPanel.Controls.Add(this.payableTextBox);
            this.totalsPanel.Location = new System.Drawing.Point(2, 264);
            this.totalsPanel.Name = ProtectedStrings.Get(346546972 ^ 347992948);
            this.totalsPanel.Size = new System.Drawing.Size(330, 135);
            this.totalsPanel.TabIndex = 300;
            this.totalTextBox.AcceptNegative = false;
            this.totalTextBox.AccessibleName = ProtectedStrings.Get(1927249465 ^ 1926276761);
            this.totalTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.totalTextBox.Format = ProtectedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2133631096);
            this.totalTextBox.HasDecimal = true;
            this.totalTextBox.Location = new System.Drawing.Point(75, 12);
            this.totalTextBox.MaxLength = 17;
            this.totalTextBox.Name = ProtectedStrings.Get(1745344209 ^ 1746781777);
            this.totalTextBox.ReadOnly = true;
            this.totalTextBox.RightToLeft = RightToLeft.No;
            this.totalTextBox.Size = new System.Drawing.Size(185, 21);
            this.totalTextBox.TabIndex = 206;
            this.totalTextBox.Text = ProtectedStrings.Get(1804126683 ^ 1804127777);
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(266, 15);
            this.totalLabel.Name = ProtectedStrings.Get(unchecked(-1894780959 + 349886058) ^ -1544901809);
            this.totalLabel.Size = new System.Drawing.Size(60, 13);
            this.totalLabel.TabIndex = 59;
            this.totalLabel.Text = ProtectedStrings.Get(-872298405 ^ -870594973);
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new System.Drawing.Point(266, 42);
            this.discountLabel.Name = ProtectedStrings.Get(-1915102089 ^ -1915104697);
            this.discountLabel.Size = new System.Drawing.Size(41, 13);
            this.discountLabel.TabIndex = 72;
            this.discountLabel.Text = ProtectedStrings.Get(-181260811 ^ -182108219);
            this.taxLabel.AutoSize = true;
            this.taxLabel.Location = new System.Drawing.Point(266, 69);
            this.taxLabel.Name = ProtectedStrings.Get(1448029553 ^ 1448018673);
            this.taxLabel.Size = new System.Drawing.Size(39, 13);
            this.taxLabel.TabIndex = 75;
            this.taxLabel.Text = ProtectedStrings.Get(unchecked(2108210135 - 993256913) ^ 1114561498);
            this.taxPercentLabel.AutoSize = true;
            this.taxPercentLabel.Location = new System.Drawing.Point(199, 69);
            this.taxPercentLabel.Name = ProtectedStrings.Get(960989332 ^ 960990486);
            this.taxPercentLabel.Size = new System.Drawing.Size(18, 13);
            this.taxPercentLabel.TabIndex = 88;
            this.taxPercentLabel.Text = ProtectedStrings.Get(1590776606 ^ 1591695778);
            this.discountPercentLabel.AutoSize = true;
            this.discountPercentLabel.Location = new System.Drawing.Point(199, 42);
            this.discountPercentLabel.Name = ProtectedStrings.Get(1198137904 ^ 1198131040);
            this.discountPercentLabel.Size = new System.Drawing.Size(18, 13);
            this.discountPercentLabel.TabIndex = 88;
            this.discountPercentLabel.Text = ProtectedStrings.Get(667024832 ^ 854086197 ^ 354919753);
            this.taxPercentTextBox.AcceptNegative = false;
            this.taxPercentTextBox.AccessibleName = ProtectedStrings.Get(144235526 ^ 144434926);
            this.taxPercentTextBox.Format = ProtectedStrings.Get(-351655097 ^ -351654723);
            this.taxPercentTextBox.HasDecimal = true;
            this.taxPercentTextBox.Location = new System.Drawing.Point(223, 66);
            this.taxPercentTextBox.MaxLength = 17;
            this.taxPercentTextBox.Name = ProtectedStrings.Get(-954350404 ^ -955003194);
            this.taxPercentTextBox.RightToLeft = RightToLeft.No;
            this.taxPercentTextBox.Size = new System.Drawing.Size(37, 21);
            this.taxPercentTextBox.TabIndex = 209;
            this.taxPercentTextBox.Text = ProtectedStrings.Get(-785065101 ^ -785064823);
            this.taxPercentTextBox.TextChanged += new System.EventHandler(this.SellDiscountTextBox_TextChanged);
            this.discountPercentTextBox.AcceptNegative = false;
            this.discountPercentTextBox.AccessibleName = ProtectedStrings.Get(-1915102089 ^ -1916546575);
            this.discountPercentTextBox.Format = ProtectedStrings.Get(-954350404 ^ -954350778);
            this.discountPercentTextBox.HasDecimal = true;
            this.discountPercentTextBox.Location = new System.Drawing.Point(223, 39);
            this.discountPercentTextBox.MaxLength = 17;
            this.discountPercentTextBox.Name = ProtectedStrings.Get(875061464 ^ 875720770);
            this.discountPercentTextBox.RightToLeft = RightToLeft.No;
            this.discountPercentTextBox.Size = new System.Drawing.Size(37, 21);
            this.discountPercentTextBox.TabIndex = 207;
            this.discountPercentTextBox.Text = ProtectedStrings.Get(812739800 ^ -1284414056 ^ -2097148230);
            this.discountPercentTextBox.TextChanged += new System.EventHandler(this.AdditionalCostTextBox_TextChanged);
            this.payableLabel.AutoSize = true;
            this.payableLabel.Location = new System.Drawing.Point(266, 96);
            this.payableLabel.Name = ProtectedStrings.Get(~-1046345579 ^ 1046330640);
            this.payableLabel.Size = new System.Drawing.Size(60, 13);
            this.payableLabel.TabIndex = 103;
            this.payableLabel.Text = ProtectedStrings.Get(-1722123590 ^ -1723831794);
            this.payableTextBox.AcceptNegative = false;
            this.payableTextBox.AccessibleName = ProtectedStrings.Get(-2058712238 ^ -2059054106);
            this.payableTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.payableTextBox.Font = new System.Drawing.Font(ProtectedStrings.Get(-1303784569 ^ -1303785471), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.payableTextBox.Format = ProtectedStrings.Get(-415259143 ^ -415260487);
            this.payableTextBox.HasDecimal = true;
            this.payableTextBox.Location = new System.Drawing.Point(75, 93);
            this.payableTextBox.MaxLength = 17;
            this.payableTextBox.Name = ProtectedStrings.Get(1804126683 ^ 1804785931);
            this.payableTextBox.ReadOnly = true;
            this.payableTextBox.RightToLeft = RightToLeft.No;
            this.payableTextBox.Size = new System.Drawing.Size(185, 33);
            this.payableTextBox.TabIndex = 211;
            this.payableTextBox.Text = ProtectedStrings.Get(unchecked(-1704178505 - 1243417761) ^ 1347373036);
            this.printCheckBox.AccessibleName = ProtectedStrings.Get(-1303784569 ^ -1304114731);
            this.printCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.printCheckBox.AutoSize = true;
            this.printCheckBox.Checked = true;
            this.printCheckBox.CheckState = CheckState.Checked;
            this.printCheckBox.Location = new System.Drawing.Point(12, 427);
            this.printCheckBox.Name = ProtectedStrings.Get(-1491505953 ^ -1491834271);
            this.printCheckBox.Size = new System.Drawing.Size(215, 17);
            this.printCheckBox.TabIndex = 3;
            this.printCheckBox.Text = ProtectedStrings.Get(-1491505953 ^ -1491831155);
            this.printCheckBox.UseVisualStyleBackColor = true;
            this.bottomStripLabel.BackColor = Color.FromArgb(255, 192, 128);
            this.bottomStripLabel.Dock = DockStyle.Bottom;
            this.bottomStripLabel.Location = new System.Drawing.Point(0, 453);
            this.bottomStripLabel.Name = ProtectedStrings.Get(-1450206819 ^ -1450942899);
            this.bottomStripLabel.Size = new System.Drawing.Size(894, 5);
            this.bottomStripLabel.TabIndex = 17;
            this.bottomStripLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.hintLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.hintLabel.AutoSize = true;
            this.hintLabel.ForeColor = Color.Blue;
            this.hintLabel.Location = new System.Drawing.Point(365, 428);
            this.hintLabel.Name = ProtectedStrings.Get(-793172157 ^ -793180001);
            this.hintLabel.Size = new System.Drawing.Size(164, 13);
            this.hintLabel.TabIndex = 308;
            this.hintLabel.Text = ProtectedStrings.Get(275406766 ^ 275795778);
            this.refreshGoodsButton.Enabled = false;
            this.refreshGoodsButton.Image = Resources.Refresh_13;
            this.refreshGoodsButton.Location = new System.Drawing.Point(478, 83);
            this.refreshGoodsButton.Name = ProtectedStrings.Get(unchecked(-1894780959 + 349886058) ^ -1545085095);
            this.refreshGoodsButton.Size = new System.Drawing.Size(21, 21);
            this.refreshGoodsButton.TabIndex = 18;
            this.toolTip.SetToolTip(this.refreshGoodsButton, ProtectedStrings.Get(-1416365556 ^ -1415650584));
            this.refreshGoodsButton.UseVisualStyleBackColor = true;
            this.refreshGoodsButton.Click += new System.EventHandler(this.ButtonWarehousesManage_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new System.Drawing.Size(894, 458);
            base.Controls.Add(this.hintLabel);
            base.Controls.Add(this.bottomStripLabel);
            base.Controls.Add(this.printCheckBox);
            base.Controls.Add(this.mainGroupBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject(ProtectedStrings.Get(312821437 ^ 312861731));
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = ProtectedStrings.Get(-527679507 ^ -527020619);
            this.Text = ProtectedStrings.Get(-(345825113) ^ -344370465);
            base.FormClosing += new FormClosingEventHandler(this.FactorSellAddForm_FormClosing);
            base.Load += new System.EventHandler(this.PreSellAddForm_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSForm_KeyDown);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.totalsPanel.ResumeLayout(false);
            this.totalsPanel.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
