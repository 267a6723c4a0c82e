namespace TalveBex.Work
{
    partial class VacationWorkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbStaff = new ValdaLor.Controls.EasyCompletionComboBox();
            this.udDate = new ValdaLor.EasyDateTime();
            this.mskTime = new ValdaLor.EasyDateTime();
            this.lblStaff = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbStaff);
            this.groupBox1.Controls.Add(this.udDate);
            this.groupBox1.Controls.Add(this.mskTime);
            this.groupBox1.Controls.Add(this.lblStaff);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.lblValue);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 118);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cbStaff
            // 
            this.cbStaff.AccessibleName = "پرسنل";
            this.cbStaff.FormattingEnabled = true;
            this.cbStaff.Location = new System.Drawing.Point(20, 24);
            this.cbStaff.Name = "cbStaff";
            this.Validator.SetRequired(this.cbStaff, true);
            this.cbStaff.Size = new System.Drawing.Size(230, 21);
            this.cbStaff.TabIndex = 0;
            // 
            // udDate
            // 
            this.udDate.AccessibleName = "تاریخ";
            this.udDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.udDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.udDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udDate.Location = new System.Drawing.Point(101, 51);
            this.udDate.Name = "udDate";
            this.Validator.SetRequired(this.udDate, true);
            this.udDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.udDate.Size = new System.Drawing.Size(149, 22);
            this.udDate.TabIndex = 1;
            this.udDate.UsePersianFormat = true;
            // 
            // mskTime
            // 
            this.mskTime.AccessibleName = "مدت مرخصی";
            this.mskTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mskTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskTime.Format = ValdaLor.EasyDateTimeFormat.Time24;
            this.mskTime.Location = new System.Drawing.Point(194, 79);
            this.mskTime.Name = "mskTime";
            this.Validator.SetRequired(this.mskTime, true);
            this.mskTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskTime.Size = new System.Drawing.Size(56, 22);
            this.mskTime.TabIndex = 2;
            this.mskTime.UsePersianFormat = true;
            // 
            // lblStaff
            // 
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(262, 27);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(40, 13);
            this.lblStaff.TabIndex = 3;
            this.lblStaff.Text = "پرسنل :";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(262, 55);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(35, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "تاریخ :";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(262, 83);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(60, 13);
            this.lblValue.TabIndex = 5;
            this.lblValue.Text = "مدت مرخصی :";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "تایید";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // VacationWorkForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 173);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VacationWorkForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت مرخصی";
            this.Load += new System.EventHandler(this.VacationWorkForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VacationWorkForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.EasyCompletionComboBox cbStaff;
        private ValdaLor.EasyDateTime udDate;
        private ValdaLor.EasyDateTime mskTime;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender Validator;
    }
}
