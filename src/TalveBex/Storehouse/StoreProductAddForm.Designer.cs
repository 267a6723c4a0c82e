namespace TalveBex.Storehouse
{
    partial class StoreProductAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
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
            this.uiGroupBox = new System.Windows.Forms.GroupBox();
            this.uiBarcodeLabel = new System.Windows.Forms.Label();
            this.uiBarcodeTextBox = new System.Windows.Forms.TextBox();
            this.uiStoreLabel = new System.Windows.Forms.Label();
            this.uiStoreTextBox = new System.Windows.Forms.TextBox();
            this.uiTitleLabel = new System.Windows.Forms.Label();
            this.uiTitleTextBox = new System.Windows.Forms.TextBox();
            this.uiStandardLabel = new System.Windows.Forms.Label();
            this.uiStandardTextBox = new System.Windows.Forms.TextBox();
            this.uiUnitLabel = new System.Windows.Forms.Label();
            this.uiUnitTextBox = new System.Windows.Forms.TextBox();
            this.uiBMAmountLabel = new System.Windows.Forms.Label();
            this.uiBMAmountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.uiOKButton = new System.Windows.Forms.Button();
            this.uiCancelButton = new System.Windows.Forms.Button();
            this.uiGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox
            // 
            this.uiGroupBox.Controls.Add(this.uiBarcodeLabel);
            this.uiGroupBox.Controls.Add(this.uiBarcodeTextBox);
            this.uiGroupBox.Controls.Add(this.uiStoreLabel);
            this.uiGroupBox.Controls.Add(this.uiStoreTextBox);
            this.uiGroupBox.Controls.Add(this.uiTitleLabel);
            this.uiGroupBox.Controls.Add(this.uiTitleTextBox);
            this.uiGroupBox.Controls.Add(this.uiStandardLabel);
            this.uiGroupBox.Controls.Add(this.uiStandardTextBox);
            this.uiGroupBox.Controls.Add(this.uiUnitLabel);
            this.uiGroupBox.Controls.Add(this.uiUnitTextBox);
            this.uiGroupBox.Controls.Add(this.uiBMAmountLabel);
            this.uiGroupBox.Controls.Add(this.uiBMAmountTextBox);
            this.uiGroupBox.Location = new System.Drawing.Point(12, 12);
            this.uiGroupBox.Name = "uiGroupBox";
            this.uiGroupBox.Size = new System.Drawing.Size(330, 190);
            this.uiGroupBox.TabIndex = 0;
            this.uiGroupBox.TabStop = false;
            this.uiGroupBox.Text = "حد پایین موجودی";
            // 
            // uiBarcodeLabel
            // 
            this.uiBarcodeLabel.AutoSize = true;
            this.uiBarcodeLabel.Location = new System.Drawing.Point(250, 25);
            this.uiBarcodeLabel.Name = "uiBarcodeLabel";
            this.uiBarcodeLabel.Text = "بارکد:";
            // 
            // uiBarcodeTextBox
            // 
            this.uiBarcodeTextBox.Location = new System.Drawing.Point(15, 22);
            this.uiBarcodeTextBox.Name = "uiBarcodeTextBox";
            this.uiBarcodeTextBox.ReadOnly = true;
            this.uiBarcodeTextBox.Size = new System.Drawing.Size(225, 21);
            this.uiBarcodeTextBox.TabIndex = 1;
            // 
            // uiStoreLabel
            // 
            this.uiStoreLabel.AutoSize = true;
            this.uiStoreLabel.Location = new System.Drawing.Point(250, 52);
            this.uiStoreLabel.Name = "uiStoreLabel";
            this.uiStoreLabel.Text = "انبار:";
            // 
            // uiStoreTextBox
            // 
            this.uiStoreTextBox.Location = new System.Drawing.Point(15, 49);
            this.uiStoreTextBox.Name = "uiStoreTextBox";
            this.uiStoreTextBox.ReadOnly = true;
            this.uiStoreTextBox.Size = new System.Drawing.Size(225, 21);
            this.uiStoreTextBox.TabIndex = 2;
            // 
            // uiTitleLabel
            // 
            this.uiTitleLabel.AutoSize = true;
            this.uiTitleLabel.Location = new System.Drawing.Point(250, 79);
            this.uiTitleLabel.Name = "uiTitleLabel";
            this.uiTitleLabel.Text = "نام کالا:";
            // 
            // uiTitleTextBox
            // 
            this.uiTitleTextBox.Location = new System.Drawing.Point(15, 76);
            this.uiTitleTextBox.Name = "uiTitleTextBox";
            this.uiTitleTextBox.ReadOnly = true;
            this.uiTitleTextBox.Size = new System.Drawing.Size(225, 21);
            this.uiTitleTextBox.TabIndex = 3;
            // 
            // uiStandardLabel
            // 
            this.uiStandardLabel.AutoSize = true;
            this.uiStandardLabel.Location = new System.Drawing.Point(250, 106);
            this.uiStandardLabel.Name = "uiStandardLabel";
            this.uiStandardLabel.Text = "مشخصات:";
            // 
            // uiStandardTextBox
            // 
            this.uiStandardTextBox.Location = new System.Drawing.Point(15, 103);
            this.uiStandardTextBox.Name = "uiStandardTextBox";
            this.uiStandardTextBox.ReadOnly = true;
            this.uiStandardTextBox.Size = new System.Drawing.Size(225, 21);
            this.uiStandardTextBox.TabIndex = 4;
            // 
            // uiUnitLabel
            // 
            this.uiUnitLabel.AutoSize = true;
            this.uiUnitLabel.Location = new System.Drawing.Point(250, 133);
            this.uiUnitLabel.Name = "uiUnitLabel";
            this.uiUnitLabel.Text = "واحد:";
            // 
            // uiUnitTextBox
            // 
            this.uiUnitTextBox.Location = new System.Drawing.Point(15, 130);
            this.uiUnitTextBox.Name = "uiUnitTextBox";
            this.uiUnitTextBox.ReadOnly = true;
            this.uiUnitTextBox.Size = new System.Drawing.Size(225, 21);
            this.uiUnitTextBox.TabIndex = 5;
            // 
            // uiBMAmountLabel
            // 
            this.uiBMAmountLabel.AutoSize = true;
            this.uiBMAmountLabel.Location = new System.Drawing.Point(250, 160);
            this.uiBMAmountLabel.Name = "uiBMAmountLabel";
            this.uiBMAmountLabel.Text = "حد پایین:";
            // 
            // uiBMAmountTextBox
            // 
            this.uiBMAmountTextBox.Location = new System.Drawing.Point(15, 157);
            this.uiBMAmountTextBox.Name = "uiBMAmountTextBox";
            this.uiBMAmountTextBox.Size = new System.Drawing.Size(225, 21);
            this.uiBMAmountTextBox.TabIndex = 6;
            // 
            // uiOKButton
            // 
            this.uiOKButton.Location = new System.Drawing.Point(186, 210);
            this.uiOKButton.Name = "uiOKButton";
            this.uiOKButton.Size = new System.Drawing.Size(75, 23);
            this.uiOKButton.TabIndex = 7;
            this.uiOKButton.Text = "ذخیره";
            this.uiOKButton.UseVisualStyleBackColor = true;
            this.uiOKButton.Click += new System.EventHandler(this.uiOKButton_Click);
            // 
            // uiCancelButton
            // 
            this.uiCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiCancelButton.Location = new System.Drawing.Point(267, 210);
            this.uiCancelButton.Name = "uiCancelButton";
            this.uiCancelButton.Size = new System.Drawing.Size(75, 23);
            this.uiCancelButton.TabIndex = 8;
            this.uiCancelButton.Text = "انصراف";
            this.uiCancelButton.UseVisualStyleBackColor = true;
            // 
            // StoreProductAddForm
            // 
            this.AcceptButton = this.uiOKButton;
            this.CancelButton = this.uiCancelButton;
            this.ClientSize = new System.Drawing.Size(354, 245);
            this.Controls.Add(this.uiGroupBox);
            this.Controls.Add(this.uiOKButton);
            this.Controls.Add(this.uiCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StoreProductAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حد موجودی کالا در انبار";
            this.Load += new System.EventHandler(this.FormLoad);
            this.uiGroupBox.ResumeLayout(false);
            this.uiGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox uiGroupBox;
        private System.Windows.Forms.Label uiBarcodeLabel;
        private System.Windows.Forms.TextBox uiBarcodeTextBox;
        private System.Windows.Forms.Label uiStoreLabel;
        private System.Windows.Forms.TextBox uiStoreTextBox;
        private System.Windows.Forms.Label uiTitleLabel;
        private System.Windows.Forms.TextBox uiTitleTextBox;
        private System.Windows.Forms.Label uiStandardLabel;
        private System.Windows.Forms.TextBox uiStandardTextBox;
        private System.Windows.Forms.Label uiUnitLabel;
        private System.Windows.Forms.TextBox uiUnitTextBox;
        private System.Windows.Forms.Label uiBMAmountLabel;
        private ValdaLor.Controls.NumericTextBox uiBMAmountTextBox;
        private System.Windows.Forms.Button uiOKButton;
        private System.Windows.Forms.Button uiCancelButton;
    }
}
