namespace TalveBex.Assets
{
    partial class AssetAllocAddForm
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
            this.dtpDate = new ValdaLor.EasyDateTime();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtAccept = new System.Windows.Forms.TextBox();
            this.lblAccept = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.txtQuantity = new ValdaLor.Controls.NumericTextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.dtpDate);
            this.gbInfo.Controls.Add(this.lblDate);
            this.gbInfo.Controls.Add(this.txtAccept);
            this.gbInfo.Controls.Add(this.lblAccept);
            this.gbInfo.Controls.Add(this.txtReference);
            this.gbInfo.Controls.Add(this.lblReference);
            this.gbInfo.Controls.Add(this.txtQuantity);
            this.gbInfo.Controls.Add(this.lblQuantity);
            this.gbInfo.Controls.Add(this.txtRef);
            this.gbInfo.Controls.Add(this.lblRef);
            this.gbInfo.Location = new System.Drawing.Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(360, 165);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "مشخصات تخصیص";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(15, 22);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(250, 21);
            this.dtpDate.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(275, 25);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "تاریخ:";
            // 
            // txtAccept
            // 
            this.txtAccept.Location = new System.Drawing.Point(15, 49);
            this.txtAccept.Name = "txtAccept";
            this.txtAccept.Size = new System.Drawing.Size(250, 21);
            this.txtAccept.TabIndex = 2;
            // 
            // lblAccept
            // 
            this.lblAccept.AutoSize = true;
            this.lblAccept.Location = new System.Drawing.Point(275, 52);
            this.lblAccept.Name = "lblAccept";
            this.lblAccept.Text = "تحویل گیرنده:";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(15, 76);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(250, 21);
            this.txtReference.TabIndex = 3;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(275, 79);
            this.lblReference.Name = "lblReference";
            this.lblReference.Text = "مرجع:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(15, 103);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(250, 21);
            this.txtQuantity.TabIndex = 4;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(275, 106);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Text = "تعداد:";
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
            this.lblRef.Text = "شماره سند:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "ذخیره";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AssetAllocAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 220);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetAllocAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تخصیص دارایی";
            this.Load += new System.EventHandler(this.AssetAllocAddForm_Load);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbInfo;
        private ValdaLor.EasyDateTime dtpDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtAccept;
        private System.Windows.Forms.Label lblAccept;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.Label lblReference;
        private ValdaLor.Controls.NumericTextBox txtQuantity;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
