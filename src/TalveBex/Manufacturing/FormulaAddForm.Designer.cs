namespace TalveBex.Manufacturing
{
    partial class FormulaAddForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaAddForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProducedUnit = new System.Windows.Forms.Label();
            this.cboProduced = new ValdaLor.Controls.EasyCompletionComboBox();
            this.txtMethod = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.val1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtUnitProd = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCount = new ValdaLor.Controls.NumericTextBox();
            this.lstMaterials = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.cboProducts = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.val2 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(356, 417);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(437, 417);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblProducedUnit);
            this.groupBox1.Controls.Add(this.cboProduced);
            this.groupBox1.Controls.Add(this.txtMethod);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 148);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Formula";
            // 
            // lblProducedUnit
            // 
            this.lblProducedUnit.AccessibleName = "Value";
            this.lblProducedUnit.Location = new System.Drawing.Point(111, 62);
            this.lblProducedUnit.Name = "lblProducedUnit";
            this.lblProducedUnit.Size = new System.Drawing.Size(100, 13);
            this.lblProducedUnit.TabIndex = 129;
            // 
            // cboProduced
            // 
            this.cboProduced.AccessibleName = "Produced item";
            this.cboProduced.DropDownWidth = 386;
            this.cboProduced.FormattingEnabled = true;
            this.cboProduced.HighlightMatches = false;
            this.cboProduced.Location = new System.Drawing.Point(217, 59);
            this.cboProduced.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboProduced.Name = "cboProduced";
            this.val1.SetRequired(this.cboProduced, true);
            this.cboProduced.Size = new System.Drawing.Size(200, 21);
            this.cboProduced.TabIndex = 1;
            this.cboProduced.SelectedIndexChanged += new System.EventHandler(this.cboProduced_SelectedIndexChanged);
            // 
            // txtMethod
            // 
            this.txtMethod.AcceptsReturn = true;
            this.txtMethod.AccessibleName = "Method";
            this.txtMethod.Location = new System.Drawing.Point(17, 86);
            this.txtMethod.Multiline = true;
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.Size = new System.Drawing.Size(400, 42);
            this.txtMethod.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.AccessibleName = "Name";
            this.txtName.Location = new System.Drawing.Point(217, 32);
            this.txtName.Name = "txtName";
            this.val1.SetRequired(this.txtName, true);
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.txtName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(423, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Method:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(423, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Product:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(423, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // val1
            // 
            this.val1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.val1_ValidatePro);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRemove);
            this.groupBox2.Controls.Add(this.btnAddItem);
            this.groupBox2.Controls.Add(this.txtUnit);
            this.groupBox2.Controls.Add(this.txtUnitProd);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtCount);
            this.groupBox2.Controls.Add(this.lstMaterials);
            this.groupBox2.Controls.Add(this.cboProducts);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 245);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Materials";
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(17, 76);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.toolTip1.SetToolTip(this.btnRemove, "Ctrl+D");
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAddItem.Location = new System.Drawing.Point(17, 20);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(86, 50);
            this.btnAddItem.TabIndex = 3;
            this.btnAddItem.Text = "Add (F9)";
            this.btnAddItem.UseVisualStyleBackColor = false;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtUnit
            // 
            this.txtUnit.AcceptsReturn = true;
            this.txtUnit.AccessibleName = "Unit";
            this.txtUnit.Location = new System.Drawing.Point(117, 78);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(300, 21);
            this.txtUnit.TabIndex = 2;
            // 
            // txtUnitProd
            // 
            this.txtUnitProd.AccessibleName = "Value";
            this.txtUnitProd.Location = new System.Drawing.Point(217, 54);
            this.txtUnitProd.Name = "txtUnitProd";
            this.txtUnitProd.Size = new System.Drawing.Size(94, 13);
            this.txtUnitProd.TabIndex = 129;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(423, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Unit:";
            // 
            // label4
            // 
            this.label4.AccessibleName = "Value";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(423, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 133;
            this.label4.Text = "Count:";
            // 
            // txtCount
            // 
            this.txtCount.AcceptNegative = false;
            this.txtCount.AccessibleName = "Value";
            this.txtCount.Format = "";
            this.txtCount.HasDecimal = true;
            this.txtCount.Location = new System.Drawing.Point(317, 51);
            this.txtCount.MaxLength = 17;
            this.txtCount.Name = "txtCount";
            this.val2.SetRequired(this.txtCount, true);
            this.txtCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCount.Size = new System.Drawing.Size(100, 21);
            this.txtCount.TabIndex = 132;
            this.txtCount.Text = "1";
            // 
            // lstMaterials
            // 
            this.lstMaterials.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lstMaterials.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstMaterials.FullRowSelect = true;
            this.lstMaterials.GridLines = true;
            this.lstMaterials.HideSelection = false;
            this.lstMaterials.Location = new System.Drawing.Point(3, 112);
            this.lstMaterials.Name = "lstMaterials";
            this.lstMaterials.RightToLeftLayout = true;
            this.lstMaterials.Size = new System.Drawing.Size(494, 130);
            this.lstMaterials.TabIndex = 5;
            this.lstMaterials.UseCompatibleStateImageBehavior = false;
            this.lstMaterials.View = System.Windows.Forms.View.Details;
            this.lstMaterials.SelectedIndexChanged += new System.EventHandler(this.lstMaterials_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "#";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Material";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Info";
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Count";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Unit";
            this.columnHeader5.Width = 150;
            // 
            // cboProducts
            // 
            this.cboProducts.AccessibleName = "Material";
            this.cboProducts.DropDownWidth = 386;
            this.cboProducts.FormattingEnabled = true;
            this.cboProducts.HighlightMatches = false;
            this.cboProducts.Location = new System.Drawing.Point(217, 24);
            this.cboProducts.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboProducts.Name = "cboProducts";
            this.val2.SetRequired(this.cboProducts, true);
            this.cboProducts.Size = new System.Drawing.Size(200, 21);
            this.cboProducts.TabIndex = 0;
            this.cboProducts.SelectedIndexChanged += new System.EventHandler(this.cboProducts_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(423, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Material:";
            // 
            // val2
            // 
            this.val2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.val2_ValidatePro);
            // 
            // FormulaAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(524, 452);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaAddForm";
            this.Text = "Production Formula";
            this.Load += new System.EventHandler(this.FormulaAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formMain_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender val1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ValdaLor.Controls.EasyCompletionComboBox cboProduced;
        private System.Windows.Forms.TextBox txtMethod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProducedUnit;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView lstMaterials;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private ValdaLor.Controls.EasyCompletionComboBox cboProducts;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label txtUnitProd;
        private System.Windows.Forms.Label label4;
        private ValdaLor.Controls.NumericTextBox txtCount;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private ValdaLor.Controls.ValidatorExtender val2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
