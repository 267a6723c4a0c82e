namespace TalveBex.Setting
{
    partial class IncAddForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncAddForm));
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCalc = new System.Windows.Forms.Button();
            this.lblSPriceCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.nudSPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblSPrice = new System.Windows.Forms.Label();
            this.cmbProductGroupID = new System.Windows.Forms.ComboBox();
            this.lblProductGroupID = new System.Windows.Forms.Label();
            this.lstProductType = new System.Windows.Forms.CheckedListBox();
            this.lblProductType = new System.Windows.Forms.Label();
            this.lblMinCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.lblMaxCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.lblHosbitalPriceCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.lblNonOrgPriceCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.lblNPriceCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.nudHosbitalPrice = new ValdaLor.Controls.NumericTextBox();
            this.nudMin = new ValdaLor.Controls.NumericTextBox();
            this.nudNonOrgPrice = new ValdaLor.Controls.NumericTextBox();
            this.nudMax = new ValdaLor.Controls.NumericTextBox();
            this.nudNPrice = new ValdaLor.Controls.NumericTextBox();
            this.ntbTemp = new System.Windows.Forms.TextBox();
            this.lblTempHint = new System.Windows.Forms.Label();
            this.txtAccCode = new System.Windows.Forms.TextBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.lblHosbitalPrice = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblNonOrgPrice = new System.Windows.Forms.Label();
            this.lblNPrice = new System.Windows.Forms.Label();
            this.lblAccCode = new System.Windows.Forms.Label();
            this.allValidators = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.btnGetPrice = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.Location = new System.Drawing.Point(256, 396);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 11;
            this.btnInsert.Text = "ثبت";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(337, 396);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "انصراف";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCalc);
            this.groupBox1.Controls.Add(this.lblSPriceCurrency);
            this.groupBox1.Controls.Add(this.nudSPrice);
            this.groupBox1.Controls.Add(this.lblSPrice);
            this.groupBox1.Controls.Add(this.cmbProductGroupID);
            this.groupBox1.Controls.Add(this.lblProductGroupID);
            this.groupBox1.Controls.Add(this.lstProductType);
            this.groupBox1.Controls.Add(this.lblProductType);
            this.groupBox1.Controls.Add(this.lblMinCurrency);
            this.groupBox1.Controls.Add(this.lblMaxCurrency);
            this.groupBox1.Controls.Add(this.lblHosbitalPriceCurrency);
            this.groupBox1.Controls.Add(this.lblNonOrgPriceCurrency);
            this.groupBox1.Controls.Add(this.lblNPriceCurrency);
            this.groupBox1.Controls.Add(this.nudHosbitalPrice);
            this.groupBox1.Controls.Add(this.nudMin);
            this.groupBox1.Controls.Add(this.nudNonOrgPrice);
            this.groupBox1.Controls.Add(this.nudMax);
            this.groupBox1.Controls.Add(this.nudNPrice);
            this.groupBox1.Controls.Add(this.ntbTemp);
            this.groupBox1.Controls.Add(this.lblTempHint);
            this.groupBox1.Controls.Add(this.txtAccCode);
            this.groupBox1.Controls.Add(this.lblTemp);
            this.groupBox1.Controls.Add(this.lblHosbitalPrice);
            this.groupBox1.Controls.Add(this.lblMin);
            this.groupBox1.Controls.Add(this.lblMax);
            this.groupBox1.Controls.Add(this.lblNonOrgPrice);
            this.groupBox1.Controls.Add(this.lblNPrice);
            this.groupBox1.Controls.Add(this.lblAccCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 378);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات محصول";
            // 
            // btnCalc
            // 
            this.btnCalc.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.btnCalc.Location = new System.Drawing.Point(72, 84);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(21, 21);
            this.btnCalc.TabIndex = 3;
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // lblSPriceCurrency
            // 
            this.lblSPriceCurrency.Location = new System.Drawing.Point(11, 87);
            this.lblSPriceCurrency.Name = "lblSPriceCurrency";
            this.lblSPriceCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblSPriceCurrency.TabIndex = 31;
            // 
            // nudSPrice
            // 
            this.nudSPrice.AcceptNegative = false;
            this.nudSPrice.AccessibleName = "قیمت مصرف کننده";
            this.nudSPrice.HasDecimal = false;
            this.nudSPrice.Location = new System.Drawing.Point(99, 84);
            this.nudSPrice.MaxLength = 17;
            this.nudSPrice.Name = "nudSPrice";
            this.allValidators.SetRequired(this.nudSPrice, true);
            this.nudSPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSPrice.Size = new System.Drawing.Size(138, 21);
            this.nudSPrice.TabIndex = 2;
            // 
            // lblSPrice
            // 
            this.lblSPrice.AutoSize = true;
            this.lblSPrice.Location = new System.Drawing.Point(243, 87);
            this.lblSPrice.Name = "lblSPrice";
            this.lblSPrice.Size = new System.Drawing.Size(106, 13);
            this.lblSPrice.TabIndex = 29;
            this.lblSPrice.Text = "قیمت مصرف کننده:";
            // 
            // cmbProductGroupID
            // 
            this.cmbProductGroupID.AccessibleName = "گروه محصول";
            this.cmbProductGroupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductGroupID.FormattingEnabled = true;
            this.cmbProductGroupID.Location = new System.Drawing.Point(72, 30);
            this.cmbProductGroupID.Name = "cmbProductGroupID";
            this.cmbProductGroupID.Size = new System.Drawing.Size(165, 21);
            this.cmbProductGroupID.TabIndex = 0;
            // 
            // lblProductGroupID
            // 
            this.lblProductGroupID.AutoSize = true;
            this.lblProductGroupID.Location = new System.Drawing.Point(243, 33);
            this.lblProductGroupID.Name = "lblProductGroupID";
            this.lblProductGroupID.Size = new System.Drawing.Size(65, 13);
            this.lblProductGroupID.TabIndex = 28;
            this.lblProductGroupID.Text = "گروه محصول:";
            // 
            // lstProductType
            // 
            this.lstProductType.AccessibleName = "نوع محصول";
            this.lstProductType.FormattingEnabled = true;
            this.lstProductType.Location = new System.Drawing.Point(72, 273);
            this.lstProductType.Name = "lstProductType";
            this.lstProductType.Size = new System.Drawing.Size(165, 84);
            this.lstProductType.TabIndex = 10;
            // 
            // lblProductType
            // 
            this.lblProductType.AutoSize = true;
            this.lblProductType.Location = new System.Drawing.Point(243, 278);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(67, 13);
            this.lblProductType.TabIndex = 9;
            this.lblProductType.Text = "نوع محصول:";
            // 
            // lblMinCurrency
            // 
            this.lblMinCurrency.Location = new System.Drawing.Point(11, 222);
            this.lblMinCurrency.Name = "lblMinCurrency";
            this.lblMinCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblMinCurrency.TabIndex = 7;
            // 
            // lblMaxCurrency
            // 
            this.lblMaxCurrency.Location = new System.Drawing.Point(11, 195);
            this.lblMaxCurrency.Name = "lblMaxCurrency";
            this.lblMaxCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblMaxCurrency.TabIndex = 7;
            // 
            // lblHosbitalPriceCurrency
            // 
            this.lblHosbitalPriceCurrency.Location = new System.Drawing.Point(11, 168);
            this.lblHosbitalPriceCurrency.Name = "lblHosbitalPriceCurrency";
            this.lblHosbitalPriceCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblHosbitalPriceCurrency.TabIndex = 7;
            // 
            // lblNonOrgPriceCurrency
            // 
            this.lblNonOrgPriceCurrency.Location = new System.Drawing.Point(11, 141);
            this.lblNonOrgPriceCurrency.Name = "lblNonOrgPriceCurrency";
            this.lblNonOrgPriceCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblNonOrgPriceCurrency.TabIndex = 7;
            // 
            // lblNPriceCurrency
            // 
            this.lblNPriceCurrency.Location = new System.Drawing.Point(11, 114);
            this.lblNPriceCurrency.Name = "lblNPriceCurrency";
            this.lblNPriceCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblNPriceCurrency.TabIndex = 7;
            // 
            // nudHosbitalPrice
            // 
            this.nudHosbitalPrice.AcceptNegative = false;
            this.nudHosbitalPrice.AccessibleName = "قیمت بیمارستان";
            this.nudHosbitalPrice.HasDecimal = false;
            this.nudHosbitalPrice.Location = new System.Drawing.Point(72, 165);
            this.nudHosbitalPrice.MaxLength = 17;
            this.nudHosbitalPrice.Name = "nudHosbitalPrice";
            this.nudHosbitalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudHosbitalPrice.Size = new System.Drawing.Size(165, 21);
            this.nudHosbitalPrice.TabIndex = 6;
            // 
            // nudMin
            // 
            this.nudMin.AcceptNegative = false;
            this.nudMin.AccessibleName = "حداقل";
            this.nudMin.HasDecimal = false;
            this.nudMin.Location = new System.Drawing.Point(72, 219);
            this.nudMin.MaxLength = 17;
            this.nudMin.Name = "nudMin";
            this.nudMin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudMin.Size = new System.Drawing.Size(165, 21);
            this.nudMin.TabIndex = 8;
            // 
            // nudNonOrgPrice
            // 
            this.nudNonOrgPrice.AcceptNegative = false;
            this.nudNonOrgPrice.AccessibleName = "قیمت غیر همکار";
            this.nudNonOrgPrice.HasDecimal = false;
            this.nudNonOrgPrice.Location = new System.Drawing.Point(72, 138);
            this.nudNonOrgPrice.MaxLength = 17;
            this.nudNonOrgPrice.Name = "nudNonOrgPrice";
            this.nudNonOrgPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudNonOrgPrice.Size = new System.Drawing.Size(165, 21);
            this.nudNonOrgPrice.TabIndex = 5;
            // 
            // nudMax
            // 
            this.nudMax.AcceptNegative = false;
            this.nudMax.AccessibleName = "حداکثر";
            this.nudMax.HasDecimal = false;
            this.nudMax.Location = new System.Drawing.Point(72, 192);
            this.nudMax.MaxLength = 17;
            this.nudMax.Name = "nudMax";
            this.nudMax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudMax.Size = new System.Drawing.Size(165, 21);
            this.nudMax.TabIndex = 7;
            // 
            // nudNPrice
            // 
            this.nudNPrice.AcceptNegative = false;
            this.nudNPrice.AccessibleName = "قیمت طرح";
            this.nudNPrice.HasDecimal = false;
            this.nudNPrice.Location = new System.Drawing.Point(72, 111);
            this.nudNPrice.MaxLength = 17;
            this.nudNPrice.Name = "nudNPrice";
            this.allValidators.SetRequired(this.nudNPrice, true);
            this.nudNPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudNPrice.Size = new System.Drawing.Size(165, 21);
            this.nudNPrice.TabIndex = 4;
            // 
            // ntbTemp
            // 
            this.ntbTemp.AccessibleName = "زمان ارسال به منبع موقت";
            this.ntbTemp.Location = new System.Drawing.Point(72, 246);
            this.ntbTemp.Name = "ntbTemp";
            this.allValidators.SetRequired(this.ntbTemp, true);
            this.ntbTemp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntbTemp.Size = new System.Drawing.Size(165, 21);
            this.ntbTemp.TabIndex = 9;
            // 
            // lblTempHint
            // 
            this.lblTempHint.AutoSize = true;
            this.lblTempHint.Location = new System.Drawing.Point(28, 249);
            this.lblTempHint.Name = "lblTempHint";
            this.lblTempHint.Size = new System.Drawing.Size(38, 13);
            this.lblTempHint.TabIndex = 0;
            this.lblTempHint.Text = "ساعت";
            // 
            // txtAccCode
            // 
            this.txtAccCode.AccessibleName = "کد حسابداری";
            this.txtAccCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAccCode.Location = new System.Drawing.Point(72, 57);
            this.txtAccCode.Name = "txtAccCode";
            this.txtAccCode.ReadOnly = true;
            this.txtAccCode.Size = new System.Drawing.Size(165, 21);
            this.txtAccCode.TabIndex = 1;
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Location = new System.Drawing.Point(243, 249);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(82, 13);
            this.lblTemp.TabIndex = 0;
            this.lblTemp.Text = "زمان ارسال:";
            // 
            // lblHosbitalPrice
            // 
            this.lblHosbitalPrice.AutoSize = true;
            this.lblHosbitalPrice.Location = new System.Drawing.Point(243, 168);
            this.lblHosbitalPrice.Name = "lblHosbitalPrice";
            this.lblHosbitalPrice.Size = new System.Drawing.Size(119, 13);
            this.lblHosbitalPrice.TabIndex = 0;
            this.lblHosbitalPrice.Text = "قیمت بیمارستان:";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(243, 222);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(117, 13);
            this.lblMin.TabIndex = 0;
            this.lblMin.Text = "حداقل:";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(243, 195);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(141, 13);
            this.lblMax.TabIndex = 0;
            this.lblMax.Text = "حداکثر:";
            // 
            // lblNonOrgPrice
            // 
            this.lblNonOrgPrice.AutoSize = true;
            this.lblNonOrgPrice.Location = new System.Drawing.Point(243, 141);
            this.lblNonOrgPrice.Name = "lblNonOrgPrice";
            this.lblNonOrgPrice.Size = new System.Drawing.Size(99, 13);
            this.lblNonOrgPrice.TabIndex = 0;
            this.lblNonOrgPrice.Text = "قیمت غیر همکار:";
            // 
            // lblNPrice
            // 
            this.lblNPrice.AutoSize = true;
            this.lblNPrice.Location = new System.Drawing.Point(243, 114);
            this.lblNPrice.Name = "lblNPrice";
            this.lblNPrice.Size = new System.Drawing.Size(103, 13);
            this.lblNPrice.TabIndex = 0;
            this.lblNPrice.Text = "قیمت طرح:";
            // 
            // lblAccCode
            // 
            this.lblAccCode.AutoSize = true;
            this.lblAccCode.Location = new System.Drawing.Point(243, 60);
            this.lblAccCode.Name = "lblAccCode";
            this.lblAccCode.Size = new System.Drawing.Size(58, 13);
            this.lblAccCode.TabIndex = 0;
            this.lblAccCode.Text = "کد حسابداری:";
            // 
            // allValidators
            // 
            this.allValidators.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.nud_Validate);
            // 
            // btnGetPrice
            // 
            this.btnGetPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetPrice.Location = new System.Drawing.Point(12, 396);
            this.btnGetPrice.Name = "btnGetPrice";
            this.btnGetPrice.Size = new System.Drawing.Size(157, 23);
            this.btnGetPrice.TabIndex = 13;
            this.btnGetPrice.Text = "دریافت قیمت";
            this.btnGetPrice.UseVisualStyleBackColor = true;
            this.btnGetPrice.Click += new System.EventHandler(this.btnGetPrice_Click);
            // 
            // IncAddForm
            // 
            this.AcceptButton = this.btnInsert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(424, 431);
            this.Controls.Add(this.btnGetPrice);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IncAddForm";
            this.Text = "مشخصات محصول";
            this.Load += new System.EventHandler(this.IncAddFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender allValidators;
        private System.Windows.Forms.TextBox txtAccCode;
        private System.Windows.Forms.Label lblNonOrgPrice;
        private System.Windows.Forms.Label lblNPrice;
        private System.Windows.Forms.Label lblAccCode;
        private System.Windows.Forms.Label lblHosbitalPrice;
        private System.Windows.Forms.TextBox ntbTemp;
        private System.Windows.Forms.Label lblTempHint;
        private System.Windows.Forms.Label lblTemp;
        private ValdaLor.Controls.NumericTextBox nudNPrice;
        private ValdaLor.Controls.NumericTextBox nudHosbitalPrice;
        private ValdaLor.Controls.NumericTextBox nudNonOrgPrice;
        private ValdaLor.Controls.NumericTextBox nudMin;
        private ValdaLor.Controls.NumericTextBox nudMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private ValdaLor.Controls.CurrencyLabel lblMinCurrency;
        private ValdaLor.Controls.CurrencyLabel lblMaxCurrency;
        private ValdaLor.Controls.CurrencyLabel lblHosbitalPriceCurrency;
        private ValdaLor.Controls.CurrencyLabel lblNonOrgPriceCurrency;
        private ValdaLor.Controls.CurrencyLabel lblNPriceCurrency;
        private System.Windows.Forms.CheckedListBox lstProductType;
        private System.Windows.Forms.Label lblProductType;
        private System.Windows.Forms.ComboBox cmbProductGroupID;
        private System.Windows.Forms.Label lblProductGroupID;
        private ValdaLor.Controls.CurrencyLabel lblSPriceCurrency;
        private ValdaLor.Controls.NumericTextBox nudSPrice;
        private System.Windows.Forms.Label lblSPrice;
        private System.Windows.Forms.Button btnGetPrice;
        private System.Windows.Forms.Button btnCalc;
    }
}
