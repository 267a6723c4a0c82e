namespace TalveBex.Storehouse
{
    partial class InBackAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InBackAddForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validatorFactor = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cboOut = new ValdaLor.Controls.EasyCompletionComboBox();
            this.tdpDate = new ValdaLor.EasyDateTime();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtAmount = new ValdaLor.Controls.NumericTextBox();
            this.validatorProduct = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cboStore = new System.Windows.Forms.ComboBox();
            this.cboPerson = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cboSearch = new ValdaLor.Controls.EasyCompletionComboBox();
            this.txtCodeSearch = new System.Windows.Forms.TextBox();
            this.grpFactor = new System.Windows.Forms.GroupBox();
            this.txtDetailDesc = new System.Windows.Forms.TextBox();
            this.lblDetailDesc = new System.Windows.Forms.Label();
            this.btnDownEnd = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnUpEnd = new System.Windows.Forms.Button();
            this.txtStock = new ValdaLor.Controls.NumericTextBox();
            this.lblStock = new System.Windows.Forms.Label();
            this.rdoCodeSearch = new System.Windows.Forms.RadioButton();
            this.lblCodeSearch = new System.Windows.Forms.Label();
            this.btnAddProduct = new System.Windows.Forms.Button();
            this.btnAddPerson = new System.Windows.Forms.Button();
            this.rdoPerson = new System.Windows.Forms.RadioButton();
            this.rdoSearch = new System.Windows.Forms.RadioButton();
            this.lblSearchType = new System.Windows.Forms.Label();
            this.lblPerson = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.lstProducts = new System.Windows.Forms.ListView();
            this.colRow = new System.Windows.Forms.ColumnHeader();
            this.colProduct = new System.Windows.Forms.ColumnHeader();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colStoreID = new System.Windows.Forms.ColumnHeader();
            this.colStoreName = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblAmountUnit = new System.Windows.Forms.Label();
            this.lblStockUnit = new System.Windows.Forms.Label();
            this.chkSimilarProduct = new System.Windows.Forms.CheckBox();
            this.lblBottomLine = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpFactor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(626, 362);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(707, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // validatorFactor
            // 
            this.validatorFactor.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorFactor_ValidatePro);
            // 
            // cboOut
            // 
            this.cboOut.AccessibleName = "";
            this.cboOut.DropDownHeight = 300;
            this.cboOut.FormattingEnabled = true;
            this.cboOut.HighlightMatches = false;
            this.cboOut.IntegralHeight = false;
            this.cboOut.Location = new System.Drawing.Point(471, 277);
            this.cboOut.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboOut.Name = "cboOut";
            this.validatorFactor.SetRequired(this.cboOut, true);
            this.cboOut.Size = new System.Drawing.Size(217, 21);
            this.cboOut.TabIndex = 18;
            // 
            // tdpDate
            // 
            this.tdpDate.AccessibleName = "";
            this.tdpDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tdpDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tdpDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdpDate.Location = new System.Drawing.Point(472, 302);
            this.tdpDate.Name = "tdpDate";
            this.validatorFactor.SetRequired(this.tdpDate, true);
            this.tdpDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tdpDate.Size = new System.Drawing.Size(217, 22);
            this.tdpDate.TabIndex = 20;
            this.tdpDate.UsePersianFormat = true;
            // 
            // txtCode
            // 
            this.txtCode.AccessibleName = "";
            this.txtCode.Location = new System.Drawing.Point(471, 250);
            this.txtCode.Name = "txtCode";
            this.validatorFactor.SetRequired(this.txtCode, true);
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCode.Size = new System.Drawing.Size(217, 21);
            this.txtCode.TabIndex = 17;
            // 
            // txtAmount
            // 
            this.txtAmount.AcceptNegative = false;
            this.txtAmount.AccessibleName = "";
            this.txtAmount.Format = "";
            this.txtAmount.HasDecimal = true;
            this.txtAmount.Location = new System.Drawing.Point(171, 56);
            this.txtAmount.MaxLength = 17;
            this.txtAmount.Name = "txtAmount";
            this.validatorProduct.SetRequired(this.txtAmount, true);
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAmount.Size = new System.Drawing.Size(94, 21);
            this.txtAmount.TabIndex = 4;
            this.txtAmount.Text = "";
            // 
            // validatorProduct
            // 
            this.validatorProduct.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorProduct_ValidatePro);
            // 
            // cboStore
            // 
            this.cboStore.AccessibleName = "";
            this.cboStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStore.FormattingEnabled = true;
            this.cboStore.Location = new System.Drawing.Point(114, 29);
            this.cboStore.Name = "cboStore";
            this.validatorProduct.SetRequired(this.cboStore, true);
            this.cboStore.Size = new System.Drawing.Size(151, 21);
            this.cboStore.TabIndex = 6;
            this.cboStore.SelectedIndexChanged += new System.EventHandler(this.cboSearch_SelectedIndexChanged);
            // 
            // cboPerson
            // 
            this.cboPerson.AccessibleName = "";
            this.cboPerson.Enabled = false;
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.HighlightMatches = false;
            this.cboPerson.Location = new System.Drawing.Point(408, 56);
            this.cboPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboPerson.Name = "cboPerson";
            this.validatorProduct.SetRequired(this.cboPerson, true);
            this.cboPerson.Size = new System.Drawing.Size(281, 21);
            this.cboPerson.TabIndex = 1;
            this.cboPerson.Visible = false;
            this.cboPerson.SelectedIndexChanged += new System.EventHandler(this.cboPerson_SelectedIndexChanged);
            // 
            // cboSearch
            // 
            this.cboSearch.AccessibleName = "";
            this.cboSearch.DropDownWidth = 386;
            this.cboSearch.FormattingEnabled = true;
            this.cboSearch.HighlightMatches = false;
            this.cboSearch.Location = new System.Drawing.Point(408, 56);
            this.cboSearch.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboSearch.Name = "cboSearch";
            this.validatorProduct.SetRequired(this.cboSearch, true);
            this.cboSearch.Size = new System.Drawing.Size(281, 21);
            this.cboSearch.TabIndex = 1;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.cboSearch_SelectedIndexChanged);
            // 
            // txtCodeSearch
            // 
            this.txtCodeSearch.AccessibleName = "";
            this.txtCodeSearch.Enabled = false;
            this.txtCodeSearch.Location = new System.Drawing.Point(408, 56);
            this.txtCodeSearch.Name = "txtCodeSearch";
            this.validatorProduct.SetRequired(this.txtCodeSearch, true);
            this.txtCodeSearch.Size = new System.Drawing.Size(281, 21);
            this.txtCodeSearch.TabIndex = 1;
            this.txtCodeSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeSearch.Visible = false;
            this.txtCodeSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodeSearch_KeyUp);
            // 
            // grpFactor
            // 
            this.grpFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFactor.Controls.Add(this.txtDetailDesc);
            this.grpFactor.Controls.Add(this.lblDetailDesc);
            this.grpFactor.Controls.Add(this.btnDownEnd);
            this.grpFactor.Controls.Add(this.btnDown);
            this.grpFactor.Controls.Add(this.btnUp);
            this.grpFactor.Controls.Add(this.btnUpEnd);
            this.grpFactor.Controls.Add(this.txtStock);
            this.grpFactor.Controls.Add(this.lblStock);
            this.grpFactor.Controls.Add(this.tdpDate);
            this.grpFactor.Controls.Add(this.rdoCodeSearch);
            this.grpFactor.Controls.Add(this.lblCodeSearch);
            this.grpFactor.Controls.Add(this.btnAddProduct);
            this.grpFactor.Controls.Add(this.txtCodeSearch);
            this.grpFactor.Controls.Add(this.btnAddPerson);
            this.grpFactor.Controls.Add(this.cboOut);
            this.grpFactor.Controls.Add(this.cboPerson);
            this.grpFactor.Controls.Add(this.cboSearch);
            this.grpFactor.Controls.Add(this.rdoPerson);
            this.grpFactor.Controls.Add(this.rdoSearch);
            this.grpFactor.Controls.Add(this.lblSearchType);
            this.grpFactor.Controls.Add(this.lblPerson);
            this.grpFactor.Controls.Add(this.lblSearch);
            this.grpFactor.Controls.Add(this.txtAmount);
            this.grpFactor.Controls.Add(this.txtCode);
            this.grpFactor.Controls.Add(this.lblCode);
            this.grpFactor.Controls.Add(this.cboStore);
            this.grpFactor.Controls.Add(this.btnRemove);
            this.grpFactor.Controls.Add(this.btnAdd);
            this.grpFactor.Controls.Add(this.txtDesc);
            this.grpFactor.Controls.Add(this.lblDesc);
            this.grpFactor.Controls.Add(this.lblOut);
            this.grpFactor.Controls.Add(this.lblDate);
            this.grpFactor.Controls.Add(this.lblStore);
            this.grpFactor.Controls.Add(this.lstProducts);
            this.grpFactor.Controls.Add(this.lblAmount);
            this.grpFactor.Controls.Add(this.lblAmountUnit);
            this.grpFactor.Controls.Add(this.lblStockUnit);
            this.grpFactor.Location = new System.Drawing.Point(12, 12);
            this.grpFactor.Name = "grpFactor";
            this.grpFactor.Size = new System.Drawing.Size(770, 344);
            this.grpFactor.TabIndex = 0;
            this.grpFactor.TabStop = false;
            this.grpFactor.Text = "";
            // 
            // txtDetailDesc
            // 
            this.txtDetailDesc.AccessibleName = "";
            this.txtDetailDesc.Location = new System.Drawing.Point(408, 83);
            this.txtDetailDesc.Multiline = true;
            this.txtDetailDesc.Name = "txtDetailDesc";
            this.txtDetailDesc.Size = new System.Drawing.Size(280, 21);
            this.txtDetailDesc.TabIndex = 5;
            // 
            // lblDetailDesc
            // 
            this.lblDetailDesc.AutoSize = true;
            this.lblDetailDesc.Location = new System.Drawing.Point(694, 86);
            this.lblDetailDesc.Name = "lblDetailDesc";
            this.lblDetailDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDetailDesc.TabIndex = 129;
            this.lblDetailDesc.Text = "";
            // 
            // btnDownEnd
            // 
            this.btnDownEnd.Enabled = false;
            this.btnDownEnd.Image = global::TalveBex.Properties.Resources.down_2;
            this.btnDownEnd.Location = new System.Drawing.Point(22, 210);
            this.btnDownEnd.Name = "btnDownEnd";
            this.btnDownEnd.Size = new System.Drawing.Size(21, 21);
            this.btnDownEnd.TabIndex = 16;
            this.btnDownEnd.UseVisualStyleBackColor = true;
            this.btnDownEnd.Click += new System.EventHandler(this.btnDownEnd_Click);
            // 
            // btnDown
            // 
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::TalveBex.Properties.Resources.down_1;
            this.btnDown.Location = new System.Drawing.Point(22, 180);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(21, 21);
            this.btnDown.TabIndex = 15;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::TalveBex.Properties.Resources.up_1;
            this.btnUp.Location = new System.Drawing.Point(22, 150);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(21, 21);
            this.btnUp.TabIndex = 14;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnUpEnd
            // 
            this.btnUpEnd.Enabled = false;
            this.btnUpEnd.Image = global::TalveBex.Properties.Resources.up_2;
            this.btnUpEnd.Location = new System.Drawing.Point(22, 120);
            this.btnUpEnd.Name = "btnUpEnd";
            this.btnUpEnd.Size = new System.Drawing.Size(21, 21);
            this.btnUpEnd.TabIndex = 13;
            this.btnUpEnd.UseVisualStyleBackColor = true;
            this.btnUpEnd.Click += new System.EventHandler(this.btnUpEnd_Click);
            // 
            // txtStock
            // 
            this.txtStock.AcceptNegative = true;
            this.txtStock.AccessibleName = "";
            this.txtStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStock.Format = "";
            this.txtStock.HasDecimal = true;
            this.txtStock.Location = new System.Drawing.Point(171, 83);
            this.txtStock.MaxLength = 17;
            this.txtStock.Name = "txtStock";
            this.txtStock.ReadOnly = true;
            this.txtStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStock.Size = new System.Drawing.Size(94, 21);
            this.txtStock.TabIndex = 8;
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(270, 86);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(137, 13);
            this.lblStock.TabIndex = 114;
            this.lblStock.Text = "";
            // 
            // rdoCodeSearch
            // 
            this.rdoCodeSearch.AccessibleName = "";
            this.rdoCodeSearch.AutoSize = true;
            this.rdoCodeSearch.Location = new System.Drawing.Point(408, 31);
            this.rdoCodeSearch.Name = "rdoCodeSearch";
            this.rdoCodeSearch.Size = new System.Drawing.Size(64, 17);
            this.rdoCodeSearch.TabIndex = 0;
            this.rdoCodeSearch.Text = "";
            this.rdoCodeSearch.UseVisualStyleBackColor = true;
            // 
            // lblCodeSearch
            // 
            this.lblCodeSearch.AutoSize = true;
            this.lblCodeSearch.Location = new System.Drawing.Point(695, 60);
            this.lblCodeSearch.Name = "lblCodeSearch";
            this.lblCodeSearch.Size = new System.Drawing.Size(50, 13);
            this.lblCodeSearch.TabIndex = 111;
            this.lblCodeSearch.Text = "";
            this.lblCodeSearch.Visible = false;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Image = global::TalveBex.Properties.Resources.plus;
            this.btnAddProduct.Location = new System.Drawing.Point(381, 56);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(21, 21);
            this.btnAddProduct.TabIndex = 7;
            this.toolTip.SetToolTip(this.btnAddProduct, "");
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnAddPerson
            // 
            this.btnAddPerson.Image = global::TalveBex.Properties.Resources.plus;
            this.btnAddPerson.Location = new System.Drawing.Point(446, 277);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(21, 21);
            this.btnAddPerson.TabIndex = 19;
            this.toolTip.SetToolTip(this.btnAddPerson, "");
            this.btnAddPerson.UseVisualStyleBackColor = true;
            this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
            // 
            // rdoPerson
            // 
            this.rdoPerson.AccessibleName = "";
            this.rdoPerson.AutoSize = true;
            this.rdoPerson.Location = new System.Drawing.Point(516, 31);
            this.rdoPerson.Name = "rdoPerson";
            this.rdoPerson.Size = new System.Drawing.Size(72, 17);
            this.rdoPerson.TabIndex = 0;
            this.rdoPerson.Text = "";
            this.rdoPerson.UseVisualStyleBackColor = true;
            this.rdoPerson.CheckedChanged += new System.EventHandler(this.rdoSearch_CheckedChanged);
            // 
            // rdoSearch
            // 
            this.rdoSearch.AccessibleName = "";
            this.rdoSearch.AutoSize = true;
            this.rdoSearch.Checked = true;
            this.rdoSearch.Location = new System.Drawing.Point(632, 31);
            this.rdoSearch.Name = "rdoSearch";
            this.rdoSearch.Size = new System.Drawing.Size(56, 17);
            this.rdoSearch.TabIndex = 0;
            this.rdoSearch.TabStop = true;
            this.rdoSearch.Text = "";
            this.rdoSearch.UseVisualStyleBackColor = true;
            this.rdoSearch.CheckedChanged += new System.EventHandler(this.rdoSearch_CheckedChanged);
            // 
            // lblSearchType
            // 
            this.lblSearchType.AutoSize = true;
            this.lblSearchType.Location = new System.Drawing.Point(694, 35);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(58, 13);
            this.lblSearchType.TabIndex = 84;
            this.lblSearchType.Text = "";
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(695, 60);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(58, 13);
            this.lblPerson.TabIndex = 85;
            this.lblPerson.Text = "";
            this.lblPerson.Visible = false;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(695, 60);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(42, 13);
            this.lblSearch.TabIndex = 83;
            this.lblSearch.Text = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(695, 253);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(69, 13);
            this.lblCode.TabIndex = 78;
            this.lblCode.Text = "";
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(22, 81);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 23);
            this.btnRemove.TabIndex = 11;
            this.btnRemove.Text = "";
            this.toolTip.SetToolTip(this.btnRemove, "");
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAdd.Location = new System.Drawing.Point(22, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 49);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.AccessibleName = "";
            this.txtDesc.Location = new System.Drawing.Point(22, 250);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(312, 74);
            this.txtDesc.TabIndex = 21;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(340, 253);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDesc.TabIndex = 76;
            this.lblDesc.Text = "";
            // 
            // lblOut
            // 
            this.lblOut.AutoSize = true;
            this.lblOut.Location = new System.Drawing.Point(694, 280);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(54, 13);
            this.lblOut.TabIndex = 70;
            this.lblOut.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(695, 308);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(70, 13);
            this.lblDate.TabIndex = 67;
            this.lblDate.Text = "";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(270, 32);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(44, 13);
            this.lblStore.TabIndex = 54;
            this.lblStore.Text = "";
            // 
            // lstProducts
            // 
            this.lstProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRow,
            this.colProduct,
            this.colUnit,
            this.colAmount,
            this.colStoreID,
            this.colStoreName,
            this.colDesc});
            this.lstProducts.FullRowSelect = true;
            this.lstProducts.GridLines = true;
            this.lstProducts.HideSelection = false;
            this.lstProducts.Location = new System.Drawing.Point(49, 120);
            this.lstProducts.MultiSelect = false;
            this.lstProducts.Name = "lstProducts";
            this.lstProducts.RightToLeftLayout = true;
            this.lstProducts.Size = new System.Drawing.Size(721, 111);
            this.lstProducts.TabIndex = 12;
            this.lstProducts.UseCompatibleStateImageBehavior = false;
            this.lstProducts.View = System.Windows.Forms.View.Details;
            this.lstProducts.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstProducts_ColumnClick);
            this.lstProducts.SelectedIndexChanged += new System.EventHandler(this.lstProducts_SelectedIndexChanged);
            this.lstProducts.DoubleClick += new System.EventHandler(this.lstProducts_DoubleClick);
            // 
            // colRow
            // 
            this.colRow.Text = "";
            this.colRow.Width = 40;
            // 
            // colProduct
            // 
            this.colProduct.Text = "";
            this.colProduct.Width = 200;
            // 
            // colUnit
            // 
            this.colUnit.Text = "";
            this.colUnit.Width = 40;
            // 
            // colAmount
            // 
            this.colAmount.Text = "";
            this.colAmount.Width = 70;
            // 
            // colStoreID
            // 
            this.colStoreID.Text = "";
            this.colStoreID.Width = 45;
            // 
            // colStoreName
            // 
            this.colStoreName.Text = "";
            this.colStoreName.Width = 120;
            // 
            // colDesc
            // 
            this.colDesc.Text = "";
            this.colDesc.Width = 180;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(270, 59);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(66, 13);
            this.lblAmount.TabIndex = 56;
            this.lblAmount.Text = "";
            // 
            // lblAmountUnit
            // 
            this.lblAmountUnit.Location = new System.Drawing.Point(114, 60);
            this.lblAmountUnit.Name = "lblAmountUnit";
            this.lblAmountUnit.Size = new System.Drawing.Size(51, 13);
            this.lblAmountUnit.TabIndex = 113;
            // 
            // lblStockUnit
            // 
            this.lblStockUnit.Location = new System.Drawing.Point(114, 86);
            this.lblStockUnit.Name = "lblStockUnit";
            this.lblStockUnit.Size = new System.Drawing.Size(51, 13);
            this.lblStockUnit.TabIndex = 113;
            // 
            // chkSimilarProduct
            // 
            this.chkSimilarProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSimilarProduct.AutoSize = true;
            this.chkSimilarProduct.Checked = true;
            this.chkSimilarProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSimilarProduct.Location = new System.Drawing.Point(12, 366);
            this.chkSimilarProduct.Name = "chkSimilarProduct";
            this.chkSimilarProduct.Size = new System.Drawing.Size(206, 17);
            this.chkSimilarProduct.TabIndex = 14;
            this.chkSimilarProduct.Text = "";
            this.chkSimilarProduct.UseVisualStyleBackColor = true;
            // 
            // lblBottomLine
            // 
            this.lblBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomLine.Location = new System.Drawing.Point(0, 392);
            this.lblBottomLine.Name = "lblBottomLine";
            this.lblBottomLine.Size = new System.Drawing.Size(794, 5);
            this.lblBottomLine.TabIndex = 17;
            this.lblBottomLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InBackAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(794, 397);
            this.Controls.Add(this.lblBottomLine);
            this.Controls.Add(this.chkSimilarProduct);
            this.Controls.Add(this.grpFactor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InBackAddForm";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InBackAddForm_FormClosing);
            this.Load += new System.EventHandler(this.InBackAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InBackAddForm_KeyDown);
            this.grpFactor.ResumeLayout(false);
            this.grpFactor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private ValdaLor.Controls.ValidatorExtender validatorFactor;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender validatorProduct;
        private System.Windows.Forms.GroupBox grpFactor;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ListView lstProducts;
        private System.Windows.Forms.ColumnHeader colProduct;
        private System.Windows.Forms.ColumnHeader colAmount;
        private System.Windows.Forms.ColumnHeader colStoreName;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cboStore;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ColumnHeader colStoreID;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private ValdaLor.Controls.NumericTextBox txtAmount;
        private ValdaLor.Controls.EasyCompletionComboBox cboPerson;
        private ValdaLor.Controls.EasyCompletionComboBox cboSearch;
        private System.Windows.Forms.RadioButton rdoPerson;
        private System.Windows.Forms.RadioButton rdoSearch;
        private System.Windows.Forms.Label lblSearchType;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.Label lblSearch;
        private ValdaLor.Controls.EasyCompletionComboBox cboOut;
        private System.Windows.Forms.CheckBox chkSimilarProduct;
        private System.Windows.Forms.Button btnAddPerson;
        private System.Windows.Forms.Button btnAddProduct;
        private System.Windows.Forms.Label lblCodeSearch;
        private System.Windows.Forms.TextBox txtCodeSearch;
        private System.Windows.Forms.RadioButton rdoCodeSearch;
        private ValdaLor.EasyDateTime tdpDate;
        private System.Windows.Forms.ColumnHeader colUnit;
        private ValdaLor.Controls.NumericTextBox txtStock;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.Label lblStockUnit;
        private System.Windows.Forms.Button btnDownEnd;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnUpEnd;
        private System.Windows.Forms.ColumnHeader colRow;
        private System.Windows.Forms.ColumnHeader colDesc;
        private System.Windows.Forms.Label lblAmountUnit;
        private System.Windows.Forms.TextBox txtDetailDesc;
        private System.Windows.Forms.Label lblDetailDesc;
        private System.Windows.Forms.Label lblBottomLine;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
