using ValdaLor.Controls;

namespace TalveBex.Storehouse
{
    partial class RequestAddForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestAddForm));
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.extender_form = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.dt_saleDate = new ValdaLor.EasyDateTime();
            this.tb_invoiceID = new System.Windows.Forms.TextBox();
            this.tb_amount = new ValdaLor.Controls.NumericTextBox();
            this.extender_newProduct = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cb_products = new System.Windows.Forms.ComboBox();
            this.tb_customer = new ValdaLor.Controls.EasyCompletionComboBox();
            this.tb_product = new ValdaLor.Controls.EasyCompletionComboBox();
            this.tb_productID = new System.Windows.Forms.TextBox();
            this.gb_options = new System.Windows.Forms.GroupBox();
            this.lbl_totalStockQuantity = new System.Windows.Forms.Label();
            this.tb_newDesc = new System.Windows.Forms.TextBox();
            this.lbl_newDesc = new System.Windows.Forms.Label();
            this.btn_buy = new System.Windows.Forms.Button();
            this.btn_down = new System.Windows.Forms.Button();
            this.btn_up = new System.Windows.Forms.Button();
            this.btn_buyUp = new System.Windows.Forms.Button();
            this.rb_productID = new System.Windows.Forms.RadioButton();
            this.lbl_productCount = new System.Windows.Forms.Label();
            this.btn_addProduct = new System.Windows.Forms.Button();
            this.rb_newProduct = new System.Windows.Forms.RadioButton();
            this.rb_categories = new System.Windows.Forms.RadioButton();
            this.tb_unitPrice = new ValdaLor.Controls.NumericTextBox();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.tb_customerName = new System.Windows.Forms.TextBox();
            this.lbl_invoiceDate = new System.Windows.Forms.Label();
            this.lbl_invoiceID = new System.Windows.Forms.Label();
            this.lbl_stockdQuantity = new System.Windows.Forms.Label();
            this.lbl_buyPrice = new System.Windows.Forms.Label();
            this.lv_products = new System.Windows.Forms.ListView();
            this.ch_rc = new System.Windows.Forms.ColumnHeader();
            this.ch_name = new System.Windows.Forms.ColumnHeader();
            this.ch_buyPrice = new System.Windows.Forms.ColumnHeader();
            this.ch_store = new System.Windows.Forms.ColumnHeader();
            this.ch_storeID = new System.Windows.Forms.ColumnHeader();
            this.ch_desc = new System.Windows.Forms.ColumnHeader();
            this.ch_id = new System.Windows.Forms.ColumnHeader();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_store = new System.Windows.Forms.Label();
            this.lbl_desc = new System.Windows.Forms.Label();
            this.lbl_storeDesc = new System.Windows.Forms.Label();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.lbl_customer = new System.Windows.Forms.Label();
            this.cb_similarProduct = new System.Windows.Forms.CheckBox();
            this.lbl_footer = new System.Windows.Forms.Label();
            this.tt_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.gb_options.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.Location = new System.Drawing.Point(626, 362);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "افزودن";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(707, 362);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // extender_form
            // 
            this.extender_form.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.extender_form_ValidatePro);
            // 
            // dt_saleDate
            // 
            this.dt_saleDate.AccessibleName = "dt_saleDate";
            this.dt_saleDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dt_saleDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dt_saleDate.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_saleDate.Location = new System.Drawing.Point(451, 275);
            this.dt_saleDate.Name = "dt_saleDate";
            this.extender_form.SetRequired(this.dt_saleDate, true);
            this.dt_saleDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_saleDate.Size = new System.Drawing.Size(216, 22);
            this.dt_saleDate.TabIndex = 20;
            this.dt_saleDate.UsePersianFormat = true;
            // 
            // tb_invoiceID
            // 
            this.tb_invoiceID.AccessibleName = "tb_invoiceNumber";
            this.tb_invoiceID.Location = new System.Drawing.Point(451, 248);
            this.tb_invoiceID.Name = "tb_invoiceID";
            this.extender_form.SetRequired(this.tb_invoiceID, true);
            this.tb_invoiceID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_invoiceID.Size = new System.Drawing.Size(216, 21);
            this.tb_invoiceID.TabIndex = 17;
            // 
            // tb_amount
            // 
            this.tb_amount.AcceptNegative = false;
            this.tb_amount.AccessibleName = "tb_amount";
            this.tb_amount.Format = "";
            this.tb_amount.HasDecimal = true;
            this.tb_amount.Location = new System.Drawing.Point(170, 56);
            this.tb_amount.MaxLength = 17;
            this.tb_amount.Name = "tb_amount";
            this.extender_newProduct.SetRequired(this.tb_amount, true);
            this.tb_amount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_amount.Size = new System.Drawing.Size(94, 21);
            this.tb_amount.TabIndex = 5;
            this.tb_amount.Text = "1";
            // 
            // extender_newProduct
            // 
            this.extender_newProduct.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.extender_newProduct_ValidatePro);
            // 
            // cb_products
            // 
            this.cb_products.AccessibleName = "cb_products";
            this.cb_products.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_products.FormattingEnabled = true;
            this.cb_products.Location = new System.Drawing.Point(113, 29);
            this.cb_products.Name = "cb_products";
            this.extender_newProduct.SetRequired(this.cb_products, true);
            this.cb_products.Size = new System.Drawing.Size(151, 21);
            this.cb_products.TabIndex = 7;
            this.cb_products.SelectedIndexChanged += new System.EventHandler(this.productsList_SelectedIndexChanged);
            // 
            // tb_customer
            // 
            this.tb_customer.AccessibleName = "tb_customerName";
            this.tb_customer.Enabled = false;
            this.tb_customer.FormattingEnabled = true;
            this.tb_customer.HighlightMatches = false;
            this.tb_customer.Location = new System.Drawing.Point(410, 56);
            this.tb_customer.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tb_customer.Name = "tb_customer";
            this.extender_newProduct.SetRequired(this.tb_customer, true);
            this.tb_customer.Size = new System.Drawing.Size(280, 21);
            this.tb_customer.TabIndex = 1;
            this.tb_customer.Visible = false;
            this.tb_customer.SelectedIndexChanged += new System.EventHandler(this.tb_customer_SelectedIndexChanged);
            // 
            // tb_product
            // 
            this.tb_product.AccessibleName = "tb_product";
            this.tb_product.DropDownWidth = 386;
            this.tb_product.FormattingEnabled = true;
            this.tb_product.HighlightMatches = false;
            this.tb_product.Location = new System.Drawing.Point(410, 56);
            this.tb_product.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tb_product.Name = "tb_product";
            this.extender_newProduct.SetRequired(this.tb_product, true);
            this.tb_product.Size = new System.Drawing.Size(280, 21);
            this.tb_product.TabIndex = 1;
            this.tb_product.SelectedIndexChanged += new System.EventHandler(this.productsList_SelectedIndexChanged);
            // 
            // tb_productID
            // 
            this.tb_productID.AccessibleName = "tb_productID";
            this.tb_productID.Enabled = false;
            this.tb_productID.Location = new System.Drawing.Point(410, 56);
            this.tb_productID.Name = "tb_productID";
            this.extender_newProduct.SetRequired(this.tb_productID, true);
            this.tb_productID.Size = new System.Drawing.Size(280, 21);
            this.tb_productID.TabIndex = 1;
            this.tb_productID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_productID.Visible = false;
            this.tb_productID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_productID_KeyUp);
            // 
            // gb_options
            // 
            this.gb_options.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_options.Controls.Add(this.lbl_totalStockQuantity);
            this.gb_options.Controls.Add(this.tb_newDesc);
            this.gb_options.Controls.Add(this.lbl_newDesc);
            this.gb_options.Controls.Add(this.btn_buy);
            this.gb_options.Controls.Add(this.btn_down);
            this.gb_options.Controls.Add(this.btn_up);
            this.gb_options.Controls.Add(this.btn_buyUp);
            this.gb_options.Controls.Add(this.dt_saleDate);
            this.gb_options.Controls.Add(this.rb_productID);
            this.gb_options.Controls.Add(this.lbl_productCount);
            this.gb_options.Controls.Add(this.tb_productID);
            this.gb_options.Controls.Add(this.btn_addProduct);
            this.gb_options.Controls.Add(this.tb_customer);
            this.gb_options.Controls.Add(this.tb_product);
            this.gb_options.Controls.Add(this.rb_newProduct);
            this.gb_options.Controls.Add(this.rb_categories);
            this.gb_options.Controls.Add(this.tb_unitPrice);
            this.gb_options.Controls.Add(this.tb_amount);
            this.gb_options.Controls.Add(this.cb_products);
            this.gb_options.Controls.Add(this.btn_delete);
            this.gb_options.Controls.Add(this.btn_edit);
            this.gb_options.Controls.Add(this.tb_customerName);
            this.gb_options.Controls.Add(this.lbl_invoiceDate);
            this.gb_options.Controls.Add(this.lbl_invoiceID);
            this.gb_options.Controls.Add(this.lbl_stockdQuantity);
            this.gb_options.Controls.Add(this.lbl_buyPrice);
            this.gb_options.Controls.Add(this.lv_products);
            this.gb_options.Controls.Add(this.lbl_date);
            this.gb_options.Controls.Add(this.tb_invoiceID);
            this.gb_options.Controls.Add(this.lbl_store);
            this.gb_options.Controls.Add(this.lbl_desc);
            this.gb_options.Controls.Add(this.lbl_storeDesc);
            this.gb_options.Controls.Add(this.lbl_amount);
            this.gb_options.Controls.Add(this.lbl_customer);
            this.gb_options.Location = new System.Drawing.Point(12, 12);
            this.gb_options.Name = "gb_options";
            this.gb_options.Size = new System.Drawing.Size(770, 344);
            this.gb_options.TabIndex = 0;
            this.gb_options.TabStop = false;
            this.gb_options.Text = "اطلاعات جنس";
            // 
            // lbl_totalStockQuantity
            // 
            this.lbl_totalStockQuantity.AutoSize = true;
            this.lbl_totalStockQuantity.Location = new System.Drawing.Point(270, 59);
            this.lbl_totalStockQuantity.Name = "lbl_totalStockQuantity";
            this.lbl_totalStockQuantity.Size = new System.Drawing.Size(66, 13);
            this.lbl_totalStockQuantity.TabIndex = 128;
            this.lbl_totalStockQuantity.Text = "کل موجودی:";
            // 
            // tb_newDesc
            // 
            this.tb_newDesc.AccessibleName = "tb_newDesc";
            this.tb_newDesc.Location = new System.Drawing.Point(410, 83);
            this.tb_newDesc.Multiline = true;
            this.tb_newDesc.Name = "tb_newDesc";
            this.tb_newDesc.Size = new System.Drawing.Size(280, 21);
            this.tb_newDesc.TabIndex = 6;
            // 
            // lbl_newDesc
            // 
            this.lbl_newDesc.AutoSize = true;
            this.lbl_newDesc.Location = new System.Drawing.Point(696, 86);
            this.lbl_newDesc.Name = "lbl_newDesc";
            this.lbl_newDesc.Size = new System.Drawing.Size(51, 13);
            this.lbl_newDesc.TabIndex = 127;
            this.lbl_newDesc.Text = "توضیحات:";
            // 
            // btn_buy
            // 
            this.btn_buy.Enabled = false;
            this.btn_buy.Image = global::TalveBex.Properties.Resources.down_2;
            this.btn_buy.Location = new System.Drawing.Point(21, 209);
            this.btn_buy.Name = "btn_buy";
            this.btn_buy.Size = new System.Drawing.Size(21, 21);
            this.btn_buy.TabIndex = 16;
            this.btn_buy.UseVisualStyleBackColor = true;
            this.btn_buy.Click += new System.EventHandler(this.btn_buyDown_Click);
            // 
            // btn_down
            // 
            this.btn_down.Enabled = false;
            this.btn_down.Image = global::TalveBex.Properties.Resources.down_1;
            this.btn_down.Location = new System.Drawing.Point(21, 179);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(21, 21);
            this.btn_down.TabIndex = 15;
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.Enabled = false;
            this.btn_up.Image = global::TalveBex.Properties.Resources.up_1;
            this.btn_up.Location = new System.Drawing.Point(21, 149);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(21, 21);
            this.btn_up.TabIndex = 14;
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_buyUp
            // 
            this.btn_buyUp.Enabled = false;
            this.btn_buyUp.Image = global::TalveBex.Properties.Resources.up_2;
            this.btn_buyUp.Location = new System.Drawing.Point(21, 119);
            this.btn_buyUp.Name = "btn_buyUp";
            this.btn_buyUp.Size = new System.Drawing.Size(21, 21);
            this.btn_buyUp.TabIndex = 13;
            this.btn_buyUp.UseVisualStyleBackColor = true;
            this.btn_buyUp.Click += new System.EventHandler(this.btn_buyUp_Click);
            // 
            // rb_productID
            // 
            this.rb_productID.AccessibleName = "rb_productID";
            this.rb_productID.AutoSize = true;
            this.rb_productID.Location = new System.Drawing.Point(410, 30);
            this.rb_productID.Name = "rb_productID";
            this.rb_productID.Size = new System.Drawing.Size(64, 17);
            this.rb_productID.TabIndex = 0;
            this.rb_productID.Text = "کد جنس";
            this.rb_productID.UseVisualStyleBackColor = true;
            // 
            // lbl_productCount
            // 
            this.lbl_productCount.AutoSize = true;
            this.lbl_productCount.Location = new System.Drawing.Point(695, 59);
            this.lbl_productCount.Name = "lbl_productCount";
            this.lbl_productCount.Size = new System.Drawing.Size(50, 13);
            this.lbl_productCount.TabIndex = 109;
            this.lbl_productCount.Text = "تعداد بند:";
            this.lbl_productCount.Visible = false;
            // 
            // btn_addProduct
            // 
            this.btn_addProduct.Image = global::TalveBex.Properties.Resources.plus;
            this.btn_addProduct.Location = new System.Drawing.Point(383, 56);
            this.btn_addProduct.Name = "btn_addProduct";
            this.btn_addProduct.Size = new System.Drawing.Size(21, 21);
            this.btn_addProduct.TabIndex = 8;
            this.tt_tooltip.SetToolTip(this.btn_addProduct, "قبولی");
            this.btn_addProduct.UseVisualStyleBackColor = true;
            this.btn_addProduct.Click += new System.EventHandler(this.btn_addProduct_Click);
            // 
            // rb_newProduct
            // 
            this.rb_newProduct.AccessibleName = "rb_newProduct";
            this.rb_newProduct.AutoSize = true;
            this.rb_newProduct.Location = new System.Drawing.Point(518, 30);
            this.rb_newProduct.Name = "rb_newProduct";
            this.rb_newProduct.Size = new System.Drawing.Size(72, 17);
            this.rb_newProduct.TabIndex = 0;
            this.rb_newProduct.Text = "اسم جدید";
            this.rb_newProduct.UseVisualStyleBackColor = true;
            this.rb_newProduct.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_categories
            // 
            this.rb_categories.AccessibleName = "rb_categories";
            this.rb_categories.AutoSize = true;
            this.rb_categories.Checked = true;
            this.rb_categories.Location = new System.Drawing.Point(634, 30);
            this.rb_categories.Name = "rb_categories";
            this.rb_categories.Size = new System.Drawing.Size(56, 17);
            this.rb_categories.TabIndex = 0;
            this.rb_categories.TabStop = true;
            this.rb_categories.Text = "دسته بند";
            this.rb_categories.UseVisualStyleBackColor = true;
            this.rb_categories.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // tb_unitPrice
            // 
            this.tb_unitPrice.AcceptNegative = true;
            this.tb_unitPrice.AccessibleName = "tb_unitPrice";
            this.tb_unitPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_unitPrice.Format = "";
            this.tb_unitPrice.HasDecimal = true;
            this.tb_unitPrice.Location = new System.Drawing.Point(170, 83);
            this.tb_unitPrice.MaxLength = 17;
            this.tb_unitPrice.Name = "tb_unitPrice";
            this.tb_unitPrice.ReadOnly = true;
            this.tb_unitPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_unitPrice.Size = new System.Drawing.Size(94, 21);
            this.tb_unitPrice.TabIndex = 9;
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_delete.Enabled = false;
            this.btn_delete.Location = new System.Drawing.Point(21, 81);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(86, 23);
            this.btn_delete.TabIndex = 11;
            this.btn_delete.Text = "حذف مورد";
            this.tt_tooltip.SetToolTip(this.btn_delete, "برای حذف انتخاب کردن بند ورودی کل فاکتور  ctrl+d");
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_edit.Location = new System.Drawing.Point(21, 27);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(86, 51);
            this.btn_edit.TabIndex = 10;
            this.btn_edit.Text = "ثبت بند";
            this.btn_edit.UseVisualStyleBackColor = false;
            this.btn_edit.Click += new System.EventHandler(this.btn_add_Product_Click);
            // 
            // tb_customerName
            // 
            this.tb_customerName.AccessibleName = "tb_customerName";
            this.tb_customerName.Location = new System.Drawing.Point(21, 248);
            this.tb_customerName.Multiline = true;
            this.tb_customerName.Name = "tb_customerName";
            this.tb_customerName.Size = new System.Drawing.Size(312, 75);
            this.tb_customerName.TabIndex = 21;
            // 
            // lbl_invoiceDate
            // 
            this.lbl_invoiceDate.AutoSize = true;
            this.lbl_invoiceDate.Location = new System.Drawing.Point(339, 251);
            this.lbl_invoiceDate.Name = "lbl_invoiceDate";
            this.lbl_invoiceDate.Size = new System.Drawing.Size(51, 13);
            this.lbl_invoiceDate.TabIndex = 76;
            this.lbl_invoiceDate.Text = "تاریخ بند:";
            // 
            // lbl_invoiceID
            // 
            this.lbl_invoiceID.AutoSize = true;
            this.lbl_invoiceID.Location = new System.Drawing.Point(673, 278);
            this.lbl_invoiceID.Name = "lbl_invoiceID";
            this.lbl_invoiceID.Size = new System.Drawing.Size(80, 13);
            this.lbl_invoiceID.TabIndex = 67;
            this.lbl_invoiceID.Text = "شماره فاکتور:";
            // 
            // lbl_stockdQuantity
            // 
            this.lbl_stockdQuantity.AutoSize = true;
            this.lbl_stockdQuantity.Location = new System.Drawing.Point(695, 34);
            this.lbl_stockdQuantity.Name = "lbl_stockdQuantity";
            this.lbl_stockdQuantity.Size = new System.Drawing.Size(58, 13);
            this.lbl_stockdQuantity.TabIndex = 54;
            this.lbl_stockdQuantity.Text = "تعداد جنس:";
            // 
            // lbl_buyPrice
            // 
            this.lbl_buyPrice.AutoSize = true;
            this.lbl_buyPrice.Location = new System.Drawing.Point(270, 32);
            this.lbl_buyPrice.Name = "lbl_buyPrice";
            this.lbl_buyPrice.Size = new System.Drawing.Size(44, 13);
            this.lbl_buyPrice.TabIndex = 54;
            this.lbl_buyPrice.Text = "جنس فی:";
            // 
            // lv_products
            // 
            this.lv_products.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_products.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_rc,
            this.ch_name,
            this.ch_buyPrice,
            this.ch_store,
            this.ch_storeID,
            this.ch_desc,
            this.ch_id});
            this.lv_products.FullRowSelect = true;
            this.lv_products.GridLines = true;
            this.lv_products.HideSelection = false;
            this.lv_products.Location = new System.Drawing.Point(48, 119);
            this.lv_products.MultiSelect = false;
            this.lv_products.Name = "lv_products";
            this.lv_products.RightToLeftLayout = true;
            this.lv_products.Size = new System.Drawing.Size(722, 111);
            this.lv_products.TabIndex = 12;
            this.lv_products.UseCompatibleStateImageBehavior = false;
            this.lv_products.View = System.Windows.Forms.View.Details;
            this.lv_products.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_products_ColumnClick);
            this.lv_products.SelectedIndexChanged += new System.EventHandler(this.list_SelectedIndexChanged);
            this.lv_products.DoubleClick += new System.EventHandler(this.btn_edit_Click);
            // 
            // ch_rc
            // 
            this.ch_rc.Text = "ردیف";
            this.ch_rc.Width = 40;
            // 
            // ch_name
            // 
            this.ch_name.Text = "نام جنس";
            this.ch_name.Width = 200;
            // 
            // ch_buyPrice
            // 
            this.ch_buyPrice.Text = "تعداد";
            this.ch_buyPrice.Width = 40;
            // 
            // ch_store
            // 
            this.ch_store.Text = "انبار";
            this.ch_store.Width = 70;
            // 
            // ch_storeID
            // 
            this.ch_storeID.Text = "کد انبار";
            this.ch_storeID.Width = 45;
            // 
            // ch_desc
            // 
            this.ch_desc.Text = "توضیحات";
            this.ch_desc.Width = 120;
            // 
            // ch_id
            // 
            this.ch_id.Text = "ID";
            this.ch_id.Width = 180;
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Location = new System.Drawing.Point(695, 60);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(58, 13);
            this.lbl_date.TabIndex = 54;
            this.lbl_date.Text = "تاریخ بند:";
            this.lbl_date.Visible = false;
            // 
            // lbl_store
            // 
            this.lbl_store.AutoSize = true;
            this.lbl_store.Location = new System.Drawing.Point(673, 251);
            this.lbl_store.Name = "lbl_store";
            this.lbl_store.Size = new System.Drawing.Size(89, 13);
            this.lbl_store.TabIndex = 56;
            this.lbl_store.Text = "دست اندر کار(ها):";
            // 
            // lbl_desc
            // 
            this.lbl_desc.AutoSize = true;
            this.lbl_desc.Location = new System.Drawing.Point(270, 86);
            this.lbl_desc.Name = "lbl_desc";
            this.lbl_desc.Size = new System.Drawing.Size(137, 13);
            this.lbl_desc.TabIndex = 56;
            this.lbl_desc.Text = "قیمت فروش از ردیف فی:";
            // 
            // lbl_storeDesc
            // 
            this.lbl_storeDesc.AutoSize = true;
            this.lbl_storeDesc.Location = new System.Drawing.Point(695, 60);
            this.lbl_storeDesc.Name = "lbl_storeDesc";
            this.lbl_storeDesc.Size = new System.Drawing.Size(42, 13);
            this.lbl_storeDesc.TabIndex = 53;
            this.lbl_storeDesc.Text = "مشتری:";
            // 
            // lbl_amount
            // 
            this.lbl_amount.Location = new System.Drawing.Point(113, 60);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(51, 13);
            this.lbl_amount.TabIndex = 129;
            // 
            // lbl_customer
            // 
            this.lbl_customer.Location = new System.Drawing.Point(113, 86);
            this.lbl_customer.Name = "lbl_customer";
            this.lbl_customer.Size = new System.Drawing.Size(51, 13);
            this.lbl_customer.TabIndex = 56;
            // 
            // cb_similarProduct
            // 
            this.cb_similarProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_similarProduct.AutoSize = true;
            this.cb_similarProduct.Checked = true;
            this.cb_similarProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_similarProduct.Location = new System.Drawing.Point(12, 366);
            this.cb_similarProduct.Name = "cb_similarProduct";
            this.cb_similarProduct.Size = new System.Drawing.Size(206, 17);
            this.cb_similarProduct.TabIndex = 14;
            this.cb_similarProduct.Text = "افزودن همه اجناس مشابه به هم  ctrl+u";
            this.cb_similarProduct.UseVisualStyleBackColor = true;
            // 
            // lbl_footer
            // 
            this.lbl_footer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_footer.Location = new System.Drawing.Point(0, 392);
            this.lbl_footer.Name = "lbl_footer";
            this.lbl_footer.Size = new System.Drawing.Size(794, 5);
            this.lbl_footer.TabIndex = 17;
            this.lbl_footer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RequestAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(794, 397);
            this.Controls.Add(this.lbl_footer);
            this.Controls.Add(this.cb_similarProduct);
            this.Controls.Add(this.gb_options);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequestAddForm";
            this.Text = "افزودن فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddForm_FormClosing);
            this.Load += new System.EventHandler(this.AddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddForm_KeyDown);
            this.gb_options.ResumeLayout(false);
            this.gb_options.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox gb_options;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.TextBox tb_customerName;
        private System.Windows.Forms.Label lbl_invoiceDate;
        private System.Windows.Forms.Label lbl_invoiceID;
        private System.Windows.Forms.Label lbl_buyPrice;
        private System.Windows.Forms.Label lbl_stockdQuantity;
        private System.Windows.Forms.ListView lv_products;
        private System.Windows.Forms.ColumnHeader ch_name;
        private System.Windows.Forms.ColumnHeader ch_buyPrice;
        private System.Windows.Forms.ColumnHeader ch_store;
        private System.Windows.Forms.ColumnHeader ch_storeID;
        private System.Windows.Forms.ColumnHeader ch_desc;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label lbl_store;
        private System.Windows.Forms.Label lbl_desc;
        private System.Windows.Forms.Label lbl_storeDesc;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.Label lbl_customer;
        private ValidatorExtender extender_form;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_addProduct;
        private System.Windows.Forms.ComboBox cb_products;
        private ValidatorExtender extender_newProduct;
        private System.Windows.Forms.TextBox tb_invoiceID;
        private NumericTextBox tb_amount;
        private System.Windows.Forms.RadioButton rb_newProduct;
        private System.Windows.Forms.RadioButton rb_categories;
        private System.Windows.Forms.RadioButton rb_productID;
        private System.Windows.Forms.Label lbl_productCount;
        private EasyCompletionComboBox tb_customer;
        private ValdaLor.EasyDateTime dt_saleDate;
        private System.Windows.Forms.Button btn_buy;
        private System.Windows.Forms.Button btn_down;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.Button btn_buyUp;
        private EasyCompletionComboBox tb_product;
        private System.Windows.Forms.ColumnHeader ch_id;
        private NumericTextBox tb_unitPrice;
        private System.Windows.Forms.CheckBox cb_similarProduct;
        private System.Windows.Forms.ToolTip tt_tooltip;
        private System.Windows.Forms.TextBox tb_newDesc;
        private System.Windows.Forms.Label lbl_newDesc;
        private System.Windows.Forms.ColumnHeader ch_rc;
        private System.Windows.Forms.Label lbl_totalStockQuantity;
        private System.Windows.Forms.TextBox tb_productID;
        private System.Windows.Forms.Label lbl_footer;
    }
}
