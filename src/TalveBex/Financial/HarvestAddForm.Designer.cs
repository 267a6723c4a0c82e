namespace TalveBex.Financial
{
	partial class HarvestAddForm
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HarvestAddForm));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblPay = new System.Windows.Forms.Label();
			this.lblPayTitle = new System.Windows.Forms.Label();
			this.dtDate = new ValdaLor.EasyDateTime();
			this.btnAddBuyer = new System.Windows.Forms.Button();
			this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
			this.cmbBuyers = new ValdaLor.Controls.EasyCompletionComboBox();
			this.txtWeight = new ValdaLor.Controls.NumericTextBox();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.cmbPuyendegan = new System.Windows.Forms.ComboBox();
			this.tcType = new System.Windows.Forms.ComboBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.btnPuyendegan = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.lblWeight = new System.Windows.Forms.Label();
			this.lblBuyer = new System.Windows.Forms.Label();
			this.val = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.lblBottomLine = new System.Windows.Forms.Label();
			this.gboxChecks = new System.Windows.Forms.GroupBox();
			this.ckList = new System.Windows.Forms.ListView();
			this.colID = new System.Windows.Forms.ColumnHeader();
			this.colNumber = new System.Windows.Forms.ColumnHeader();
			this.colTo = new System.Windows.Forms.ColumnHeader();
			this.colBank = new System.Windows.Forms.ColumnHeader();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colPrice = new System.Windows.Forms.ColumnHeader();
			this.colType = new System.Windows.Forms.ColumnHeader();
			this.colStatus = new System.Windows.Forms.ColumnHeader();
			this.colDesc = new System.Windows.Forms.ColumnHeader();
			this.tsChecks = new System.Windows.Forms.ToolStrip();
			this.btnChecksAdd = new System.Windows.Forms.ToolStripButton();
			this.btnChecksDelete = new System.Windows.Forms.ToolStripButton();
			this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
			this.ssChecks = new System.Windows.Forms.StatusStrip();
			this.lblTedadTitle = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblTedad = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblSeparator = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblJam = new System.Windows.Forms.ToolStripStatusLabel();
			this.txtNumber = new System.Windows.Forms.TextBox();
			this.lblNumber = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.gboxChecks.SuspendLayout();
			this.tsChecks.SuspendLayout();
			this.ssChecks.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(526, 386);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(607, 386);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.txtNumber);
			this.groupBox1.Controls.Add(this.lblNumber);
			this.groupBox1.Controls.Add(this.lblPay);
			this.groupBox1.Controls.Add(this.lblPayTitle);
			this.groupBox1.Controls.Add(this.dtDate);
			this.groupBox1.Controls.Add(this.btnAddBuyer);
			this.groupBox1.Controls.Add(this.lblCurrency);
			this.groupBox1.Controls.Add(this.cmbBuyers);
			this.groupBox1.Controls.Add(this.txtWeight);
			this.groupBox1.Controls.Add(this.txtDesc);
			this.groupBox1.Controls.Add(this.lblDesc);
			this.groupBox1.Controls.Add(this.cmbPuyendegan);
			this.groupBox1.Controls.Add(this.tcType);
			this.groupBox1.Controls.Add(this.lblDate);
			this.groupBox1.Controls.Add(this.btnPuyendegan);
			this.groupBox1.Controls.Add(this.lblType);
			this.groupBox1.Controls.Add(this.lblWeight);
			this.groupBox1.Controls.Add(this.lblBuyer);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(670, 192);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Harvest";
			// 
			// lblPay
			// 
			this.lblPay.Location = new System.Drawing.Point(17, 168);
			this.lblPay.Name = "lblPay";
			this.lblPay.Size = new System.Drawing.Size(555, 13);
			this.lblPay.TabIndex = 71;
			// 
			// lblPayTitle
			// 
			this.lblPayTitle.AutoSize = true;
			this.lblPayTitle.Location = new System.Drawing.Point(578, 169);
			this.lblPayTitle.Name = "lblPayTitle";
			this.lblPayTitle.Size = new System.Drawing.Size(73, 13);
			this.lblPayTitle.TabIndex = 72;
			this.lblPayTitle.Text = "Value:";
			// 
			// dtDate
			// 
			this.dtDate.AccessibleName = "Date";
			this.dtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDate.Location = new System.Drawing.Point(408, 52);
			this.dtDate.Name = "dtDate";
			this.val.SetRequired(this.dtDate, true);
			this.dtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtDate.Size = new System.Drawing.Size(164, 22);
			this.dtDate.TabIndex = 2;
			this.dtDate.UsePersianFormat = true;
			// 
			// btnAddBuyer
			// 
			this.btnAddBuyer.Image = TalveBex.Properties.Resources.plus;
			this.btnAddBuyer.Location = new System.Drawing.Point(380, 25);
			this.btnAddBuyer.Name = "btnAddBuyer";
			this.btnAddBuyer.Size = new System.Drawing.Size(21, 21);
			this.btnAddBuyer.TabIndex = 1;
			this.btnAddBuyer.UseVisualStyleBackColor = true;
			this.btnAddBuyer.Click += new System.EventHandler(this.btnAddBuyer_Click);
			// 
			// lblCurrency
			// 
			this.lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrency.Location = new System.Drawing.Point(346, 86);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(55, 13);
			this.lblCurrency.TabIndex = 62;
			this.lblCurrency.Text = "Currency";
			// 
			// cmbBuyers
			// 
			this.cmbBuyers.AccessibleName = "Buyer";
			this.cmbBuyers.FormattingEnabled = true;
			this.cmbBuyers.HighlightMatches = false;
			this.cmbBuyers.Location = new System.Drawing.Point(407, 25);
			this.cmbBuyers.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbBuyers.Name = "cmbBuyers";
			this.val.SetRequired(this.cmbBuyers, true);
			this.cmbBuyers.Size = new System.Drawing.Size(165, 21);
			this.cmbBuyers.TabIndex = 0;
			// 
			// txtWeight
			// 
			this.txtWeight.AcceptNegative = false;
			this.txtWeight.AccessibleName = "Weight";
			this.txtWeight.Format = "#,##0.###";
			this.txtWeight.HasDecimal = true;
			this.txtWeight.Location = new System.Drawing.Point(408, 83);
			this.txtWeight.MaxLength = 17;
			this.txtWeight.Name = "txtWeight";
			this.val.SetRequired(this.txtWeight, true);
			this.txtWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtWeight.Size = new System.Drawing.Size(164, 21);
			this.txtWeight.TabIndex = 3;
			this.txtWeight.TextChanged += new System.EventHandler(this.txtPay_TextChanged);
			// 
			// txtDesc
			// 
			this.txtDesc.AcceptsReturn = true;
			this.txtDesc.AccessibleName = "Description";
			this.txtDesc.Location = new System.Drawing.Point(17, 51);
			this.txtDesc.Multiline = true;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(275, 80);
			this.txtDesc.TabIndex = 6;
			// 
			// lblDesc
			// 
			this.lblDesc.AutoSize = true;
			this.lblDesc.Location = new System.Drawing.Point(244, 28);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(51, 13);
			this.lblDesc.TabIndex = 10;
			this.lblDesc.Text = "Notes";
			// 
			// cmbPuyendegan
			// 
			this.cmbPuyendegan.AccessibleName = "Collector";
			this.cmbPuyendegan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cmbPuyendegan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPuyendegan.FormattingEnabled = true;
			this.cmbPuyendegan.Location = new System.Drawing.Point(408, 137);
			this.cmbPuyendegan.Name = "cmbPuyendegan";
			this.val.SetRequired(this.cmbPuyendegan, true);
			this.cmbPuyendegan.Size = new System.Drawing.Size(164, 21);
			this.cmbPuyendegan.TabIndex = 5;
			// 
			// tcType
			// 
			this.tcType.AccessibleName = "Settlement";
			this.tcType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.tcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tcType.FormattingEnabled = true;
			this.tcType.Items.AddRange(new object[] {
			"Direct",
			"Collector",
			"Check"});
			this.tcType.Location = new System.Drawing.Point(408, 110);
			this.tcType.Name = "tcType";
			this.tcType.Size = new System.Drawing.Size(164, 21);
			this.tcType.TabIndex = 4;
			this.tcType.SelectedIndexChanged += new System.EventHandler(this.tcType_SelectedIndexChanged);
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(578, 57);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(32, 13);
			this.lblDate.TabIndex = 9;
			this.lblDate.Text = "Date";
			// 
			// btnPuyendegan
			// 
			this.btnPuyendegan.AutoSize = true;
			this.btnPuyendegan.Location = new System.Drawing.Point(578, 141);
			this.btnPuyendegan.Name = "btnPuyendegan";
			this.btnPuyendegan.Size = new System.Drawing.Size(58, 13);
			this.btnPuyendegan.TabIndex = 0;
			this.btnPuyendegan.Text = "Collector";
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Location = new System.Drawing.Point(578, 114);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(62, 13);
			this.lblType.TabIndex = 0;
			this.lblType.Text = "Settlement";
			// 
			// lblWeight
			// 
			this.lblWeight.AutoSize = true;
			this.lblWeight.Location = new System.Drawing.Point(578, 87);
			this.lblWeight.Name = "lblWeight";
			this.lblWeight.Size = new System.Drawing.Size(31, 13);
			this.lblWeight.TabIndex = 0;
			this.lblWeight.Text = "Weight";
			// 
			// lblBuyer
			// 
			this.lblBuyer.AutoSize = true;
			this.lblBuyer.Location = new System.Drawing.Point(578, 28);
			this.lblBuyer.Name = "lblBuyer";
			this.lblBuyer.Size = new System.Drawing.Size(58, 13);
			this.lblBuyer.TabIndex = 0;
			this.lblBuyer.Text = "Buyer";
			// 
			// val
			// 
			this.val.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.val_ValidatePro);
			// 
			// lblBottomLine
			// 
			this.lblBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottomLine.Location = new System.Drawing.Point(0, 416);
			this.lblBottomLine.Name = "lblBottomLine";
			this.lblBottomLine.Size = new System.Drawing.Size(694, 5);
			this.lblBottomLine.TabIndex = 17;
			this.lblBottomLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gboxChecks
			// 
			this.gboxChecks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.gboxChecks.Controls.Add(this.ckList);
			this.gboxChecks.Controls.Add(this.tsChecks);
			this.gboxChecks.Controls.Add(this.ssChecks);
			this.gboxChecks.Location = new System.Drawing.Point(12, 210);
			this.gboxChecks.Name = "gboxChecks";
			this.gboxChecks.Size = new System.Drawing.Size(670, 170);
			this.gboxChecks.TabIndex = 1;
			this.gboxChecks.TabStop = false;
			this.gboxChecks.Text = "Checks";
			// 
			// ckList
			// 
			this.ckList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colID,
			this.colNumber,
			this.colTo,
			this.colBank,
			this.colDate,
			this.colPrice,
			this.colType,
			this.colStatus,
			this.colDesc});
			this.ckList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ckList.FullRowSelect = true;
			this.ckList.GridLines = true;
			this.ckList.HideSelection = false;
			this.ckList.Location = new System.Drawing.Point(3, 42);
			this.ckList.Name = "ckList";
			this.ckList.RightToLeftLayout = true;
			this.ckList.Size = new System.Drawing.Size(664, 103);
			this.ckList.TabIndex = 66;
			this.ckList.UseCompatibleStateImageBehavior = false;
			this.ckList.View = System.Windows.Forms.View.Details;
			this.ckList.SelectedIndexChanged += new System.EventHandler(this.ckListItemSelectionChanged);
			// 
			// colID
			// 
			this.colID.Text = "ID";
			this.colID.Width = 45;
			// 
			// colNumber
			// 
			this.colNumber.Text = "Number";
			this.colNumber.Width = 70;
			// 
			// colTo
			// 
			this.colTo.Text = "To";
			this.colTo.Width = 80;
			// 
			// colBank
			// 
			this.colBank.Text = "Bank";
			this.colBank.Width = 80;
			// 
			// colDate
			// 
			this.colDate.Text = "Date";
			this.colDate.Width = 70;
			// 
			// colPrice
			// 
			this.colPrice.Text = "Amount";
			this.colPrice.Width = 80;
			// 
			// colType
			// 
			this.colType.Text = "Type";
			this.colType.Width = 70;
			// 
			// colStatus
			// 
			this.colStatus.Text = "Status";
			this.colStatus.Width = 70;
			// 
			// colDesc
			// 
			this.colDesc.Text = "Description";
			this.colDesc.Width = 70;
			// 
			// tsChecks
			// 
			this.tsChecks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnChecksAdd,
			this.btnChecksDelete,
			this.btnAutoSize});
			this.tsChecks.Location = new System.Drawing.Point(3, 17);
			this.tsChecks.Name = "tsChecks";
			this.tsChecks.Size = new System.Drawing.Size(664, 25);
			this.tsChecks.TabIndex = 65;
			this.tsChecks.Text = "tsChecks";
			// 
			// btnChecksAdd
			// 
			this.btnChecksAdd.Image = TalveBex.Properties.Resources.Add_16;
			this.btnChecksAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnChecksAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChecksAdd.Name = "btnChecksAdd";
			this.btnChecksAdd.Size = new System.Drawing.Size(52, 22);
			this.btnChecksAdd.Text = "Add";
			this.btnChecksAdd.ToolTipText = "Add check";
			this.btnChecksAdd.Click += new System.EventHandler(this.btnChecksAdd_Click);
			// 
			// btnChecksDelete
			// 
			this.btnChecksDelete.Enabled = false;
			this.btnChecksDelete.Image = TalveBex.Properties.Resources.Delete_16;
			this.btnChecksDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnChecksDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChecksDelete.Name = "btnChecksDelete";
			this.btnChecksDelete.Size = new System.Drawing.Size(52, 22);
			this.btnChecksDelete.Text = "Delete";
			this.btnChecksDelete.ToolTipText = "Delete check";
			this.btnChecksDelete.Click += new System.EventHandler(this.btnChecksDelete_Click);
			// 
			// btnAutoSize
			// 
			this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAutoSize.Image = TalveBex.Properties.Resources.Resize_16;
			this.btnAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAutoSize.Name = "btnAutoSize";
			this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
			this.btnAutoSize.Text = "Auto size columns";
			this.btnAutoSize.Click += new System.EventHandler(this.AutoSizeColumns);
			// 
			// ssChecks
			// 
			this.ssChecks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ssChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lblTedadTitle,
			this.lblTedad,
			this.lblSeparator,
			this.lblJam});
			this.ssChecks.Location = new System.Drawing.Point(3, 145);
			this.ssChecks.Name = "ssChecks";
			this.ssChecks.Size = new System.Drawing.Size(664, 22);
			this.ssChecks.TabIndex = 67;
			this.ssChecks.Text = "ssChecks";
			// 
			// lblTedadTitle
			// 
			this.lblTedadTitle.Name = "lblTedadTitle";
			this.lblTedadTitle.Size = new System.Drawing.Size(36, 17);
			this.lblTedadTitle.Text = "Count:";
			// 
			// lblTedad
			// 
			this.lblTedad.Name = "lblTedad";
			this.lblTedad.Size = new System.Drawing.Size(0, 17);
			// 
			// lblSeparator
			// 
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(12, 17);
			this.lblSeparator.Text = "|";
			// 
			// lblJam
			// 
			this.lblJam.Name = "lblJam";
			this.lblJam.Size = new System.Drawing.Size(52, 17);
			this.lblJam.Text = "Total:";
			// 
			// txtNumber
			// 
			this.txtNumber.AcceptsReturn = true;
			this.txtNumber.AccessibleName = "Number";
			this.txtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNumber.Location = new System.Drawing.Point(17, 137);
			this.txtNumber.MaxLength = 255;
			this.txtNumber.Name = "txtNumber";
			this.txtNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtNumber.Size = new System.Drawing.Size(196, 21);
			this.txtNumber.TabIndex = 7;
			// 
			// lblNumber
			// 
			this.lblNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblNumber.AutoSize = true;
			this.lblNumber.Location = new System.Drawing.Point(219, 140);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new System.Drawing.Size(76, 13);
			this.lblNumber.TabIndex = 74;
			this.lblNumber.Text = "Number";
			// 
			// HarvestAddForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(694, 421);
			this.Controls.Add(this.gboxChecks);
			this.Controls.Add(this.lblBottomLine);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HarvestAddForm";
			this.Text = "Harvest";
			this.Load += new System.EventHandler(this.HarvestAddForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gboxChecks.ResumeLayout(false);
			this.gboxChecks.PerformLayout();
			this.tsChecks.ResumeLayout(false);
			this.tsChecks.PerformLayout();
			this.ssChecks.ResumeLayout(false);
			this.ssChecks.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private ValdaLor.Controls.ValidatorExtender val;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblBuyer;
		private System.Windows.Forms.Label lblWeight;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.ComboBox tcType;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox cmbPuyendegan;
		private System.Windows.Forms.Label btnPuyendegan;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label lblDesc;
		private ValdaLor.Controls.NumericTextBox txtWeight;
		private ValdaLor.Controls.EasyCompletionComboBox cmbBuyers;
		private ValdaLor.Controls.CurrencyLabel lblCurrency;
		private System.Windows.Forms.Button btnAddBuyer;
		private ValdaLor.EasyDateTime dtDate;
		private System.Windows.Forms.Label lblBottomLine;
		private System.Windows.Forms.GroupBox gboxChecks;
		private System.Windows.Forms.ListView ckList;
		private System.Windows.Forms.ColumnHeader colID;
		private System.Windows.Forms.ColumnHeader colNumber;
		private System.Windows.Forms.ColumnHeader colTo;
		private System.Windows.Forms.ColumnHeader colBank;
		private System.Windows.Forms.ColumnHeader colDate;
		private System.Windows.Forms.ColumnHeader colPrice;
		private System.Windows.Forms.ColumnHeader colType;
		private System.Windows.Forms.ColumnHeader colStatus;
		private System.Windows.Forms.ColumnHeader colDesc;
		private System.Windows.Forms.ToolStrip tsChecks;
		private System.Windows.Forms.ToolStripButton btnChecksAdd;
		private System.Windows.Forms.ToolStripButton btnChecksDelete;
		private System.Windows.Forms.ToolStripButton btnAutoSize;
		private System.Windows.Forms.StatusStrip ssChecks;
		private System.Windows.Forms.ToolStripStatusLabel lblTedadTitle;
		private System.Windows.Forms.ToolStripStatusLabel lblTedad;
		private System.Windows.Forms.ToolStripStatusLabel lblSeparator;
		private System.Windows.Forms.ToolStripStatusLabel lblJam;
		private System.Windows.Forms.Label lblPay;
		private System.Windows.Forms.Label lblPayTitle;
		private System.Windows.Forms.TextBox txtNumber;
		private System.Windows.Forms.Label lblNumber;
	}
}
