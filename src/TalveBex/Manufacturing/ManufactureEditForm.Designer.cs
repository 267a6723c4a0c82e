namespace TalveBex.Manufacturing
{
    partial class ManufactureEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GBBase;
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.TextBox TBName;
        private System.Windows.Forms.Label LblValue;
        private System.Windows.Forms.TextBox TBValue;
        private System.Windows.Forms.Label LblRecent;
        private System.Windows.Forms.ComboBox CBRecent;
        private System.Windows.Forms.Button BBOK;
        private System.Windows.Forms.Button BBCancel;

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
            this.GBBase = new System.Windows.Forms.GroupBox();
            this.LblName = new System.Windows.Forms.Label();
            this.TBName = new System.Windows.Forms.TextBox();
            this.LblValue = new System.Windows.Forms.Label();
            this.TBValue = new System.Windows.Forms.TextBox();
            this.LblRecent = new System.Windows.Forms.Label();
            this.CBRecent = new System.Windows.Forms.ComboBox();
            this.BBOK = new System.Windows.Forms.Button();
            this.BBCancel = new System.Windows.Forms.Button();
            this.GBBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBBase
            // 
            this.GBBase.Controls.Add(this.LblName);
            this.GBBase.Controls.Add(this.TBName);
            this.GBBase.Controls.Add(this.LblValue);
            this.GBBase.Controls.Add(this.TBValue);
            this.GBBase.Controls.Add(this.LblRecent);
            this.GBBase.Controls.Add(this.CBRecent);
            this.GBBase.Location = new System.Drawing.Point(12, 12);
            this.GBBase.Name = "GBBase";
            this.GBBase.Size = new System.Drawing.Size(310, 112);
            this.GBBase.TabIndex = 0;
            this.GBBase.TabStop = false;
            this.GBBase.Text = "ویرایش نقش";
            // 
            // LblName
            // 
            this.LblName.AutoSize = true;
            this.LblName.Location = new System.Drawing.Point(240, 25);
            this.LblName.Name = "LblName";
            this.LblName.Text = "نام :";
            // 
            // TBName
            // 
            this.TBName.Location = new System.Drawing.Point(15, 22);
            this.TBName.Name = "TBName";
            this.TBName.ReadOnly = true;
            this.TBName.Size = new System.Drawing.Size(215, 21);
            this.TBName.TabIndex = 1;
            // 
            // LblValue
            // 
            this.LblValue.AutoSize = true;
            this.LblValue.Location = new System.Drawing.Point(240, 52);
            this.LblValue.Name = "LblValue";
            this.LblValue.Text = "مقدار :";
            // 
            // TBValue
            // 
            this.TBValue.Location = new System.Drawing.Point(15, 49);
            this.TBValue.Name = "TBValue";
            this.TBValue.ReadOnly = true;
            this.TBValue.Size = new System.Drawing.Size(215, 21);
            this.TBValue.TabIndex = 2;
            // 
            // LblRecent
            // 
            this.LblRecent.AutoSize = true;
            this.LblRecent.Location = new System.Drawing.Point(240, 79);
            this.LblRecent.Name = "LblRecent";
            this.LblRecent.Text = "نقش :";
            // 
            // CBRecent
            // 
            this.CBRecent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBRecent.Location = new System.Drawing.Point(15, 76);
            this.CBRecent.Name = "CBRecent";
            this.CBRecent.Size = new System.Drawing.Size(215, 21);
            this.CBRecent.TabIndex = 3;
            // 
            // BBOK
            // 
            this.BBOK.Location = new System.Drawing.Point(166, 132);
            this.BBOK.Name = "BBOK";
            this.BBOK.Size = new System.Drawing.Size(75, 23);
            this.BBOK.TabIndex = 4;
            this.BBOK.Text = "تایید";
            this.BBOK.UseVisualStyleBackColor = true;
            this.BBOK.Click += new System.EventHandler(this.BBOK_Click);
            // 
            // BBCancel
            // 
            this.BBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BBCancel.Location = new System.Drawing.Point(247, 132);
            this.BBCancel.Name = "BBCancel";
            this.BBCancel.Size = new System.Drawing.Size(75, 23);
            this.BBCancel.TabIndex = 5;
            this.BBCancel.Text = "انصراف";
            this.BBCancel.UseVisualStyleBackColor = true;
            // 
            // ManufactureEditForm
            // 
            this.AcceptButton = this.BBOK;
            this.CancelButton = this.BBCancel;
            this.ClientSize = new System.Drawing.Size(334, 167);
            this.Controls.Add(this.GBBase);
            this.Controls.Add(this.BBOK);
            this.Controls.Add(this.BBCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManufactureEditForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ویرایش نقش";
            this.Load += new System.EventHandler(this.ManufactureEditForm_Load);
            this.GBBase.ResumeLayout(false);
            this.GBBase.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
