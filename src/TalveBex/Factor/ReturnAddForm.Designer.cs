namespace TalveBex.Factor {
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ReturnAddForm));
            this.BtnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(components);
            this.cmbFullGoodName = new ValdaLor.Controls.EasyCompletionComboBox();
            this.numTotalWeightLine = new ValdaLor.Controls.NumericTextBox();
            this.NumTotalDiscount = new ValdaLor.Controls.NumericTextBox();
            this.txtDiscountPerUnit = new System.Windows.Forms.TextBox();
            this.dtDate = new ValdaLor.EasyDateTime();
            this.cmbMoreDetail = new System.Windows.Forms.ComboBox();
            this.numBarcode = new ValdaLor.Controls.NumericTextBox();
            this.numGoodCode = new ValdaLor.Controls.NumericTextBox();
            this.extenderEasyCompletionComboBox10 = new ValdaLor.Controls.ValidatorExtender(components);
            this.cmbGroupName = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbBrandName = new ValdaLor.Controls.EasyCompletionComboBox();
            this.txtGoodSearch = new System.Windows.Forms.TextBox();
            this.numNetWeight = new ValdaLor.Controls.NumericTextBox();
            this.numWeight = new ValdaLor.Controls.NumericTextBox();
            this.gb_AddLine = new System.Windows.Forms.GroupBox();
            this.btnGoodInfo = new System.Windows.Forms.Button();
            this.numQty = new ValdaLor.Controls.NumericTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.numKarton = new ValdaLor.Controls.NumericTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.numTotalLine = new ValdaLor.Controls.NumericTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.numVolume = new ValdaLor.Controls.NumericTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.BtnScanBarcod = new System.Windows.Forms.Button();
            this.txtReturnObsr = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnMoveLast = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveFirst = new System.Windows.Forms.Button();
            this.btnEditGroup = new System.Windows.Forms.Button();
            this.btnAddNewBuyer = new System.Windows.Forms.Button();
            this.btnNewGood = new System.Windows.Forms.Button();
            this.chkBarcodVaredi = new System.Windows.Forms.RadioButton();
            this.chkBarcodMostaghel = new System.Windows.Forms.RadioButton();
            this.chkBarcodSadeh = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numTotalNet = new ValdaLor.Controls.NumericTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.BtnScanBarcodAtIran = new System.Windows.Forms.Button();
            this.btnAddToList = new System.Windows.Forms.Button();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ListSumFactors = new System.Windows.Forms.ListView();
            this.ColFactorRowNo = new System.Windows.Forms.ColumnHeader();
            this.ColFullGoodName = new System.Windows.Forms.ColumnHeader();
            this.ColQy = new System.Windows.Forms.ColumnHeader();
            this.ColKarton = new System.Windows.Forms.ColumnHeader();
            this.ColPrice = new System.Windows.Forms.ColumnHeader();
            this.ColTotalPrice = new System.Windows.Forms.ColumnHeader();
            this.ColTotalDiscount = new System.Windows.Forms.ColumnHeader();
            this.ColBarcod = new System.Windows.Forms.ColumnHeader();
            this.ColGoodCode = new System.Windows.Forms.ColumnHeader();
            this.ColID = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblVolumeUnit = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.gb_CustomerDetails = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.barFactorNew = new System.Windows.Forms.ToolStrip();
            this.BtnAddNewLine = new System.Windows.Forms.ToolStripButton();
            this.BtnDeleteLine = new System.Windows.Forms.ToolStripButton();
            this.BtnMoreDetails = new System.Windows.Forms.ToolStripButton();
            this.statusBarNew = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsInformation = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtMoreDetailDescription = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbFactorStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_FactorDetails = new System.Windows.Forms.Panel();
            this.txtVolumeDescription = new ValdaLor.Controls.NumericTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDescription = new ValdaLor.Controls.NumericTextBox();
            this.numTotalVolumeLine = new ValdaLor.Controls.NumericTextBox();
            this.numTotalAmount = new ValdaLor.Controls.NumericTextBox();
            this.ckAddTaxToFactor_AtIran = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(components);
            this.label39 = new System.Windows.Forms.Label();
            this.btnAddPrice = new System.Windows.Forms.Button();
            this.intellisense = new ValdaLor.Controls.EasyToolTip();
            this.lblAveragePrice = new System.Windows.Forms.Label();
            this.BtnSendBarcodListForTag = new System.Windows.Forms.Button();
            this.gb_AddLine.SuspendLayout();
            this.gb_CustomerDetails.SuspendLayout();
            this.panel2.SuspendLayout();
            this.barFactorNew.SuspendLayout();
            this.statusBarNew.SuspendLayout();
            this.gb_FactorDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnAccept
            // 
            this.BtnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAccept.Location = new System.Drawing.Point(726, 512);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(75, 23);
            this.BtnAccept.TabIndex = 1;
            this.BtnAccept.Text = "ثبت فاکتور";
            this.BtnAccept.UseVisualStyleBackColor = true;
            this.BtnAccept.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(807, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "خروج";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vp_ValidateProcess);
            // 
            // cmbFullGoodName
            // 
            this.cmbFullGoodName.AccessibleName = "FullGoodsName";
            this.cmbFullGoodName.DropDownHeight = 300;
            this.cmbFullGoodName.FormattingEnabled = true;
            this.cmbFullGoodName.HighlightMatches = false;
            this.cmbFullGoodName.IntegralHeight = false;
            this.cmbFullGoodName.Location = new System.Drawing.Point(532, 304);
            this.cmbFullGoodName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbFullGoodName.Name = "cmbFullGoodName";
            this.validatorExtender1.SetRequired(this.cmbFullGoodName, true);
            this.cmbFullGoodName.Size = new System.Drawing.Size(253, 21);
            this.cmbFullGoodName.TabIndex = 203;
            this.cmbFullGoodName.SelectedIndexChanged += new System.EventHandler(this.ProductName_SelectedIndexChanged);
            // 
            // numTotalWeightLine
            // 
            this.numTotalWeightLine.AcceptNegative = false;
            this.numTotalWeightLine.AccessibleName = "";
            this.numTotalWeightLine.Format = "N3";
            this.numTotalWeightLine.HasDecimal = true;
            this.numTotalWeightLine.Location = new System.Drawing.Point(77, 40);
            this.numTotalWeightLine.MaxLength = 17;
            this.numTotalWeightLine.Name = "numTotalWeightLine";
            this.validatorExtender1.SetRequired(this.numTotalWeightLine, true);
            this.numTotalWeightLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numTotalWeightLine.Size = new System.Drawing.Size(118, 21);
            this.numTotalWeightLine.TabIndex = 208;
            this.numTotalWeightLine.Text = "37.898.412.874";
            this.numTotalWeightLine.TextChanged += new System.EventHandler(this.InvoiceAmounts_TextChanged);
            // 
            // NumTotalDiscount
            // 
            this.NumTotalDiscount.AcceptNegative = false;
            this.NumTotalDiscount.AccessibleName = "";
            this.NumTotalDiscount.Format = "N0";
            this.NumTotalDiscount.HasDecimal = true;
            this.NumTotalDiscount.Location = new System.Drawing.Point(77, 67);
            this.NumTotalDiscount.MaxLength = 17;
            this.NumTotalDiscount.Name = "NumTotalDiscount";
            this.validatorExtender1.SetRequired(this.NumTotalDiscount, true);
            this.NumTotalDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NumTotalDiscount.Size = new System.Drawing.Size(118, 21);
            this.NumTotalDiscount.TabIndex = 210;
            this.NumTotalDiscount.Text = "5000.000";
            this.NumTotalDiscount.TextChanged += new System.EventHandler(this.InvoiceAmounts_TextChanged);
            // 
            // txtDiscountPerUnit
            // 
            this.txtDiscountPerUnit.AccessibleName = "DiscountPerUnit";
            this.txtDiscountPerUnit.Location = new System.Drawing.Point(678, 276);
            this.txtDiscountPerUnit.Name = "txtDiscountPerUnit";
            this.validatorExtender1.SetRequired(this.txtDiscountPerUnit, true);
            this.txtDiscountPerUnit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDiscountPerUnit.Size = new System.Drawing.Size(108, 21);
            this.txtDiscountPerUnit.TabIndex = 201;
            // 
            // dtDate
            // 
            this.dtDate.AccessibleName = "asdasda";
            this.dtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Location = new System.Drawing.Point(505, 275);
            this.dtDate.Name = "dtDate";
            this.validatorExtender1.SetRequired(this.dtDate, true);
            this.dtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtDate.Size = new System.Drawing.Size(107, 22);
            this.dtDate.TabIndex = 202;
            this.dtDate.UsePersianFormat = true;
            // 
            // cmbMoreDetail
            // 
            this.cmbMoreDetail.AccessibleName = "asasd";
            this.cmbMoreDetail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMoreDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoreDetail.FormattingEnabled = true;
            this.cmbMoreDetail.Location = new System.Drawing.Point(36, 15);
            this.cmbMoreDetail.Name = "cmbMoreDetail";
            this.validatorExtender1.SetRequired(this.cmbMoreDetail, true);
            this.cmbMoreDetail.Size = new System.Drawing.Size(158, 21);
            this.cmbMoreDetail.TabIndex = 309;
            // 
            // numBarcode
            // 
            this.numBarcode.AcceptNegative = false;
            this.numBarcode.AccessibleName = "barcode";
            this.numBarcode.Format = "N0";
            this.numBarcode.HasDecimal = true;
            this.numBarcode.Location = new System.Drawing.Point(275, 56);
            this.numBarcode.MaxLength = 17;
            this.numBarcode.Name = "numBarcode";
            this.extenderEasyCompletionComboBox10.SetRequired(this.numBarcode, true);
            this.numBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numBarcode.Size = new System.Drawing.Size(90, 21);
            this.numBarcode.TabIndex = 7;
            this.numBarcode.Text = "1,111,111";
            // 
            // numGoodCode
            // 
            this.numGoodCode.AcceptNegative = false;
            this.numGoodCode.AccessibleName = "Code";
            this.numGoodCode.Format = "N0";
            this.numGoodCode.HasDecimal = true;
            this.numGoodCode.Location = new System.Drawing.Point(275, 29);
            this.numGoodCode.MaxLength = 17;
            this.numGoodCode.Name = "numGoodCode";
            this.extenderEasyCompletionComboBox10.SetRequired(this.numGoodCode, true);
            this.numGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numGoodCode.Size = new System.Drawing.Size(90, 21);
            this.numGoodCode.TabIndex = 6;
            this.numGoodCode.Text = "1,111,111";
            // 
            // extenderEasyCompletionComboBox10
            // 
            this.extenderEasyCompletionComboBox10.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateControl);
            // 
            // cmbGroupName
            // 
            this.cmbGroupName.AccessibleName = "GoodsGroupName";
            this.cmbGroupName.DropDownWidth = 390;
            this.cmbGroupName.FormattingEnabled = true;
            this.cmbGroupName.HighlightMatches = false;
            this.cmbGroupName.Location = new System.Drawing.Point(505, 56);
            this.cmbGroupName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbGroupName.Name = "cmbGroupName";
            this.extenderEasyCompletionComboBox10.SetRequired(this.cmbGroupName, true);
            this.cmbGroupName.Size = new System.Drawing.Size(280, 21);
            this.cmbGroupName.TabIndex = 3;
            // 
            // cmbBrandName
            // 
            this.cmbBrandName.AccessibleName = "GoodsBrandName";
            this.cmbBrandName.Enabled = false;
            this.cmbBrandName.FormattingEnabled = true;
            this.cmbBrandName.HighlightMatches = false;
            this.cmbBrandName.Location = new System.Drawing.Point(505, 56);
            this.cmbBrandName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBrandName.Name = "cmbBrandName";
            this.extenderEasyCompletionComboBox10.SetRequired(this.cmbBrandName, true);
            this.cmbBrandName.Size = new System.Drawing.Size(280, 21);
            this.cmbBrandName.TabIndex = 3;
            this.cmbBrandName.Visible = false;
            // 
            // txtGoodSearch
            // 
            this.txtGoodSearch.AccessibleName = "";
            this.txtGoodSearch.Enabled = false;
            this.txtGoodSearch.Location = new System.Drawing.Point(505, 56);
            this.txtGoodSearch.Name = "txtGoodSearch";
            this.extenderEasyCompletionComboBox10.SetRequired(this.txtGoodSearch, true);
            this.txtGoodSearch.Size = new System.Drawing.Size(280, 21);
            this.txtGoodSearch.TabIndex = 3;
            this.txtGoodSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGoodSearch.Visible = false;
            // 
            // numNetWeight
            // 
            this.numNetWeight.AcceptNegative = false;
            this.numNetWeight.AccessibleName = "";
            this.numNetWeight.Format = "N3";
            this.numNetWeight.HasDecimal = true;
            this.numNetWeight.Location = new System.Drawing.Point(17, 29);
            this.numNetWeight.MaxLength = 17;
            this.numNetWeight.Name = "numNetWeight";
            this.extenderEasyCompletionComboBox10.SetRequired(this.numNetWeight, true);
            this.numNetWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numNetWeight.Size = new System.Drawing.Size(73, 21);
            this.numNetWeight.TabIndex = 9;
            this.numNetWeight.Text = "5000.000";
            // 
            // numWeight
            // 
            this.numWeight.AcceptNegative = false;
            this.numWeight.AccessibleName = "";
            this.numWeight.Format = "N0";
            this.numWeight.HasDecimal = true;
            this.numWeight.Location = new System.Drawing.Point(17, 56);
            this.numWeight.MaxLength = 17;
            this.numWeight.Name = "numWeight";
            this.extenderEasyCompletionComboBox10.SetRequired(this.numWeight, true);
            this.numWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numWeight.Size = new System.Drawing.Size(73, 21);
            this.numWeight.TabIndex = 11;
            this.numWeight.Text = "5000.000";
            // 
            // gb_AddLine
            // 
            this.gb_AddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_AddLine.Controls.Add(this.btnGoodInfo);
            this.gb_AddLine.Controls.Add(this.numQty);
            this.gb_AddLine.Controls.Add(this.label36);
            this.gb_AddLine.Controls.Add(this.numWeight);
            this.gb_AddLine.Controls.Add(this.label29);
            this.gb_AddLine.Controls.Add(this.numKarton);
            this.gb_AddLine.Controls.Add(this.label35);
            this.gb_AddLine.Controls.Add(this.numTotalLine);
            this.gb_AddLine.Controls.Add(this.label26);
            this.gb_AddLine.Controls.Add(this.numVolume);
            this.gb_AddLine.Controls.Add(this.label27);
            this.gb_AddLine.Controls.Add(this.numNetWeight);
            this.gb_AddLine.Controls.Add(this.label30);
            this.gb_AddLine.Controls.Add(this.BtnScanBarcod);
            this.gb_AddLine.Controls.Add(this.txtReturnObsr);
            this.gb_AddLine.Controls.Add(this.label22);
            this.gb_AddLine.Controls.Add(this.btnMoveLast);
            this.gb_AddLine.Controls.Add(this.btnMoveDown);
            this.gb_AddLine.Controls.Add(this.btnMoveUp);
            this.gb_AddLine.Controls.Add(this.btnMoveFirst);
            this.gb_AddLine.Controls.Add(this.btnEditGroup);
            this.gb_AddLine.Controls.Add(this.dtDate);
            this.gb_AddLine.Controls.Add(this.txtGoodSearch);
            this.gb_AddLine.Controls.Add(this.btnAddNewBuyer);
            this.gb_AddLine.Controls.Add(this.btnNewGood);
            this.gb_AddLine.Controls.Add(this.cmbFullGoodName);
            this.gb_AddLine.Controls.Add(this.chkBarcodVaredi);
            this.gb_AddLine.Controls.Add(this.chkBarcodMostaghel);
            this.gb_AddLine.Controls.Add(this.chkBarcodSadeh);
            this.gb_AddLine.Controls.Add(this.label19);
            this.gb_AddLine.Controls.Add(this.cmbGroupName);
            this.gb_AddLine.Controls.Add(this.cmbBrandName);
            this.gb_AddLine.Controls.Add(this.label18);
            this.gb_AddLine.Controls.Add(this.label8);
            this.gb_AddLine.Controls.Add(this.numTotalNet);
            this.gb_AddLine.Controls.Add(this.numGoodCode);
            this.gb_AddLine.Controls.Add(this.numBarcode);
            this.gb_AddLine.Controls.Add(this.txtDiscountPerUnit);
            this.gb_AddLine.Controls.Add(this.label16);
            this.gb_AddLine.Controls.Add(this.BtnScanBarcodAtIran);
            this.gb_AddLine.Controls.Add(this.btnAddToList);
            this.gb_AddLine.Controls.Add(this.txtPrice);
            this.gb_AddLine.Controls.Add(this.label7);
            this.gb_AddLine.Controls.Add(this.lblAmount);
            this.gb_AddLine.Controls.Add(this.label1);
            this.gb_AddLine.Controls.Add(this.ListSumFactors);
            this.gb_AddLine.Controls.Add(this.label2);
            this.gb_AddLine.Controls.Add(this.label28);
            this.gb_AddLine.Controls.Add(this.lblVolumeUnit);
            this.gb_AddLine.Controls.Add(this.label31);
            this.gb_AddLine.Controls.Add(this.label37);
            this.gb_AddLine.Controls.Add(this.gb_CustomerDetails);
            this.gb_AddLine.Controls.Add(this.gb_FactorDetails);
            this.gb_AddLine.Location = new System.Drawing.Point(12, 12);
            this.gb_AddLine.Name = "gb_AddLine";
            this.gb_AddLine.Size = new System.Drawing.Size(870, 494);
            this.gb_AddLine.TabIndex = 0;
            this.gb_AddLine.TabStop = false;
            this.gb_AddLine.Text = "اطلاعات افزودن معلامت";
            // 
            // btnGoodInfo
            // 
            this.btnGoodInfo.Enabled = false;
            this.btnGoodInfo.Image = Properties.Resources.InfoBlue_13;
            this.btnGoodInfo.Location = new System.Drawing.Point(478, 304);
            this.btnGoodInfo.Name = "btnGoodInfo";
            this.btnGoodInfo.Size = new System.Drawing.Size(21, 21);
            this.btnGoodInfo.TabIndex = 405;
            this.toolTip1.SetToolTip(this.btnGoodInfo, "");
            this.btnGoodInfo.UseVisualStyleBackColor = true;
            this.btnGoodInfo.Click += new System.EventHandler(this.btnPersonView_Click);
            // 
            // numQty
            // 
            this.numQty.AcceptNegative = false;
            this.numQty.AccessibleName = "UnitQty";
            this.numQty.Format = "n03";
            this.numQty.HasDecimal = true;
            this.numQty.Location = new System.Drawing.Point(120, 57);
            this.numQty.MaxLength = 17;
            this.numQty.Name = "numQty";
            this.numQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numQty.Size = new System.Drawing.Size(30, 21);
            this.numQty.TabIndex = 10;
            this.numQty.Text = "5000.000";
            this.numQty.TextChanged += new System.EventHandler(this.RecalculateAmounts);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(96, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 13);
            this.label36.TabIndex = 404;
            this.label36.Text = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(156, 60);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(39, 13);
            this.label29.TabIndex = 403;
            this.label29.Text = "بارکد گروه";
            // 
            // numKarton
            // 
            this.numKarton.AcceptNegative = false;
            this.numKarton.AccessibleName = "bOX";
            this.numKarton.Format = "N03";
            this.numKarton.HasDecimal = true;
            this.numKarton.Location = new System.Drawing.Point(120, 29);
            this.numKarton.MaxLength = 17;
            this.numKarton.Name = "numKarton";
            this.numKarton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numKarton.Size = new System.Drawing.Size(30, 21);
            this.numKarton.TabIndex = 8;
            this.numKarton.Text = "5000.000";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(96, 32);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 13);
            this.label35.TabIndex = 312;
            this.label35.Text = "";
            // 
            // numTotalLine
            // 
            this.numTotalLine.AcceptNegative = false;
            this.numTotalLine.AccessibleName = "";
            this.numTotalLine.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.numTotalLine.Format = "n0";
            this.numTotalLine.HasDecimal = true;
            this.numTotalLine.Location = new System.Drawing.Point(17, 83);
            this.numTotalLine.MaxLength = 17;
            this.numTotalLine.Name = "numTotalLine";
            this.numTotalLine.ReadOnly = true;
            this.numTotalLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numTotalLine.Size = new System.Drawing.Size(133, 21);
            this.numTotalLine.TabIndex = 13;
            this.numTotalLine.Text = "5000.000";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(156, 86);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 306;
            this.label26.Text = "کیلوگرم";
            // 
            // numVolume
            // 
            this.numVolume.AcceptNegative = false;
            this.numVolume.AccessibleName = "";
            this.numVolume.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.numVolume.Format = "N0";
            this.numVolume.HasDecimal = true;
            this.numVolume.Location = new System.Drawing.Point(275, 83);
            this.numVolume.MaxLength = 17;
            this.numVolume.Name = "numVolume";
            this.numVolume.ReadOnly = true;
            this.numVolume.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numVolume.Size = new System.Drawing.Size(90, 21);
            this.numVolume.TabIndex = 12;
            this.numVolume.Text = "5000.000";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(371, 86);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 307;
            this.label27.Text = "تعداد در هر کارتن:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(156, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 13);
            this.label30.TabIndex = 305;
            this.label30.Text = "کد کالای شرکت";
            // 
            // BtnScanBarcod
            // 
            this.BtnScanBarcod.BackColor = System.Drawing.SystemColors.Control;
            this.BtnScanBarcod.Enabled = false;
            this.BtnScanBarcod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScanBarcod.Location = new System.Drawing.Point(99, 110);
            this.BtnScanBarcod.Name = "BtnScanBarcod";
            this.BtnScanBarcod.Size = new System.Drawing.Size(76, 31);
            this.BtnScanBarcod.TabIndex = 21;
            this.BtnScanBarcod.Text = "از دستگاه ثبت بارکد";
            this.toolTip1.SetToolTip(this.BtnScanBarcod, "");
            this.BtnScanBarcod.UseVisualStyleBackColor = false;
            this.BtnScanBarcod.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // txtReturnObsr
            // 
            this.txtReturnObsr.AccessibleName = "";
            this.txtReturnObsr.Location = new System.Drawing.Point(505, 83);
            this.txtReturnObsr.Multiline = true;
            this.txtReturnObsr.Name = "txtReturnObsr";
            this.txtReturnObsr.Size = new System.Drawing.Size(280, 33);
            this.txtReturnObsr.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(791, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 120;
            this.label22.Text = "توضیحـات:";
            // 
            // btnMoveLast
            // 
            this.btnMoveLast.Enabled = false;
            this.btnMoveLast.Image = Properties.Resources.down_2;
            this.btnMoveLast.Location = new System.Drawing.Point(17, 239);
            this.btnMoveLast.Name = "btnMoveLast";
            this.btnMoveLast.Size = new System.Drawing.Size(21, 21);
            this.btnMoveLast.TabIndex = 105;
            this.btnMoveLast.UseVisualStyleBackColor = true;
            this.btnMoveLast.Click += new System.EventHandler(this.btnDownEnd_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Enabled = false;
            this.btnMoveDown.Image = Properties.Resources.down_1;
            this.btnMoveDown.Location = new System.Drawing.Point(17, 209);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(21, 21);
            this.btnMoveDown.TabIndex = 104;
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Enabled = false;
            this.btnMoveUp.Image = Properties.Resources.up_1;
            this.btnMoveUp.Location = new System.Drawing.Point(17, 179);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(21, 21);
            this.btnMoveUp.TabIndex = 103;
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnMoveFirst
            // 
            this.btnMoveFirst.Enabled = false;
            this.btnMoveFirst.Image = Properties.Resources.up_2;
            this.btnMoveFirst.Location = new System.Drawing.Point(17, 149);
            this.btnMoveFirst.Name = "btnMoveFirst";
            this.btnMoveFirst.Size = new System.Drawing.Size(21, 21);
            this.btnMoveFirst.TabIndex = 102;
            this.btnMoveFirst.UseVisualStyleBackColor = true;
            this.btnMoveFirst.Click += new System.EventHandler(this.btnUpEnd_Click);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Enabled = false;
            this.btnEditGroup.Image = Properties.Resources.Edit_13;
            this.btnEditGroup.Location = new System.Drawing.Point(451, 56);
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Size = new System.Drawing.Size(21, 21);
            this.btnEditGroup.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnEditGroup, "");
            this.btnEditGroup.UseVisualStyleBackColor = true;
            // 
            // btnAddNewBuyer
            // 
            this.btnAddNewBuyer.Image = Properties.Resources.plus;
            this.btnAddNewBuyer.Location = new System.Drawing.Point(478, 56);
            this.btnAddNewBuyer.Name = "btnAddNewBuyer";
            this.btnAddNewBuyer.Size = new System.Drawing.Size(21, 21);
            this.btnAddNewBuyer.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnAddNewBuyer, "تعریف گروه کاری جدید");
            this.btnAddNewBuyer.UseVisualStyleBackColor = true;
            this.btnAddNewBuyer.Click += new System.EventHandler(this.btnPersonAdd_Click);
            // 
            // btnNewGood
            // 
            this.btnNewGood.Image = Properties.Resources.plus;
            this.btnNewGood.Location = new System.Drawing.Point(505, 304);
            this.btnNewGood.Name = "btnNewGood";
            this.btnNewGood.Size = new System.Drawing.Size(21, 21);
            this.btnNewGood.TabIndex = 204;
            this.toolTip1.SetToolTip(this.btnNewGood, "تعریف کالای جدید");
            this.btnNewGood.UseVisualStyleBackColor = true;
            this.btnNewGood.Click += new System.EventHandler(this.btnProductAdd_Click);
            // 
            // chkBarcodVaredi
            // 
            this.chkBarcodVaredi.AccessibleName = "barCodeCondition";
            this.chkBarcodVaredi.AutoSize = true;
            this.chkBarcodVaredi.Location = new System.Drawing.Point(505, 32);
            this.chkBarcodVaredi.Name = "chkBarcodVaredi";
            this.chkBarcodVaredi.Size = new System.Drawing.Size(64, 17);
            this.chkBarcodVaredi.TabIndex = 2;
            this.chkBarcodVaredi.Text = "وارداتی";
            this.chkBarcodVaredi.UseVisualStyleBackColor = true;
            // 
            // chkBarcodMostaghel
            // 
            this.chkBarcodMostaghel.AccessibleName = "barCodeCondition";
            this.chkBarcodMostaghel.AutoSize = true;
            this.chkBarcodMostaghel.Location = new System.Drawing.Point(612, 31);
            this.chkBarcodMostaghel.Name = "chkBarcodMostaghel";
            this.chkBarcodMostaghel.Size = new System.Drawing.Size(72, 17);
            this.chkBarcodMostaghel.TabIndex = 1;
            this.chkBarcodMostaghel.Text = "مستقل";
            this.chkBarcodMostaghel.UseVisualStyleBackColor = true;
            this.chkBarcodMostaghel.CheckedChanged += new System.EventHandler(this.radioButtonSellCode_CheckedChanged);
            // 
            // chkBarcodSadeh
            // 
            this.chkBarcodSadeh.AccessibleName = "barCodeCondition";
            this.chkBarcodSadeh.AutoSize = true;
            this.chkBarcodSadeh.Checked = true;
            this.chkBarcodSadeh.Location = new System.Drawing.Point(727, 31);
            this.chkBarcodSadeh.Name = "chkBarcodSadeh";
            this.chkBarcodSadeh.Size = new System.Drawing.Size(56, 17);
            this.chkBarcodSadeh.TabIndex = 0;
            this.chkBarcodSadeh.TabStop = true;
            this.chkBarcodSadeh.Text = "ساده";
            this.chkBarcodSadeh.UseVisualStyleBackColor = true;
            this.chkBarcodSadeh.CheckedChanged += new System.EventHandler(this.radioButtonSellCode_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(790, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 95;
            this.label19.Text = "گروه کالا:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(790, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 94;
            this.label18.Text = "برند کالا:";
            this.label18.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(790, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 93;
            this.label8.Text = "کالای:";
            // 
            // numTotalNet
            // 
            this.numTotalNet.AcceptNegative = true;
            this.numTotalNet.AccessibleName = "";
            this.numTotalNet.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.numTotalNet.Format = "N3";
            this.numTotalNet.HasDecimal = true;
            this.numTotalNet.Location = new System.Drawing.Point(652, 120);
            this.numTotalNet.MaxLength = 17;
            this.numTotalNet.Name = "numTotalNet";
            this.numTotalNet.ReadOnly = true;
            this.numTotalNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numTotalNet.Size = new System.Drawing.Size(133, 21);
            this.numTotalNet.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(792, 279);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 84;
            this.label16.Text = "تخفیف هر واحد کالا:";
            // 
            // BtnScanBarcodAtIran
            // 
            this.BtnScanBarcodAtIran.BackColor = System.Drawing.SystemColors.Control;
            this.BtnScanBarcodAtIran.Enabled = false;
            this.BtnScanBarcodAtIran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScanBarcodAtIran.Location = new System.Drawing.Point(17, 110);
            this.BtnScanBarcodAtIran.Name = "BtnScanBarcodAtIran";
            this.BtnScanBarcodAtIran.Size = new System.Drawing.Size(76, 31);
            this.BtnScanBarcodAtIran.TabIndex = 22;
            this.BtnScanBarcodAtIran.Text = "از کدینگ کشوری";
            this.toolTip1.SetToolTip(this.BtnScanBarcodAtIran, "");
            this.BtnScanBarcodAtIran.UseVisualStyleBackColor = false;
            // 
            // btnAddToList
            // 
            this.btnAddToList.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAddToList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToList.Location = new System.Drawing.Point(181, 110);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new System.Drawing.Size(184, 31);
            this.btnAddToList.TabIndex = 20;
            this.btnAddToList.Text = "";
            this.btnAddToList.UseVisualStyleBackColor = false;
            this.btnAddToList.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // txtPrice
            // 
            this.txtPrice.AccessibleName = "brif";
            this.txtPrice.Location = new System.Drawing.Point(505, 331);
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(281, 33);
            this.txtPrice.TabIndex = 205;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(792, 334);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "قیمت:";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(791, 306);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(68, 13);
            this.lblAmount.TabIndex = 70;
            this.lblAmount.Text = "مبلغ فاکتور:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(619, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "تاریخ:";
            // 
            // ListSumFactors
            // 
            this.ListSumFactors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ListSumFactors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColFactorRowNo,
            this.ColFullGoodName,
            this.ColQy,
            this.ColKarton,
            this.ColPrice,
            this.ColTotalPrice,
            this.ColTotalDiscount,
            this.ColBarcod,
            this.ColGoodCode,
            this.ColID});
            this.ListSumFactors.FullRowSelect = true;
            this.ListSumFactors.GridLines = true;
            this.ListSumFactors.HideSelection = false;
            this.ListSumFactors.Location = new System.Drawing.Point(44, 147);
            this.ListSumFactors.MultiSelect = false;
            this.ListSumFactors.Name = "ListSumFactors";
            this.ListSumFactors.RightToLeftLayout = true;
            this.ListSumFactors.Size = new System.Drawing.Size(826, 113);
            this.ListSumFactors.TabIndex = 101;
            this.ListSumFactors.UseCompatibleStateImageBehavior = false;
            this.ListSumFactors.View = System.Windows.Forms.View.Details;
            this.ListSumFactors.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.ListSumFactors.SelectedIndexChanged += new System.EventHandler(this.ItemsListSelectedIndexChanged);
            this.ListSumFactors.DoubleClick += new System.EventHandler(this.btnRemove_Click);
            // 
            // ColFactorRowNo
            // 
            this.ColFactorRowNo.Text = "ردیف";
            this.ColFactorRowNo.Width = 35;
            // 
            // ColFullGoodName
            // 
            this.ColFullGoodName.Text = "نام کالا";
            this.ColFullGoodName.Width = 180;
            // 
            // ColQy
            // 
            this.ColQy.Text = "نعداد";
            this.ColQy.Width = 50;
            // 
            // ColKarton
            // 
            this.ColKarton.Text = "کارتن";
            this.ColKarton.Width = 50;
            // 
            // ColPrice
            // 
            this.ColPrice.Text = "مبلغ واحد";
            this.ColPrice.Width = 70;
            // 
            // ColTotalPrice
            // 
            this.ColTotalPrice.Text = "مبلغ ردیف";
            this.ColTotalPrice.Width = 80;
            // 
            // ColTotalDiscount
            // 
            this.ColTotalDiscount.Text = "تخفیف کل ردیف";
            // 
            // ColBarcod
            // 
            this.ColBarcod.Text = "";
            // 
            // ColGoodCode
            // 
            this.ColGoodCode.Text = "";
            this.ColGoodCode.Width = 90;
            // 
            // ColID
            // 
            this.ColID.Text = "";
            this.ColID.Width = 120;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(792, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "نوع برگشت:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(371, 59);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "کارتن: ";
            // 
            // lblVolumeUnit
            // 
            this.lblVolumeUnit.Location = new System.Drawing.Point(591, 124);
            this.lblVolumeUnit.Name = "lblVolumeUnit";
            this.lblVolumeUnit.Size = new System.Drawing.Size(55, 13);
            this.lblVolumeUnit.TabIndex = 56;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(371, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(66, 13);
            this.label31.TabIndex = 56;
            this.label31.Text = "کد گروه کالا";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(790, 60);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 13);
            this.label37.TabIndex = 98;
            this.label37.Text = "";
            this.label37.Visible = false;
            // 
            // gb_CustomerDetails
            // 
            this.gb_CustomerDetails.Controls.Add(this.panel2);
            this.gb_CustomerDetails.Controls.Add(this.txtMoreDetailDescription);
            this.gb_CustomerDetails.Controls.Add(this.label38);
            this.gb_CustomerDetails.Controls.Add(this.cmbMoreDetail);
            this.gb_CustomerDetails.Controls.Add(this.cmbFactorStatus);
            this.gb_CustomerDetails.Controls.Add(this.label4);
            this.gb_CustomerDetails.Location = new System.Drawing.Point(8, 260);
            this.gb_CustomerDetails.Name = "gb_CustomerDetails";
            this.gb_CustomerDetails.Size = new System.Drawing.Size(464, 225);
            this.gb_CustomerDetails.TabIndex = 400;
            this.gb_CustomerDetails.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listView1);
            this.panel2.Controls.Add(this.barFactorNew);
            this.panel2.Controls.Add(this.statusBarNew);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(458, 149);
            this.panel2.TabIndex = 311;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 25);
            this.listView1.Name = "listView1";
            this.listView1.RightToLeftLayout = true;
            this.listView1.Size = new System.Drawing.Size(458, 102);
            this.listView1.TabIndex = 69;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.ReceiveList_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.ReceiveList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 80;
            // 
            // barFactorNew
            // 
            this.barFactorNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barFactorNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnAddNewLine,
            this.BtnDeleteLine,
            this.BtnMoreDetails});
            this.barFactorNew.Location = new System.Drawing.Point(0, 0);
            this.barFactorNew.Name = "barFactorNew";
            this.barFactorNew.Size = new System.Drawing.Size(458, 25);
            this.barFactorNew.TabIndex = 68;
            this.barFactorNew.Text = "toolStrip1";
            // 
            // BtnAddNewLine
            // 
            this.BtnAddNewLine.Image = Properties.Resources.Add_16;
            this.BtnAddNewLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnAddNewLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAddNewLine.Name = "BtnAddNewLine";
            this.BtnAddNewLine.Size = new System.Drawing.Size(52, 22);
            this.BtnAddNewLine.Text = "جدید";
            this.BtnAddNewLine.ToolTipText = "برای ثبت جدید مانند پردازش و پاک کردن دکمه های این قسمت استفاده کنید";
            this.BtnAddNewLine.Click += new System.EventHandler(this.AddReceiveButton_Click);
            // 
            // BtnDeleteLine
            // 
            this.BtnDeleteLine.Enabled = false;
            this.BtnDeleteLine.Image = Properties.Resources.Delete_16;
            this.BtnDeleteLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnDeleteLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnDeleteLine.Name = "BtnDeleteLine";
            this.BtnDeleteLine.Size = new System.Drawing.Size(52, 22);
            this.BtnDeleteLine.Text = "حذف";
            this.BtnDeleteLine.ToolTipText = "برای ثبت جدید مانند پردازش و پاک کردن دکمه های این قسمت استفاده کنید";
            this.BtnDeleteLine.Click += new System.EventHandler(this.DeleteReceiveButton_Click);
            // 
            // BtnMoreDetails
            // 
            this.BtnMoreDetails.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnMoreDetails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnMoreDetails.Image = Properties.Resources.Resize_16;
            this.BtnMoreDetails.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnMoreDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnMoreDetails.Name = "BtnMoreDetails";
            this.BtnMoreDetails.Size = new System.Drawing.Size(23, 22);
            this.BtnMoreDetails.Text = "نمایش بیشتر";
            this.BtnMoreDetails.Click += new System.EventHandler(this.ReceiveList_SizeChanged);
            // 
            // statusBarNew
            // 
            this.statusBarNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBarNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.tsInformation,
            this.toolStripStatusLabel10,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel9});
            this.statusBarNew.Location = new System.Drawing.Point(0, 127);
            this.statusBarNew.Name = "statusBarNew";
            this.statusBarNew.Size = new System.Drawing.Size(458, 22);
            this.statusBarNew.TabIndex = 70;
            this.statusBarNew.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(36, 17);
            this.toolStripStatusLabel2.Text = "پیغام:";
            // 
            // tsInformation
            // 
            this.tsInformation.Name = "tsInformation";
            this.tsInformation.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(12, 17);
            this.toolStripStatusLabel10.Text = "-";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(52, 17);
            this.toolStripStatusLabel7.Text = "تعداد رکورد";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(12, 17);
            this.toolStripStatusLabel8.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(54, 17);
            this.toolStripStatusLabel9.Text = "ردیفهـا  ـ";
            // 
            // txtMoreDetailDescription
            // 
            this.txtMoreDetailDescription.AccessibleName = "";
            this.txtMoreDetailDescription.Location = new System.Drawing.Point(36, 44);
            this.txtMoreDetailDescription.Multiline = true;
            this.txtMoreDetailDescription.Name = "txtMoreDetailDescription";
            this.txtMoreDetailDescription.Size = new System.Drawing.Size(322, 20);
            this.txtMoreDetailDescription.TabIndex = 310;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(364, 45);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(51, 13);
            this.label38.TabIndex = 307;
            this.label38.Text = "";
            // 
            // cmbFactorStatus
            // 
            this.cmbFactorStatus.AccessibleName = "BillStatus";
            this.cmbFactorStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFactorStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFactorStatus.FormattingEnabled = true;
            this.cmbFactorStatus.Items.AddRange(new object[] {
            "موقت",
            "در معرض انقضا",
            "صادره",
            "ابطالی"});
            this.cmbFactorStatus.Location = new System.Drawing.Point(200, 15);
            this.cmbFactorStatus.Name = "cmbFactorStatus";
            this.cmbFactorStatus.Size = new System.Drawing.Size(158, 21);
            this.cmbFactorStatus.TabIndex = 308;
            this.cmbFactorStatus.SelectedIndexChanged += new System.EventHandler(this.ReturnPayType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(364, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 306;
            this.label4.Text = "مرحله فاکتور:";
            // 
            // gb_FactorDetails
            // 
            this.gb_FactorDetails.Controls.Add(this.txtVolumeDescription);
            this.gb_FactorDetails.Controls.Add(this.label34);
            this.gb_FactorDetails.Controls.Add(this.label33);
            this.gb_FactorDetails.Controls.Add(this.label3);
            this.gb_FactorDetails.Controls.Add(this.label24);
            this.gb_FactorDetails.Controls.Add(this.label32);
            this.gb_FactorDetails.Controls.Add(this.label23);
            this.gb_FactorDetails.Controls.Add(this.numTotalWeightLine);
            this.gb_FactorDetails.Controls.Add(this.txtDescription);
            this.gb_FactorDetails.Controls.Add(this.numTotalVolumeLine);
            this.gb_FactorDetails.Controls.Add(this.NumTotalDiscount);
            this.gb_FactorDetails.Controls.Add(this.numTotalAmount);
            this.gb_FactorDetails.Location = new System.Drawing.Point(523, 357);
            this.gb_FactorDetails.Name = "gb_FactorDetails";
            this.gb_FactorDetails.Size = new System.Drawing.Size(330, 135);
            this.gb_FactorDetails.TabIndex = 300;
            // 
            // txtVolumeDescription
            // 
            this.txtVolumeDescription.AcceptNegative = false;
            this.txtVolumeDescription.AccessibleName = "ddfgdf";
            this.txtVolumeDescription.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtVolumeDescription.Format = "#";
            this.txtVolumeDescription.HasDecimal = true;
            this.txtVolumeDescription.Location = new System.Drawing.Point(77, 12);
            this.txtVolumeDescription.MaxLength = 17;
            this.txtVolumeDescription.Name = "txtVolumeDescription";
            this.txtVolumeDescription.ReadOnly = true;
            this.txtVolumeDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVolumeDescription.Size = new System.Drawing.Size(185, 21);
            this.txtVolumeDescription.TabIndex = 206;
            this.txtVolumeDescription.Text = "37,898,412.874";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(268, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 59;
            this.label34.Text = "مجموع وزن:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(268, 42);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 72;
            this.label33.Text = "مجموع حجم:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "مبلغ فاکتور:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(268, 69);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 13);
            this.label24.TabIndex = 75;
            this.label24.Text = "تخفیف: ";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(201, 70);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(18, 13);
            this.label32.TabIndex = 86;
            this.label32.Text = "%تخفیف: ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(201, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 13);
            this.label23.TabIndex = 86;
            this.label23.Text = "%مالیات";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptNegative = false;
            this.txtDescription.AccessibleName = "ddcsef";
            this.txtDescription.Format = "n02";
            this.txtDescription.HasDecimal = true;
            this.txtDescription.Location = new System.Drawing.Point(225, 66);
            this.txtDescription.MaxLength = 17;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescription.Size = new System.Drawing.Size(37, 21);
            this.txtDescription.TabIndex = 209;
            this.txtDescription.Text = "98.412.874";
            // 
            // numTotalVolumeLine
            // 
            this.numTotalVolumeLine.AcceptNegative = false;
            this.numTotalVolumeLine.AccessibleName = "";
            this.numTotalVolumeLine.Format = "N3";
            this.numTotalVolumeLine.HasDecimal = true;
            this.numTotalVolumeLine.Location = new System.Drawing.Point(225, 39);
            this.numTotalVolumeLine.MaxLength = 17;
            this.numTotalVolumeLine.Name = "numTotalVolumeLine";
            this.numTotalVolumeLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numTotalVolumeLine.Size = new System.Drawing.Size(37, 21);
            this.numTotalVolumeLine.TabIndex = 207;
            this.numTotalVolumeLine.Text = "98.412.874";
            // 
            // numTotalAmount
            // 
            this.numTotalAmount.AcceptNegative = false;
            this.numTotalAmount.AccessibleName = "";
            this.numTotalAmount.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.numTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTotalAmount.Format = "N0";
            this.numTotalAmount.HasDecimal = true;
            this.numTotalAmount.Location = new System.Drawing.Point(77, 93);
            this.numTotalAmount.MaxLength = 17;
            this.numTotalAmount.Name = "numTotalAmount";
            this.numTotalAmount.ReadOnly = true;
            this.numTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numTotalAmount.Size = new System.Drawing.Size(185, 33);
            this.numTotalAmount.TabIndex = 211;
            this.numTotalAmount.Text = "37,898,412,874";
            // 
            // ckAddTaxToFactor_AtIran
            // 
            this.ckAddTaxToFactor_AtIran.AccessibleName = "taxBill";
            this.ckAddTaxToFactor_AtIran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAddTaxToFactor_AtIran.AutoSize = true;
            this.ckAddTaxToFactor_AtIran.Checked = true;
            this.ckAddTaxToFactor_AtIran.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAddTaxToFactor_AtIran.Location = new System.Drawing.Point(12, 516);
            this.ckAddTaxToFactor_AtIran.Name = "ckAddTaxToFactor_AtIran";
            this.ckAddTaxToFactor_AtIran.Size = new System.Drawing.Size(215, 17);
            this.ckAddTaxToFactor_AtIran.TabIndex = 4;
            this.ckAddTaxToFactor_AtIran.Text = "اضافه کردن برگشت به هردر کشوری";
            this.ckAddTaxToFactor_AtIran.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.label39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label39.Location = new System.Drawing.Point(0, 542);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(894, 5);
            this.label39.TabIndex = 17;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAddPrice
            // 
            this.btnAddPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPrice.Location = new System.Drawing.Point(595, 512);
            this.btnAddPrice.Name = "btnAddPrice";
            this.btnAddPrice.Size = new System.Drawing.Size(125, 23);
            this.btnAddPrice.TabIndex = 18;
            this.btnAddPrice.Text = "افزودن معلامت";
            this.btnAddPrice.UseVisualStyleBackColor = true;
            // 
            // intellisense
            // 
            this.intellisense.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.intellisense.Font = new System.Drawing.Font("Tahoma", 9F);
            this.intellisense.OwnerDraw = true;
            // 
            // lblAveragePrice
            // 
            this.lblAveragePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAveragePrice.AutoSize = true;
            this.lblAveragePrice.ForeColor = System.Drawing.Color.Blue;
            this.lblAveragePrice.Location = new System.Drawing.Point(267, 517);
            this.lblAveragePrice.Name = "lblAveragePrice";
            this.lblAveragePrice.Size = new System.Drawing.Size(164, 13);
            this.lblAveragePrice.TabIndex = 308;
            this.lblAveragePrice.Text = "موجودی کالا: 36,123,000";
            // 
            // BtnSendBarcodListForTag
            // 
            this.BtnSendBarcodListForTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendBarcodListForTag.Location = new System.Drawing.Point(464, 512);
            this.BtnSendBarcodListForTag.Name = "BtnSendBarcodListForTag";
            this.BtnSendBarcodListForTag.Size = new System.Drawing.Size(125, 23);
            this.BtnSendBarcodListForTag.TabIndex = 18;
            this.BtnSendBarcodListForTag.Text = "";
            this.BtnSendBarcodListForTag.UseVisualStyleBackColor = true;
            // 
            // ReturnAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(894, 547);
            this.Controls.Add(this.lblAveragePrice);
            this.Controls.Add(this.BtnSendBarcodListForTag);
            this.Controls.Add(this.btnAddPrice);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.ckAddTaxToFactor_AtIran);
            this.Controls.Add(this.gb_AddLine);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnAddForm";
            this.Text = "کالای برگشتی از فروشگاه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnAddForm_FormClosing);
            this.Load += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.window_KeyDown);
            this.gb_AddLine.ResumeLayout(false);
            this.gb_AddLine.PerformLayout();
            this.gb_CustomerDetails.ResumeLayout(false);
            this.gb_CustomerDetails.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.barFactorNew.ResumeLayout(false);
            this.barFactorNew.PerformLayout();
            this.statusBarNew.ResumeLayout(false);
            this.statusBarNew.PerformLayout();
            this.gb_FactorDetails.ResumeLayout(false);
            this.gb_FactorDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BtnAccept;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private ValdaLor.Controls.EasyCompletionComboBox cmbFullGoodName;
        private ValdaLor.Controls.NumericTextBox numTotalWeightLine;
        private ValdaLor.Controls.NumericTextBox NumTotalDiscount;
        private System.Windows.Forms.TextBox txtDiscountPerUnit;
        private ValdaLor.EasyDateTime dtDate;
        private System.Windows.Forms.ComboBox cmbMoreDetail;
        private ValdaLor.Controls.NumericTextBox numBarcode;
        private ValdaLor.Controls.NumericTextBox numGoodCode;
        private ValdaLor.Controls.ValidatorExtender extenderEasyCompletionComboBox10;
        private ValdaLor.Controls.EasyCompletionComboBox cmbGroupName;
        private ValdaLor.Controls.EasyCompletionComboBox cmbBrandName;
        private System.Windows.Forms.TextBox txtGoodSearch;
        private ValdaLor.Controls.NumericTextBox numNetWeight;
        private ValdaLor.Controls.NumericTextBox numWeight;
        private System.Windows.Forms.GroupBox gb_AddLine;
        private System.Windows.Forms.Button btnGoodInfo;
        private ValdaLor.Controls.NumericTextBox numQty;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label29;
        private ValdaLor.Controls.NumericTextBox numKarton;
        private System.Windows.Forms.Label label35;
        private ValdaLor.Controls.NumericTextBox numTotalLine;
        private System.Windows.Forms.Label label26;
        private ValdaLor.Controls.NumericTextBox numVolume;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button BtnScanBarcod;
        private System.Windows.Forms.TextBox txtReturnObsr;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnMoveLast;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnMoveFirst;
        private System.Windows.Forms.Button btnEditGroup;
        private System.Windows.Forms.Button btnAddNewBuyer;
        private System.Windows.Forms.Button btnNewGood;
        private System.Windows.Forms.RadioButton chkBarcodVaredi;
        private System.Windows.Forms.RadioButton chkBarcodMostaghel;
        private System.Windows.Forms.RadioButton chkBarcodSadeh;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private ValdaLor.Controls.NumericTextBox numTotalNet;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button BtnScanBarcodAtIran;
        private System.Windows.Forms.Button btnAddToList;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView ListSumFactors;
        private System.Windows.Forms.ColumnHeader ColFactorRowNo;
        private System.Windows.Forms.ColumnHeader ColFullGoodName;
        private System.Windows.Forms.ColumnHeader ColQy;
        private System.Windows.Forms.ColumnHeader ColKarton;
        private System.Windows.Forms.ColumnHeader ColPrice;
        private System.Windows.Forms.ColumnHeader ColTotalPrice;
        private System.Windows.Forms.ColumnHeader ColTotalDiscount;
        private System.Windows.Forms.ColumnHeader ColBarcod;
        private System.Windows.Forms.ColumnHeader ColGoodCode;
        private System.Windows.Forms.ColumnHeader ColID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblVolumeUnit;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox gb_CustomerDetails;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStrip barFactorNew;
        private System.Windows.Forms.ToolStripButton BtnAddNewLine;
        private System.Windows.Forms.ToolStripButton BtnDeleteLine;
        private System.Windows.Forms.ToolStripButton BtnMoreDetails;
        private System.Windows.Forms.StatusStrip statusBarNew;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsInformation;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.TextBox txtMoreDetailDescription;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbFactorStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel gb_FactorDetails;
        private ValdaLor.Controls.NumericTextBox txtVolumeDescription;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label23;
        private ValdaLor.Controls.NumericTextBox txtDescription;
        private ValdaLor.Controls.NumericTextBox numTotalVolumeLine;
        private ValdaLor.Controls.NumericTextBox numTotalAmount;
        private System.Windows.Forms.CheckBox ckAddTaxToFactor_AtIran;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnAddPrice;
        private ValdaLor.Controls.EasyToolTip intellisense;
        private System.Windows.Forms.Label lblAveragePrice;
        private System.Windows.Forms.Button BtnSendBarcodListForTag;
    }
}
