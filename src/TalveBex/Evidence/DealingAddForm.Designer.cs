namespace TalveBex.Evidence
{
    partial class DealingAddForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealingAddForm));
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.ValidatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.AmountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.DatePicker = new ValdaLor.EasyDateTime();
            this.Sub1ComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.Sub2ComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.MainGroupBox = new System.Windows.Forms.GroupBox();
            this.AccountNumberTextBox = new System.Windows.Forms.TextBox();
            this.AccountNumberLabel = new System.Windows.Forms.Label();
            this.AmountTextLabel = new System.Windows.Forms.Label();
            this.AmountTextCaptionLabel = new System.Windows.Forms.Label();
            this.AmountCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.DescrTextBox = new System.Windows.Forms.TextBox();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.Sub1Label = new System.Windows.Forms.Label();
            this.Sub2Label = new System.Windows.Forms.Label();
            this.MainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(426, 241);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(507, 241);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 2;
            this.CancelDialogButton.Text = "";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ValidatorExtender
            // 
            this.ValidatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorExtender_ValidatePro);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.AcceptNegative = false;
            this.AmountTextBox.AccessibleName = "";
            this.AmountTextBox.Format = "";
            this.AmountTextBox.HasDecimal = true;
            this.AmountTextBox.Location = new System.Drawing.Point(66, 60);
            this.AmountTextBox.MaxLength = 17;
            this.AmountTextBox.Name = "AmountTextBox";
            this.ValidatorExtender.SetRequired(this.AmountTextBox, true);
            this.AmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AmountTextBox.Size = new System.Drawing.Size(165, 21);
            this.AmountTextBox.TabIndex = 3;
            this.AmountTextBox.Text = "";
            this.AmountTextBox.TextChanged += new System.EventHandler(this.AmountTextBox_TextChanged);
            // 
            // DatePicker
            // 
            this.DatePicker.AccessibleName = "";
            this.DatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DatePicker.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DatePicker.Location = new System.Drawing.Point(314, 60);
            this.DatePicker.Name = "DatePicker";
            this.ValidatorExtender.SetRequired(this.DatePicker, true);
            this.DatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DatePicker.Size = new System.Drawing.Size(164, 22);
            this.DatePicker.TabIndex = 2;
            this.DatePicker.UsePersianFormat = true;
            // 
            // Sub1ComboBox
            // 
            this.Sub1ComboBox.AccessibleName = "";
            this.Sub1ComboBox.DropDownHeight = 300;
            this.Sub1ComboBox.FormattingEnabled = true;
            this.Sub1ComboBox.HighlightMatches = false;
            this.Sub1ComboBox.IntegralHeight = false;
            this.Sub1ComboBox.Location = new System.Drawing.Point(314, 34);
            this.Sub1ComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.Sub1ComboBox.Name = "Sub1ComboBox";
            this.ValidatorExtender.SetRequired(this.Sub1ComboBox, true);
            this.Sub1ComboBox.Size = new System.Drawing.Size(164, 21);
            this.Sub1ComboBox.TabIndex = 0;
            // 
            // Sub2ComboBox
            // 
            this.Sub2ComboBox.AccessibleName = "";
            this.Sub2ComboBox.DropDownHeight = 300;
            this.Sub2ComboBox.FormattingEnabled = true;
            this.Sub2ComboBox.HighlightMatches = false;
            this.Sub2ComboBox.IntegralHeight = false;
            this.Sub2ComboBox.Location = new System.Drawing.Point(66, 34);
            this.Sub2ComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.Sub2ComboBox.Name = "Sub2ComboBox";
            this.ValidatorExtender.SetRequired(this.Sub2ComboBox, true);
            this.Sub2ComboBox.Size = new System.Drawing.Size(165, 21);
            this.Sub2ComboBox.TabIndex = 1;
            // 
            // MainGroupBox
            // 
            this.MainGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainGroupBox.Controls.Add(this.Sub2ComboBox);
            this.MainGroupBox.Controls.Add(this.Sub1ComboBox);
            this.MainGroupBox.Controls.Add(this.AccountNumberTextBox);
            this.MainGroupBox.Controls.Add(this.AccountNumberLabel);
            this.MainGroupBox.Controls.Add(this.AmountTextLabel);
            this.MainGroupBox.Controls.Add(this.AmountTextCaptionLabel);
            this.MainGroupBox.Controls.Add(this.DatePicker);
            this.MainGroupBox.Controls.Add(this.AmountCurrencyLabel);
            this.MainGroupBox.Controls.Add(this.AmountTextBox);
            this.MainGroupBox.Controls.Add(this.AmountLabel);
            this.MainGroupBox.Controls.Add(this.DescrTextBox);
            this.MainGroupBox.Controls.Add(this.DescrLabel);
            this.MainGroupBox.Controls.Add(this.DateLabel);
            this.MainGroupBox.Controls.Add(this.Sub1Label);
            this.MainGroupBox.Controls.Add(this.Sub2Label);
            this.MainGroupBox.Location = new System.Drawing.Point(12, 12);
            this.MainGroupBox.Name = "MainGroupBox";
            this.MainGroupBox.Size = new System.Drawing.Size(570, 223);
            this.MainGroupBox.TabIndex = 0;
            this.MainGroupBox.TabStop = false;
            this.MainGroupBox.Text = "";
            // 
            // AccountNumberTextBox
            // 
            this.AccountNumberTextBox.AcceptsReturn = true;
            this.AccountNumberTextBox.AccessibleName = "";
            this.AccountNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountNumberTextBox.Location = new System.Drawing.Point(314, 164);
            this.AccountNumberTextBox.MaxLength = 255;
            this.AccountNumberTextBox.Name = "AccountNumberTextBox";
            this.AccountNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AccountNumberTextBox.Size = new System.Drawing.Size(164, 21);
            this.AccountNumberTextBox.TabIndex = 5;
            // 
            // AccountNumberLabel
            // 
            this.AccountNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountNumberLabel.AutoSize = true;
            this.AccountNumberLabel.Location = new System.Drawing.Point(484, 167);
            this.AccountNumberLabel.Name = "AccountNumberLabel";
            this.AccountNumberLabel.Size = new System.Drawing.Size(76, 13);
            this.AccountNumberLabel.TabIndex = 74;
            this.AccountNumberLabel.Text = "";
            // 
            // AmountTextLabel
            // 
            this.AmountTextLabel.Location = new System.Drawing.Point(6, 197);
            this.AmountTextLabel.Name = "AmountTextLabel";
            this.AmountTextLabel.Size = new System.Drawing.Size(472, 13);
            this.AmountTextLabel.TabIndex = 67;
            // 
            // AmountTextCaptionLabel
            // 
            this.AmountTextCaptionLabel.AutoSize = true;
            this.AmountTextCaptionLabel.Location = new System.Drawing.Point(484, 197);
            this.AmountTextCaptionLabel.Name = "AmountTextCaptionLabel";
            this.AmountTextCaptionLabel.Size = new System.Drawing.Size(73, 13);
            this.AmountTextCaptionLabel.TabIndex = 68;
            this.AmountTextCaptionLabel.Text = "";
            // 
            // AmountCurrencyLabel
            // 
            this.AmountCurrencyLabel.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmountCurrencyLabel.Location = new System.Drawing.Point(5, 63);
            this.AmountCurrencyLabel.Name = "AmountCurrencyLabel";
            this.AmountCurrencyLabel.Size = new System.Drawing.Size(55, 13);
            this.AmountCurrencyLabel.TabIndex = 62;
            this.AmountCurrencyLabel.Text = "";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(237, 63);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(31, 13);
            this.AmountLabel.TabIndex = 38;
            this.AmountLabel.Text = "";
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.AcceptsReturn = true;
            this.DescrTextBox.AccessibleName = "";
            this.DescrTextBox.Location = new System.Drawing.Point(66, 88);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(412, 70);
            this.DescrTextBox.TabIndex = 4;
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(484, 91);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(51, 13);
            this.DescrLabel.TabIndex = 40;
            this.DescrLabel.Text = "";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(484, 63);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(32, 13);
            this.DateLabel.TabIndex = 23;
            this.DateLabel.Text = "";
            // 
            // Sub1Label
            // 
            this.Sub1Label.AutoSize = true;
            this.Sub1Label.Location = new System.Drawing.Point(484, 37);
            this.Sub1Label.Name = "Sub1Label";
            this.Sub1Label.Size = new System.Drawing.Size(64, 13);
            this.Sub1Label.TabIndex = 34;
            this.Sub1Label.Text = "";
            // 
            // Sub2Label
            // 
            this.Sub2Label.AutoSize = true;
            this.Sub2Label.Location = new System.Drawing.Point(237, 36);
            this.Sub2Label.Name = "Sub2Label";
            this.Sub2Label.Size = new System.Drawing.Size(72, 13);
            this.Sub2Label.TabIndex = 34;
            this.Sub2Label.Text = "";
            // 
            // DealingAddForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(594, 276);
            this.Controls.Add(this.MainGroupBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelDialogButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DealingAddForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.DealingAddForm_Load);
            this.MainGroupBox.ResumeLayout(false);
            this.MainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button OkButton;
        private ValdaLor.Controls.ValidatorExtender ValidatorExtender;
        private System.Windows.Forms.Button CancelDialogButton;
        private System.Windows.Forms.GroupBox MainGroupBox;
        private System.Windows.Forms.TextBox DescrTextBox;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label Sub2Label;
        private System.Windows.Forms.Label AmountLabel;
        private System.Windows.Forms.Label Sub1Label;
        private ValdaLor.Controls.NumericTextBox AmountTextBox;
        private ValdaLor.Controls.CurrencyLabel AmountCurrencyLabel;
        private ValdaLor.EasyDateTime DatePicker;
        private System.Windows.Forms.Label AmountTextLabel;
        private System.Windows.Forms.Label AmountTextCaptionLabel;
        private System.Windows.Forms.TextBox AccountNumberTextBox;
        private System.Windows.Forms.Label AccountNumberLabel;
        private ValdaLor.Controls.EasyCompletionComboBox Sub1ComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox Sub2ComboBox;
    }
}
