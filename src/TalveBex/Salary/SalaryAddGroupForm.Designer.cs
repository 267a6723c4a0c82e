namespace TalveBex.Salary
{
    partial class SalaryAddGroupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryAddGroupForm));
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSalary = new System.Windows.Forms.GroupBox();
            this.chkholiday = new System.Windows.Forms.CheckBox();
            this.txtDecrease = new ValdaLor.Controls.NumericTextBox();
            this.lblCurrency2 = new ValdaLor.Controls.CurrencyLabel();
            this.txtMonthOvertime = new ValdaLor.Controls.NumericTextBox();
            this.lblMonthOvertime = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCurrency1 = new ValdaLor.Controls.CurrencyLabel();
            this.txtMonthAmount = new ValdaLor.Controls.NumericTextBox();
            this.chkDay30 = new System.Windows.Forms.CheckBox();
            this.cmbDateOrHour = new System.Windows.Forms.ComboBox();
            this.lblDateOrHour = new System.Windows.Forms.Label();
            this.lblMonthAmount = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.uvSalary = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.txtForOneWeek = new ValdaLor.Controls.NumericTextBox();
            this.grpStaff = new System.Windows.Forms.GroupBox();
            this.chkEmployee = new ValdaLor.Controls.EasyListCheckedBox();
            this.cmbgroup = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.chkForOneWeek = new System.Windows.Forms.CheckBox();
            this.lblForOneWeek = new System.Windows.Forms.Label();
            this.grpSalary.SuspendLayout();
            this.grpStaff.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(581, 355);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "صدور برگه حقوق";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(687, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpSalary
            // 
            this.grpSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grpSalary.Controls.Add(this.chkholiday);
            this.grpSalary.Controls.Add(this.txtDecrease);
            this.grpSalary.Controls.Add(this.lblCurrency2);
            this.grpSalary.Controls.Add(this.txtMonthOvertime);
            this.grpSalary.Controls.Add(this.lblMonthOvertime);
            this.grpSalary.Controls.Add(this.cmbYear);
            this.grpSalary.Controls.Add(this.cmbMonth);
            this.grpSalary.Controls.Add(this.lblDate);
            this.grpSalary.Controls.Add(this.lblCurrency1);
            this.grpSalary.Controls.Add(this.txtMonthAmount);
            this.grpSalary.Controls.Add(this.chkDay30);
            this.grpSalary.Controls.Add(this.cmbDateOrHour);
            this.grpSalary.Controls.Add(this.lblDateOrHour);
            this.grpSalary.Controls.Add(this.lblMonthAmount);
            this.grpSalary.Controls.Add(this.txtDescription);
            this.grpSalary.Controls.Add(this.lblDescription);
            this.grpSalary.Location = new System.Drawing.Point(392, 12);
            this.grpSalary.Name = "grpSalary";
            this.grpSalary.Size = new System.Drawing.Size(370, 337);
            this.grpSalary.TabIndex = 1;
            this.grpSalary.TabStop = false;
            this.grpSalary.Text = "مشخصات برگه حقوق";
            // 
            // chkholiday
            // 
            this.chkholiday.AutoSize = true;
            this.chkholiday.Checked = true;
            this.chkholiday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkholiday.Location = new System.Drawing.Point(132, 157);
            this.chkholiday.Name = "chkholiday";
            this.chkholiday.Size = new System.Drawing.Size(121, 17);
            this.chkholiday.TabIndex = 7;
            this.chkholiday.Text = "محاسبه پایه سنوات";
            this.chkholiday.UseVisualStyleBackColor = true;
            // 
            // txtDecrease
            // 
            this.txtDecrease.AcceptNegative = false;
            this.txtDecrease.AccessibleName = "بیمه بیکاری";
            this.txtDecrease.Format = "#,##0";
            this.txtDecrease.HasDecimal = false;
            this.txtDecrease.Location = new System.Drawing.Point(69, 109);
            this.txtDecrease.MaxLength = 17;
            this.txtDecrease.Name = "txtDecrease";
            this.uvSalary.SetRequired(this.txtDecrease, true);
            this.txtDecrease.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDecrease.Size = new System.Drawing.Size(88, 21);
            this.txtDecrease.TabIndex = 5;
            this.txtDecrease.Text = "0";
            // 
            // lblCurrency2
            // 
            this.lblCurrency2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency2.Location = new System.Drawing.Point(8, 112);
            this.lblCurrency2.Name = "lblCurrency2";
            this.lblCurrency2.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency2.TabIndex = 28;
            this.lblCurrency2.Text = "ریال";
            // 
            // txtMonthOvertime
            // 
            this.txtMonthOvertime.AcceptNegative = false;
            this.txtMonthOvertime.AccessibleName = "سهم کارفرما";
            this.txtMonthOvertime.Format = "#,##0";
            this.txtMonthOvertime.HasDecimal = false;
            this.txtMonthOvertime.Location = new System.Drawing.Point(165, 109);
            this.txtMonthOvertime.MaxLength = 17;
            this.txtMonthOvertime.Name = "txtMonthOvertime";
            this.uvSalary.SetRequired(this.txtMonthOvertime, true);
            this.txtMonthOvertime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMonthOvertime.Size = new System.Drawing.Size(88, 21);
            this.txtMonthOvertime.TabIndex = 4;
            this.txtMonthOvertime.Text = "0";
            // 
            // lblMonthOvertime
            // 
            this.lblMonthOvertime.AutoSize = true;
            this.lblMonthOvertime.Location = new System.Drawing.Point(259, 112);
            this.lblMonthOvertime.Name = "lblMonthOvertime";
            this.lblMonthOvertime.Size = new System.Drawing.Size(106, 13);
            this.lblMonthOvertime.TabIndex = 26;
            this.lblMonthOvertime.Text = "سهم کارفرما و بیکاری:";
            // 
            // cmbYear
            // 
            this.cmbYear.AccessibleName = "سال";
            this.cmbYear.DropDownHeight = 200;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.IntegralHeight = false;
            this.cmbYear.Location = new System.Drawing.Point(165, 28);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(88, 21);
            this.cmbYear.TabIndex = 0;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.AccessibleName = "ماه";
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cmbMonth.Location = new System.Drawing.Point(69, 28);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(88, 21);
            this.cmbMonth.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(259, 31);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(57, 13);
            this.lblDate.TabIndex = 25;
            this.lblDate.Text = "سال و ماه:";
            // 
            // lblCurrency1
            // 
            this.lblCurrency1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency1.Location = new System.Drawing.Point(8, 85);
            this.lblCurrency1.Name = "lblCurrency1";
            this.lblCurrency1.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency1.TabIndex = 24;
            this.lblCurrency1.Text = "ریال";
            // 
            // txtMonthAmount
            // 
            this.txtMonthAmount.AcceptNegative = false;
            this.txtMonthAmount.AccessibleName = "سهم کارگر";
            this.txtMonthAmount.Format = "#,##0";
            this.txtMonthAmount.HasDecimal = false;
            this.txtMonthAmount.Location = new System.Drawing.Point(69, 82);
            this.txtMonthAmount.MaxLength = 17;
            this.txtMonthAmount.Name = "txtMonthAmount";
            this.uvSalary.SetRequired(this.txtMonthAmount, true);
            this.txtMonthAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMonthAmount.Size = new System.Drawing.Size(184, 21);
            this.txtMonthAmount.TabIndex = 3;
            this.txtMonthAmount.Text = "0";
            // 
            // chkDay30
            // 
            this.chkDay30.AutoSize = true;
            this.chkDay30.Location = new System.Drawing.Point(131, 136);
            this.chkDay30.Name = "chkDay30";
            this.chkDay30.Size = new System.Drawing.Size(122, 17);
            this.chkDay30.TabIndex = 6;
            this.chkDay30.Text = "معاف از مالیات";
            this.chkDay30.UseVisualStyleBackColor = true;
            // 
            // cmbDateOrHour
            // 
            this.cmbDateOrHour.AccessibleName = "نحوه محاسبه بیمه";
            this.cmbDateOrHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateOrHour.FormattingEnabled = true;
            this.cmbDateOrHour.Items.AddRange(new object[] {
            "بر اساس جدول سالانه",
            "بر اساس درصد",
            "دستی"});
            this.cmbDateOrHour.Location = new System.Drawing.Point(69, 55);
            this.cmbDateOrHour.Name = "cmbDateOrHour";
            this.cmbDateOrHour.Size = new System.Drawing.Size(184, 21);
            this.cmbDateOrHour.TabIndex = 2;
            this.cmbDateOrHour.SelectedIndexChanged += new System.EventHandler(this.cmbDateOrHour_SelectedIndexChanged);
            // 
            // lblDateOrHour
            // 
            this.lblDateOrHour.AutoSize = true;
            this.lblDateOrHour.Location = new System.Drawing.Point(259, 58);
            this.lblDateOrHour.Name = "lblDateOrHour";
            this.lblDateOrHour.Size = new System.Drawing.Size(94, 13);
            this.lblDateOrHour.TabIndex = 19;
            this.lblDateOrHour.Text = "نحوه محاسبه بیمه:";
            // 
            // lblMonthAmount
            // 
            this.lblMonthAmount.AutoSize = true;
            this.lblMonthAmount.Location = new System.Drawing.Point(259, 85);
            this.lblMonthAmount.Name = "lblMonthAmount";
            this.lblMonthAmount.Size = new System.Drawing.Size(84, 13);
            this.lblMonthAmount.TabIndex = 20;
            this.lblMonthAmount.Text = "سهم بیمه کارگر:";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = "توضیحات";
            this.txtDescription.Location = new System.Drawing.Point(14, 180);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(239, 141);
            this.txtDescription.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(259, 183);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(51, 13);
            this.lblDescription.TabIndex = 10;
            this.lblDescription.Text = "توضیحات:";
            // 
            // uvSalary
            // 
            this.uvSalary.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.uvSalary_ValidatePro);
            // 
            // txtForOneWeek
            // 
            this.txtForOneWeek.AcceptNegative = false;
            this.txtForOneWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtForOneWeek.Enabled = false;
            this.txtForOneWeek.Format = "#,##0";
            this.txtForOneWeek.HasDecimal = false;
            this.txtForOneWeek.Location = new System.Drawing.Point(209, 357);
            this.txtForOneWeek.MaxLength = 17;
            this.txtForOneWeek.Name = "txtForOneWeek";
            this.uvSalary.SetRequired(this.txtForOneWeek, true);
            this.txtForOneWeek.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtForOneWeek.Size = new System.Drawing.Size(55, 21);
            this.txtForOneWeek.TabIndex = 30;
            this.txtForOneWeek.Text = "30";
            // 
            // grpStaff
            // 
            this.grpStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grpStaff.Controls.Add(this.chkEmployee);
            this.grpStaff.Controls.Add(this.cmbgroup);
            this.grpStaff.Controls.Add(this.lblGroup);
            this.grpStaff.Location = new System.Drawing.Point(12, 12);
            this.grpStaff.Name = "grpStaff";
            this.grpStaff.Size = new System.Drawing.Size(370, 337);
            this.grpStaff.TabIndex = 0;
            this.grpStaff.TabStop = false;
            this.grpStaff.Text = "کارکنان و کارگران";
            // 
            // chkEmployee
            // 
            this.chkEmployee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmployee.Location = new System.Drawing.Point(6, 55);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkEmployee.Size = new System.Drawing.Size(355, 276);
            this.chkEmployee.TabIndex = 29;
            // 
            // cmbgroup
            // 
            this.cmbgroup.AccessibleName = "گروه پست";
            this.cmbgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbgroup.FormattingEnabled = true;
            this.cmbgroup.Location = new System.Drawing.Point(123, 28);
            this.cmbgroup.Name = "cmbgroup";
            this.cmbgroup.Size = new System.Drawing.Size(164, 21);
            this.cmbgroup.TabIndex = 0;
            this.cmbgroup.SelectedIndexChanged += new System.EventHandler(this.cmbgroup_SelectedIndexChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(293, 31);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(71, 13);
            this.lblGroup.TabIndex = 28;
            this.lblGroup.Text = "گروه پست:";
            // 
            // chkForOneWeek
            // 
            this.chkForOneWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForOneWeek.AutoSize = true;
            this.chkForOneWeek.Location = new System.Drawing.Point(12, 359);
            this.chkForOneWeek.Name = "chkForOneWeek";
            this.chkForOneWeek.Size = new System.Drawing.Size(191, 17);
            this.chkForOneWeek.TabIndex = 29;
            this.chkForOneWeek.Text = "محاسبه بر اساس تعداد روز کارکرد:";
            this.chkForOneWeek.UseVisualStyleBackColor = true;
            this.chkForOneWeek.CheckedChanged += new System.EventHandler(this.chkForOneWeek_CheckedChanged);
            // 
            // lblForOneWeek
            // 
            this.lblForOneWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblForOneWeek.AutoSize = true;
            this.lblForOneWeek.Enabled = false;
            this.lblForOneWeek.Location = new System.Drawing.Point(270, 360);
            this.lblForOneWeek.Name = "lblForOneWeek";
            this.lblForOneWeek.Size = new System.Drawing.Size(20, 13);
            this.lblForOneWeek.TabIndex = 31;
            this.lblForOneWeek.Text = "روز";
            // 
            // SalaryAddGroupForm
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(774, 390);
            this.Controls.Add(this.chkForOneWeek);
            this.Controls.Add(this.txtForOneWeek);
            this.Controls.Add(this.grpStaff);
            this.Controls.Add(this.lblForOneWeek);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpSalary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryAddGroupForm";
            this.Text = "صدور گروهی برگه حقوق و دستمزد";
            this.Load += new System.EventHandler(this.SalaryAddGroupForm_Load);
            this.grpSalary.ResumeLayout(false);
            this.grpSalary.PerformLayout();
            this.grpStaff.ResumeLayout(false);
            this.grpStaff.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpSalary;
        private ValdaLor.Controls.ValidatorExtender uvSalary;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpStaff;
        private System.Windows.Forms.ComboBox cmbgroup;
        private System.Windows.Forms.Label lblGroup;
        private ValdaLor.Controls.CurrencyLabel lblCurrency1;
        private ValdaLor.Controls.NumericTextBox txtMonthAmount;
        private System.Windows.Forms.CheckBox chkDay30;
        private System.Windows.Forms.ComboBox cmbDateOrHour;
        private System.Windows.Forms.Label lblDateOrHour;
        private System.Windows.Forms.Label lblMonthAmount;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.CheckBox chkForOneWeek;
        private ValdaLor.Controls.NumericTextBox txtForOneWeek;
        private System.Windows.Forms.Label lblForOneWeek;
        private ValdaLor.Controls.EasyListCheckedBox chkEmployee;
        private ValdaLor.Controls.CurrencyLabel lblCurrency2;
        private ValdaLor.Controls.NumericTextBox txtMonthOvertime;
        private System.Windows.Forms.Label lblMonthOvertime;
        private ValdaLor.Controls.NumericTextBox txtDecrease;
        private System.Windows.Forms.CheckBox chkholiday;
    }
}
