namespace TalveBex.Assets
{
    partial class AssetExitAddForm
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
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.dtpExDate = new ValdaLor.EasyDateTime();
            this.lblExDate = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtCount = new ValdaLor.Controls.NumericTextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.lblDetail = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.cmbPerson);
            this.gbInfo.Controls.Add(this.lblPerson);
            this.gbInfo.Controls.Add(this.txtSerial);
            this.gbInfo.Controls.Add(this.lblSerial);
            this.gbInfo.Controls.Add(this.txtName);
            this.gbInfo.Controls.Add(this.lblName);
            this.gbInfo.Controls.Add(this.dtpExDate);
            this.gbInfo.Controls.Add(this.lblExDate);
            this.gbInfo.Controls.Add(this.txtRef);
            this.gbInfo.Controls.Add(this.lblRef);
            this.gbInfo.Controls.Add(this.txtPrice);
            this.gbInfo.Controls.Add(this.lblPrice);
            this.gbInfo.Controls.Add(this.txtCount);
            this.gbInfo.Controls.Add(this.lblCount);
            this.gbInfo.Controls.Add(this.txtDetail);
            this.gbInfo.Controls.Add(this.lblDetail);
            this.gbInfo.Location = new System.Drawing.Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(360, 246);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "مشخصات خروج دارایی";
            // 
            // cmbPerson
            // 
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.Location = new System.Drawing.Point(15, 22);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(250, 21);
            this.cmbPerson.TabIndex = 1;
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(275, 25);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Text = "شخص:";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(15, 49);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(250, 21);
            this.txtSerial.TabIndex = 2;
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(275, 52);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Text = "سریال:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(15, 76);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(275, 79);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام دارایی:";
            // 
            // dtpExDate
            // 
            this.dtpExDate.Location = new System.Drawing.Point(15, 103);
            this.dtpExDate.Name = "dtpExDate";
            this.dtpExDate.Size = new System.Drawing.Size(250, 21);
            this.dtpExDate.TabIndex = 4;
            // 
            // lblExDate
            // 
            this.lblExDate.AutoSize = true;
            this.lblExDate.Location = new System.Drawing.Point(275, 106);
            this.lblExDate.Name = "lblExDate";
            this.lblExDate.Text = "تاریخ خروج:";
            // 
            // txtRef
            // 
            this.txtRef.Location = new System.Drawing.Point(15, 130);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(250, 21);
            this.txtRef.TabIndex = 5;
            // 
            // lblRef
            // 
            this.lblRef.AutoSize = true;
            this.lblRef.Location = new System.Drawing.Point(275, 133);
            this.lblRef.Name = "lblRef";
            this.lblRef.Text = "شماره مرجع:";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(15, 157);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(250, 21);
            this.txtPrice.TabIndex = 6;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(275, 160);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "قیمت:";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(15, 184);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(250, 21);
            this.txtCount.TabIndex = 7;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(275, 187);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "تعداد:";
            // 
            // txtDetail
            // 
            this.txtDetail.Location = new System.Drawing.Point(15, 211);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(250, 21);
            this.txtDetail.TabIndex = 8;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.Location = new System.Drawing.Point(275, 214);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Text = "توضیحات:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "ذخیره";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AssetExitAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 301);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetExitAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "خروج دارایی";
            this.Load += new System.EventHandler(this.AssetExitAdd_Load);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.ComboBox cmbPerson;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private ValdaLor.EasyDateTime dtpExDate;
        private System.Windows.Forms.Label lblExDate;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Label lblRef;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private ValdaLor.Controls.NumericTextBox txtCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
