namespace TalveBex.Payment
{
    partial class PaymentDetailAddForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentDetailAddForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.nmbAmount = new ValdaLor.Controls.NumericTextBox();
            this.pcdePaymentDate = new ValdaLor.EasyDateTime();
            this.cmbProject = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbBankAccount = new ValdaLor.Controls.EasyCompletionComboBox();
            this.btnPayment = new System.Windows.Forms.Button();
            this.gbPaymentDetail = new System.Windows.Forms.GroupBox();
            this.lblRial = new System.Windows.Forms.Label();
            this.txtCard = new ValdaLor.Controls.NumericTextBox();
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblCard = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.txtPayer = new System.Windows.Forms.TextBox();
            this.lblPayer = new System.Windows.Forms.Label();
            this.gbPayment = new System.Windows.Forms.GroupBox();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.lblPaymentDate = new System.Windows.Forms.Label();
            this.lblProject = new System.Windows.Forms.Label();
            this.gbPaymentDetail.SuspendLayout();
            this.gbPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(205, 343);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(286, 343);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // validatorExtender
            // 
            this.validatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender_ValidatePro);
            // 
            // nmbAmount
            // 
            this.nmbAmount.AcceptNegative = false;
            this.nmbAmount.AccessibleName = "مبلغ";
            this.nmbAmount.Format = "0";
            this.nmbAmount.HasDecimal = false;
            this.nmbAmount.Location = new System.Drawing.Point(89, 52);
            this.nmbAmount.MaxLength = 17;
            this.nmbAmount.Name = "nmbAmount";
            this.validatorExtender.SetRequired(this.nmbAmount, true);
            this.nmbAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nmbAmount.Size = new System.Drawing.Size(150, 21);
            this.nmbAmount.TabIndex = 4;
            this.nmbAmount.Text = "0";
            // 
            // pcdePaymentDate
            // 
            this.pcdePaymentDate.AccessibleName = "تاریخ";
            this.pcdePaymentDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pcdePaymentDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pcdePaymentDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcdePaymentDate.Location = new System.Drawing.Point(89, 54);
            this.pcdePaymentDate.Name = "pcdePaymentDate";
            this.validatorExtender.SetRequired(this.pcdePaymentDate, true);
            this.pcdePaymentDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pcdePaymentDate.Size = new System.Drawing.Size(150, 22);
            this.pcdePaymentDate.TabIndex = 1;
            this.pcdePaymentDate.UsePersianFormat = true;
            // 
            // cmbProject
            // 
            this.cmbProject.AccessibleName = "پروژه";
            this.cmbProject.FormattingEnabled = true;
            this.cmbProject.HighlightMatches = false;
            this.cmbProject.Location = new System.Drawing.Point(89, 27);
            this.cmbProject.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbProject.Name = "cmbProject";
            this.validatorExtender.SetRequired(this.cmbProject, true);
            this.cmbProject.Size = new System.Drawing.Size(150, 21);
            this.cmbProject.TabIndex = 0;
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.AccessibleName = "حساب بانکی";
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.HighlightMatches = false;
            this.cmbBankAccount.Location = new System.Drawing.Point(89, 25);
            this.cmbBankAccount.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.validatorExtender.SetRequired(this.cmbBankAccount, true);
            this.cmbBankAccount.Size = new System.Drawing.Size(150, 21);
            this.cmbBankAccount.TabIndex = 42;
            // 
            // btnPayment
            // 
            this.btnPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPayment.Location = new System.Drawing.Point(10, 343);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(150, 23);
            this.btnPayment.TabIndex = 8;
            this.btnPayment.Text = "محاسبه پرداختی";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // gbPaymentDetail
            // 
            this.gbPaymentDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPaymentDetail.Controls.Add(this.lblRial);
            this.gbPaymentDetail.Controls.Add(this.txtCard);
            this.gbPaymentDetail.Controls.Add(this.lblBankAccount);
            this.gbPaymentDetail.Controls.Add(this.cmbBankAccount);
            this.gbPaymentDetail.Controls.Add(this.nmbAmount);
            this.gbPaymentDetail.Controls.Add(this.lblAmount);
            this.gbPaymentDetail.Controls.Add(this.lblAccount);
            this.gbPaymentDetail.Controls.Add(this.lblCard);
            this.gbPaymentDetail.Controls.Add(this.txtAccount);
            this.gbPaymentDetail.Controls.Add(this.txtPayer);
            this.gbPaymentDetail.Controls.Add(this.lblPayer);
            this.gbPaymentDetail.Location = new System.Drawing.Point(11, 138);
            this.gbPaymentDetail.Name = "gbPaymentDetail";
            this.gbPaymentDetail.Size = new System.Drawing.Size(350, 193);
            this.gbPaymentDetail.TabIndex = 11;
            this.gbPaymentDetail.TabStop = false;
            this.gbPaymentDetail.Text = "جزئیات پرداخت";
            // 
            // lblRial
            // 
            this.lblRial.AutoSize = true;
            this.lblRial.Location = new System.Drawing.Point(59, 55);
            this.lblRial.Name = "lblRial";
            this.lblRial.Size = new System.Drawing.Size(24, 13);
            this.lblRial.TabIndex = 44;
            this.lblRial.Text = "ریال";
            // 
            // txtCard
            // 
            this.txtCard.AcceptNegative = false;
            this.txtCard.AccessibleName = "کارت";
            this.txtCard.Format = "0";
            this.txtCard.HasDecimal = false;
            this.txtCard.Location = new System.Drawing.Point(89, 79);
            this.txtCard.MaxLength = 4;
            this.txtCard.Name = "txtCard";
            this.txtCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCard.Size = new System.Drawing.Size(150, 21);
            this.txtCard.TabIndex = 5;
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(244, 28);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(58, 13);
            this.lblBankAccount.TabIndex = 43;
            this.lblBankAccount.Text = "حساب بانکی";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(245, 55);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(31, 13);
            this.lblAmount.TabIndex = 41;
            this.lblAmount.Text = "مبلغ";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(245, 110);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(46, 13);
            this.lblAccount.TabIndex = 39;
            this.lblAccount.Text = "حساب";
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Location = new System.Drawing.Point(245, 83);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(38, 13);
            this.lblCard.TabIndex = 30;
            this.lblCard.Text = "کارت";
            // 
            // txtAccount
            // 
            this.txtAccount.AccessibleName = "حساب";
            this.txtAccount.Location = new System.Drawing.Point(89, 106);
            this.txtAccount.MaxLength = 0;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(150, 21);
            this.txtAccount.TabIndex = 6;
            // 
            // txtPayer
            // 
            this.txtPayer.AccessibleName = "پرداخت کننده";
            this.txtPayer.Location = new System.Drawing.Point(16, 134);
            this.txtPayer.MaxLength = 0;
            this.txtPayer.Multiline = true;
            this.txtPayer.Name = "txtPayer";
            this.txtPayer.Size = new System.Drawing.Size(223, 42);
            this.txtPayer.TabIndex = 7;
            // 
            // lblPayer
            // 
            this.lblPayer.AutoSize = true;
            this.lblPayer.Location = new System.Drawing.Point(245, 137);
            this.lblPayer.Name = "lblPayer";
            this.lblPayer.Size = new System.Drawing.Size(34, 13);
            this.lblPayer.TabIndex = 0;
            this.lblPayer.Text = "پرداخت کننده";
            // 
            // gbPayment
            // 
            this.gbPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPayment.Controls.Add(this.pcdePaymentDate);
            this.gbPayment.Controls.Add(this.cmbPaymentType);
            this.gbPayment.Controls.Add(this.lblPaymentType);
            this.gbPayment.Controls.Add(this.lblPaymentDate);
            this.gbPayment.Controls.Add(this.cmbProject);
            this.gbPayment.Controls.Add(this.lblProject);
            this.gbPayment.Location = new System.Drawing.Point(11, 12);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(350, 120);
            this.gbPayment.TabIndex = 10;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "پرداخت";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AccessibleName = "نوع پرداخت";
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Items.AddRange(new object[] {
            "نوع 1",
            "نوع 2",
            "نوع 3",
            "نوع 4",
            "نوع 5",
            "نوع 6",
            "نوع 7",
            "نوع 8",
            "نوع 9",
            "نوع 10",
            "نوع 11"});
            this.cmbPaymentType.Location = new System.Drawing.Point(89, 82);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(150, 21);
            this.cmbPaymentType.TabIndex = 2;
            this.cmbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentType_SelectedIndexChanged);
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(245, 85);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(47, 13);
            this.lblPaymentType.TabIndex = 39;
            this.lblPaymentType.Text = "نوع پرداخت";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.AutoSize = true;
            this.lblPaymentDate.Location = new System.Drawing.Point(245, 58);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(32, 13);
            this.lblPaymentDate.TabIndex = 30;
            this.lblPaymentDate.Text = "تاریخ";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(245, 30);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(87, 13);
            this.lblProject.TabIndex = 10;
            this.lblProject.Text = "پروژه";
            // 
            // PaymentDetailAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(373, 378);
            this.Controls.Add(this.gbPaymentDetail);
            this.Controls.Add(this.gbPayment);
            this.Controls.Add(this.btnPayment);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentDetailAddForm";
            this.Text = "جزئیات پرداخت";
            this.Load += new System.EventHandler(this.PaymentDetailAddForm_Load);
            this.gbPaymentDetail.ResumeLayout(false);
            this.gbPaymentDetail.PerformLayout();
            this.gbPayment.ResumeLayout(false);
            this.gbPayment.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ValdaLor.Controls.ValidatorExtender validatorExtender;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.GroupBox gbPaymentDetail;
        private ValdaLor.Controls.NumericTextBox nmbAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.TextBox txtPayer;
        private System.Windows.Forms.Label lblPayer;
        private System.Windows.Forms.GroupBox gbPayment;
        private ValdaLor.EasyDateTime pcdePaymentDate;
        private System.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.Label lblPaymentDate;
        private ValdaLor.Controls.EasyCompletionComboBox cmbProject;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.Label lblBankAccount;
        private ValdaLor.Controls.EasyCompletionComboBox cmbBankAccount;
        private ValdaLor.Controls.NumericTextBox txtCard;
        private System.Windows.Forms.Label lblRial;
    }
}
