namespace TalveBex.Storehouse
{
    partial class EnterAddForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox HeaderGroup;
        private System.Windows.Forms.Label ReceiptNumberLabel;
        private System.Windows.Forms.TextBox ReceiptNumberText;
        private System.Windows.Forms.Label EnterDateLabel;
        private ValdaLor.EasyDateTime EnterDate;
        private System.Windows.Forms.Label StoreLabel;
        private System.Windows.Forms.ComboBox StoreCombo;
        private System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.TextBox DescText;
        private System.Windows.Forms.GroupBox ProductGroup;
        private System.Windows.Forms.Label ProductLabel;
        private System.Windows.Forms.ComboBox ProductCombo;
        private System.Windows.Forms.Label AmountLabel;
        private ValdaLor.Controls.NumericTextBox AmountText;
        private System.Windows.Forms.Label ProductDescLabel;
        private System.Windows.Forms.TextBox ProductDescText;
        private System.Windows.Forms.Button AddNewButton;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.ListView ProductListView;
        private System.Windows.Forms.ColumnHeader RowColumn;
        private System.Windows.Forms.ColumnHeader ProductColumn;
        private System.Windows.Forms.ColumnHeader AmountColumn;
        private System.Windows.Forms.ColumnHeader DescColumn;
        private System.Windows.Forms.Button RecordButton;
        private System.Windows.Forms.Button CancelButton;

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
            this.HeaderGroup = new System.Windows.Forms.GroupBox();
            this.ReceiptNumberLabel = new System.Windows.Forms.Label();
            this.ReceiptNumberText = new System.Windows.Forms.TextBox();
            this.EnterDateLabel = new System.Windows.Forms.Label();
            this.EnterDate = new ValdaLor.EasyDateTime();
            this.StoreLabel = new System.Windows.Forms.Label();
            this.StoreCombo = new System.Windows.Forms.ComboBox();
            this.DescLabel = new System.Windows.Forms.Label();
            this.DescText = new System.Windows.Forms.TextBox();
            this.ProductGroup = new System.Windows.Forms.GroupBox();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.ProductCombo = new System.Windows.Forms.ComboBox();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.AmountText = new ValdaLor.Controls.NumericTextBox();
            this.ProductDescLabel = new System.Windows.Forms.Label();
            this.ProductDescText = new System.Windows.Forms.TextBox();
            this.AddNewButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.ProductListView = new System.Windows.Forms.ListView();
            this.RowColumn = new System.Windows.Forms.ColumnHeader();
            this.ProductColumn = new System.Windows.Forms.ColumnHeader();
            this.AmountColumn = new System.Windows.Forms.ColumnHeader();
            this.DescColumn = new System.Windows.Forms.ColumnHeader();
            this.RecordButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.HeaderGroup.SuspendLayout();
            this.ProductGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderGroup
            // 
            this.HeaderGroup.Controls.Add(this.ReceiptNumberLabel);
            this.HeaderGroup.Controls.Add(this.ReceiptNumberText);
            this.HeaderGroup.Controls.Add(this.EnterDateLabel);
            this.HeaderGroup.Controls.Add(this.EnterDate);
            this.HeaderGroup.Controls.Add(this.StoreLabel);
            this.HeaderGroup.Controls.Add(this.StoreCombo);
            this.HeaderGroup.Controls.Add(this.DescLabel);
            this.HeaderGroup.Controls.Add(this.DescText);
            this.HeaderGroup.Location = new System.Drawing.Point(12, 12);
            this.HeaderGroup.Name = "HeaderGroup";
            this.HeaderGroup.Size = new System.Drawing.Size(560, 84);
            this.HeaderGroup.TabIndex = 0;
            this.HeaderGroup.TabStop = false;
            this.HeaderGroup.Text = "مشخصات حواله ورود";
            // 
            // ReceiptNumberLabel
            // 
            this.ReceiptNumberLabel.AutoSize = true;
            this.ReceiptNumberLabel.Location = new System.Drawing.Point(480, 24);
            this.ReceiptNumberLabel.Name = "ReceiptNumberLabel";
            this.ReceiptNumberLabel.Text = "شماره حواله :";
            // 
            // ReceiptNumberText
            // 
            this.ReceiptNumberText.Location = new System.Drawing.Point(300, 21);
            this.ReceiptNumberText.Name = "ReceiptNumberText";
            this.ReceiptNumberText.Size = new System.Drawing.Size(170, 21);
            this.ReceiptNumberText.TabIndex = 1;
            // 
            // EnterDateLabel
            // 
            this.EnterDateLabel.AutoSize = true;
            this.EnterDateLabel.Location = new System.Drawing.Point(200, 24);
            this.EnterDateLabel.Name = "EnterDateLabel";
            this.EnterDateLabel.Text = "تاریخ :";
            // 
            // EnterDate
            // 
            this.EnterDate.Location = new System.Drawing.Point(15, 21);
            this.EnterDate.Name = "EnterDate";
            this.EnterDate.Size = new System.Drawing.Size(170, 21);
            this.EnterDate.TabIndex = 2;
            // 
            // StoreLabel
            // 
            this.StoreLabel.AutoSize = true;
            this.StoreLabel.Location = new System.Drawing.Point(480, 51);
            this.StoreLabel.Name = "StoreLabel";
            this.StoreLabel.Text = "انبار :";
            // 
            // StoreCombo
            // 
            this.StoreCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StoreCombo.Location = new System.Drawing.Point(300, 48);
            this.StoreCombo.Name = "StoreCombo";
            this.StoreCombo.Size = new System.Drawing.Size(170, 21);
            this.StoreCombo.TabIndex = 3;
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(200, 51);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Text = "توضیحات :";
            // 
            // DescText
            // 
            this.DescText.Location = new System.Drawing.Point(15, 48);
            this.DescText.Name = "DescText";
            this.DescText.Size = new System.Drawing.Size(170, 21);
            this.DescText.TabIndex = 4;
            // 
            // ProductGroup
            // 
            this.ProductGroup.Controls.Add(this.ProductLabel);
            this.ProductGroup.Controls.Add(this.ProductCombo);
            this.ProductGroup.Controls.Add(this.AmountLabel);
            this.ProductGroup.Controls.Add(this.AmountText);
            this.ProductGroup.Controls.Add(this.ProductDescLabel);
            this.ProductGroup.Controls.Add(this.ProductDescText);
            this.ProductGroup.Controls.Add(this.AddNewButton);
            this.ProductGroup.Controls.Add(this.DeleteButton);
            this.ProductGroup.Controls.Add(this.ProductListView);
            this.ProductGroup.Location = new System.Drawing.Point(12, 102);
            this.ProductGroup.Name = "ProductGroup";
            this.ProductGroup.Size = new System.Drawing.Size(560, 260);
            this.ProductGroup.TabIndex = 5;
            this.ProductGroup.TabStop = false;
            this.ProductGroup.Text = "کالاها";
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.Location = new System.Drawing.Point(500, 24);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.Text = "کالا :";
            // 
            // ProductCombo
            // 
            this.ProductCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductCombo.Location = new System.Drawing.Point(330, 21);
            this.ProductCombo.Name = "ProductCombo";
            this.ProductCombo.Size = new System.Drawing.Size(160, 21);
            this.ProductCombo.TabIndex = 6;
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(280, 24);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Text = "مقدار :";
            // 
            // AmountText
            // 
            this.AmountText.Location = new System.Drawing.Point(200, 21);
            this.AmountText.Name = "AmountText";
            this.AmountText.Size = new System.Drawing.Size(70, 21);
            this.AmountText.TabIndex = 7;
            // 
            // ProductDescLabel
            // 
            this.ProductDescLabel.AutoSize = true;
            this.ProductDescLabel.Location = new System.Drawing.Point(500, 51);
            this.ProductDescLabel.Name = "ProductDescLabel";
            this.ProductDescLabel.Text = "شرح :";
            // 
            // ProductDescText
            // 
            this.ProductDescText.Location = new System.Drawing.Point(200, 48);
            this.ProductDescText.Name = "ProductDescText";
            this.ProductDescText.Size = new System.Drawing.Size(290, 21);
            this.ProductDescText.TabIndex = 8;
            // 
            // AddNewButton
            // 
            this.AddNewButton.Location = new System.Drawing.Point(100, 20);
            this.AddNewButton.Name = "AddNewButton";
            this.AddNewButton.Size = new System.Drawing.Size(85, 23);
            this.AddNewButton.TabIndex = 9;
            this.AddNewButton.Text = "اضافه";
            this.AddNewButton.UseVisualStyleBackColor = true;
            this.AddNewButton.Click += new System.EventHandler(this.AddNewButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(100, 47);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(85, 23);
            this.DeleteButton.TabIndex = 10;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ProductListView
            // 
            this.ProductListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RowColumn,
            this.ProductColumn,
            this.AmountColumn,
            this.DescColumn});
            this.ProductListView.FullRowSelect = true;
            this.ProductListView.GridLines = true;
            this.ProductListView.HideSelection = false;
            this.ProductListView.Location = new System.Drawing.Point(15, 78);
            this.ProductListView.MultiSelect = false;
            this.ProductListView.Name = "ProductListView";
            this.ProductListView.RightToLeftLayout = true;
            this.ProductListView.Size = new System.Drawing.Size(530, 170);
            this.ProductListView.TabIndex = 11;
            this.ProductListView.UseCompatibleStateImageBehavior = false;
            this.ProductListView.View = System.Windows.Forms.View.Details;
            // 
            // RowColumn
            // 
            this.RowColumn.Text = "ردیف";
            this.RowColumn.Width = 50;
            // 
            // ProductColumn
            // 
            this.ProductColumn.Text = "کالا";
            this.ProductColumn.Width = 200;
            // 
            // AmountColumn
            // 
            this.AmountColumn.Text = "مقدار";
            this.AmountColumn.Width = 80;
            // 
            // DescColumn
            // 
            this.DescColumn.Text = "شرح";
            this.DescColumn.Width = 180;
            // 
            // RecordButton
            // 
            this.RecordButton.Location = new System.Drawing.Point(416, 370);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Size = new System.Drawing.Size(75, 23);
            this.RecordButton.TabIndex = 12;
            this.RecordButton.Text = "ثبت";
            this.RecordButton.UseVisualStyleBackColor = true;
            this.RecordButton.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(497, 370);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // EnterAddForm
            // 
            this.ClientSize = new System.Drawing.Size(584, 405);
            this.Controls.Add(this.HeaderGroup);
            this.Controls.Add(this.ProductGroup);
            this.Controls.Add(this.RecordButton);
            this.Controls.Add(this.CancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حواله ورود";
            this.Load += new System.EventHandler(this.EnterAddForm_Load);
            this.HeaderGroup.ResumeLayout(false);
            this.HeaderGroup.PerformLayout();
            this.ProductGroup.ResumeLayout(false);
            this.ProductGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
