namespace TalveBex.Framework
{
    partial class LoanAddForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grp_Info;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label lbl_Amount;
        private ValdaLor.Controls.NumericTextBox txt_Amount;
        private System.Windows.Forms.Label lbl_InstallmentCount;
        private ValdaLor.Controls.NumericTextBox txt_InstallmentCount;
        private System.Windows.Forms.Label lbl_InstallmentAmount;
        private ValdaLor.Controls.NumericTextBox txt_InstallmentAmount;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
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
            this.grp_Info = new System.Windows.Forms.GroupBox();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.txt_Amount = new ValdaLor.Controls.NumericTextBox();
            this.lbl_InstallmentCount = new System.Windows.Forms.Label();
            this.txt_InstallmentCount = new ValdaLor.Controls.NumericTextBox();
            this.lbl_InstallmentAmount = new System.Windows.Forms.Label();
            this.txt_InstallmentAmount = new ValdaLor.Controls.NumericTextBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.grp_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_Info
            // 
            this.grp_Info.Controls.Add(this.lbl_Name);
            this.grp_Info.Controls.Add(this.txt_Name);
            this.grp_Info.Controls.Add(this.lbl_Amount);
            this.grp_Info.Controls.Add(this.txt_Amount);
            this.grp_Info.Controls.Add(this.lbl_InstallmentCount);
            this.grp_Info.Controls.Add(this.txt_InstallmentCount);
            this.grp_Info.Controls.Add(this.lbl_InstallmentAmount);
            this.grp_Info.Controls.Add(this.txt_InstallmentAmount);
            this.grp_Info.Location = new System.Drawing.Point(12, 12);
            this.grp_Info.Name = "grp_Info";
            this.grp_Info.Size = new System.Drawing.Size(330, 140);
            this.grp_Info.TabIndex = 0;
            this.grp_Info.TabStop = false;
            this.grp_Info.Text = "مشخصات وام";
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(230, 25);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Text = "نام وام:";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(20, 22);
            this.txt_Name.MaxLength = 255;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(200, 21);
            this.txt_Name.TabIndex = 0;
            this.validator.SetRequired(this.txt_Name, true);
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Location = new System.Drawing.Point(230, 53);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Text = "مبلغ وام:";
            // 
            // txt_Amount
            // 
            this.txt_Amount.Location = new System.Drawing.Point(20, 50);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Size = new System.Drawing.Size(200, 21);
            this.txt_Amount.TabIndex = 1;
            this.validator.SetRequired(this.txt_Amount, true);
            this.txt_Amount.TextChanged += new System.EventHandler(this.txt_Amount_TextChanged);
            // 
            // lbl_InstallmentCount
            // 
            this.lbl_InstallmentCount.AutoSize = true;
            this.lbl_InstallmentCount.Location = new System.Drawing.Point(230, 81);
            this.lbl_InstallmentCount.Name = "lbl_InstallmentCount";
            this.lbl_InstallmentCount.Text = "تعداد اقساط:";
            // 
            // txt_InstallmentCount
            // 
            this.txt_InstallmentCount.Location = new System.Drawing.Point(20, 78);
            this.txt_InstallmentCount.Name = "txt_InstallmentCount";
            this.txt_InstallmentCount.Size = new System.Drawing.Size(200, 21);
            this.txt_InstallmentCount.TabIndex = 2;
            this.validator.SetRequired(this.txt_InstallmentCount, true);
            this.txt_InstallmentCount.TextChanged += new System.EventHandler(this.txt_Amount_TextChanged);
            // 
            // lbl_InstallmentAmount
            // 
            this.lbl_InstallmentAmount.AutoSize = true;
            this.lbl_InstallmentAmount.Location = new System.Drawing.Point(230, 109);
            this.lbl_InstallmentAmount.Name = "lbl_InstallmentAmount";
            this.lbl_InstallmentAmount.Text = "مبلغ هر قسط:";
            // 
            // txt_InstallmentAmount
            // 
            this.txt_InstallmentAmount.Location = new System.Drawing.Point(20, 106);
            this.txt_InstallmentAmount.Name = "txt_InstallmentAmount";
            this.txt_InstallmentAmount.Size = new System.Drawing.Size(200, 21);
            this.txt_InstallmentAmount.TabIndex = 3;
            this.validator.SetRequired(this.txt_InstallmentAmount, true);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(186, 160);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(267, 160);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // LoanAddForm
            // 
            this.AcceptButton = this.btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(354, 195);
            this.Controls.Add(this.grp_Info);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoanAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف وام";
            this.Load += new System.EventHandler(this.LoanAddForm_Load);
            this.grp_Info.ResumeLayout(false);
            this.grp_Info.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
