namespace TalveBex.Factor {
    #region Using NameSpace

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    #endregion

    public partial class BackAddForm : LocalForm {
        #region " Designer "

        /// <summary>
        /// Builds the dialog; serviceComboBox and otherItemTextBox start hidden and disabled,
        /// sharing productComboBox's location.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( BackAddForm ) );
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.headerValidator = new ValidatorExtender( this.components );
            this.customerComboBox = new EasyCompletionComboBox();
            this.cashAmountTextBox = new NumericTextBox();
            this.creditAmountTextBox = new NumericTextBox();
            this.barNoTextBox = new TextBox();
            this.datePicker = new ValdaLor.EasyDateTime();
            this.paymentMethodComboBox = new ComboBox();
            this.priceTextBox = new NumericTextBox();
            this.quantityTextBox = new NumericTextBox();
            this.rowValidator = new ValidatorExtender( this.components );
            this.productComboBox = new EasyCompletionComboBox();
            this.serviceComboBox = new EasyCompletionComboBox();
            this.otherItemTextBox = new TextBox();
            this.discountTextBox = new NumericTextBox();
            this.taxTextBox = new NumericTextBox();
            this.mainGroupBox = new GroupBox();
            this.customerInfoButton = new Button();
            this.taxPercentTextBox = new NumericTextBox();
            this.taxPercentLabel = new Label();
            this.taxLabel = new Label();
            this.discountPercentTextBox = new NumericTextBox();
            this.discountPercentLabel = new Label();
            this.rowAmountTextBox = new NumericTextBox();
            this.rowAmountLabel = new Label();
            this.netAmountTextBox = new NumericTextBox();
            this.netAmountLabel = new Label();
            this.discountLabel = new Label();
            this.editRowButton = new Button();
            this.rowDescriptionTextBox = new TextBox();
            this.rowDescriptionLabel = new Label();
            this.stockTextBox = new NumericTextBox();
            this.stockLabel = new Label();
            this.moveLastButton = new Button();
            this.moveDownButton = new Button();
            this.moveUpButton = new Button();
            this.moveFirstButton = new Button();
            this.editItemButton = new Button();
            this.serviceLabel = new Label();
            this.productLabel = new Label();
            this.otherItemLabel = new Label();
            this.otherRadioButton = new RadioButton();
            this.newProductButton = new Button();
            this.newCustomerButton = new Button();
            this.serviceRadioButton = new RadioButton();
            this.productRadioButton = new RadioButton();
            this.rowKindLabel = new Label();
            this.barNoLabel = new Label();
            this.deleteRowButton = new Button();
            this.addRowButton = new Button();
            this.descriptionTextBox = new TextBox();
            this.descriptionLabel = new Label();
            this.customerLabel = new Label();
            this.dateLabel = new Label();
            this.rowsListView = new ListView();
            this.rowsColumn1 = new ColumnHeader();
            this.rowsColumn2 = new ColumnHeader();
            this.rowsColumn3 = new ColumnHeader();
            this.rowsColumn4 = new ColumnHeader();
            this.rowsColumn5 = new ColumnHeader();
            this.rowsColumn6 = new ColumnHeader();
            this.rowsColumn7 = new ColumnHeader();
            this.rowsColumn8 = new ColumnHeader();
            this.rowsColumn9 = new ColumnHeader();
            this.rowsColumn10 = new ColumnHeader();
            this.priceLabel = new Label();
            this.stockUnitLabel = new Label();
            this.quantityLabel = new Label();
            this.paymentGroupBox = new GroupBox();
            this.paymentListPanel = new Panel();
            this.paymentListView = new ListView();
            this.paymentsColumn1 = new ColumnHeader();
            this.paymentsColumn2 = new ColumnHeader();
            this.paymentsColumn3 = new ColumnHeader();
            this.paymentsColumn4 = new ColumnHeader();
            this.paymentsColumn5 = new ColumnHeader();
            this.paymentsColumn6 = new ColumnHeader();
            this.paymentToolStrip = new ToolStrip();
            this.addPaymentButton = new ToolStripButton();
            this.deletePaymentButton = new ToolStripButton();
            this.resizePaymentListButton = new ToolStripButton();
            this.paymentStatusStrip = new StatusStrip();
            this.paymentStatusLabel1 = new ToolStripStatusLabel();
            this.paymentStatusLabel2 = new ToolStripStatusLabel();
            this.paymentStatusLabel3 = new ToolStripStatusLabel();
            this.paymentStatusLabel4 = new ToolStripStatusLabel();
            this.paymentStatusLabel5 = new ToolStripStatusLabel();
            this.paymentStatusLabel6 = new ToolStripStatusLabel();
            this.paymentDescriptionTextBox = new TextBox();
            this.paymentDescriptionLabel = new Label();
            this.paymentTypeComboBox = new ComboBox();
            this.paymentTypeLabel = new Label();
            this.totalsPanel = new Panel();
            this.totalAmountTextBox = new NumericTextBox();
            this.totalAmountLabel = new Label();
            this.cashAmountLabel = new Label();
            this.creditAmountLabel = new Label();
            this.creditPercentLabel = new Label();
            this.cashPercentLabel = new Label();
            this.creditPercentTextBox = new NumericTextBox();
            this.cashPercentTextBox = new NumericTextBox();
            this.payableAmountLabel = new Label();
            this.payableAmountTextBox = new NumericTextBox();
            this.optionCheckBox = new CheckBox();
            this.toolTip = new ToolTip( this.components );
            this.bottomLineLabel = new Label();
            this.hintLabel = new Label();
            this.mainGroupBox.SuspendLayout();
            this.paymentGroupBox.SuspendLayout();
            this.paymentListPanel.SuspendLayout();
            this.paymentToolStrip.SuspendLayout();
            this.paymentStatusStrip.SuspendLayout();
            this.totalsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point( 726, 512 );
            this.okButton.Name = StringTable.Default.Get( -758537276 ^ -758545060 );
            this.okButton.Size = new Size( 75, 23 );
            this.okButton.TabIndex = 1;
            this.okButton.Text = StringTable.Default.Get( -1435525781 ^ -1436263727 );
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler( this.InSave_Button_Click );
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point( 807, 512 );
            this.cancelButton.Name = StringTable.Default.Get( -1099524981 ^ -1099539995 );
            this.cancelButton.Size = new Size( 75, 23 );
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = StringTable.Default.Get( 1057651064 ^ 1057666300 );
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler( this.Cancel_Button_Click );
            // 
            // headerValidator
            // 
            this.headerValidator.ValidatePro += new EventHandler<ValidateProEventArgs>( this.FactorValidator_ValidatePro );
            // 
            // customerComboBox
            // 
            this.customerComboBox.AccessibleName = StringTable.Default.Get( -954350404 ^ -955790864 );
            this.customerComboBox.DropDownHeight = 300;
            this.customerComboBox.FormattingEnabled = true;
            this.customerComboBox.HighlightMatches = false;
            this.customerComboBox.IntegralHeight = false;
            this.customerComboBox.Location = new Point( 532, 303 );
            this.customerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.customerComboBox.Name = StringTable.Default.Get( 491565248 ^ 490748982 );
            this.headerValidator.SetRequired( this.customerComboBox, true );
            this.customerComboBox.Size = new Size( 253, 21 );
            this.customerComboBox.TabIndex = 203;
            this.customerComboBox.SelectedIndexChanged += new EventHandler( this.cmbFactorTarigh_TextChanged );
            // 
            // cashAmountTextBox
            // 
            this.cashAmountTextBox.AcceptNegative = false;
            this.cashAmountTextBox.AccessibleName = StringTable.Default.Get( 176979950 >> 5 ^ 5528321 );
            this.cashAmountTextBox.Format = StringTable.Default.Get( 520529216 >> 2 ^ 130133008 );
            this.cashAmountTextBox.HasDecimal = true;
            this.cashAmountTextBox.Location = new Point( 77, 39 );
            this.cashAmountTextBox.MaxLength = 17;
            this.cashAmountTextBox.Name = StringTable.Default.Get( -925280436 ^ -926723352 );
            this.headerValidator.SetRequired( this.cashAmountTextBox, true );
            this.cashAmountTextBox.RightToLeft = RightToLeft.No;
            this.cashAmountTextBox.Size = new Size( 117, 21 );
            this.cashAmountTextBox.TabIndex = 208;
            this.cashAmountTextBox.Text = StringTable.Default.Get( unchecked( -1894780959 + 349886058 ) ^ -1544896079 );
            this.cashAmountTextBox.TextChanged += new EventHandler( this.SumTextBox_Leave );
            // 
            // creditAmountTextBox
            // 
            this.creditAmountTextBox.AcceptNegative = false;
            this.creditAmountTextBox.AccessibleName = StringTable.Default.Get( 875061464 ^ 874935006 );
            this.creditAmountTextBox.Format = StringTable.Default.Get( ~-200805825 ^ 200804480 );
            this.creditAmountTextBox.HasDecimal = true;
            this.creditAmountTextBox.Location = new Point( 77, 66 );
            this.creditAmountTextBox.MaxLength = 17;
            this.creditAmountTextBox.Name = StringTable.Default.Get( -1367278326 ^ -1367288842 );
            this.headerValidator.SetRequired( this.creditAmountTextBox, true );
            this.creditAmountTextBox.RightToLeft = RightToLeft.No;
            this.creditAmountTextBox.Size = new Size( 117, 21 );
            this.creditAmountTextBox.TabIndex = 210;
            this.creditAmountTextBox.Text = StringTable.Default.Get( 812739800 ^ -1284414056 ^ -2097148230 );
            this.creditAmountTextBox.TextChanged += new EventHandler( this.SumTextBox_Leave );
            // 
            // barNoTextBox
            // 
            this.barNoTextBox.AccessibleName = StringTable.Default.Get( 144235526 ^ 143733706 );
            this.barNoTextBox.Location = new Point( 677, 276 );
            this.barNoTextBox.Name = StringTable.Default.Get( -1967434004 ^ -1967674444 );
            this.headerValidator.SetRequired( this.barNoTextBox, true );
            this.barNoTextBox.RightToLeft = RightToLeft.No;
            this.barNoTextBox.Size = new Size( 108, 21 );
            this.barNoTextBox.TabIndex = 201;
            // 
            // datePicker
            // 
            this.datePicker.AccessibleName = StringTable.Default.Get( -1884560593 ^ -1884559391 );
            this.datePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.datePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.datePicker.Font = new Font( StringTable.Default.Get( unchecked( 1161954368 + -1381905580 ) ^ -219952110 ), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.datePicker.Location = new Point( 505, 275 );
            this.datePicker.Name = StringTable.Default.Get( 1448029553 ^ 1448028589 );
            this.headerValidator.SetRequired( this.datePicker, true );
            this.datePicker.RightToLeft = RightToLeft.No;
            this.datePicker.Size = new Size( 108, 22 );
            this.datePicker.TabIndex = 202;
            this.datePicker.UsePersianFormat = true;
            // 
            // paymentMethodComboBox
            // 
            this.paymentMethodComboBox.AccessibleName = StringTable.Default.Get( unchecked( 856544959 - -899942162 ) ^ 1756558087 );
            this.paymentMethodComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.paymentMethodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paymentMethodComboBox.FormattingEnabled = true;
            this.paymentMethodComboBox.Location = new Point( 36, 15 );
            this.paymentMethodComboBox.Name = StringTable.Default.Get( 1061529284 ^ 1061530392 );
            this.headerValidator.SetRequired( this.paymentMethodComboBox, true );
            this.paymentMethodComboBox.Size = new Size( 158, 21 );
            this.paymentMethodComboBox.TabIndex = 309;
            // 
            // priceTextBox
            // 
            this.priceTextBox.AcceptNegative = false;
            this.priceTextBox.AccessibleName = StringTable.Default.Get( 948062718 ^ 948801752 );
            this.priceTextBox.Format = StringTable.Default.Get( -2065875670 ^ -2065876886 );
            this.priceTextBox.HasDecimal = true;
            this.priceTextBox.Location = new Point( 275, 56 );
            this.priceTextBox.MaxLength = 17;
            this.priceTextBox.Name = StringTable.Default.Get( 667024832 ^ 854086197 ^ 355707467 );
            this.rowValidator.SetRequired( this.priceTextBox, true );
            this.priceTextBox.RightToLeft = RightToLeft.No;
            this.priceTextBox.Size = new Size( 90, 21 );
            this.priceTextBox.TabIndex = 7;
            this.priceTextBox.Text = StringTable.Default.Get( -872298405 ^ -872296543 );
            this.priceTextBox.TextChanged += new EventHandler( this.txtSaleOutReturnDiscount_TextChanged );
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.AcceptNegative = false;
            this.quantityTextBox.AccessibleName = StringTable.Default.Get( unchecked( 1988955134 + -1281636557 ) ^ 707324053 );
            this.quantityTextBox.Format = StringTable.Default.Get( 428726138 >> 2 ^ 107180580 );
            this.quantityTextBox.HasDecimal = true;
            this.quantityTextBox.Location = new Point( 275, 29 );
            this.quantityTextBox.MaxLength = 17;
            this.quantityTextBox.Name = StringTable.Default.Get( unchecked( 1546810757 + 1155095977 ) ^ -1593364802 );
            this.rowValidator.SetRequired( this.quantityTextBox, true );
            this.quantityTextBox.RightToLeft = RightToLeft.No;
            this.quantityTextBox.Size = new Size( 90, 21 );
            this.quantityTextBox.TabIndex = 6;
            this.quantityTextBox.Text = StringTable.Default.Get( ~-200805825 ^ 200810386 );
            this.quantityTextBox.TextChanged += new EventHandler( this.CountBox_TextChanged );
            // 
            // rowValidator
            // 
            this.rowValidator.ValidatePro += new EventHandler<ValidateProEventArgs>( this.ItemValidator_ValidatePro );
            // 
            // productComboBox
            // 
            this.productComboBox.AccessibleName = StringTable.Default.Get( -846120889 >> 5 ^ -26431096 );
            this.productComboBox.DropDownWidth = 390;
            this.productComboBox.FormattingEnabled = true;
            this.productComboBox.HighlightMatches = false;
            this.productComboBox.Location = new Point( 505, 56 );
            this.productComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.productComboBox.Name = StringTable.Default.Get( 346546972 ^ 346522284 );
            this.rowValidator.SetRequired( this.productComboBox, true );
            this.productComboBox.Size = new Size( 280, 21 );
            this.productComboBox.TabIndex = 3;
            this.productComboBox.SelectedIndexChanged += new EventHandler( this.ProductsComboBox1_SelectedIndexChanged );
            // 
            // serviceComboBox
            // 
            this.serviceComboBox.AccessibleName = StringTable.Default.Get( 491565248 ^ 491085684 );
            this.serviceComboBox.Enabled = false;
            this.serviceComboBox.FormattingEnabled = true;
            this.serviceComboBox.HighlightMatches = false;
            this.serviceComboBox.Location = new Point( 505, 56 );
            this.serviceComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.serviceComboBox.Name = StringTable.Default.Get( -321626550 ^ -321346768 );
            this.rowValidator.SetRequired( this.serviceComboBox, true );
            this.serviceComboBox.Size = new Size( 280, 21 );
            this.serviceComboBox.TabIndex = 3;
            this.serviceComboBox.Visible = false;
            // 
            // otherItemTextBox
            // 
            this.otherItemTextBox.AccessibleName = StringTable.Default.Get( ~-1046345579 ^ 1045492918 );
            this.otherItemTextBox.Enabled = false;
            this.otherItemTextBox.Location = new Point( 505, 56 );
            this.otherItemTextBox.Name = StringTable.Default.Get( unchecked( 1161954368 + -1381905580 ) ^ -219959632 );
            this.rowValidator.SetRequired( this.otherItemTextBox, true );
            this.otherItemTextBox.Size = new Size( 280, 21 );
            this.otherItemTextBox.TabIndex = 3;
            this.otherItemTextBox.TextAlign = HorizontalAlignment.Right;
            this.otherItemTextBox.Visible = false;
            this.otherItemTextBox.KeyUp += new KeyEventHandler( this.BarcodeTextBox_KeyDown );
            // 
            // discountTextBox
            // 
            this.discountTextBox.AcceptNegative = false;
            this.discountTextBox.AccessibleName = StringTable.Default.Get( 428726138 >> 2 ^ 107171104 );
            this.discountTextBox.Format = StringTable.Default.Get( -1416365556 ^ -1416364212 );
            this.discountTextBox.HasDecimal = true;
            this.discountTextBox.Location = new Point( 17, 30 );
            this.discountTextBox.MaxLength = 17;
            this.discountTextBox.Name = StringTable.Default.Get( 541223761 ^ 542666417 );
            this.rowValidator.SetRequired( this.discountTextBox, true );
            this.discountTextBox.RightToLeft = RightToLeft.No;
            this.discountTextBox.Size = new Size( 73, 21 );
            this.discountTextBox.TabIndex = 9;
            this.discountTextBox.Text = StringTable.Default.Get( 275406766 ^ 275404884 );
            this.discountTextBox.TextChanged += new EventHandler( this.txtFactorVat_TextChanged );
            // 
            // taxTextBox
            // 
            this.taxTextBox.AcceptNegative = false;
            this.taxTextBox.AccessibleName = StringTable.Default.Get( 1899181560 ^ 1899833342 );
            this.taxTextBox.Format = StringTable.Default.Get( 423162119 << 6 ^ 1312572544 );
            this.taxTextBox.HasDecimal = true;
            this.taxTextBox.Location = new Point( 17, 56 );
            this.taxTextBox.MaxLength = 17;
            this.taxTextBox.Name = StringTable.Default.Get( 1804126683 ^ 1804783571 );
            this.rowValidator.SetRequired( this.taxTextBox, true );
            this.taxTextBox.RightToLeft = RightToLeft.No;
            this.taxTextBox.Size = new Size( 73, 21 );
            this.taxTextBox.TabIndex = 11;
            this.taxTextBox.Text = StringTable.Default.Get( 1804126683 ^ 1804127777 );
            this.taxTextBox.TextChanged += new EventHandler( this.txtFactorVat_TextChanged );
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainGroupBox.Controls.Add( this.customerInfoButton );
            this.mainGroupBox.Controls.Add( this.taxPercentTextBox );
            this.mainGroupBox.Controls.Add( this.taxPercentLabel );
            this.mainGroupBox.Controls.Add( this.taxTextBox );
            this.mainGroupBox.Controls.Add( this.taxLabel );
            this.mainGroupBox.Controls.Add( this.discountPercentTextBox );
            this.mainGroupBox.Controls.Add( this.discountPercentLabel );
            this.mainGroupBox.Controls.Add( this.rowAmountTextBox );
            this.mainGroupBox.Controls.Add( this.rowAmountLabel );
            this.mainGroupBox.Controls.Add( this.netAmountTextBox );
            this.mainGroupBox.Controls.Add( this.netAmountLabel );
            this.mainGroupBox.Controls.Add( this.discountTextBox );
            this.mainGroupBox.Controls.Add( this.discountLabel );
            this.mainGroupBox.Controls.Add( this.editRowButton );
            this.mainGroupBox.Controls.Add( this.rowDescriptionTextBox );
            this.mainGroupBox.Controls.Add( this.rowDescriptionLabel );
            this.mainGroupBox.Controls.Add( this.stockTextBox );
            this.mainGroupBox.Controls.Add( this.stockLabel );
            this.mainGroupBox.Controls.Add( this.moveLastButton );
            this.mainGroupBox.Controls.Add( this.moveDownButton );
            this.mainGroupBox.Controls.Add( this.moveUpButton );
            this.mainGroupBox.Controls.Add( this.moveFirstButton );
            this.mainGroupBox.Controls.Add( this.editItemButton );
            this.mainGroupBox.Controls.Add( this.datePicker );
            this.mainGroupBox.Controls.Add( this.serviceLabel );
            this.mainGroupBox.Controls.Add( this.productLabel );
            this.mainGroupBox.Controls.Add( this.otherItemLabel );
            this.mainGroupBox.Controls.Add( this.otherItemTextBox );
            this.mainGroupBox.Controls.Add( this.otherRadioButton );
            this.mainGroupBox.Controls.Add( this.newProductButton );
            this.mainGroupBox.Controls.Add( this.newCustomerButton );
            this.mainGroupBox.Controls.Add( this.customerComboBox );
            this.mainGroupBox.Controls.Add( this.serviceRadioButton );
            this.mainGroupBox.Controls.Add( this.productRadioButton );
            this.mainGroupBox.Controls.Add( this.rowKindLabel );
            this.mainGroupBox.Controls.Add( this.productComboBox );
            this.mainGroupBox.Controls.Add( this.serviceComboBox );
            this.mainGroupBox.Controls.Add( this.quantityTextBox );
            this.mainGroupBox.Controls.Add( this.priceTextBox );
            this.mainGroupBox.Controls.Add( this.barNoTextBox );
            this.mainGroupBox.Controls.Add( this.barNoLabel );
            this.mainGroupBox.Controls.Add( this.deleteRowButton );
            this.mainGroupBox.Controls.Add( this.addRowButton );
            this.mainGroupBox.Controls.Add( this.descriptionTextBox );
            this.mainGroupBox.Controls.Add( this.descriptionLabel );
            this.mainGroupBox.Controls.Add( this.customerLabel );
            this.mainGroupBox.Controls.Add( this.dateLabel );
            this.mainGroupBox.Controls.Add( this.rowsListView );
            this.mainGroupBox.Controls.Add( this.priceLabel );
            this.mainGroupBox.Controls.Add( this.stockUnitLabel );
            this.mainGroupBox.Controls.Add( this.quantityLabel );
            this.mainGroupBox.Controls.Add( this.paymentGroupBox );
            this.mainGroupBox.Controls.Add( this.totalsPanel );
            this.mainGroupBox.Location = new Point( 12, 12 );
            this.mainGroupBox.Name = StringTable.Default.Get( 994147409 ^ 994148123 );
            this.mainGroupBox.Size = new Size( 870, 494 );
            this.mainGroupBox.TabIndex = 0;
            this.mainGroupBox.TabStop = false;
            this.mainGroupBox.Text = StringTable.Default.Get( -807976326 ^ -808628450 );
            // 
            // customerInfoButton
            // 
            this.customerInfoButton.Enabled = false;
            this.customerInfoButton.Image = TalveBex.Properties.Resources.InfoBlue_13;
            this.customerInfoButton.Location = new Point( 478, 302 );
            this.customerInfoButton.Name = StringTable.Default.Get( ~-1070040343 ^ 1071532046 );
            this.customerInfoButton.Size = new Size( 21, 21 );
            this.customerInfoButton.TabIndex = 405;
            this.toolTip.SetToolTip( this.customerInfoButton, StringTable.Default.Get( unchecked( -1408756045 + -752578939 ) ^ 2134206478 ) );
            this.customerInfoButton.UseVisualStyleBackColor = true;
            this.customerInfoButton.Click += new EventHandler( this.cmbFactorTarigh_SelectedIndexChanged );
            // 
            // taxPercentTextBox
            // 
            this.taxPercentTextBox.AcceptNegative = false;
            this.taxPercentTextBox.AccessibleName = StringTable.Default.Get( 275406766 ^ 275796520 );
            this.taxPercentTextBox.Format = StringTable.Default.Get( 491565248 ^ 491566906 );
            this.taxPercentTextBox.HasDecimal = true;
            this.taxPercentTextBox.Location = new Point( 120, 57 );
            this.taxPercentTextBox.MaxLength = 17;
            this.taxPercentTextBox.Name = StringTable.Default.Get( 1057651064 ^ 1058043110 );
            this.taxPercentTextBox.RightToLeft = RightToLeft.No;
            this.taxPercentTextBox.Size = new Size( 30, 21 );
            this.taxPercentTextBox.TabIndex = 10;
            this.taxPercentTextBox.Text = StringTable.Default.Get( 275406766 ^ 275404884 );
            this.taxPercentTextBox.TextChanged += new EventHandler( this.txtFactorTotalPrice_TextChanged );
            // 
            // taxPercentLabel
            // 
            this.taxPercentLabel.AutoSize = true;
            this.taxPercentLabel.Location = new Point( 96, 60 );
            this.taxPercentLabel.Name = StringTable.Default.Get( -758537276 ^ -758526626 );
            this.taxPercentLabel.Size = new Size( 18, 13 );
            this.taxPercentLabel.TabIndex = 404;
            this.taxPercentLabel.Text = StringTable.Default.Get( 1307431465 ^ 1306777749 );
            // 
            // taxLabel
            // 
            this.taxLabel.AutoSize = true;
            this.taxLabel.Location = new Point( 156, 60 );
            this.taxLabel.Name = StringTable.Default.Get( 1290231178 ^ 1291669568 );
            this.taxLabel.Size = new Size( 39, 13 );
            this.taxLabel.TabIndex = 403;
            this.taxLabel.Text = StringTable.Default.Get( -846120889 >> 5 ^ -25787362 );
            // 
            // discountPercentTextBox
            // 
            this.discountPercentTextBox.AcceptNegative = false;
            this.discountPercentTextBox.AccessibleName = StringTable.Default.Get( 2077970548 ^ -1550610043 ^ -665662345 );
            this.discountPercentTextBox.Format = StringTable.Default.Get( unchecked( -1239677399 + -1004297193 ) ^ 2050993594 );
            this.discountPercentTextBox.HasDecimal = true;
            this.discountPercentTextBox.Location = new Point( 120, 29 );
            this.discountPercentTextBox.MaxLength = 17;
            this.discountPercentTextBox.Name = StringTable.Default.Get( -793172157 ^ -794613075 );
            this.discountPercentTextBox.RightToLeft = RightToLeft.No;
            this.discountPercentTextBox.Size = new Size( 30, 21 );
            this.discountPercentTextBox.TabIndex = 8;
            this.discountPercentTextBox.Text = StringTable.Default.Get( 312821437 ^ 312820039 );
            this.discountPercentTextBox.TextChanged += new EventHandler( this.txtFactorVat_TextChanged_1 );
            // 
            // discountPercentLabel
            // 
            this.discountPercentLabel.AutoSize = true;
            this.discountPercentLabel.Location = new Point( 96, 32 );
            this.discountPercentLabel.Name = StringTable.Default.Get( 408332891 >> 2 ^ 102079268 );
            this.discountPercentLabel.Size = new Size( 18, 13 );
            this.discountPercentLabel.TabIndex = 310;
            this.discountPercentLabel.Text = StringTable.Default.Get( ~-1544833299 ^ 1545225134 );
            // 
            // rowAmountTextBox
            // 
            this.rowAmountTextBox.AcceptNegative = false;
            this.rowAmountTextBox.AccessibleName = StringTable.Default.Get( 1079162343 ^ 1079864647 );
            this.rowAmountTextBox.BackColor = Color.FromArgb( 255, 255, 192 );
            this.rowAmountTextBox.Format = StringTable.Default.Get( 312821437 ^ 312820733 );
            this.rowAmountTextBox.HasDecimal = true;
            this.rowAmountTextBox.Location = new Point( 275, 83 );
            this.rowAmountTextBox.MaxLength = 17;
            this.rowAmountTextBox.Name = StringTable.Default.Get( -1967434004 ^ -1969137418 );
            this.rowAmountTextBox.ReadOnly = true;
            this.rowAmountTextBox.RightToLeft = RightToLeft.No;
            this.rowAmountTextBox.Size = new Size( 90, 21 );
            this.rowAmountTextBox.TabIndex = 12;
            this.rowAmountTextBox.Text = StringTable.Default.Get( unchecked( -1561875805 + 929472971 ) ^ -632403052 );
            this.rowAmountTextBox.TextChanged += new EventHandler( this.txtFactorVat_TextChanged );
            // 
            // rowAmountLabel
            // 
            this.rowAmountLabel.AutoSize = true;
            this.rowAmountLabel.Location = new Point( 371, 86 );
            this.rowAmountLabel.Name = StringTable.Default.Get( 875061464 ^ 875040206 );
            this.rowAmountLabel.Size = new Size( 60, 13 );
            this.rowAmountLabel.TabIndex = 307;
            this.rowAmountLabel.Text = StringTable.Default.Get( -964567666 ^ -962866250 );
            // 
            // netAmountTextBox
            // 
            this.netAmountTextBox.AcceptNegative = false;
            this.netAmountTextBox.AccessibleName = StringTable.Default.Get( ~-967980411 ^ 968748102 );
            this.netAmountTextBox.BackColor = Color.FromArgb( 255, 255, 192 );
            this.netAmountTextBox.Format = StringTable.Default.Get( 144235526 ^ 144234822 );
            this.netAmountTextBox.HasDecimal = true;
            this.netAmountTextBox.Location = new Point( 17, 83 );
            this.netAmountTextBox.MaxLength = 17;
            this.netAmountTextBox.Name = StringTable.Default.Get( 2141036344 ^ 2139591030 );
            this.netAmountTextBox.ReadOnly = true;
            this.netAmountTextBox.RightToLeft = RightToLeft.No;
            this.netAmountTextBox.Size = new Size( 133, 21 );
            this.netAmountTextBox.TabIndex = 13;
            this.netAmountTextBox.Text = StringTable.Default.Get( 2012715298 ^ 2012716760 );
            // 
            // netAmountLabel
            // 
            this.netAmountLabel.AutoSize = true;
            this.netAmountLabel.Location = new Point( 156, 87 );
            this.netAmountLabel.Name = StringTable.Default.Get( -1635851588 ^ -1635855422 );
            this.netAmountLabel.Size = new Size( 53, 13 );
            this.netAmountLabel.TabIndex = 305;
            this.netAmountLabel.Text = StringTable.Default.Get( unchecked( 1469225308 + -332738239 ) ^ 1135043821 );
            // 
            // discountLabel
            // 
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new Point( 156, 33 );
            this.discountLabel.Name = StringTable.Default.Get( -345825113 ^ -345813931 );
            this.discountLabel.Size = new Size( 41, 13 );
            this.discountLabel.TabIndex = 304;
            this.discountLabel.Text = StringTable.Default.Get( ~1037563468 ^ -1036051581 );
            // 
            // editRowButton
            // 
            this.editRowButton.BackColor = SystemColors.Control;
            this.editRowButton.Enabled = false;
            this.editRowButton.Font = new Font( StringTable.Default.Get( 408332891 >> 2 ^ 102082832 ), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.editRowButton.Location = new Point( 99, 110 );
            this.editRowButton.Name = StringTable.Default.Get( -226477188 << 6 ^ -1608954736 );
            this.editRowButton.Size = new Size( 76, 31 );
            this.editRowButton.TabIndex = 21;
            this.editRowButton.Text = StringTable.Default.Get( ~1494061677 ^ -1493630792 );
            this.toolTip.SetToolTip( this.editRowButton, StringTable.Default.Get( unchecked( 1275744235 - 1203576093 ) ^ 71375128 ) );
            this.editRowButton.UseVisualStyleBackColor = false;
            this.editRowButton.Click += new EventHandler( this.ProductSelectButton_Click );
            // 
            // rowDescriptionTextBox
            // 
            this.rowDescriptionTextBox.AccessibleName = StringTable.Default.Get( 170044174 ^ 169972552 );
            this.rowDescriptionTextBox.Location = new Point( 505, 83 );
            this.rowDescriptionTextBox.Multiline = true;
            this.rowDescriptionTextBox.Name = StringTable.Default.Get( 1517244830 ^ 1516472346 );
            this.rowDescriptionTextBox.Size = new Size( 280, 33 );
            this.rowDescriptionTextBox.TabIndex = 14;
            // 
            // rowDescriptionLabel
            // 
            this.rowDescriptionLabel.AutoSize = true;
            this.rowDescriptionLabel.Location = new Point( 791, 86 );
            this.rowDescriptionLabel.Name = StringTable.Default.Get( 1899181560 ^ 1899200132 );
            this.rowDescriptionLabel.Size = new Size( 51, 13 );
            this.rowDescriptionLabel.TabIndex = 125;
            this.rowDescriptionLabel.Text = StringTable.Default.Get( unchecked( 1546810757 + 1155095977 ) ^ -1593054524 );
            // 
            // stockTextBox
            // 
            this.stockTextBox.AcceptNegative = true;
            this.stockTextBox.AccessibleName = StringTable.Default.Get( 1198137904 ^ 1197947794 );
            this.stockTextBox.BackColor = Color.FromArgb( 255, 255, 192 );
            this.stockTextBox.Format = StringTable.Default.Get( -1719753468 ^ -1719753986 );
            this.stockTextBox.HasDecimal = true;
            this.stockTextBox.Location = new Point( 652, 120 );
            this.stockTextBox.MaxLength = 17;
            this.stockTextBox.Name = StringTable.Default.Get( -2065779766 ^ -2065771962 );
            this.stockTextBox.ReadOnly = true;
            this.stockTextBox.RightToLeft = RightToLeft.No;
            this.stockTextBox.Size = new Size( 133, 21 );
            this.stockTextBox.TabIndex = 15;
            // 
            // stockLabel
            // 
            this.stockLabel.AutoSize = true;
            this.stockLabel.Location = new Point( 791, 124 );
            this.stockLabel.Name = StringTable.Default.Get( -1884560593 ^ -1884581905 );
            this.stockLabel.Size = new Size( 49, 13 );
            this.stockLabel.TabIndex = 122;
            this.stockLabel.Text = StringTable.Default.Get( 491565248 ^ 492662906 );
            // 
            // moveLastButton
            // 
            this.moveLastButton.Enabled = false;
            this.moveLastButton.Image = TalveBex.Properties.Resources.down_2;
            this.moveLastButton.Location = new Point( 17, 239 );
            this.moveLastButton.Name = StringTable.Default.Get( 1079162343 ^ 1080013301 );
            this.moveLastButton.Size = new Size( 21, 21 );
            this.moveLastButton.TabIndex = 104;
            this.moveLastButton.UseVisualStyleBackColor = true;
            this.moveLastButton.Click += new EventHandler( this.DownEndButton_Click );
            // 
            // moveDownButton
            // 
            this.moveDownButton.Enabled = false;
            this.moveDownButton.Image = TalveBex.Properties.Resources.down_1;
            this.moveDownButton.Location = new Point( 17, 209 );
            this.moveDownButton.Name = StringTable.Default.Get( -793172157 ^ -793500823 );
            this.moveDownButton.Size = new Size( 21, 21 );
            this.moveDownButton.TabIndex = 103;
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new EventHandler( this.DownButton_Click );
            // 
            // moveUpButton
            // 
            this.moveUpButton.Enabled = false;
            this.moveUpButton.Image = TalveBex.Properties.Resources.up_1;
            this.moveUpButton.Location = new Point( 17, 179 );
            this.moveUpButton.Name = StringTable.Default.Get( 1861977500 ^ 1861648800 );
            this.moveUpButton.Size = new Size( 21, 21 );
            this.moveUpButton.TabIndex = 102;
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new EventHandler( this.UpbutTon_Click );
            // 
            // moveFirstButton
            // 
            this.moveFirstButton.Enabled = false;
            this.moveFirstButton.Image = TalveBex.Properties.Resources.up_2;
            this.moveFirstButton.Location = new Point( 17, 149 );
            this.moveFirstButton.Name = StringTable.Default.Get( -2058712238 ^ -2058907880 );
            this.moveFirstButton.Size = new Size( 21, 21 );
            this.moveFirstButton.TabIndex = 101;
            this.moveFirstButton.UseVisualStyleBackColor = true;
            this.moveFirstButton.Click += new EventHandler( this.UpEndButton_Click );
            // 
            // editItemButton
            // 
            this.editItemButton.Enabled = false;
            this.editItemButton.Image = TalveBex.Properties.Resources.Edit_13;
            this.editItemButton.Location = new Point( 451, 56 );
            this.editItemButton.Name = StringTable.Default.Get( -1444247061 << 5 ^ 1028338660 );
            this.editItemButton.Size = new Size( 21, 21 );
            this.editItemButton.TabIndex = 17;
            this.toolTip.SetToolTip( this.editItemButton, StringTable.Default.Get( 1994744645 ^ 1996451297 ) );
            this.editItemButton.UseVisualStyleBackColor = true;
            this.editItemButton.Click += new EventHandler( this.AddItemButton_Click );
            // 
            // serviceLabel
            // 
            this.serviceLabel.AutoSize = true;
            this.serviceLabel.Location = new Point( 791, 59 );
            this.serviceLabel.Name = StringTable.Default.Get( -1217072273 ^ -1216744069 );
            this.serviceLabel.Size = new Size( 58, 13 );
            this.serviceLabel.TabIndex = 100;
            this.serviceLabel.Text = StringTable.Default.Get( -345825113 ^ -345102707 );
            this.serviceLabel.Visible = false;
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new Point( 791, 59 );
            this.productLabel.Name = StringTable.Default.Get( -102519951 ^ -102511781 );
            this.productLabel.Size = new Size( 42, 13 );
            this.productLabel.TabIndex = 99;
            this.productLabel.Text = StringTable.Default.Get( unchecked( -1408756045 + -752578939 ) ^ 2132835554 );
            // 
            // otherItemLabel
            // 
            this.otherItemLabel.AutoSize = true;
            this.otherItemLabel.Location = new Point( 791, 59 );
            this.otherItemLabel.Name = StringTable.Default.Get( -2065779766 ^ -2066499752 );
            this.otherItemLabel.Size = new Size( 50, 13 );
            this.otherItemLabel.TabIndex = 101;
            this.otherItemLabel.Text = StringTable.Default.Get( 176979950 >> 5 ^ 5859157 );
            this.otherItemLabel.Visible = false;
            // 
            // otherRadioButton
            // 
            this.otherRadioButton.AccessibleName = StringTable.Default.Get( -1217072273 ^ -1216743631 );
            this.otherRadioButton.AutoSize = true;
            this.otherRadioButton.Location = new Point( 505, 30 );
            this.otherRadioButton.Name = StringTable.Default.Get( -551650198 << 6 ^ -946725130 );
            this.otherRadioButton.Size = new Size( 64, 17 );
            this.otherRadioButton.TabIndex = 2;
            this.otherRadioButton.Text = StringTable.Default.Get( 346546972 ^ 346742976 );
            this.otherRadioButton.UseVisualStyleBackColor = true;
            this.otherRadioButton.CheckedChanged += new EventHandler( this.BackSelectPersonRadioButton_CheckedChanged );
            // 
            // newProductButton
            // 
            this.newProductButton.Image = TalveBex.Properties.Resources.plus;
            this.newProductButton.Location = new Point( 478, 56 );
            this.newProductButton.Name = StringTable.Default.Get( -226477188 << 6 ^ -1610359868 );
            this.newProductButton.Size = new Size( 21, 21 );
            this.newProductButton.TabIndex = 16;
            this.toolTip.SetToolTip( this.newProductButton, StringTable.Default.Get( -226477188 << 6 ^ -1610359838 ) );
            this.newProductButton.UseVisualStyleBackColor = true;
            this.newProductButton.Click += new EventHandler( this.BackAddProductButton_Click );
            // 
            // newCustomerButton
            // 
            this.newCustomerButton.Image = TalveBex.Properties.Resources.plus;
            this.newCustomerButton.Location = new Point( 505, 302 );
            this.newCustomerButton.Name = StringTable.Default.Get( 247937210 ^ 248134720 );
            this.newCustomerButton.Size = new Size( 21, 21 );
            this.newCustomerButton.TabIndex = 204;
            this.toolTip.SetToolTip( this.newCustomerButton, StringTable.Default.Get( -351655097 ^ -351850927 ) );
            this.newCustomerButton.UseVisualStyleBackColor = true;
            this.newCustomerButton.Click += new EventHandler( this.BackAddPersonButton_Click );
            // 
            // serviceRadioButton
            // 
            this.serviceRadioButton.AccessibleName = StringTable.Default.Get( unchecked( 1988955134 + -1281636557 ) ^ 707123055 );
            this.serviceRadioButton.AutoSize = true;
            this.serviceRadioButton.Location = new Point( 613, 30 );
            this.serviceRadioButton.Name = StringTable.Default.Get( -964567666 ^ -963848028 );
            this.serviceRadioButton.Size = new Size( 72, 17 );
            this.serviceRadioButton.TabIndex = 1;
            this.serviceRadioButton.Text = StringTable.Default.Get( unchecked( 1185986605 + -1007712080 ) ^ 178892649 );
            this.serviceRadioButton.UseVisualStyleBackColor = true;
            this.serviceRadioButton.CheckedChanged += new EventHandler( this.BackSelectPersonRadioButton_CheckedChanged );
            // 
            // productRadioButton
            // 
            this.productRadioButton.AccessibleName = StringTable.Default.Get( -1444247061 << 5 ^ 1029454142 );
            this.productRadioButton.AutoSize = true;
            this.productRadioButton.Checked = true;
            this.productRadioButton.Location = new Point( 729, 30 );
            this.productRadioButton.Name = StringTable.Default.Get( 980341013 ^ 979620947 );
            this.productRadioButton.Size = new Size( 56, 17 );
            this.productRadioButton.TabIndex = 0;
            this.productRadioButton.TabStop = true;
            this.productRadioButton.Text = StringTable.Default.Get( 1057651064 ^ 1057636658 );
            this.productRadioButton.UseVisualStyleBackColor = true;
            this.productRadioButton.CheckedChanged += new EventHandler( this.BackSelectPersonRadioButton_CheckedChanged );
            // 
            // rowKindLabel
            // 
            this.rowKindLabel.AutoSize = true;
            this.rowKindLabel.Location = new Point( 791, 32 );
            this.rowKindLabel.Name = StringTable.Default.Get( unchecked( 856544959 - -899942162 ) ^ 1756477129 );
            this.rowKindLabel.Size = new Size( 58, 13 );
            this.rowKindLabel.TabIndex = 95;
            this.rowKindLabel.Text = StringTable.Default.Get( 1330167568 >> 3 ^ 165941764 );
            // 
            // barNoLabel
            // 
            this.barNoLabel.AutoSize = true;
            this.barNoLabel.Location = new Point( 791, 279 );
            this.barNoLabel.Name = StringTable.Default.Get( -321626550 ^ -321630180 );
            this.barNoLabel.Size = new Size( 70, 13 );
            this.barNoLabel.TabIndex = 84;
            this.barNoLabel.Text = StringTable.Default.Get( 1994744645 ^ 1995319057 );
            // 
            // deleteRowButton
            // 
            this.deleteRowButton.BackColor = SystemColors.Control;
            this.deleteRowButton.Enabled = false;
            this.deleteRowButton.Font = new Font( StringTable.Default.Get( -1150421054 ^ -1150421948 ), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.deleteRowButton.Location = new Point( 17, 110 );
            this.deleteRowButton.Name = StringTable.Default.Get( 520529216 >> 2 ^ 130909286 );
            this.deleteRowButton.Size = new Size( 76, 31 );
            this.deleteRowButton.TabIndex = 22;
            this.deleteRowButton.Text = StringTable.Default.Get( -1367278326 ^ -1366585296 );
            this.toolTip.SetToolTip( this.deleteRowButton, StringTable.Default.Get( unchecked( 856544959 - -899942162 ) ^ 1757281779 ) );
            this.deleteRowButton.UseVisualStyleBackColor = false;
            this.deleteRowButton.Click += new EventHandler( this.BackDeleteButton_Click );
            // 
            // addRowButton
            // 
            this.addRowButton.BackColor = Color.FromArgb( 192, 255, 192 );
            this.addRowButton.Font = new Font( StringTable.Default.Get( -1312398776 ^ -1312398898 ), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.addRowButton.Location = new Point( 181, 110 );
            this.addRowButton.Name = StringTable.Default.Get( 1079162343 ^ 1079941291 );
            this.addRowButton.Size = new Size( 184, 31 );
            this.addRowButton.TabIndex = 20;
            this.addRowButton.Text = StringTable.Default.Get( 1475742669 ^ 1475085683 );
            this.addRowButton.UseVisualStyleBackColor = false;
            this.addRowButton.Click += new EventHandler( this.AddButton_Click );
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AcceptsReturn = true;
            this.descriptionTextBox.AccessibleName = StringTable.Default.Get( ~1436077993 ^ -1436284912 );
            this.descriptionTextBox.Location = new Point( 505, 330 );
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = StringTable.Default.Get( 158504609 ^ -149079393 ^ -26973622 );
            this.descriptionTextBox.Size = new Size( 280, 33 );
            this.descriptionTextBox.TabIndex = 205;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point( 791, 333 );
            this.descriptionLabel.Name = StringTable.Default.Get( -1303784569 ^ -1303799097 );
            this.descriptionLabel.Size = new Size( 51, 13 );
            this.descriptionLabel.TabIndex = 76;
            this.descriptionLabel.Text = StringTable.Default.Get( unchecked( 1279388893 + 1142834247 ) ^ -1872754482 );
            // 
            // customerLabel
            // 
            this.customerLabel.AutoSize = true;
            this.customerLabel.Location = new Point( 790, 306 );
            this.customerLabel.Name = StringTable.Default.Get( -1459781741 ^ -1459800083 );
            this.customerLabel.Size = new Size( 55, 13 );
            this.customerLabel.TabIndex = 70;
            this.customerLabel.Text = StringTable.Default.Get( -872298405 ^ -870594893 );
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new Point( 619, 279 );
            this.dateLabel.Name = StringTable.Default.Get( ~-967980411 ^ 967976906 );
            this.dateLabel.Size = new Size( 32, 13 );
            this.dateLabel.TabIndex = 67;
            this.dateLabel.Text = StringTable.Default.Get( -1320466367 ^ -1321169029 );
            // 
            // rowsListView
            // 
            this.rowsListView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rowsListView.Columns.AddRange( new ColumnHeader[] { this.rowsColumn1, this.rowsColumn2, this.rowsColumn3, this.rowsColumn4, this.rowsColumn5, this.rowsColumn6, this.rowsColumn7, this.rowsColumn8, this.rowsColumn9, this.rowsColumn10 } );
            this.rowsListView.FullRowSelect = true;
            this.rowsListView.GridLines = true;
            this.rowsListView.HideSelection = false;
            this.rowsListView.Location = new Point( 44, 147 );
            this.rowsListView.MultiSelect = false;
            this.rowsListView.Name = StringTable.Default.Get( -1635851588 ^ -1636485990 );
            this.rowsListView.RightToLeftLayout = true;
            this.rowsListView.Size = new Size( 826, 113 );
            this.rowsListView.TabIndex = 101;
            this.rowsListView.UseCompatibleStateImageBehavior = false;
            this.rowsListView.View = View.Details;
            this.rowsListView.ColumnClick += new ColumnClickEventHandler( this.OrderListView_ColumnClick );
            this.rowsListView.SelectedIndexChanged += new EventHandler( this.BackList_SelectedIndexChanged );
            this.rowsListView.DoubleClick += new EventHandler( this.ProductSelectButton_Click );
            // 
            // rowsColumn1
            // 
            this.rowsColumn1.Text = StringTable.Default.Get( -872298405 ^ -872288207 );
            this.rowsColumn1.Width = 35;
            // 
            // rowsColumn2
            // 
            this.rowsColumn2.Text = StringTable.Default.Get( 1549181892 ^ 1549783108 );
            this.rowsColumn2.Width = 180;
            // 
            // rowsColumn3
            // 
            this.rowsColumn3.Text = StringTable.Default.Get( 75937559 ^ 75927425 );
            this.rowsColumn3.Width = 50;
            // 
            // rowsColumn4
            // 
            this.rowsColumn4.Text = StringTable.Default.Get( -777899477 ^ -777909597 );
            this.rowsColumn4.Width = 50;
            // 
            // rowsColumn5
            // 
            this.rowsColumn5.Text = StringTable.Default.Get( -1312398776 ^ -1312179346 );
            this.rowsColumn5.Width = 70;
            // 
            // rowsColumn6
            // 
            this.rowsColumn6.Text = StringTable.Default.Get( unchecked( 1283519245 - -1186934943 ) ^ -1823474932 );
            this.rowsColumn6.Width = 80;
            // 
            // rowsColumn7
            // 
            this.rowsColumn7.Text = StringTable.Default.Get( -846120889 >> 5 ^ -26431172 );
            // 
            // rowsColumn8
            // 
            this.rowsColumn8.Text = StringTable.Default.Get( -948475466 ^ -948339792 );
            // 
            // rowsColumn9
            // 
            this.rowsColumn9.Text = StringTable.Default.Get( -2098359381 ^ -2099099425 );
            this.rowsColumn9.Width = 90;
            // 
            // rowsColumn10
            // 
            this.rowsColumn10.Text = StringTable.Default.Get( -1450206819 ^ -1450401317 );
            this.rowsColumn10.Width = 120;
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new Point( 371, 59 );
            this.priceLabel.Name = StringTable.Default.Get( 1804126683 ^ 1804135729 );
            this.priceLabel.Size = new Size( 61, 13 );
            this.priceLabel.TabIndex = 57;
            this.priceLabel.Text = StringTable.Default.Get( ~104558742 ^ -102858645 );
            // 
            // stockUnitLabel
            // 
            this.stockUnitLabel.Location = new Point( 585, 122 );
            this.stockUnitLabel.Name = StringTable.Default.Get( ~1037563468 ^ -1037543785 );
            this.stockUnitLabel.Size = new Size( 61, 13 );
            this.stockUnitLabel.TabIndex = 56;
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new Point( 371, 32 );
            this.quantityLabel.Name = StringTable.Default.Get( -1459781741 ^ -1459806087 );
            this.quantityLabel.Size = new Size( 66, 13 );
            this.quantityLabel.TabIndex = 56;
            this.quantityLabel.Text = StringTable.Default.Get( -1681968941 ^ -1682708113 );
            // 
            // paymentGroupBox
            // 
            this.paymentGroupBox.Controls.Add( this.paymentListPanel );
            this.paymentGroupBox.Controls.Add( this.paymentDescriptionTextBox );
            this.paymentGroupBox.Controls.Add( this.paymentDescriptionLabel );
            this.paymentGroupBox.Controls.Add( this.paymentMethodComboBox );
            this.paymentGroupBox.Controls.Add( this.paymentTypeComboBox );
            this.paymentGroupBox.Controls.Add( this.paymentTypeLabel );
            this.paymentGroupBox.Location = new Point( 8, 260 );
            this.paymentGroupBox.Name = StringTable.Default.Get( -1967434004 ^ -1969137162 );
            this.paymentGroupBox.Size = new Size( 464, 225 );
            this.paymentGroupBox.TabIndex = 400;
            this.paymentGroupBox.TabStop = false;
            // 
            // paymentListPanel
            // 
            this.paymentListPanel.Controls.Add( this.paymentListView );
            this.paymentListPanel.Controls.Add( this.paymentToolStrip );
            this.paymentListPanel.Controls.Add( this.paymentStatusStrip );
            this.paymentListPanel.Dock = DockStyle.Bottom;
            this.paymentListPanel.Location = new Point( 3, 73 );
            this.paymentListPanel.Name = StringTable.Default.Get( 667024832 ^ 854086197 ^ 355705035 );
            this.paymentListPanel.Size = new Size( 458, 149 );
            this.paymentListPanel.TabIndex = 311;
            // 
            // paymentListView
            // 
            this.paymentListView.Columns.AddRange( new ColumnHeader[] { this.paymentsColumn1, this.paymentsColumn2, this.paymentsColumn3, this.paymentsColumn4, this.paymentsColumn5, this.paymentsColumn6 } );
            this.paymentListView.Dock = DockStyle.Fill;
            this.paymentListView.FullRowSelect = true;
            this.paymentListView.GridLines = true;
            this.paymentListView.HideSelection = false;
            this.paymentListView.Location = new Point( 0, 25 );
            this.paymentListView.Name = StringTable.Default.Get( 1968068309 ^ 1968462223 );
            this.paymentListView.RightToLeftLayout = true;
            this.paymentListView.Size = new Size( 458, 102 );
            this.paymentListView.TabIndex = 69;
            this.paymentListView.UseCompatibleStateImageBehavior = false;
            this.paymentListView.View = View.Details;
            this.paymentListView.SelectedIndexChanged += new EventHandler( this.lvFinance_SelectedIndexChanged );
            // 
            // paymentsColumn1
            // 
            this.paymentsColumn1.Text = StringTable.Default.Get( 1168003964 ^ 1167176014 );
            // 
            // paymentsColumn2
            // 
            this.paymentsColumn2.Text = StringTable.Default.Get( 1517244830 ^ 1517245776 );
            this.paymentsColumn2.Width = 70;
            // 
            // paymentsColumn3
            // 
            this.paymentsColumn3.Text = StringTable.Default.Get( 993018747 >> 4 ^ 62740419 );
            this.paymentsColumn3.Width = 80;
            // 
            // paymentsColumn4
            // 
            this.paymentsColumn4.Text = StringTable.Default.Get( 2141036344 ^ 2141103266 );
            this.paymentsColumn4.Width = 70;
            // 
            // paymentsColumn5
            // 
            this.paymentsColumn5.Text = StringTable.Default.Get( -785065101 ^ -784861787 );
            this.paymentsColumn5.Width = 80;
            // 
            // paymentsColumn6
            // 
            this.paymentsColumn6.Text = StringTable.Default.Get( 1448029553 ^ 1447826743 );
            this.paymentsColumn6.Width = 80;
            // 
            // paymentToolStrip
            // 
            this.paymentToolStrip.Font = new Font( StringTable.Default.Get( ~1037563468 ^ -1037563339 ), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.paymentToolStrip.Items.AddRange( new ToolStripItem[] { this.addPaymentButton, this.deletePaymentButton, this.resizePaymentListButton } );
            this.paymentToolStrip.Location = new Point( 0, 0 );
            this.paymentToolStrip.Name = StringTable.Default.Get( -1312398776 ^ -1312370070 );
            this.paymentToolStrip.Size = new Size( 458, 25 );
            this.paymentToolStrip.TabIndex = 68;
            this.paymentToolStrip.Text = StringTable.Default.Get( -777899477 ^ -777879031 );
            // 
            // addPaymentButton
            // 
            this.addPaymentButton.Image = TalveBex.Properties.Resources.Add_16;
            this.addPaymentButton.ImageScaling = ToolStripItemImageScaling.None;
            this.addPaymentButton.ImageTransparentColor = Color.Magenta;
            this.addPaymentButton.Name = StringTable.Default.Get( 1693323376 ^ 1692547862 );
            this.addPaymentButton.Size = new Size( 52, 22 );
            this.addPaymentButton.Text = StringTable.Default.Get( ~104558742 ^ -103816585 );
            this.addPaymentButton.ToolTipText = StringTable.Default.Get( -1877390468 ^ -1877647118 );
            this.addPaymentButton.Click += new EventHandler( this.btnAddFinance_Click );
            // 
            // deletePaymentButton
            // 
            this.deletePaymentButton.Enabled = false;
            this.deletePaymentButton.Image = TalveBex.Properties.Resources.Delete_16;
            this.deletePaymentButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deletePaymentButton.ImageTransparentColor = Color.Magenta;
            this.deletePaymentButton.Name = StringTable.Default.Get( unchecked( -209348555 + -1914442192 ) ^ -2124047983 );
            this.deletePaymentButton.Size = new Size( 52, 22 );
            this.deletePaymentButton.Text = StringTable.Default.Get( unchecked( -1408756045 + -752578939 ) ^ 2133313538 );
            this.deletePaymentButton.ToolTipText = StringTable.Default.Get( 1861977500 ^ 1861723582 );
            this.deletePaymentButton.Click += new EventHandler( this.btnDeleteFinance_Click );
            // 
            // resizePaymentListButton
            // 
            this.resizePaymentListButton.Alignment = ToolStripItemAlignment.Right;
            this.resizePaymentListButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.resizePaymentListButton.Image = TalveBex.Properties.Resources.Resize_16;
            this.resizePaymentListButton.ImageScaling = ToolStripItemImageScaling.None;
            this.resizePaymentListButton.ImageTransparentColor = Color.Magenta;
            this.resizePaymentListButton.Name = StringTable.Default.Get( ~-1070040343 ^ 1070307510 );
            this.resizePaymentListButton.Size = new Size( 23, 22 );
            this.resizePaymentListButton.Text = StringTable.Default.Get( 1307431465 ^ 1306656291 );
            this.resizePaymentListButton.Click += new EventHandler( this.tsmCollopseAll_Click );
            // 
            // paymentStatusStrip
            // 
            this.paymentStatusStrip.Font = new Font( StringTable.Default.Get( unchecked( 1988955134 + -1281636557 ) ^ 707317943 ), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.paymentStatusStrip.Items.AddRange( new ToolStripItem[] { this.paymentStatusLabel1, this.paymentStatusLabel2, this.paymentStatusLabel3, this.paymentStatusLabel4, this.paymentStatusLabel5, this.paymentStatusLabel6 } );
            this.paymentStatusStrip.Location = new Point( 0, 127 );
            this.paymentStatusStrip.Name = StringTable.Default.Get( -1681968941 ^ -1681960177 );
            this.paymentStatusStrip.Size = new Size( 458, 22 );
            this.paymentStatusStrip.TabIndex = 70;
            this.paymentStatusStrip.Text = StringTable.Default.Get( 1517244830 ^ 1517236802 );
            // 
            // paymentStatusLabel1
            // 
            this.paymentStatusLabel1.Name = StringTable.Default.Get( 423162119 << 6 ^ 1312611906 );
            this.paymentStatusLabel1.Size = new Size( 36, 17 );
            this.paymentStatusLabel1.Text = StringTable.Default.Get( unchecked( 1926140698 + -1047873306 ) ^ 876615780 );
            // 
            // paymentStatusLabel2
            // 
            this.paymentStatusLabel2.Name = StringTable.Default.Get( 1861977500 ^ 1861950050 );
            this.paymentStatusLabel2.Size = new Size( 0, 17 );
            // 
            // paymentStatusLabel3
            // 
            this.paymentStatusLabel3.Name = StringTable.Default.Get( 1745344209 ^ 1745660761 );
            this.paymentStatusLabel3.Size = new Size( 12, 17 );
            this.paymentStatusLabel3.Text = StringTable.Default.Get( -1217072273 ^ -1217030517 );
            // 
            // paymentStatusLabel4
            // 
            this.paymentStatusLabel4.Name = StringTable.Default.Get( 922751694 ^ 923682548 );
            this.paymentStatusLabel4.Size = new Size( 52, 17 );
            this.paymentStatusLabel4.Text = StringTable.Default.Get( unchecked( 1185986605 + -1007712080 ) ^ 179180695 );
            // 
            // paymentStatusLabel5
            // 
            this.paymentStatusLabel5.Name = StringTable.Default.Get( 1968068309 ^ 1968109139 );
            this.paymentStatusLabel5.Size = new Size( 12, 17 );
            this.paymentStatusLabel5.Text = StringTable.Default.Get( 1823214336 ^ 1823305444 );
            // 
            // paymentStatusLabel6
            // 
            this.paymentStatusLabel6.Name = StringTable.Default.Get( ~-1384077923 ^ 1382372638 );
            this.paymentStatusLabel6.Size = new Size( 54, 17 );
            this.paymentStatusLabel6.Text = StringTable.Default.Get( 187141105 ^ 619649569 ^ 802332226 );
            // 
            // paymentDescriptionTextBox
            // 
            this.paymentDescriptionTextBox.AccessibleName = StringTable.Default.Get( 1057651064 ^ 1058043602 );
            this.paymentDescriptionTextBox.Location = new Point( 36, 44 );
            this.paymentDescriptionTextBox.Multiline = true;
            this.paymentDescriptionTextBox.Name = StringTable.Default.Get( 1088587136 ^ 1090030154 );
            this.paymentDescriptionTextBox.Size = new Size( 322, 20 );
            this.paymentDescriptionTextBox.TabIndex = 310;
            // 
            // paymentDescriptionLabel
            // 
            this.paymentDescriptionLabel.AutoSize = true;
            this.paymentDescriptionLabel.Location = new Point( 364, 45 );
            this.paymentDescriptionLabel.Name = StringTable.Default.Get( -1435525781 ^ -1434900217 );
            this.paymentDescriptionLabel.Size = new Size( 51, 13 );
            this.paymentDescriptionLabel.TabIndex = 307;
            this.paymentDescriptionLabel.Text = StringTable.Default.Get( 144235526 ^ 144238060 );
            // 
            // paymentTypeComboBox
            // 
            this.paymentTypeComboBox.AccessibleName = StringTable.Default.Get( 247937210 ^ 247726880 );
            this.paymentTypeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.paymentTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paymentTypeComboBox.FormattingEnabled = true;
            this.paymentTypeComboBox.Items.AddRange( new object[] {
                StringTable.Default.Get( 1290231178 ^ 1290089950 ),
                StringTable.Default.Get( 1898077380 ^ 1899516718 ),
                StringTable.Default.Get( -846120889 >> 5 ^ -25781816 ),
                StringTable.Default.Get( 270083595 ^ 268645937 ) } );
            this.paymentTypeComboBox.Location = new Point( 200, 15 );
            this.paymentTypeComboBox.Name = StringTable.Default.Get( 1057651064 ^ 1057371906 );
            this.paymentTypeComboBox.Size = new Size( 158, 21 );
            this.paymentTypeComboBox.TabIndex = 308;
            this.paymentTypeComboBox.SelectedIndexChanged += new EventHandler( this.BackEditDateTimeButton_Click );
            // 
            // paymentTypeLabel
            // 
            this.paymentTypeLabel.AutoSize = true;
            this.paymentTypeLabel.Location = new Point( 364, 18 );
            this.paymentTypeLabel.Name = StringTable.Default.Get( 491565248 ^ 491558288 );
            this.paymentTypeLabel.Size = new Size( 62, 13 );
            this.paymentTypeLabel.TabIndex = 306;
            this.paymentTypeLabel.Text = StringTable.Default.Get( ~-1070040343 ^ 1071568616 );
            // 
            // totalsPanel
            // 
            this.totalsPanel.Controls.Add( this.totalAmountTextBox );
            this.totalsPanel.Controls.Add( this.totalAmountLabel );
            this.totalsPanel.Controls.Add( this.cashAmountLabel );
            this.totalsPanel.Controls.Add( this.creditAmountLabel );
            this.totalsPanel.Controls.Add( this.creditPercentLabel );
            this.totalsPanel.Controls.Add( this.cashPercentLabel );
            this.totalsPanel.Controls.Add( this.cashAmountTextBox );
            this.totalsPanel.Controls.Add( this.creditAmountTextBox );
            this.totalsPanel.Controls.Add( this.creditPercentTextBox );
            this.totalsPanel.Controls.Add( this.cashPercentTextBox );
            this.totalsPanel.Controls.Add( this.payableAmountLabel );
            this.totalsPanel.Controls.Add( this.payableAmountTextBox );
            this.totalsPanel.Location = new Point( 523, 357 );
            this.totalsPanel.Name = StringTable.Default.Get( -1367278326 ^ -1365578398 );
            this.totalsPanel.Size = new Size( 330, 135 );
            this.totalsPanel.TabIndex = 300;
            // 
            // totalAmountTextBox
            // 
            this.totalAmountTextBox.AcceptNegative = false;
            this.totalAmountTextBox.AccessibleName = StringTable.Default.Get( ~1494061677 ^ -1493322446 );
            this.totalAmountTextBox.BackColor = Color.FromArgb( 255, 255, 192 );
            this.totalAmountTextBox.Format = StringTable.Default.Get( 1079162343 ^ 1079160999 );
            this.totalAmountTextBox.HasDecimal = true;
            this.totalAmountTextBox.Location = new Point( 77, 12 );
            this.totalAmountTextBox.MaxLength = 17;
            this.totalAmountTextBox.Name = StringTable.Default.Get( -964567666 ^ -962867954 );
            this.totalAmountTextBox.ReadOnly = true;
            this.totalAmountTextBox.RightToLeft = RightToLeft.No;
            this.totalAmountTextBox.Size = new Size( 184, 21 );
            this.totalAmountTextBox.TabIndex = 206;
            this.totalAmountTextBox.Text = StringTable.Default.Get( ~-1544833299 ^ 1544834792 );
            // 
            // totalAmountLabel
            // 
            this.totalAmountLabel.AutoSize = true;
            this.totalAmountLabel.Location = new Point( 267, 15 );
            this.totalAmountLabel.Name = StringTable.Default.Get( 1198137904 ^ 1198149428 );
            this.totalAmountLabel.Size = new Size( 60, 13 );
            this.totalAmountLabel.TabIndex = 59;
            this.totalAmountLabel.Text = StringTable.Default.Get( -925280436 ^ -926721676 );
            // 
            // cashAmountLabel
            // 
            this.cashAmountLabel.AutoSize = true;
            this.cashAmountLabel.Location = new Point( 267, 42 );
            this.cashAmountLabel.Name = StringTable.Default.Get( 1057651064 ^ 1057650504 );
            this.cashAmountLabel.Size = new Size( 41, 13 );
            this.cashAmountLabel.TabIndex = 72;
            this.cashAmountLabel.Text = StringTable.Default.Get( 176979950 >> 5 ^ 4420047 );
            // 
            // creditAmountLabel
            // 
            this.creditAmountLabel.AutoSize = true;
            this.creditAmountLabel.Location = new Point( 267, 69 );
            this.creditAmountLabel.Name = StringTable.Default.Get( 1927249465 ^ 1927238073 );
            this.creditAmountLabel.Size = new Size( 39, 13 );
            this.creditAmountLabel.TabIndex = 75;
            this.creditAmountLabel.Text = StringTable.Default.Get( 2012715298 ^ 2012058878 );
            // 
            // creditPercentLabel
            // 
            this.creditPercentLabel.AutoSize = true;
            this.creditPercentLabel.Location = new Point( 200, 69 );
            this.creditPercentLabel.Name = StringTable.Default.Get( 1375875704 ^ 1375877114 );
            this.creditPercentLabel.Size = new Size( 18, 13 );
            this.creditPercentLabel.TabIndex = 86;
            this.creditPercentLabel.Text = StringTable.Default.Get( 1861977500 ^ 1861586720 );
            // 
            // cashPercentLabel
            // 
            this.cashPercentLabel.AutoSize = true;
            this.cashPercentLabel.Location = new Point( 201, 42 );
            this.cashPercentLabel.Name = StringTable.Default.Get( 408332891 >> 2 ^ 102089148 );
            this.cashPercentLabel.Size = new Size( 18, 13 );
            this.cashPercentLabel.TabIndex = 86;
            this.cashPercentLabel.Text = StringTable.Default.Get( -1312398776 ^ -1312265996 );
            // 
            // creditPercentTextBox
            // 
            this.creditPercentTextBox.AcceptNegative = false;
            this.creditPercentTextBox.AccessibleName = StringTable.Default.Get( -253919207 ^ -253838607 );
            this.creditPercentTextBox.Format = StringTable.Default.Get( unchecked( 1275744235 - 1203576093 ) ^ 72168756 );
            this.creditPercentTextBox.HasDecimal = true;
            this.creditPercentTextBox.Location = new Point( 224, 66 );
            this.creditPercentTextBox.MaxLength = 17;
            this.creditPercentTextBox.Name = StringTable.Default.Get( -1596581626 ^ -1596451972 );
            this.creditPercentTextBox.RightToLeft = RightToLeft.No;
            this.creditPercentTextBox.Size = new Size( 37, 21 );
            this.creditPercentTextBox.TabIndex = 209;
            this.creditPercentTextBox.Text = StringTable.Default.Get( -807976326 ^ -807975552 );
            this.creditPercentTextBox.TextChanged += new EventHandler( this.DiscountUpTextBox_TextChanged );
            // 
            // cashPercentTextBox
            // 
            this.cashPercentTextBox.AcceptNegative = false;
            this.cashPercentTextBox.AccessibleName = StringTable.Default.Get( 1994744645 ^ 1996451523 );
            this.cashPercentTextBox.Format = StringTable.Default.Get( -1303784569 ^ -1303784323 );
            this.cashPercentTextBox.HasDecimal = true;
            this.cashPercentTextBox.Location = new Point( 225, 39 );
            this.cashPercentTextBox.MaxLength = 17;
            this.cashPercentTextBox.Name = StringTable.Default.Get( ~104558742 ^ -102850573 );
            this.cashPercentTextBox.RightToLeft = RightToLeft.No;
            this.cashPercentTextBox.Size = new Size( 37, 21 );
            this.cashPercentTextBox.TabIndex = 207;
            this.cashPercentTextBox.Text = StringTable.Default.Get( 1475742669 ^ 1475742775 );
            this.cashPercentTextBox.TextChanged += new EventHandler( this.DiscountDownTextBox_TextChanged );
            // 
            // payableAmountLabel
            // 
            this.payableAmountLabel.AutoSize = true;
            this.payableAmountLabel.Location = new Point( 267, 96 );
            this.payableAmountLabel.Name = StringTable.Default.Get( -872298405 ^ -872316383 );
            this.payableAmountLabel.Size = new Size( 60, 13 );
            this.payableAmountLabel.TabIndex = 103;
            this.payableAmountLabel.Text = StringTable.Default.Get( -1548764280 ^ -1548375236 );
            // 
            // payableAmountTextBox
            // 
            this.payableAmountTextBox.AcceptNegative = false;
            this.payableAmountTextBox.AccessibleName = StringTable.Default.Get( 948062718 ^ 948801866 );
            this.payableAmountTextBox.BackColor = Color.FromArgb( 255, 255, 192 );
            this.payableAmountTextBox.Font = new Font( StringTable.Default.Get( 811457094 >> 6 ^ 12678383 ), 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
            this.payableAmountTextBox.Format = StringTable.Default.Get( -1491505953 ^ -1491506785 );
            this.payableAmountTextBox.HasDecimal = true;
            this.payableAmountTextBox.Location = new Point( 76, 93 );
            this.payableAmountTextBox.MaxLength = 17;
            this.payableAmountTextBox.Name = StringTable.Default.Get( -2058712238 ^ -2058314878 );
            this.payableAmountTextBox.ReadOnly = true;
            this.payableAmountTextBox.RightToLeft = RightToLeft.No;
            this.payableAmountTextBox.Size = new Size( 185, 33 );
            this.payableAmountTextBox.TabIndex = 211;
            this.payableAmountTextBox.Text = StringTable.Default.Get( 1088587136 ^ 1088586362 );
            // 
            // optionCheckBox
            // 
            this.optionCheckBox.AccessibleName = StringTable.Default.Get( 270083595 ^ 269761625 );
            this.optionCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.optionCheckBox.AutoSize = true;
            this.optionCheckBox.Checked = true;
            this.optionCheckBox.CheckState = CheckState.Checked;
            this.optionCheckBox.Location = new Point( 12, 516 );
            this.optionCheckBox.Name = StringTable.Default.Get( ~-200805825 ^ 200608638 );
            this.optionCheckBox.Size = new Size( 215, 17 );
            this.optionCheckBox.TabIndex = 4;
            this.optionCheckBox.Text = StringTable.Default.Get( 423162119 << 6 ^ 1311857554 );
            this.optionCheckBox.UseVisualStyleBackColor = true;
            // 
            // bottomLineLabel
            // 
            this.bottomLineLabel.BackColor = Color.FromArgb( 128, 255, 128 );
            this.bottomLineLabel.Dock = DockStyle.Bottom;
            this.bottomLineLabel.Location = new Point( 0, 542 );
            this.bottomLineLabel.Name = StringTable.Default.Get( unchecked( 1546810757 + 1155095977 ) ^ -1593830146 );
            this.bottomLineLabel.Size = new Size( 894, 5 );
            this.bottomLineLabel.TabIndex = 16;
            this.bottomLineLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // hintLabel
            // 
            this.hintLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.hintLabel.AutoSize = true;
            this.hintLabel.ForeColor = Color.Blue;
            this.hintLabel.Location = new Point( 365, 517 );
            this.hintLabel.Name = StringTable.Default.Get( -1320466367 ^ -1320458339 );
            this.hintLabel.Size = new Size( 164, 13 );
            this.hintLabel.TabIndex = 308;
            this.hintLabel.Text = StringTable.Default.Get( -415259143 ^ -416959211 );
            // 
            // BackAddForm
            // 
            this.AutoScaleDimensions = new SizeF( 6f, 13f );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size( 894, 547 );
            this.Controls.Add( this.hintLabel );
            this.Controls.Add( this.bottomLineLabel );
            this.Controls.Add( this.optionCheckBox );
            this.Controls.Add( this.mainGroupBox );
            this.Controls.Add( this.okButton );
            this.Controls.Add( this.cancelButton );
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject( StringTable.Default.Get( 1345605820 >> 5 ^ 42008603 ) );
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.Default.Get( -527679507 ^ -527028541 );
            this.Text = StringTable.Default.Get( -351655097 ^ -351258097 );
            this.FormClosing += new FormClosingEventHandler( this.BackAddForm_FormClosing );
            this.Load += new EventHandler( this.BackAddForm_Load );
            this.KeyDown += new KeyEventHandler( this.DiscountUpTextBox_KeyDown );
            this.mainGroupBox.ResumeLayout( false );
            this.mainGroupBox.PerformLayout();
            this.paymentGroupBox.ResumeLayout( false );
            this.paymentGroupBox.PerformLayout();
            this.paymentListPanel.ResumeLayout( false );
            this.paymentListPanel.PerformLayout();
            this.paymentToolStrip.ResumeLayout( false );
            this.paymentToolStrip.PerformLayout();
            this.paymentStatusStrip.ResumeLayout( false );
            this.paymentStatusStrip.PerformLayout();
            this.totalsPanel.ResumeLayout( false );
            this.totalsPanel.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private Button okButton;
        private Button cancelButton;
        private ValidatorExtender headerValidator;
        private EasyCompletionComboBox customerComboBox;
        private NumericTextBox cashAmountTextBox;
        private NumericTextBox creditAmountTextBox;
        private TextBox barNoTextBox;
        private ValdaLor.EasyDateTime datePicker;
        private ComboBox paymentMethodComboBox;
        private NumericTextBox priceTextBox;
        private NumericTextBox quantityTextBox;
        private ValidatorExtender rowValidator;
        private EasyCompletionComboBox productComboBox;
        private EasyCompletionComboBox serviceComboBox;
        private TextBox otherItemTextBox;
        private NumericTextBox discountTextBox;
        private NumericTextBox taxTextBox;
        private GroupBox mainGroupBox;
        private Button customerInfoButton;
        private NumericTextBox taxPercentTextBox;
        private Label taxPercentLabel;
        private Label taxLabel;
        private NumericTextBox discountPercentTextBox;
        private Label discountPercentLabel;
        private NumericTextBox rowAmountTextBox;
        private Label rowAmountLabel;
        private NumericTextBox netAmountTextBox;
        private Label netAmountLabel;
        private Label discountLabel;
        private Button editRowButton;
        private TextBox rowDescriptionTextBox;
        private Label rowDescriptionLabel;
        private NumericTextBox stockTextBox;
        private Label stockLabel;
        private Button moveLastButton;
        private Button moveDownButton;
        private Button moveUpButton;
        private Button moveFirstButton;
        private Button editItemButton;
        private Label serviceLabel;
        private Label productLabel;
        private Label otherItemLabel;
        private RadioButton otherRadioButton;
        private Button newProductButton;
        private Button newCustomerButton;
        private RadioButton serviceRadioButton;
        private RadioButton productRadioButton;
        private Label rowKindLabel;
        private Label barNoLabel;
        private Button deleteRowButton;
        private Button addRowButton;
        private TextBox descriptionTextBox;
        private Label descriptionLabel;
        private Label customerLabel;
        private Label dateLabel;
        private ListView rowsListView;
        private ColumnHeader rowsColumn1;
        private ColumnHeader rowsColumn2;
        private ColumnHeader rowsColumn3;
        private ColumnHeader rowsColumn4;
        private ColumnHeader rowsColumn5;
        private ColumnHeader rowsColumn6;
        private ColumnHeader rowsColumn7;
        private ColumnHeader rowsColumn8;
        private ColumnHeader rowsColumn9;
        private ColumnHeader rowsColumn10;
        private Label priceLabel;
        private Label stockUnitLabel;
        private Label quantityLabel;
        private GroupBox paymentGroupBox;
        private Panel paymentListPanel;
        private ListView paymentListView;
        private ColumnHeader paymentsColumn1;
        private ColumnHeader paymentsColumn2;
        private ColumnHeader paymentsColumn3;
        private ColumnHeader paymentsColumn4;
        private ColumnHeader paymentsColumn5;
        private ColumnHeader paymentsColumn6;
        private ToolStrip paymentToolStrip;
        private ToolStripButton addPaymentButton;
        private ToolStripButton deletePaymentButton;
        private ToolStripButton resizePaymentListButton;
        private StatusStrip paymentStatusStrip;
        private ToolStripStatusLabel paymentStatusLabel1;
        private ToolStripStatusLabel paymentStatusLabel2;
        private ToolStripStatusLabel paymentStatusLabel3;
        private ToolStripStatusLabel paymentStatusLabel4;
        private ToolStripStatusLabel paymentStatusLabel5;
        private ToolStripStatusLabel paymentStatusLabel6;
        private TextBox paymentDescriptionTextBox;
        private Label paymentDescriptionLabel;
        private ComboBox paymentTypeComboBox;
        private Label paymentTypeLabel;
        private Panel totalsPanel;
        private NumericTextBox totalAmountTextBox;
        private Label totalAmountLabel;
        private Label cashAmountLabel;
        private Label creditAmountLabel;
        private Label creditPercentLabel;
        private Label cashPercentLabel;
        private NumericTextBox creditPercentTextBox;
        private NumericTextBox cashPercentTextBox;
        private Label payableAmountLabel;
        private NumericTextBox payableAmountTextBox;
        private CheckBox optionCheckBox;
        private Label bottomLineLabel;
        private Label hintLabel;

        #endregion
    }
}
