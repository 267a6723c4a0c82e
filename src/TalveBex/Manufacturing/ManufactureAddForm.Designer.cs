namespace TalveBex.Manufacturing
{
    partial class ManufactureAddForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GBBase;
        private ValdaLor.Controls.ValidatorExtender VEBase;
        private System.Windows.Forms.Button BBOK;
        private System.Windows.Forms.Button BBCancel;
        private System.Windows.Forms.TextBox TBTempUnit;
        private System.Windows.Forms.Label LblTempUnit;
        private System.Windows.Forms.Label LblChemicals;
        private ValdaLor.Controls.EasyCompletionComboBox CBChemicals;
        private System.Windows.Forms.TextBox TBSender;
        private System.Windows.Forms.Label LblSender;
        private System.Windows.Forms.GroupBox GBItems;
        private System.Windows.Forms.ListView LVItems;
        private System.Windows.Forms.ColumnHeader CHRow;
        private System.Windows.Forms.ColumnHeader CHName;
        private System.Windows.Forms.ColumnHeader CHCode;
        private System.Windows.Forms.ColumnHeader CHValue;
        private System.Windows.Forms.ColumnHeader CHUnit;
        private ValdaLor.EasyDateTime DTDate;
        private System.Windows.Forms.Label LblDate;
        private System.Windows.Forms.TextBox TBNumber;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblCount;
        private ValdaLor.Controls.NumericTextBox TBCount;
        private System.Windows.Forms.ComboBox CBRecent;
        private System.Windows.Forms.Label LblRecent;
        private System.Windows.Forms.Label TBTempCode;
        private System.Windows.Forms.ColumnHeader CHRecentName;
        private System.Windows.Forms.Button BtnEditOtherCase;
        private System.Windows.Forms.ColumnHeader CHRecentID;
        private System.Windows.Forms.Button BtnCalcRecent;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManufactureAddForm));
            this.BBOK = new System.Windows.Forms.Button();
            this.BBCancel = new System.Windows.Forms.Button();
            this.GBItems = new System.Windows.Forms.GroupBox();
            this.LVItems = new System.Windows.Forms.ListView();
            this.CHRow = new System.Windows.Forms.ColumnHeader();
            this.CHName = new System.Windows.Forms.ColumnHeader();
            this.CHCode = new System.Windows.Forms.ColumnHeader();
            this.CHValue = new System.Windows.Forms.ColumnHeader();
            this.CHUnit = new System.Windows.Forms.ColumnHeader();
            this.CHRecentID = new System.Windows.Forms.ColumnHeader();
            this.CHRecentName = new System.Windows.Forms.ColumnHeader();
            this.BtnEditOtherCase = new System.Windows.Forms.Button();
            this.GBBase = new System.Windows.Forms.GroupBox();
            this.LblCount = new System.Windows.Forms.Label();
            this.TBCount = new ValdaLor.Controls.NumericTextBox();
            this.CBRecent = new System.Windows.Forms.ComboBox();
            this.LblRecent = new System.Windows.Forms.Label();
            this.TBTempCode = new System.Windows.Forms.Label();
            this.TBNumber = new System.Windows.Forms.TextBox();
            this.LblNumber = new System.Windows.Forms.Label();
            this.DTDate = new ValdaLor.EasyDateTime();
            this.LblDate = new System.Windows.Forms.Label();
            this.CBChemicals = new ValdaLor.Controls.EasyCompletionComboBox();
            this.TBSender = new System.Windows.Forms.TextBox();
            this.TBTempUnit = new System.Windows.Forms.TextBox();
            this.LblSender = new System.Windows.Forms.Label();
            this.LblChemicals = new System.Windows.Forms.Label();
            this.LblTempUnit = new System.Windows.Forms.Label();
            this.VEBase = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.BtnCalcRecent = new System.Windows.Forms.Button();
            this.GBItems.SuspendLayout();
            this.GBBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // BBOK
            // 
            this.BBOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BBOK.Location = new System.Drawing.Point(466, 402);
            this.BBOK.Name = "BBOK";
            this.BBOK.Size = new System.Drawing.Size(75, 23);
            this.BBOK.TabIndex = 2;
            this.BBOK.Text = "تایید";
            this.BBOK.UseVisualStyleBackColor = true;
            this.BBOK.Click += new System.EventHandler(this.BBOK_Click);
            // 
            // BBCancel
            // 
            this.BBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BBCancel.Location = new System.Drawing.Point(547, 402);
            this.BBCancel.Name = "BBCancel";
            this.BBCancel.Size = new System.Drawing.Size(75, 23);
            this.BBCancel.TabIndex = 3;
            this.BBCancel.Text = "انصراف";
            this.BBCancel.UseVisualStyleBackColor = true;
            this.BBCancel.Click += new System.EventHandler(this.BBCancel_Click);
            // 
            // GBItems
            // 
            this.GBItems.Controls.Add(this.LVItems);
            this.GBItems.Controls.Add(this.BtnEditOtherCase);
            this.GBItems.Location = new System.Drawing.Point(12, 194);
            this.GBItems.Name = "GBItems";
            this.GBItems.Size = new System.Drawing.Size(610, 199);
            this.GBItems.TabIndex = 1;
            this.GBItems.TabStop = false;
            this.GBItems.Text = "مواد تشکیل دهنده";
            // 
            // LVItems
            // 
            this.LVItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CHRow,
            this.CHName,
            this.CHCode,
            this.CHValue,
            this.CHUnit,
            this.CHRecentID,
            this.CHRecentName});
            this.LVItems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LVItems.FullRowSelect = true;
            this.LVItems.GridLines = true;
            this.LVItems.HideSelection = false;
            this.LVItems.Location = new System.Drawing.Point(3, 46);
            this.LVItems.Name = "LVItems";
            this.LVItems.RightToLeftLayout = true;
            this.LVItems.Size = new System.Drawing.Size(604, 150);
            this.LVItems.TabIndex = 1;
            this.LVItems.UseCompatibleStateImageBehavior = false;
            this.LVItems.View = System.Windows.Forms.View.Details;
            this.LVItems.SelectedIndexChanged += new System.EventHandler(this.LVItems_SelectedIndexChanged);
            this.LVItems.DoubleClick += new System.EventHandler(this.BtnEditOtherCase_Click);
            // 
            // CHRow
            // 
            this.CHRow.Text = "ردیف";
            this.CHRow.Width = 35;
            // 
            // CHName
            // 
            this.CHName.Text = "نام";
            this.CHName.Width = 150;
            // 
            // CHCode
            // 
            this.CHCode.Text = "کد";
            this.CHCode.Width = 50;
            // 
            // CHValue
            // 
            this.CHValue.Text = "مقدار";
            this.CHValue.Width = 70;
            // 
            // CHUnit
            // 
            this.CHUnit.Text = "واحد";
            this.CHUnit.Width = 130;
            // 
            // CHRecentID
            // 
            this.CHRecentID.Text = "کد نقش";
            this.CHRecentID.Width = 45;
            // 
            // CHRecentName
            // 
            this.CHRecentName.Text = "نقش";
            this.CHRecentName.Width = 100;
            // 
            // BtnEditOtherCase
            // 
            this.BtnEditOtherCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEditOtherCase.Enabled = false;
            this.BtnEditOtherCase.Location = new System.Drawing.Point(18, 17);
            this.BtnEditOtherCase.Name = "BtnEditOtherCase";
            this.BtnEditOtherCase.Size = new System.Drawing.Size(120, 23);
            this.BtnEditOtherCase.TabIndex = 0;
            this.BtnEditOtherCase.Text = "ویرایش نقش";
            this.BtnEditOtherCase.UseVisualStyleBackColor = true;
            this.BtnEditOtherCase.Click += new System.EventHandler(this.BtnEditOtherCase_Click);
            // 
            // GBBase
            // 
            this.GBBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GBBase.Controls.Add(this.BtnCalcRecent);
            this.GBBase.Controls.Add(this.LblCount);
            this.GBBase.Controls.Add(this.TBCount);
            this.GBBase.Controls.Add(this.CBRecent);
            this.GBBase.Controls.Add(this.LblRecent);
            this.GBBase.Controls.Add(this.TBTempCode);
            this.GBBase.Controls.Add(this.TBNumber);
            this.GBBase.Controls.Add(this.LblNumber);
            this.GBBase.Controls.Add(this.DTDate);
            this.GBBase.Controls.Add(this.LblDate);
            this.GBBase.Controls.Add(this.CBChemicals);
            this.GBBase.Controls.Add(this.TBSender);
            this.GBBase.Controls.Add(this.TBTempUnit);
            this.GBBase.Controls.Add(this.LblSender);
            this.GBBase.Controls.Add(this.LblChemicals);
            this.GBBase.Controls.Add(this.LblTempUnit);
            this.GBBase.Location = new System.Drawing.Point(12, 12);
            this.GBBase.Name = "GBBase";
            this.GBBase.Size = new System.Drawing.Size(610, 176);
            this.GBBase.TabIndex = 0;
            this.GBBase.TabStop = false;
            this.GBBase.Text = "مشخصات تولید";
            // 
            // LblCount
            // 
            this.LblCount.AccessibleName = "مقدار";
            this.LblCount.AutoSize = true;
            this.LblCount.Location = new System.Drawing.Point(224, 91);
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new System.Drawing.Size(66, 13);
            this.LblCount.TabIndex = 133;
            this.LblCount.Text = "مقدار تولید :";
            // 
            // TBCount
            // 
            this.TBCount.AcceptNegative = false;
            this.TBCount.AccessibleName = "مقدار";
            this.TBCount.Format = "";
            this.TBCount.HasDecimal = true;
            this.TBCount.Location = new System.Drawing.Point(118, 88);
            this.TBCount.MaxLength = 17;
            this.TBCount.Name = "TBCount";
            this.VEBase.SetRequired(this.TBCount, true);
            this.TBCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TBCount.Size = new System.Drawing.Size(100, 21);
            this.TBCount.TabIndex = 5;
            this.TBCount.Text = "0";
            this.TBCount.TextChanged += new System.EventHandler(this.TBCount_TextChanged);
            // 
            // CBRecent
            // 
            this.CBRecent.AccessibleName = "نقش";
            this.CBRecent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBRecent.FormattingEnabled = true;
            this.CBRecent.Location = new System.Drawing.Point(18, 61);
            this.CBRecent.Name = "CBRecent";
            this.VEBase.SetRequired(this.CBRecent, true);
            this.CBRecent.Size = new System.Drawing.Size(200, 21);
            this.CBRecent.TabIndex = 4;
            // 
            // LblRecent
            // 
            this.LblRecent.AutoSize = true;
            this.LblRecent.Location = new System.Drawing.Point(224, 64);
            this.LblRecent.Name = "LblRecent";
            this.LblRecent.Size = new System.Drawing.Size(44, 13);
            this.LblRecent.TabIndex = 131;
            this.LblRecent.Text = "نقش :";
            // 
            // TBTempCode
            // 
            this.TBTempCode.AccessibleName = "کد";
            this.TBTempCode.Location = new System.Drawing.Point(18, 91);
            this.TBTempCode.Name = "TBTempCode";
            this.TBTempCode.Size = new System.Drawing.Size(94, 13);
            this.TBTempCode.TabIndex = 132;
            // 
            // TBNumber
            // 
            this.TBNumber.AccessibleName = "شماره";
            this.TBNumber.Location = new System.Drawing.Point(325, 34);
            this.TBNumber.Name = "TBNumber";
            this.VEBase.SetRequired(this.TBNumber, true);
            this.TBNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TBNumber.Size = new System.Drawing.Size(200, 21);
            this.TBNumber.TabIndex = 0;
            // 
            // LblNumber
            // 
            this.LblNumber.AutoSize = true;
            this.LblNumber.Location = new System.Drawing.Point(531, 37);
            this.LblNumber.Name = "LblNumber";
            this.LblNumber.Size = new System.Drawing.Size(65, 13);
            this.LblNumber.TabIndex = 71;
            this.LblNumber.Text = "شماره :";
            // 
            // DTDate
            // 
            this.DTDate.AccessibleName = "تاریخ";
            this.DTDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DTDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DTDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTDate.Location = new System.Drawing.Point(325, 61);
            this.DTDate.Name = "DTDate";
            this.VEBase.SetRequired(this.DTDate, true);
            this.DTDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DTDate.Size = new System.Drawing.Size(200, 22);
            this.DTDate.TabIndex = 1;
            this.DTDate.UsePersianFormat = true;
            // 
            // LblDate
            // 
            this.LblDate.AutoSize = true;
            this.LblDate.Location = new System.Drawing.Point(530, 65);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(56, 13);
            this.LblDate.TabIndex = 69;
            this.LblDate.Text = "تاریخ :";
            // 
            // CBChemicals
            // 
            this.CBChemicals.AccessibleName = "مواد";
            this.CBChemicals.DropDownWidth = 200;
            this.CBChemicals.FormattingEnabled = true;
            this.CBChemicals.HighlightMatches = false;
            this.CBChemicals.Location = new System.Drawing.Point(325, 89);
            this.CBChemicals.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.CBChemicals.Name = "CBChemicals";
            this.VEBase.SetRequired(this.CBChemicals, true);
            this.CBChemicals.Size = new System.Drawing.Size(200, 21);
            this.CBChemicals.TabIndex = 2;
            this.CBChemicals.SelectedIndexChanged += new System.EventHandler(this.CBChemicals_SelectedIndexChanged);
            // 
            // TBSender
            // 
            this.TBSender.AcceptsReturn = true;
            this.TBSender.AccessibleName = "مسئول";
            this.TBSender.Location = new System.Drawing.Point(224, 116);
            this.TBSender.Multiline = true;
            this.TBSender.Name = "TBSender";
            this.TBSender.Size = new System.Drawing.Size(301, 42);
            this.TBSender.TabIndex = 6;
            // 
            // TBTempUnit
            // 
            this.TBTempUnit.AccessibleName = "واحد";
            this.TBTempUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TBTempUnit.Location = new System.Drawing.Point(18, 34);
            this.TBTempUnit.Name = "TBTempUnit";
            this.TBTempUnit.ReadOnly = true;
            this.TBTempUnit.Size = new System.Drawing.Size(200, 21);
            this.TBTempUnit.TabIndex = 3;
            // 
            // LblSender
            // 
            this.LblSender.AutoSize = true;
            this.LblSender.Location = new System.Drawing.Point(531, 119);
            this.LblSender.Name = "LblSender";
            this.LblSender.Size = new System.Drawing.Size(51, 13);
            this.LblSender.TabIndex = 0;
            this.LblSender.Text = "مسئول :";
            // 
            // LblChemicals
            // 
            this.LblChemicals.AutoSize = true;
            this.LblChemicals.Location = new System.Drawing.Point(531, 92);
            this.LblChemicals.Name = "LblChemicals";
            this.LblChemicals.Size = new System.Drawing.Size(55, 13);
            this.LblChemicals.TabIndex = 0;
            this.LblChemicals.Text = "مواد :";
            // 
            // LblTempUnit
            // 
            this.LblTempUnit.AutoSize = true;
            this.LblTempUnit.Location = new System.Drawing.Point(224, 37);
            this.LblTempUnit.Name = "LblTempUnit";
            this.LblTempUnit.Size = new System.Drawing.Size(61, 13);
            this.LblTempUnit.TabIndex = 0;
            this.LblTempUnit.Text = "واحد :";
            // 
            // VEBase
            // 
            this.VEBase.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.CancelProValidation);
            // 
            // BtnCalcRecent
            // 
            this.BtnCalcRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCalcRecent.Location = new System.Drawing.Point(18, 115);
            this.BtnCalcRecent.Name = "BtnCalcRecent";
            this.BtnCalcRecent.Size = new System.Drawing.Size(200, 44);
            this.BtnCalcRecent.TabIndex = 134;
            this.BtnCalcRecent.Text = "محاسبه حداکثر مقدار تولید";
            this.BtnCalcRecent.UseVisualStyleBackColor = true;
            this.BtnCalcRecent.Click += new System.EventHandler(this.BtnCalcRecent_Click);
            // 
            // ManufactureAddForm
            // 
            this.AcceptButton = this.BBOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BBCancel;
            this.ClientSize = new System.Drawing.Size(634, 437);
            this.Controls.Add(this.GBItems);
            this.Controls.Add(this.BBOK);
            this.Controls.Add(this.BBCancel);
            this.Controls.Add(this.GBBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManufactureAddForm";
            this.Text = "ثبت تولید";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.GBItems.ResumeLayout(false);
            this.GBBase.ResumeLayout(false);
            this.GBBase.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
