namespace TalveBex.Financial
{
	partial class WageAddForm
	{
		/// <summary>
		/// متغیر لازم برای طراح
		/// </summary>
		private global::System.ComponentModel.IContainer components;

		/// <summary>
		/// پاکسازی منابع در حال استفاده
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows
		/// <summary>
		/// متد لازم برای پشتیبانی از طراح نباید تغییر داده شود
		/// محتویات این متد را با ویرایشگر کد تغییر ندهید
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::TalveBex.Financial.WageAddForm));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpPayment = new System.Windows.Forms.GroupBox();
			this.lblAmountInWords = new System.Windows.Forms.Label();
			this.lblAmountInWordsCaption = new System.Windows.Forms.Label();
			this.dtpPayDate = new global::ValdaLor.EasyDateTime();
			this.btnAddPerson = new System.Windows.Forms.Button();
			this.lblCurrency = new global::ValdaLor.Controls.CurrencyLabel();
			this.cmbPerson = new global::ValdaLor.Controls.EasyCompletionComboBox();
			this.txtPrice = new global::ValdaLor.Controls.NumericTextBox();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.cmbProject = new System.Windows.Forms.ComboBox();
			this.cmbPayType = new System.Windows.Forms.ComboBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblProjectArrow = new System.Windows.Forms.Label();
			this.lblPayType = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.lblPerson = new System.Windows.Forms.Label();
			this.validator = new global::ValdaLor.Controls.ValidatorExtender(this.components);
			this.lblBottomLine = new System.Windows.Forms.Label();
			this.grpChecks = new System.Windows.Forms.GroupBox();
			this.lvChecks = new System.Windows.Forms.ListView();
			this.colRow = new System.Windows.Forms.ColumnHeader();
			this.colCheckNumber = new System.Windows.Forms.ColumnHeader();
			this.colCheckTo = new System.Windows.Forms.ColumnHeader();
			this.colBank = new System.Windows.Forms.ColumnHeader();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colPrice = new System.Windows.Forms.ColumnHeader();
			this.colCheckType = new System.Windows.Forms.ColumnHeader();
			this.colStatus = new System.Windows.Forms.ColumnHeader();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.tsChecks = new System.Windows.Forms.ToolStrip();
			this.tsbAddCheck = new System.Windows.Forms.ToolStripButton();
			this.tsbDeleteCheck = new System.Windows.Forms.ToolStripButton();
			this.tsbAutoSize = new System.Windows.Forms.ToolStripButton();
			this.ssChecks = new System.Windows.Forms.StatusStrip();
			this.tsslCountCaption = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslSeparator = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslTotal = new System.Windows.Forms.ToolStripStatusLabel();
			this.txtPriceText = new System.Windows.Forms.TextBox();
			this.lblPriceText = new System.Windows.Forms.Label();
			this.grpPayment.SuspendLayout();
			this.grpChecks.SuspendLayout();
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
			this.btnOk.Text = "مرحله بعد";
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
			this.btnCancel.Text = "لغو";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpPayment
			// 
			this.grpPayment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpPayment.Controls.Add(this.txtPriceText);
			this.grpPayment.Controls.Add(this.lblPriceText);
			this.grpPayment.Controls.Add(this.lblAmountInWords);
			this.grpPayment.Controls.Add(this.lblAmountInWordsCaption);
			this.grpPayment.Controls.Add(this.dtpPayDate);
			this.grpPayment.Controls.Add(this.btnAddPerson);
			this.grpPayment.Controls.Add(this.lblCurrency);
			this.grpPayment.Controls.Add(this.cmbPerson);
			this.grpPayment.Controls.Add(this.txtPrice);
			this.grpPayment.Controls.Add(this.txtDescription);
			this.grpPayment.Controls.Add(this.lblDescription);
			this.grpPayment.Controls.Add(this.cmbProject);
			this.grpPayment.Controls.Add(this.cmbPayType);
			this.grpPayment.Controls.Add(this.lblDate);
			this.grpPayment.Controls.Add(this.lblProjectArrow);
			this.grpPayment.Controls.Add(this.lblPayType);
			this.grpPayment.Controls.Add(this.lblPrice);
			this.grpPayment.Controls.Add(this.lblPerson);
			this.grpPayment.Location = new System.Drawing.Point(12, 12);
			this.grpPayment.Name = "grpPayment";
			this.grpPayment.Size = new System.Drawing.Size(670, 192);
			this.grpPayment.TabIndex = 0;
			this.grpPayment.TabStop = false;
			this.grpPayment.Text = "مختصات پرداخت";
			// 
			// lblAmountInWords
			// 
			this.lblAmountInWords.Location = new System.Drawing.Point(17, 168);
			this.lblAmountInWords.Name = "lblAmountInWords";
			this.lblAmountInWords.Size = new System.Drawing.Size(555, 13);
			this.lblAmountInWords.TabIndex = 71;
			// 
			// lblAmountInWordsCaption
			// 
			this.lblAmountInWordsCaption.AutoSize = true;
			this.lblAmountInWordsCaption.Location = new System.Drawing.Point(578, 169);
			this.lblAmountInWordsCaption.Name = "lblAmountInWordsCaption";
			this.lblAmountInWordsCaption.Size = new System.Drawing.Size(73, 13);
			this.lblAmountInWordsCaption.TabIndex = 72;
			this.lblAmountInWordsCaption.Text = "عدد به حروف :";
			// 
			// dtpPayDate
			// 
			this.dtpPayDate.AccessibleName = "تاریخ";
			this.dtpPayDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtpPayDate.CalendarTitleBackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.dtpPayDate.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.dtpPayDate.Location = new System.Drawing.Point(408, 52);
			this.dtpPayDate.Name = "dtpPayDate";
			this.validator.SetRequired(this.dtpPayDate, true);
			this.dtpPayDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtpPayDate.Size = new System.Drawing.Size(164, 22);
			this.dtpPayDate.TabIndex = 2;
			this.dtpPayDate.UsePersianFormat = true;
			// 
			// btnAddPerson
			// 
			this.btnAddPerson.Image = global::TalveBex.Properties.Resources.plus;
			this.btnAddPerson.Location = new System.Drawing.Point(380, 25);
			this.btnAddPerson.Name = "btnAddPerson";
			this.btnAddPerson.Size = new System.Drawing.Size(21, 21);
			this.btnAddPerson.TabIndex = 1;
			this.btnAddPerson.UseVisualStyleBackColor = true;
			this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
			// 
			// lblCurrency
			// 
			this.lblCurrency.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblCurrency.Location = new System.Drawing.Point(346, 86);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(55, 13);
			this.lblCurrency.TabIndex = 62;
			this.lblCurrency.Text = "ریال";
			// 
			// cmbPerson
			// 
			this.cmbPerson.AccessibleName = "دریافت کننده";
			this.cmbPerson.FormattingEnabled = true;
			this.cmbPerson.HighlightMatches = false;
			this.cmbPerson.Location = new System.Drawing.Point(407, 25);
			this.cmbPerson.MatchingMethod = global::ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbPerson.Name = "cmbPerson";
			this.validator.SetRequired(this.cmbPerson, true);
			this.cmbPerson.Size = new System.Drawing.Size(165, 21);
			this.cmbPerson.TabIndex = 0;
			// 
			// txtPrice
			// 
			this.txtPrice.AcceptNegative = false;
			this.txtPrice.AccessibleName = "مبلغ";
			this.txtPrice.Format = "#,0.0";
			this.txtPrice.HasDecimal = true;
			this.txtPrice.Location = new System.Drawing.Point(408, 83);
			this.txtPrice.MaxLength = 17;
			this.txtPrice.Name = "txtPrice";
			this.validator.SetRequired(this.txtPrice, true);
			this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPrice.Size = new System.Drawing.Size(164, 21);
			this.txtPrice.TabIndex = 3;
			this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
			// 
			// txtDescription
			// 
			this.txtDescription.AcceptsReturn = true;
			this.txtDescription.AccessibleName = "شرح پرداخت";
			this.txtDescription.Location = new System.Drawing.Point(17, 51);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(275, 76);
			this.txtDescription.TabIndex = 6;
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(244, 28);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(51, 13);
			this.lblDescription.TabIndex = 10;
			this.lblDescription.Text = "جستجوی :";
			// 
			// cmbProject
			// 
			this.cmbProject.AccessibleName = "بابت";
			this.cmbProject.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cmbProject.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProject.FormattingEnabled = true;
			this.cmbProject.Location = new System.Drawing.Point(408, 137);
			this.cmbProject.Name = "cmbProject";
			this.validator.SetRequired(this.cmbProject, true);
			this.cmbProject.Size = new System.Drawing.Size(164, 21);
			this.cmbProject.TabIndex = 5;
			// 
			// cmbPayType
			// 
			this.cmbPayType.AccessibleName = "نحوه حقوق";
			this.cmbPayType.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cmbPayType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPayType.FormattingEnabled = true;
			this.cmbPayType.Items.AddRange(new object[] {
            "روزانه",
            "ماهانه",
            "چک"});
			this.cmbPayType.Location = new System.Drawing.Point(408, 110);
			this.cmbPayType.Name = "cmbPayType";
			this.cmbPayType.Size = new System.Drawing.Size(164, 21);
			this.cmbPayType.TabIndex = 4;
			this.cmbPayType.SelectedIndexChanged += new System.EventHandler(this.cmbPayType_SelectedIndexChanged);
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(578, 57);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(32, 13);
			this.lblDate.TabIndex = 9;
			this.lblDate.Text = "تاریخ:";
			// 
			// lblProjectArrow
			// 
			this.lblProjectArrow.AutoSize = true;
			this.lblProjectArrow.Location = new System.Drawing.Point(578, 141);
			this.lblProjectArrow.Name = "lblProjectArrow";
			this.lblProjectArrow.Size = new System.Drawing.Size(58, 13);
			this.lblProjectArrow.TabIndex = 0;
			this.lblProjectArrow.Text = "------->";
			// 
			// lblPayType
			// 
			this.lblPayType.AutoSize = true;
			this.lblPayType.Location = new System.Drawing.Point(578, 114);
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Size = new System.Drawing.Size(62, 13);
			this.lblPayType.TabIndex = 0;
			this.lblPayType.Text = "نحوه حقوق:";
			// 
			// lblPrice
			// 
			this.lblPrice.AutoSize = true;
			this.lblPrice.Location = new System.Drawing.Point(578, 87);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(31, 13);
			this.lblPrice.TabIndex = 0;
			this.lblPrice.Text = "مبلغ :";
			// 
			// lblPerson
			// 
			this.lblPerson.AutoSize = true;
			this.lblPerson.Location = new System.Drawing.Point(578, 28);
			this.lblPerson.Name = "lblPerson";
			this.lblPerson.Size = new System.Drawing.Size(58, 13);
			this.lblPerson.TabIndex = 0;
			this.lblPerson.Text = "دریافت کننده:";
			// 
			// validator
			// 
			this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
			// 
			// lblBottomLine
			// 
			this.lblBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottomLine.Location = new System.Drawing.Point(0, 416);
			this.lblBottomLine.Name = "lblBottomLine";
			this.lblBottomLine.Size = new System.Drawing.Size(694, 5);
			this.lblBottomLine.TabIndex = 17;
			this.lblBottomLine.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grpChecks
			// 
			this.grpChecks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.grpChecks.Controls.Add(this.lvChecks);
			this.grpChecks.Controls.Add(this.tsChecks);
			this.grpChecks.Controls.Add(this.ssChecks);
			this.grpChecks.Location = new System.Drawing.Point(12, 210);
			this.grpChecks.Name = "grpChecks";
			this.grpChecks.Size = new System.Drawing.Size(670, 170);
			this.grpChecks.TabIndex = 1;
			this.grpChecks.TabStop = false;
			this.grpChecks.Text = "مشخصات چک";
			// 
			// lvChecks
			// 
			this.lvChecks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRow,
            this.colCheckNumber,
            this.colCheckTo,
            this.colBank,
            this.colDate,
            this.colPrice,
            this.colCheckType,
            this.colStatus,
            this.colDescription});
			this.lvChecks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvChecks.FullRowSelect = true;
			this.lvChecks.GridLines = true;
			this.lvChecks.HideSelection = false;
			this.lvChecks.Location = new System.Drawing.Point(3, 42);
			this.lvChecks.Name = "lvChecks";
			this.lvChecks.RightToLeftLayout = true;
			this.lvChecks.Size = new System.Drawing.Size(664, 103);
			this.lvChecks.TabIndex = 66;
			this.lvChecks.UseCompatibleStateImageBehavior = false;
			this.lvChecks.View = System.Windows.Forms.View.Details;
			this.lvChecks.SelectedIndexChanged += new System.EventHandler(this.lvChecks_SelectedIndexChanged);
			// 
			// colRow
			// 
			this.colRow.Text = "ردیف";
			this.colRow.Width = 45;
			// 
			// colCheckNumber
			// 
			this.colCheckNumber.Text = "شماره چک";
			this.colCheckNumber.Width = 70;
			// 
			// colCheckTo
			// 
			this.colCheckTo.Text = "به نام";
			this.colCheckTo.Width = 80;
			// 
			// colBank
			// 
			this.colBank.Text = "بانک";
			this.colBank.Width = 80;
			// 
			// colDate
			// 
			this.colDate.Text = "تاریخ";
			this.colDate.Width = 70;
			// 
			// colPrice
			// 
			this.colPrice.Text = "مبلغ";
			this.colPrice.Width = 80;
			// 
			// colCheckType
			// 
			this.colCheckType.Text = "نقدی/مسکوکات";
			this.colCheckType.Width = 70;
			// 
			// colStatus
			// 
			this.colStatus.Text = "وضعیت";
			this.colStatus.Width = 70;
			// 
			// colDescription
			// 
			this.colDescription.Text = "توضیحات";
			this.colDescription.Width = 70;
			// 
			// tsChecks
			// 
			this.tsChecks.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.tsChecks.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsbAddCheck,
            this.tsbDeleteCheck,
            this.tsbAutoSize});
			this.tsChecks.Location = new System.Drawing.Point(3, 17);
			this.tsChecks.Name = "tsChecks";
			this.tsChecks.Size = new System.Drawing.Size(664, 25);
			this.tsChecks.TabIndex = 65;
			this.tsChecks.Text = "toolStrip1";
			// 
			// tsbAddCheck
			// 
			this.tsbAddCheck.Image = global::TalveBex.Properties.Resources.Add_16;
			this.tsbAddCheck.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbAddCheck.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsbAddCheck.Name = "tsbAddCheck";
			this.tsbAddCheck.Size = new System.Drawing.Size(52, 22);
			this.tsbAddCheck.Text = "افزودن";
			this.tsbAddCheck.ToolTipText = "افزودن چک جدید";
			this.tsbAddCheck.Click += new System.EventHandler(this.tsbAddCheck_Click);
			// 
			// tsbDeleteCheck
			// 
			this.tsbDeleteCheck.Enabled = false;
			this.tsbDeleteCheck.Image = global::TalveBex.Properties.Resources.Delete_16;
			this.tsbDeleteCheck.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbDeleteCheck.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsbDeleteCheck.Name = "tsbDeleteCheck";
			this.tsbDeleteCheck.Size = new System.Drawing.Size(52, 22);
			this.tsbDeleteCheck.Text = "حذف";
			this.tsbDeleteCheck.ToolTipText = "حذف چک";
			this.tsbDeleteCheck.Click += new System.EventHandler(this.tsbDeleteCheck_Click);
			// 
			// tsbAutoSize
			// 
			this.tsbAutoSize.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbAutoSize.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAutoSize.Image = global::TalveBex.Properties.Resources.Resize_16;
			this.tsbAutoSize.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbAutoSize.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsbAutoSize.Name = "tsbAutoSize";
			this.tsbAutoSize.Size = new System.Drawing.Size(23, 22);
			this.tsbAutoSize.Text = "تنظیم عرض ستون ها";
			this.tsbAutoSize.Click += new System.EventHandler(this.tsbAutoSize_Click);
			// 
			// ssChecks
			// 
			this.ssChecks.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.ssChecks.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsslCountCaption,
            this.tsslCount,
            this.tsslSeparator,
            this.tsslTotal});
			this.ssChecks.Location = new System.Drawing.Point(3, 145);
			this.ssChecks.Name = "ssChecks";
			this.ssChecks.Size = new System.Drawing.Size(664, 22);
			this.ssChecks.TabIndex = 67;
			this.ssChecks.Text = "statusStrip1";
			// 
			// tsslCountCaption
			// 
			this.tsslCountCaption.Name = "tsslCountCaption";
			this.tsslCountCaption.Size = new System.Drawing.Size(36, 17);
			this.tsslCountCaption.Text = "تعداد:";
			// 
			// tsslCount
			// 
			this.tsslCount.Name = "tsslCount";
			this.tsslCount.Size = new System.Drawing.Size(0, 17);
			// 
			// tsslSeparator
			// 
			this.tsslSeparator.Name = "tsslSeparator";
			this.tsslSeparator.Size = new System.Drawing.Size(12, 17);
			this.tsslSeparator.Text = "/";
			// 
			// tsslTotal
			// 
			this.tsslTotal.Name = "tsslTotal";
			this.tsslTotal.Size = new System.Drawing.Size(52, 17);
			this.tsslTotal.Text = "با مبلغ :";
			// 
			// txtPriceText
			// 
			this.txtPriceText.AcceptsReturn = true;
			this.txtPriceText.AccessibleName = "تعداد به حروف";
			this.txtPriceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceText.Location = new System.Drawing.Point(17, 133);
			this.txtPriceText.MaxLength = 255;
			this.txtPriceText.Name = "txtPriceText";
			this.txtPriceText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPriceText.Size = new System.Drawing.Size(196, 21);
			this.txtPriceText.TabIndex = 7;
			// 
			// lblPriceText
			// 
			this.lblPriceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPriceText.AutoSize = true;
			this.lblPriceText.Location = new System.Drawing.Point(219, 136);
			this.lblPriceText.Name = "lblPriceText";
			this.lblPriceText.Size = new System.Drawing.Size(76, 13);
			this.lblPriceText.TabIndex = 74;
			this.lblPriceText.Text = "تعداد به حروف :";
			// 
			// WageAddForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(694, 421);
			this.Controls.Add(this.grpChecks);
			this.Controls.Add(this.lblBottomLine);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpPayment);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WageAddForm";
			this.Text = "مشخصات مربوط به پرداخت";
			this.Load += new System.EventHandler(this.WageAddForm_Load);
			this.grpPayment.ResumeLayout(false);
			this.grpPayment.PerformLayout();
			this.grpChecks.ResumeLayout(false);
			this.grpChecks.PerformLayout();
			this.tsChecks.ResumeLayout(false);
			this.tsChecks.PerformLayout();
			this.ssChecks.ResumeLayout(false);
			this.ssChecks.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpPayment;
		private global::ValdaLor.Controls.ValidatorExtender validator;
		private System.Windows.Forms.Label lblPerson;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.ComboBox cmbPayType;
		private System.Windows.Forms.Label lblPayType;
		private System.Windows.Forms.ComboBox cmbProject;
		private System.Windows.Forms.Label lblProjectArrow;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label lblDescription;
		private global::ValdaLor.Controls.NumericTextBox txtPrice;
		private global::ValdaLor.Controls.EasyCompletionComboBox cmbPerson;
		private global::ValdaLor.Controls.CurrencyLabel lblCurrency;
		private System.Windows.Forms.Button btnAddPerson;
		private global::ValdaLor.EasyDateTime dtpPayDate;
		private System.Windows.Forms.Label lblBottomLine;
		private System.Windows.Forms.GroupBox grpChecks;
		private System.Windows.Forms.ListView lvChecks;
		private System.Windows.Forms.ColumnHeader colRow;
		private System.Windows.Forms.ColumnHeader colCheckNumber;
		private System.Windows.Forms.ColumnHeader colCheckTo;
		private System.Windows.Forms.ColumnHeader colBank;
		private System.Windows.Forms.ColumnHeader colDate;
		private System.Windows.Forms.ColumnHeader colPrice;
		private System.Windows.Forms.ColumnHeader colCheckType;
		private System.Windows.Forms.ColumnHeader colStatus;
		private System.Windows.Forms.ColumnHeader colDescription;
		private System.Windows.Forms.ToolStrip tsChecks;
		private System.Windows.Forms.ToolStripButton tsbAddCheck;
		private System.Windows.Forms.ToolStripButton tsbDeleteCheck;
		private System.Windows.Forms.ToolStripButton tsbAutoSize;
		private System.Windows.Forms.StatusStrip ssChecks;
		private System.Windows.Forms.ToolStripStatusLabel tsslCountCaption;
		private System.Windows.Forms.ToolStripStatusLabel tsslCount;
		private System.Windows.Forms.ToolStripStatusLabel tsslSeparator;
		private System.Windows.Forms.ToolStripStatusLabel tsslTotal;
		private System.Windows.Forms.Label lblAmountInWords;
		private System.Windows.Forms.Label lblAmountInWordsCaption;
		private System.Windows.Forms.TextBox txtPriceText;
		private System.Windows.Forms.Label lblPriceText;
        #endregion
    }
}
