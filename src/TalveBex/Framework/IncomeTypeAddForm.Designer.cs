namespace TalveBex.Framework
{
    partial class IncomeTypeAddForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox InfoGroup;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.TextBox TitleTextBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelBtn;
        private ValdaLor.Controls.ValidatorExtender Validator;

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
            this.InfoGroup = new System.Windows.Forms.GroupBox();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.InfoGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoGroup
            // 
            this.InfoGroup.Controls.Add(this.TitleTextBox);
            this.InfoGroup.Controls.Add(this.TitleLabel);
            this.InfoGroup.Location = new System.Drawing.Point(12, 12);
            this.InfoGroup.Name = "InfoGroup";
            this.InfoGroup.Size = new System.Drawing.Size(319, 70);
            this.InfoGroup.TabIndex = 0;
            this.InfoGroup.TabStop = false;
            this.InfoGroup.Text = "مشخصات";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(230, 30);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Text = "عنوان:";
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Location = new System.Drawing.Point(20, 27);
            this.TitleTextBox.MaxLength = 255;
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(200, 21);
            this.TitleTextBox.TabIndex = 0;
            this.Validator.SetRequired(this.TitleTextBox, true);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(175, 90);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(256, 90);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "انصراف";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // IncomeTypeAddForm
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(343, 125);
            this.Controls.Add(this.InfoGroup);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IncomeTypeAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نوع درآمد";
            this.Load += new System.EventHandler(this.IncomeTypeAddForm_Load);
            this.InfoGroup.ResumeLayout(false);
            this.InfoGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
