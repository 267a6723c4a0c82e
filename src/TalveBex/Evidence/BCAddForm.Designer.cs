namespace TalveBex.Evidence
{
    partial class BCAddForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblSayyad;
        private System.Windows.Forms.TextBox txtSayyad;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Label lblate;
        private ValdaLor.EasyDateTime dtDate;
        private System.Windows.Forms.Label lblPrice;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender validator;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblSayyad = new System.Windows.Forms.Label();
            this.txtSayyad = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.lblate = new System.Windows.Forms.Label();
            this.dtDate = new ValdaLor.EasyDateTime();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblNumber);
            this.grpInfo.Controls.Add(this.txtNumber);
            this.grpInfo.Controls.Add(this.lblSayyad);
            this.grpInfo.Controls.Add(this.txtSayyad);
            this.grpInfo.Controls.Add(this.lblBank);
            this.grpInfo.Controls.Add(this.cmbBank);
            this.grpInfo.Controls.Add(this.lblTo);
            this.grpInfo.Controls.Add(this.txtTo);
            this.grpInfo.Controls.Add(this.lblate);
            this.grpInfo.Controls.Add(this.dtDate);
            this.grpInfo.Controls.Add(this.lblPrice);
            this.grpInfo.Controls.Add(this.txtPrice);
            this.grpInfo.Controls.Add(this.lblDesc);
            this.grpInfo.Controls.Add(this.txtDesc);
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(340, 228);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "مشخصات چک";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(250, 25);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "شماره چک:";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(20, 22);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(220, 21);
            this.txtNumber.TabIndex = 0;
            this.validator.SetRequired(this.txtNumber, true);
            // 
            // lblSayyad
            // 
            this.lblSayyad.AutoSize = true;
            this.lblSayyad.Location = new System.Drawing.Point(250, 53);
            this.lblSayyad.Name = "lblSayyad";
            this.lblSayyad.Text = "شماره صیاد:";
            // 
            // txtSayyad
            // 
            this.txtSayyad.Location = new System.Drawing.Point(20, 50);
            this.txtSayyad.Name = "txtSayyad";
            this.txtSayyad.Size = new System.Drawing.Size(220, 21);
            this.txtSayyad.TabIndex = 1;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(250, 81);
            this.lblBank.Name = "lblBank";
            this.lblBank.Text = "حساب بانکی:";
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(20, 78);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(220, 21);
            this.cmbBank.TabIndex = 2;
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.validator.SetRequired(this.cmbBank, true);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(250, 109);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "در وجه:";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(20, 106);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(220, 21);
            this.txtTo.TabIndex = 3;
            // 
            // lblate
            // 
            this.lblate.AutoSize = true;
            this.lblate.Location = new System.Drawing.Point(250, 137);
            this.lblate.Name = "lblate";
            this.lblate.Text = "تاریخ سررسید:";
            // 
            // dtDate
            // 
            this.dtDate.Location = new System.Drawing.Point(20, 134);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(220, 21);
            this.dtDate.TabIndex = 4;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(250, 165);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "مبلغ:";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(20, 162);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(220, 21);
            this.txtPrice.TabIndex = 5;
            this.validator.SetRequired(this.txtPrice, true);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(250, 193);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Text = "توضیحات:";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(20, 190);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(220, 21);
            this.txtDesc.TabIndex = 6;
            this.txtDesc.MaxLength = 255;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(196, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "تایید";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(277, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // BCAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 283);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BCAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چک پرداختی";
            this.Load += new System.EventHandler(this.BCAddForm_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
