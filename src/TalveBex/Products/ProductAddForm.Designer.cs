namespace TalveBex.Products
{
    public partial class ProductAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAddForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpBasic = new System.Windows.Forms.GroupBox();
            this.btnMethodProvider = new System.Windows.Forms.Button();
            this.btnProductType = new System.Windows.Forms.Button();
            this.btnProductCate = new System.Windows.Forms.Button();
            this.pnlRates = new System.Windows.Forms.Panel();
            this.txtSettlementRate = new ValdaLor.Controls.NumericTextBox();
            this.lblSettlementPercent = new System.Windows.Forms.Label();
            this.txtTaxRate = new ValdaLor.Controls.NumericTextBox();
            this.lblTaxIncluded = new System.Windows.Forms.Label();
            this.lblPayableCalc = new System.Windows.Forms.Label();
            this.lblIntegralSettlement = new System.Windows.Forms.Label();
            this.txtReceptionRate = new ValdaLor.Controls.NumericTextBox();
            this.txtIntegralRate = new ValdaLor.Controls.NumericTextBox();
            this.lblTaxRate = new ValdaLor.Controls.CurrencyLabel();
            this.lblReceptionRate = new ValdaLor.Controls.CurrencyLabel();
            this.lblIntegralRate = new ValdaLor.Controls.CurrencyLabel();
            this.pnlCost = new System.Windows.Forms.Panel();
            this.txtMaxUseIntegralRate = new ValdaLor.Controls.NumericTextBox();
            this.lblMaxUsePercent = new System.Windows.Forms.Label();
            this.txtCost = new ValdaLor.Controls.NumericTextBox();
            this.lblIntegralEnable = new System.Windows.Forms.Label();
            this.lblMaxIntegralUse = new System.Windows.Forms.Label();
            this.lblCarryOver = new System.Windows.Forms.Label();
            this.txtPoint = new ValdaLor.Controls.NumericTextBox();
            this.txtTransfer = new ValdaLor.Controls.NumericTextBox();
            this.lblTransfer = new ValdaLor.Controls.CurrencyLabel();
            this.lblCost = new ValdaLor.Controls.CurrencyLabel();
            this.lblPoint = new ValdaLor.Controls.CurrencyLabel();
            this.btnSiteType = new System.Windows.Forms.Button();
            this.btnAddSubCategory = new System.Windows.Forms.Button();
            this.btnProductUnit = new System.Windows.Forms.Button();
            this.btnProductClass = new System.Windows.Forms.Button();
            this.cbProductClass = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cbProductType = new ValdaLor.Controls.EasyCompletionComboBox();
            this.txtProductShowOrder = new ValdaLor.Controls.NumericTextBox();
            this.txtMemberDesc = new ValdaLor.Controls.NumericTextBox();
            this.ddlProductSupplier = new System.Windows.Forms.ComboBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.txtProductRemark = new System.Windows.Forms.TextBox();
            this.txtProductUnit = new System.Windows.Forms.TextBox();
            this.txtHelpKey = new System.Windows.Forms.TextBox();
            this.txtProductBarcode = new System.Windows.Forms.TextBox();
            this.lblShowOrder = new System.Windows.Forms.Label();
            this.lblShowOrderHint = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblMemberDesc = new System.Windows.Forms.Label();
            this.lblSiteType = new System.Windows.Forms.Label();
            this.lblProductColor = new System.Windows.Forms.Label();
            this.lblProductType = new System.Windows.Forms.Label();
            this.lblProductUnit = new System.Windows.Forms.Label();
            this.txtProductKeyword = new System.Windows.Forms.TextBox();
            this.txtProductColor = new System.Windows.Forms.TextBox();
            this.lblHelpKey = new System.Windows.Forms.Label();
            this.lblProductClass = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.txtExchangeRate = new ValdaLor.Controls.NumericTextBox();
            this.txtPrecise = new ValdaLor.Controls.NumericTextBox();
            this.chkForeignCurrency = new System.Windows.Forms.CheckBox();
            this.lblPrecise = new System.Windows.Forms.Label();
            this.lblExchangeRate = new System.Windows.Forms.Label();
            this.grpCurrency = new System.Windows.Forms.GroupBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpBasic.SuspendLayout();
            this.pnlRates.SuspendLayout();
            this.pnlCost.SuspendLayout();
            this.grpCurrency.SuspendLayout();
            this.SuspendLayout();
            // btnSave
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(551, 399);
            this.btnSave.Name = "XfHFW0ftBpS";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(632, 399);
            this.btnClose.Name = "Y9hFWZfQ96T";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // grpBasic
            this.grpBasic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBasic.Controls.Add(this.btnMethodProvider);
            this.grpBasic.Controls.Add(this.btnProductType);
            this.grpBasic.Controls.Add(this.btnProductCate);
            this.grpBasic.Controls.Add(this.pnlRates);
            this.grpBasic.Controls.Add(this.pnlCost);
            this.grpBasic.Controls.Add(this.btnSiteType);
            this.grpBasic.Controls.Add(this.btnAddSubCategory);
            this.grpBasic.Controls.Add(this.btnProductUnit);
            this.grpBasic.Controls.Add(this.btnProductClass);
            this.grpBasic.Controls.Add(this.cbProductClass);
            this.grpBasic.Controls.Add(this.cbProductType);
            this.grpBasic.Controls.Add(this.txtProductShowOrder);
            this.grpBasic.Controls.Add(this.txtMemberDesc);
            this.grpBasic.Controls.Add(this.ddlProductSupplier);
            this.grpBasic.Controls.Add(this.lblSupplier);
            this.grpBasic.Controls.Add(this.txtProductRemark);
            this.grpBasic.Controls.Add(this.txtProductUnit);
            this.grpBasic.Controls.Add(this.txtHelpKey);
            this.grpBasic.Controls.Add(this.txtProductBarcode);
            this.grpBasic.Controls.Add(this.lblShowOrder);
            this.grpBasic.Controls.Add(this.lblShowOrderHint);
            this.grpBasic.Controls.Add(this.lblRemark);
            this.grpBasic.Controls.Add(this.lblMemberDesc);
            this.grpBasic.Controls.Add(this.lblSiteType);
            this.grpBasic.Controls.Add(this.lblProductColor);
            this.grpBasic.Controls.Add(this.lblProductType);
            this.grpBasic.Controls.Add(this.lblProductUnit);
            this.grpBasic.Controls.Add(this.txtProductKeyword);
            this.grpBasic.Controls.Add(this.txtProductColor);
            this.grpBasic.Controls.Add(this.lblHelpKey);
            this.grpBasic.Controls.Add(this.lblProductClass);
            this.grpBasic.Controls.Add(this.lblBarcode);
            this.grpBasic.Location = new System.Drawing.Point(12, 12);
            this.grpBasic.Name = "pXNFWmVNmQe";
            this.grpBasic.Size = new System.Drawing.Size(695, 313);
            this.grpBasic.TabIndex = 0;
            this.grpBasic.TabStop = false;
            this.grpBasic.Text = "基本信息";
            // btnMethodProvider
            this.btnMethodProvider.AccessibleName = "btnMethodProvider";
            this.btnMethodProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMethodProvider.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.btnMethodProvider.Location = new System.Drawing.Point(397, 168);
            this.btnMethodProvider.Name = "co7FmtfcZEm";
            this.btnMethodProvider.Size = new System.Drawing.Size(21, 21);
            this.btnMethodProvider.TabIndex = 10;
            this.toolTip.SetToolTip(this.btnMethodProvider, "刷新");
            this.btnMethodProvider.UseVisualStyleBackColor = true;
            this.btnMethodProvider.Click += new System.EventHandler(this.btnMethodProvider_Click);
            // btnProductType
            this.btnProductType.AccessibleName = "btnProductType";
            this.btnProductType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProductType.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.btnProductType.Location = new System.Drawing.Point(397, 141);
            this.btnProductType.Name = "PWXFm4YHHtC";
            this.btnProductType.Size = new System.Drawing.Size(21, 21);
            this.btnProductType.TabIndex = 8;
            this.toolTip.SetToolTip(this.btnProductType, "刷新");
            this.btnProductType.UseVisualStyleBackColor = true;
            this.btnProductType.Click += new System.EventHandler(this.btnProductType_Click);
            // btnProductCate
            this.btnProductCate.AccessibleName = "btnProductCate";
            this.btnProductCate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProductCate.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.btnProductCate.Location = new System.Drawing.Point(397, 114);
            this.btnProductCate.Name = "byxFmrLoUE8";
            this.btnProductCate.Size = new System.Drawing.Size(21, 21);
            this.btnProductCate.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnProductCate, "刷新");
            this.btnProductCate.UseVisualStyleBackColor = true;
            this.btnProductCate.Click += new System.EventHandler(this.btnProductCate_Click);
            // pnlRates
            this.pnlRates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(255)))), ((int)(((byte)(144)))));
            this.pnlRates.Controls.Add(this.txtSettlementRate);
            this.pnlRates.Controls.Add(this.lblSettlementPercent);
            this.pnlRates.Controls.Add(this.txtTaxRate);
            this.pnlRates.Controls.Add(this.lblTaxIncluded);
            this.pnlRates.Controls.Add(this.lblPayableCalc);
            this.pnlRates.Controls.Add(this.lblIntegralSettlement);
            this.pnlRates.Controls.Add(this.txtReceptionRate);
            this.pnlRates.Controls.Add(this.txtIntegralRate);
            this.pnlRates.Controls.Add(this.lblTaxRate);
            this.pnlRates.Controls.Add(this.lblReceptionRate);
            this.pnlRates.Controls.Add(this.lblIntegralRate);
            this.pnlRates.Location = new System.Drawing.Point(3, 54);
            this.pnlRates.Name = "cbRFmkwc82J";
            this.pnlRates.Size = new System.Drawing.Size(356, 81);
            this.pnlRates.TabIndex = 16;
            // txtSettlementRate
            this.txtSettlementRate.AcceptNegative = false;
            this.txtSettlementRate.AccessibleName = "txtSettlementRate";
            this.txtSettlementRate.Format = "N0";
            this.txtSettlementRate.HasDecimal = true;
            this.txtSettlementRate.Location = new System.Drawing.Point(201, 57);
            this.txtSettlementRate.MaxLength = 17;
            this.txtSettlementRate.Name = "TypFmmrjC2N";
            this.txtSettlementRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSettlementRate.Size = new System.Drawing.Size(30, 21);
            this.txtSettlementRate.TabIndex = 2;
            this.txtSettlementRate.Text = "100";
            this.txtSettlementRate.TextChanged += new System.EventHandler(this.txtSettlementRate_TextChanged);
            // lblSettlementPercent
            this.lblSettlementPercent.AutoSize = true;
            this.lblSettlementPercent.Location = new System.Drawing.Point(177, 60);
            this.lblSettlementPercent.Name = "tpTFm376DsC";
            this.lblSettlementPercent.Size = new System.Drawing.Size(18, 13);
            this.lblSettlementPercent.TabIndex = 312;
            this.lblSettlementPercent.Text = "%";
            // txtTaxRate
            this.txtTaxRate.AcceptNegative = false;
            this.txtTaxRate.AccessibleName = "txtTaxRate";
            this.txtTaxRate.Format = "N2";
            this.txtTaxRate.HasDecimal = true;
            this.txtTaxRate.Location = new System.Drawing.Point(66, 3);
            this.txtTaxRate.MaxLength = 17;
            this.txtTaxRate.Name = "rpLFmUpDOuA";
            this.validator.SetRequired(this.txtTaxRate, true);
            this.txtTaxRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxRate.Size = new System.Drawing.Size(165, 21);
            this.txtTaxRate.TabIndex = 0;
            this.txtTaxRate.Text = "0.00";
            this.txtTaxRate.TextChanged += new System.EventHandler(this.RateText_TextChanged);
            // lblTaxIncluded
            this.lblTaxIncluded.AutoSize = true;
            this.lblTaxIncluded.Location = new System.Drawing.Point(237, 6);
            this.lblTaxIncluded.Name = "iYyFWHggg9T";
            this.lblTaxIncluded.Size = new System.Drawing.Size(61, 13);
            this.lblTaxIncluded.TabIndex = 15;
            this.lblTaxIncluded.Text = "是否含税";
            // lblPayableCalc
            this.lblPayableCalc.AutoSize = true;
            this.lblPayableCalc.Location = new System.Drawing.Point(237, 33);
            this.lblPayableCalc.Name = "YYBFm56NpcH";
            this.lblPayableCalc.Size = new System.Drawing.Size(104, 13);
            this.lblPayableCalc.TabIndex = 15;
            this.lblPayableCalc.Text = "是否计算应付款";
            // lblIntegralSettlement
            this.lblIntegralSettlement.AutoSize = true;
            this.lblIntegralSettlement.Location = new System.Drawing.Point(237, 60);
            this.lblIntegralSettlement.Name = "i2DFmDMNIqj";
            this.lblIntegralSettlement.Size = new System.Drawing.Size(65, 13);
            this.lblIntegralSettlement.TabIndex = 15;
            this.lblIntegralSettlement.Text = "积分结算点";
            // txtReceptionRate
            this.txtReceptionRate.AcceptNegative = false;
            this.txtReceptionRate.AccessibleName = "txtReceptionRate";
            this.txtReceptionRate.Format = "N2";
            this.txtReceptionRate.HasDecimal = true;
            this.txtReceptionRate.Location = new System.Drawing.Point(66, 30);
            this.txtReceptionRate.MaxLength = 17;
            this.txtReceptionRate.Name = "QL8Fmdogh7u";
            this.validator.SetRequired(this.txtReceptionRate, true);
            this.txtReceptionRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceptionRate.Size = new System.Drawing.Size(165, 21);
            this.txtReceptionRate.TabIndex = 1;
            this.txtReceptionRate.Text = "0.00";
            this.txtReceptionRate.TextChanged += new System.EventHandler(this.txtReceptionRate_TextChanged);
            // txtIntegralRate
            this.txtIntegralRate.AcceptNegative = false;
            this.txtIntegralRate.AccessibleName = "txtIntegralRate";
            this.txtIntegralRate.Format = "N2";
            this.txtIntegralRate.HasDecimal = true;
            this.txtIntegralRate.Location = new System.Drawing.Point(66, 57);
            this.txtIntegralRate.MaxLength = 17;
            this.txtIntegralRate.Name = "pvRFmfbxPbG";
            this.validator.SetRequired(this.txtIntegralRate, true);
            this.txtIntegralRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIntegralRate.Size = new System.Drawing.Size(105, 21);
            this.txtIntegralRate.TabIndex = 3;
            this.txtIntegralRate.Text = "10000";
            this.txtIntegralRate.TextChanged += new System.EventHandler(this.RateText_TextChanged);
            // lblTaxRate
            this.lblTaxRate.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxRate.Location = new System.Drawing.Point(5, 6);
            this.lblTaxRate.Name = "S4FFmjX8YMr";
            this.lblTaxRate.Size = new System.Drawing.Size(55, 13);
            this.lblTaxRate.TabIndex = 62;
            this.lblTaxRate.Text = "税率（%）：";
            // lblReceptionRate
            this.lblReceptionRate.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceptionRate.Location = new System.Drawing.Point(5, 33);
            this.lblReceptionRate.Name = "XSyFm12bKro";
            this.lblReceptionRate.Size = new System.Drawing.Size(55, 13);
            this.lblReceptionRate.TabIndex = 62;
            this.lblReceptionRate.Text = "结算率：";
            // lblIntegralRate
            this.lblIntegralRate.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntegralRate.Location = new System.Drawing.Point(5, 60);
            this.lblIntegralRate.Name = "tkhFm2ialBX";
            this.lblIntegralRate.Size = new System.Drawing.Size(55, 13);
            this.lblIntegralRate.TabIndex = 62;
            this.lblIntegralRate.Text = "储值转换率：";
            // pnlCost
            this.pnlCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(180)))), ((int)(((byte)(190)))));
            this.pnlCost.Controls.Add(this.txtMaxUseIntegralRate);
            this.pnlCost.Controls.Add(this.lblMaxUsePercent);
            this.pnlCost.Controls.Add(this.txtCost);
            this.pnlCost.Controls.Add(this.lblIntegralEnable);
            this.pnlCost.Controls.Add(this.lblMaxIntegralUse);
            this.pnlCost.Controls.Add(this.lblCarryOver);
            this.pnlCost.Controls.Add(this.txtPoint);
            this.pnlCost.Controls.Add(this.txtTransfer);
            this.pnlCost.Controls.Add(this.lblTransfer);
            this.pnlCost.Controls.Add(this.lblCost);
            this.pnlCost.Controls.Add(this.lblPoint);
            this.pnlCost.Location = new System.Drawing.Point(3, 135);
            this.pnlCost.Name = "f6ZFmeG6Y8k";
            this.pnlCost.Size = new System.Drawing.Size(356, 81);
            this.pnlCost.TabIndex = 17;
            // txtMaxUseIntegralRate
            this.txtMaxUseIntegralRate.AcceptNegative = false;
            this.txtMaxUseIntegralRate.AccessibleName = "txtMaxUseIntegralRate";
            this.txtMaxUseIntegralRate.Format = "N0";
            this.txtMaxUseIntegralRate.HasDecimal = true;
            this.txtMaxUseIntegralRate.Location = new System.Drawing.Point(201, 57);
            this.txtMaxUseIntegralRate.MaxLength = 17;
            this.txtMaxUseIntegralRate.Name = "LWmFm0BNeqd";
            this.txtMaxUseIntegralRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMaxUseIntegralRate.Size = new System.Drawing.Size(30, 21);
            this.txtMaxUseIntegralRate.TabIndex = 2;
            this.txtMaxUseIntegralRate.Text = "100";
            this.txtMaxUseIntegralRate.TextChanged += new System.EventHandler(this.txtMaxUseIntegralRate_TextChanged);
            // lblMaxUsePercent
            this.lblMaxUsePercent.AutoSize = true;
            this.lblMaxUsePercent.Location = new System.Drawing.Point(177, 60);
            this.lblMaxUsePercent.Name = "ru7FmZuIW3T";
            this.lblMaxUsePercent.Size = new System.Drawing.Size(18, 13);
            this.lblMaxUsePercent.TabIndex = 312;
            this.lblMaxUsePercent.Text = "%";
            // txtCost
            this.txtCost.AcceptNegative = false;
            this.txtCost.AccessibleName = "txtCost";
            this.txtCost.Format = "N2";
            this.txtCost.HasDecimal = true;
            this.txtCost.Location = new System.Drawing.Point(66, 3);
            this.txtCost.MaxLength = 17;
            this.txtCost.Name = "AY4FmR5ELCn";
            this.validator.SetRequired(this.txtCost, true);
            this.txtCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCost.Size = new System.Drawing.Size(165, 21);
            this.txtCost.TabIndex = 0;
            this.txtCost.Text = "85.00";
            this.txtCost.TextChanged += new System.EventHandler(this.CostText_TextChanged);
            // lblIntegralEnable
            this.lblIntegralEnable.AutoSize = true;
            this.lblIntegralEnable.Location = new System.Drawing.Point(237, 6);
            this.lblIntegralEnable.Name = "i6lFW78iXqy";
            this.lblIntegralEnable.Size = new System.Drawing.Size(68, 13);
            this.lblIntegralEnable.TabIndex = 12;
            this.lblIntegralEnable.Text = "积分启用率";
            // lblMaxIntegralUse
            this.lblMaxIntegralUse.AutoSize = true;
            this.lblMaxIntegralUse.Location = new System.Drawing.Point(237, 33);
            this.lblMaxIntegralUse.Name = "EAMFmG8VlWt";
            this.lblMaxIntegralUse.Size = new System.Drawing.Size(111, 13);
            this.lblMaxIntegralUse.TabIndex = 12;
            this.lblMaxIntegralUse.Text = "单笔最大积分抵用";
            // lblCarryOver
            this.lblCarryOver.AutoSize = true;
            this.lblCarryOver.Location = new System.Drawing.Point(237, 60);
            this.lblCarryOver.Name = "CofFmLTDkQI";
            this.lblCarryOver.Size = new System.Drawing.Size(72, 13);
            this.lblCarryOver.TabIndex = 12;
            this.lblCarryOver.Text = "结转还原点";
            // txtPoint
            this.txtPoint.AcceptNegative = false;
            this.txtPoint.AccessibleName = "txtPoint";
            this.txtPoint.Format = "N2";
            this.txtPoint.HasDecimal = true;
            this.txtPoint.Location = new System.Drawing.Point(66, 30);
            this.txtPoint.MaxLength = 17;
            this.txtPoint.Name = "BpaFmXuPAO6";
            this.validator.SetRequired(this.txtPoint, true);
            this.txtPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPoint.Size = new System.Drawing.Size(165, 21);
            this.txtPoint.TabIndex = 1;
            this.txtPoint.Text = "4.00";
            this.txtPoint.TextChanged += new System.EventHandler(this.txtPoint_TextChanged);
            // txtTransfer
            this.txtTransfer.AcceptNegative = false;
            this.txtTransfer.AccessibleName = "txtTransfer";
            this.txtTransfer.Format = "N2";
            this.txtTransfer.HasDecimal = true;
            this.txtTransfer.Location = new System.Drawing.Point(66, 57);
            this.txtTransfer.MaxLength = 17;
            this.txtTransfer.Name = "ggeFmsWZcRX";
            this.validator.SetRequired(this.txtTransfer, true);
            this.txtTransfer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTransfer.Size = new System.Drawing.Size(105, 21);
            this.txtTransfer.TabIndex = 3;
            this.txtTransfer.Text = "0.00";
            this.txtTransfer.TextChanged += new System.EventHandler(this.CostText_TextChanged);
            // lblTransfer
            this.lblTransfer.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransfer.Location = new System.Drawing.Point(5, 60);
            this.lblTransfer.Name = "UElFmwix8vA";
            this.lblTransfer.Size = new System.Drawing.Size(55, 13);
            this.lblTransfer.TabIndex = 63;
            this.lblTransfer.Text = "转移比：";
            // lblCost
            this.lblCost.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(5, 6);
            this.lblCost.Name = "gnJFmashQPF";
            this.lblCost.Size = new System.Drawing.Size(55, 13);
            this.lblCost.TabIndex = 63;
            this.lblCost.Text = "成本比：";
            // lblPoint
            this.lblPoint.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoint.Location = new System.Drawing.Point(5, 33);
            this.lblPoint.Name = "ceKFmA2ZFOU";
            this.lblPoint.Size = new System.Drawing.Size(55, 13);
            this.lblPoint.TabIndex = 63;
            this.lblPoint.Text = "积分比：";
            // btnSiteType
            this.btnSiteType.AccessibleName = "btnSiteType";
            this.btnSiteType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSiteType.Image = global::TalveBex.Properties.Resources.SiteBlue_13;
            this.btnSiteType.Location = new System.Drawing.Point(397, 222);
            this.btnSiteType.Name = "wS7FmqSR6ZT";
            this.btnSiteType.Size = new System.Drawing.Size(21, 21);
            this.btnSiteType.TabIndex = 14;
            this.toolTip.SetToolTip(this.btnSiteType, "刷新");
            this.btnSiteType.UseVisualStyleBackColor = true;
            this.btnSiteType.Click += new System.EventHandler(this.btnSiteType_Click);
            // btnAddSubCategory
            this.btnAddSubCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSubCategory.Image = global::TalveBex.Properties.Resources.plus;
            this.btnAddSubCategory.Location = new System.Drawing.Point(397, 195);
            this.btnAddSubCategory.Name = "hgIFmYGeGQV";
            this.btnAddSubCategory.Size = new System.Drawing.Size(21, 21);
            this.btnAddSubCategory.TabIndex = 12;
            this.toolTip.SetToolTip(this.btnAddSubCategory, "新建三级分类");
            this.btnAddSubCategory.UseVisualStyleBackColor = true;
            this.btnAddSubCategory.Click += new System.EventHandler(this.btnAddSubCategory_Click);
            // btnProductUnit
            this.btnProductUnit.AccessibleName = "btnProductUnit";
            this.btnProductUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProductUnit.Image = global::TalveBex.Properties.Resources.plus;
            this.btnProductUnit.Location = new System.Drawing.Point(397, 60);
            this.btnProductUnit.Name = "A1lFmVNOcRA";
            this.btnProductUnit.Size = new System.Drawing.Size(21, 21);
            this.btnProductUnit.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnProductUnit, "新建分类");
            this.btnProductUnit.UseVisualStyleBackColor = true;
            this.btnProductUnit.Click += new System.EventHandler(this.btnProductUnit_Click);
            // btnProductClass
            this.btnProductClass.AccessibleName = "btnProductClass";
            this.btnProductClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProductClass.Image = global::TalveBex.Properties.Resources.plus;
            this.btnProductClass.Location = new System.Drawing.Point(397, 33);
            this.btnProductClass.Name = "N49Fm8acUOy";
            this.btnProductClass.Size = new System.Drawing.Size(21, 21);
            this.btnProductClass.TabIndex = 1;
            this.toolTip.SetToolTip(this.btnProductClass, "新增");
            this.btnProductClass.UseVisualStyleBackColor = true;
            this.btnProductClass.Click += new System.EventHandler(this.btnProductClass_Click);
            // cbProductClass
            this.cbProductClass.AccessibleName = "cbProductClass";
            this.cbProductClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProductClass.FormattingEnabled = true;
            this.cbProductClass.HighlightMatches = false;
            this.cbProductClass.Location = new System.Drawing.Point(424, 33);
            this.cbProductClass.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbProductClass.Name = "vbtFmM5vdDJ";
            this.validator.SetRequired(this.cbProductClass, true);
            this.cbProductClass.Size = new System.Drawing.Size(165, 21);
            this.cbProductClass.TabIndex = 0;
            this.cbProductClass.SelectedIndexChanged += new System.EventHandler(this.cbProductClass_SelectedIndexChanged);
            // cbProductType
            this.cbProductType.AccessibleName = "cbProductType";
            this.cbProductType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProductType.FormattingEnabled = true;
            this.cbProductType.HighlightMatches = false;
            this.cbProductType.Location = new System.Drawing.Point(424, 60);
            this.cbProductType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbProductType.Name = "dp9FmvkTrEh";
            this.validator.SetRequired(this.cbProductType, true);
            this.cbProductType.Size = new System.Drawing.Size(165, 21);
            this.cbProductType.TabIndex = 2;
            // txtProductShowOrder
            this.txtProductShowOrder.AcceptNegative = true;
            this.txtProductShowOrder.AccessibleName = "txtProductShowOrder";
            this.txtProductShowOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductShowOrder.Format = "N0";
            this.txtProductShowOrder.HasDecimal = true;
            this.txtProductShowOrder.Location = new System.Drawing.Point(204, 222);
            this.txtProductShowOrder.MaxLength = 17;
            this.txtProductShowOrder.Name = "uAOFmKD2eIh";
            this.validator.SetRequired(this.txtProductShowOrder, true);
            this.txtProductShowOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProductShowOrder.Size = new System.Drawing.Size(30, 21);
            this.txtProductShowOrder.TabIndex = 18;
            this.txtProductShowOrder.Text = "-1";
            // txtMemberDesc
            this.txtMemberDesc.AcceptNegative = true;
            this.txtMemberDesc.AccessibleName = "txtMemberDesc";
            this.txtMemberDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemberDesc.Format = "N2";
            this.txtMemberDesc.HasDecimal = true;
            this.txtMemberDesc.Location = new System.Drawing.Point(69, 30);
            this.txtMemberDesc.MaxLength = 15;
            this.txtMemberDesc.Name = "rIuFmFXnvwe";
            this.validator.SetRequired(this.txtMemberDesc, true);
            this.txtMemberDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMemberDesc.Size = new System.Drawing.Size(165, 21);
            this.txtMemberDesc.TabIndex = 15;
            this.txtMemberDesc.Text = "0.00";
            // ddlProductSupplier
            this.ddlProductSupplier.AccessibleName = "ddlProductSupplier";
            this.ddlProductSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlProductSupplier.DropDownHeight = 300;
            this.ddlProductSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlProductSupplier.FormattingEnabled = true;
            this.ddlProductSupplier.IntegralHeight = false;
            this.ddlProductSupplier.Location = new System.Drawing.Point(424, 195);
            this.ddlProductSupplier.Name = "RdOFWTY9QC6";
            this.validator.SetRequired(this.ddlProductSupplier, true);
            this.ddlProductSupplier.Size = new System.Drawing.Size(165, 21);
            this.ddlProductSupplier.TabIndex = 11;
            // lblSupplier
            this.lblSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(595, 198);
            this.lblSupplier.Name = "lCXFWzMN4Hd";
            this.lblSupplier.Size = new System.Drawing.Size(32, 13);
            this.lblSupplier.TabIndex = 57;
            this.lblSupplier.Text = "供应商";
            // txtProductRemark
            this.txtProductRemark.AcceptsReturn = true;
            this.txtProductRemark.AccessibleName = "txtProductRemark";
            this.txtProductRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductRemark.Location = new System.Drawing.Point(69, 249);
            this.txtProductRemark.Multiline = true;
            this.txtProductRemark.Name = "tytFWOoqFJJ";
            this.txtProductRemark.Size = new System.Drawing.Size(520, 50);
            this.txtProductRemark.TabIndex = 19;
            // txtProductUnit
            this.txtProductUnit.AcceptsReturn = true;
            this.txtProductUnit.AccessibleName = "txtProductUnit";
            this.txtProductUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductUnit.Location = new System.Drawing.Point(424, 168);
            this.txtProductUnit.Name = "T1fFmEwB0f7";
            this.validator.SetRequired(this.txtProductUnit, true);
            this.txtProductUnit.Size = new System.Drawing.Size(165, 21);
            this.txtProductUnit.TabIndex = 9;
            this.txtProductUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtHelpKey
            this.txtHelpKey.AcceptsReturn = true;
            this.txtHelpKey.AccessibleName = "txtHelpKey";
            this.txtHelpKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHelpKey.Location = new System.Drawing.Point(424, 141);
            this.txtHelpKey.Name = "VTBFmIGnfbl";
            this.validator.SetRequired(this.txtHelpKey, true);
            this.txtHelpKey.Size = new System.Drawing.Size(165, 21);
            this.txtHelpKey.TabIndex = 7;
            this.txtHelpKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtProductBarcode
            this.txtProductBarcode.AccessibleName = "txtProductBarcode";
            this.txtProductBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductBarcode.Location = new System.Drawing.Point(424, 114);
            this.txtProductBarcode.Name = "h2yFW9oRyV2";
            this.validator.SetRequired(this.txtProductBarcode, true);
            this.txtProductBarcode.Size = new System.Drawing.Size(165, 21);
            this.txtProductBarcode.TabIndex = 5;
            // lblShowOrder
            this.lblShowOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShowOrder.AutoSize = true;
            this.lblShowOrder.Location = new System.Drawing.Point(180, 225);
            this.lblShowOrder.Name = "BreFmQwIHBo";
            this.lblShowOrder.Size = new System.Drawing.Size(18, 13);
            this.lblShowOrder.TabIndex = 9;
            this.lblShowOrder.Text = "排";
            // lblShowOrderHint
            this.lblShowOrderHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShowOrderHint.AutoSize = true;
            this.lblShowOrderHint.Location = new System.Drawing.Point(240, 225);
            this.lblShowOrderHint.Name = "yP5FmuBIIcN";
            this.lblShowOrderHint.Size = new System.Drawing.Size(66, 13);
            this.lblShowOrderHint.TabIndex = 9;
            this.lblShowOrderHint.Text = "小于0下架";
            // lblRemark
            this.lblRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(595, 252);
            this.lblRemark.Name = "MdeFWNLR1YN";
            this.lblRemark.Size = new System.Drawing.Size(51, 13);
            this.lblRemark.TabIndex = 8;
            this.lblRemark.Text = "商品备注";
            // lblMemberDesc
            this.lblMemberDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMemberDesc.AutoSize = true;
            this.lblMemberDesc.Location = new System.Drawing.Point(240, 33);
            this.lblMemberDesc.Name = "QleFWlsTEr5";
            this.lblMemberDesc.Size = new System.Drawing.Size(73, 13);
            this.lblMemberDesc.TabIndex = 9;
            this.lblMemberDesc.Text = "商品积分比";
            // lblSiteType
            this.lblSiteType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSiteType.AutoSize = true;
            this.lblSiteType.Location = new System.Drawing.Point(595, 225);
            this.lblSiteType.Name = "JurFmnrnK7r";
            this.lblSiteType.Size = new System.Drawing.Size(82, 13);
            this.lblSiteType.TabIndex = 10;
            this.lblSiteType.Text = "所属高级分类";
            // lblProductColor
            this.lblProductColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductColor.AutoSize = true;
            this.lblProductColor.Location = new System.Drawing.Point(595, 90);
            this.lblProductColor.Name = "RhaFWPT9JQE";
            this.lblProductColor.Size = new System.Drawing.Size(42, 13);
            this.lblProductColor.TabIndex = 10;
            this.lblProductColor.Text = "货品SQ";
            // lblProductType
            this.lblProductType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductType.AutoSize = true;
            this.lblProductType.Location = new System.Drawing.Point(595, 63);
            this.lblProductType.Name = "G7oFWogKroc";
            this.lblProductType.Size = new System.Drawing.Size(43, 13);
            this.lblProductType.TabIndex = 11;
            this.lblProductType.Text = "商品SQ";
            // lblProductUnit
            this.lblProductUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductUnit.AutoSize = true;
            this.lblProductUnit.Location = new System.Drawing.Point(595, 171);
            this.lblProductUnit.Name = "XRuFmBQA8bm";
            this.lblProductUnit.Size = new System.Drawing.Size(52, 13);
            this.lblProductUnit.TabIndex = 11;
            this.lblProductUnit.Text = "商品单位";
            // txtProductKeyword
            this.txtProductKeyword.AccessibleName = "txtProductKeyword";
            this.txtProductKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductKeyword.Location = new System.Drawing.Point(424, 222);
            this.txtProductKeyword.Name = "H5GFm6B71Oi";
            this.txtProductKeyword.Size = new System.Drawing.Size(165, 21);
            this.txtProductKeyword.TabIndex = 13;
            this.txtProductKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtProductColor
            this.txtProductColor.AccessibleName = "txtProductColor";
            this.txtProductColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductColor.Location = new System.Drawing.Point(424, 87);
            this.txtProductColor.Name = "RTfFWJMws8a";
            this.validator.SetRequired(this.txtProductColor, true);
            this.txtProductColor.Size = new System.Drawing.Size(165, 21);
            this.txtProductColor.TabIndex = 4;
            // lblHelpKey
            this.lblHelpKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelpKey.AutoSize = true;
            this.lblHelpKey.Location = new System.Drawing.Point(595, 144);
            this.lblHelpKey.Name = "uJXFmgE5TGd";
            this.lblHelpKey.Size = new System.Drawing.Size(32, 13);
            this.lblHelpKey.TabIndex = 11;
            this.lblHelpKey.Text = "助记符";
            // lblProductClass
            this.lblProductClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductClass.AutoSize = true;
            this.lblProductClass.Location = new System.Drawing.Point(595, 36);
            this.lblProductClass.Name = "MHtFWcwCk6E";
            this.lblProductClass.Size = new System.Drawing.Size(49, 13);
            this.lblProductClass.TabIndex = 11;
            this.lblProductClass.Text = "商品ID： ";
            // lblBarcode
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(595, 117);
            this.lblBarcode.Name = "M0hFWbqg18w";
            this.lblBarcode.Size = new System.Drawing.Size(40, 13);
            this.lblBarcode.TabIndex = 11;
            this.lblBarcode.Text = "条码：";
            // validator
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // txtExchangeRate
            this.txtExchangeRate.AcceptNegative = false;
            this.txtExchangeRate.AccessibleName = "txtExchangeRate";
            this.txtExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeRate.Enabled = false;
            this.txtExchangeRate.Format = "N4";
            this.txtExchangeRate.HasDecimal = true;
            this.txtExchangeRate.Location = new System.Drawing.Point(69, 25);
            this.txtExchangeRate.MaxLength = 17;
            this.txtExchangeRate.Name = "kcoFmS8IHO5";
            this.validator.SetRequired(this.txtExchangeRate, true);
            this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtExchangeRate.Size = new System.Drawing.Size(165, 21);
            this.txtExchangeRate.TabIndex = 2;
            this.txtExchangeRate.Text = "6.5000";
            // txtPrecise
            this.txtPrecise.AcceptNegative = false;
            this.txtPrecise.AccessibleName = "txtPrecise";
            this.txtPrecise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecise.Enabled = false;
            this.txtPrecise.Format = "N0";
            this.txtPrecise.HasDecimal = false;
            this.txtPrecise.Location = new System.Drawing.Point(424, 25);
            this.txtPrecise.MaxLength = 2;
            this.txtPrecise.Name = "XmKFmpCB7IN";
            this.validator.SetRequired(this.txtPrecise, true);
            this.txtPrecise.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecise.Size = new System.Drawing.Size(55, 21);
            this.txtPrecise.TabIndex = 1;
            this.txtPrecise.Text = "2";
            // chkForeignCurrency
            this.chkForeignCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForeignCurrency.AutoSize = true;
            this.chkForeignCurrency.Location = new System.Drawing.Point(542, 27);
            this.chkForeignCurrency.Name = "EDkFmyXLt9o";
            this.chkForeignCurrency.Size = new System.Drawing.Size(47, 17);
            this.chkForeignCurrency.TabIndex = 0;
            this.chkForeignCurrency.Text = "外币";
            this.chkForeignCurrency.UseVisualStyleBackColor = true;
            this.chkForeignCurrency.CheckedChanged += new System.EventHandler(this.chkForeignCurrency_CheckedChanged);
            // lblPrecise
            this.lblPrecise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecise.AutoSize = true;
            this.lblPrecise.Enabled = false;
            this.lblPrecise.Location = new System.Drawing.Point(485, 28);
            this.lblPrecise.Name = "EHQFmCo80jn";
            this.lblPrecise.Size = new System.Drawing.Size(36, 13);
            this.lblPrecise.TabIndex = 57;
            this.lblPrecise.Text = "精度：";
            // lblExchangeRate
            this.lblExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExchangeRate.AutoSize = true;
            this.lblExchangeRate.Enabled = false;
            this.lblExchangeRate.Location = new System.Drawing.Point(240, 28);
            this.lblExchangeRate.Name = "FOBFmikmaZn";
            this.lblExchangeRate.Size = new System.Drawing.Size(86, 13);
            this.lblExchangeRate.TabIndex = 9;
            this.lblExchangeRate.Text = "外币兑人民币率：";
            // grpCurrency
            this.grpCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCurrency.Controls.Add(this.txtPrecise);
            this.grpCurrency.Controls.Add(this.chkForeignCurrency);
            this.grpCurrency.Controls.Add(this.lblExchangeRate);
            this.grpCurrency.Controls.Add(this.lblCurrency);
            this.grpCurrency.Controls.Add(this.lblPrecise);
            this.grpCurrency.Controls.Add(this.txtExchangeRate);
            this.grpCurrency.Location = new System.Drawing.Point(12, 331);
            this.grpCurrency.Name = "gcWFmhfLksK";
            this.grpCurrency.Size = new System.Drawing.Size(695, 62);
            this.grpCurrency.TabIndex = 1;
            this.grpCurrency.TabStop = false;
            this.grpCurrency.Text = "币别";
            // lblCurrency
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Enabled = false;
            this.lblCurrency.Location = new System.Drawing.Point(373, 28);
            this.lblCurrency.Name = "baXFmxsWKNr";
            this.lblCurrency.Size = new System.Drawing.Size(45, 13);
            this.lblCurrency.TabIndex = 57;
            this.lblCurrency.Text = "币别：";
            // ProductAddForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(719, 434);
            this.Controls.Add(this.grpCurrency);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpBasic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VDTLECS20";
            this.Text = "";
            this.Load += new System.EventHandler(this.ProductAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductAddForm_KeyDown);
            this.grpBasic.ResumeLayout(false);
            this.grpBasic.PerformLayout();
            this.pnlRates.ResumeLayout(false);
            this.pnlRates.PerformLayout();
            this.pnlCost.ResumeLayout(false);
            this.pnlCost.PerformLayout();
            this.grpCurrency.ResumeLayout(false);
            this.grpCurrency.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
