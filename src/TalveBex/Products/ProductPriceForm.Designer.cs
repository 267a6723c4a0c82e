namespace TalveBex.Products
{
    partial class ProductPriceForm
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
            this.grpPrice = new System.Windows.Forms.GroupBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.cmbPrice = new System.Windows.Forms.ComboBox();
            this.lblKind = new System.Windows.Forms.Label();
            this.cmbKind = new System.Windows.Forms.ComboBox();
            this.cmbDirection = new System.Windows.Forms.ComboBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new ValdaLor.Controls.NumericTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.vx = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.grpPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrice
            // 
            this.grpPrice.Controls.Add(this.lblPrice);
            this.grpPrice.Controls.Add(this.cmbPrice);
            this.grpPrice.Controls.Add(this.lblKind);
            this.grpPrice.Controls.Add(this.cmbKind);
            this.grpPrice.Controls.Add(this.cmbDirection);
            this.grpPrice.Controls.Add(this.lblValue);
            this.grpPrice.Controls.Add(this.txtValue);
            this.grpPrice.Location = new System.Drawing.Point(12, 12);
            this.grpPrice.Name = "grpPrice";
            this.grpPrice.Size = new System.Drawing.Size(300, 108);
            this.grpPrice.TabIndex = 0;
            this.grpPrice.TabStop = false;
            this.grpPrice.Text = "تغییر قیمت کالاها";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(12, 24);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(35, 13);
            this.lblPrice.TabIndex = 10;
            this.lblPrice.Text = "قیمت:";
            // 
            // cmbPrice
            // 
            this.cmbPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrice.Items.AddRange(new object[] {
            "قیمت فروش",
            "عمده فروش",
            "دانه ای"});
            this.cmbPrice.Location = new System.Drawing.Point(100, 21);
            this.cmbPrice.Name = "cmbPrice";
            this.cmbPrice.Size = new System.Drawing.Size(180, 21);
            this.cmbPrice.TabIndex = 0;
            // 
            // lblKind
            // 
            this.lblKind.AutoSize = true;
            this.lblKind.Location = new System.Drawing.Point(12, 51);
            this.lblKind.Name = "lblKind";
            this.lblKind.Size = new System.Drawing.Size(40, 13);
            this.lblKind.TabIndex = 11;
            this.lblKind.Text = "تغییر:";
            // 
            // cmbKind
            // 
            this.cmbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKind.Items.AddRange(new object[] {
            "درصدی",
            "مبلغی"});
            this.cmbKind.Location = new System.Drawing.Point(190, 48);
            this.cmbKind.Name = "cmbKind";
            this.cmbKind.Size = new System.Drawing.Size(90, 21);
            this.cmbKind.TabIndex = 1;
            // 
            // cmbDirection
            // 
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.Items.AddRange(new object[] {
            "افزایش",
            "کاهش"});
            this.cmbDirection.Location = new System.Drawing.Point(100, 48);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new System.Drawing.Size(84, 21);
            this.cmbDirection.TabIndex = 2;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(12, 78);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(40, 13);
            this.lblValue.TabIndex = 12;
            this.lblValue.Text = "مقدار:";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(100, 75);
            this.txtValue.Name = "txtValue";
            this.vx.SetRequired(this.txtValue, true);
            this.txtValue.Size = new System.Drawing.Size(180, 21);
            this.txtValue.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(156, 128);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // vx
            // 
            this.vx.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vx_ValidatePro);
            // 
            // ProductPriceForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 163);
            this.Controls.Add(this.grpPrice);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductPriceForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تغییر قیمت کالاها";
            this.grpPrice.ResumeLayout(false);
            this.grpPrice.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.ComboBox cmbPrice;
        private System.Windows.Forms.Label lblKind;
        private System.Windows.Forms.ComboBox cmbKind;
        private System.Windows.Forms.ComboBox cmbDirection;
        private System.Windows.Forms.Label lblValue;
        private ValdaLor.Controls.NumericTextBox txtValue;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender vx;
    }
}
