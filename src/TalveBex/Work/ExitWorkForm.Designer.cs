namespace TalveBex.Work
{
    partial class ExitWorkForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox comboBox2;
        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.Label lbl_EmpName;
        private System.Windows.Forms.Label lbl_StandCode;
        private System.Windows.Forms.Label lbl_Date;
        private ValdaLor.Controls.ValidatorExtender Validator;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lbl_Duty;
        private System.Windows.Forms.CheckBox checkBox1;
        private ValdaLor.Controls.EasyCompletionComboBox cbx_EmpName;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lbl_Notes;
        private ValdaLor.EasyDateTime E_Date;
        private ValdaLor.EasyDateTime E_Time;
        private System.Windows.Forms.Button B_Default;
        private System.Windows.Forms.Label lbl_Bar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button B_GetFormTime;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExitWorkForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.B_GetFormTime = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.E_Time = new ValdaLor.EasyDateTime();
            this.E_Date = new ValdaLor.EasyDateTime();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lbl_Notes = new System.Windows.Forms.Label();
            this.cbx_EmpName = new ValdaLor.Controls.EasyCompletionComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.TextBox();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.lbl_Duty = new System.Windows.Forms.Label();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.lbl_EmpName = new System.Windows.Forms.Label();
            this.lbl_StandCode = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.B_Default = new System.Windows.Forms.Button();
            this.lbl_Bar = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.B_GetFormTime);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.E_Time);
            this.groupBox1.Controls.Add(this.E_Date);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.lbl_Notes);
            this.groupBox1.Controls.Add(this.cbx_EmpName);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.lbl_Date);
            this.groupBox1.Controls.Add(this.lbl_Duty);
            this.groupBox1.Controls.Add(this.lbl_Time);
            this.groupBox1.Controls.Add(this.lbl_EmpName);
            this.groupBox1.Controls.Add(this.lbl_StandCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 269);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // B_GetFormTime
            // 
            this.B_GetFormTime.AccessibleName = "";
            this.B_GetFormTime.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.B_GetFormTime.Location = new System.Drawing.Point(281, 137);
            this.B_GetFormTime.Name = "B_GetFormTime";
            this.B_GetFormTime.Size = new System.Drawing.Size(21, 21);
            this.B_GetFormTime.TabIndex = 5;
            this.B_GetFormTime.UseVisualStyleBackColor = true;
            this.B_GetFormTime.Click += new System.EventHandler(this.B_GetFormTime_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Location = new System.Drawing.Point(21, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 135);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::TalveBex.Properties.Resources.Emp;
            this.pictureBox1.Location = new System.Drawing.Point(3, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(114, 115);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // E_Time
            // 
            this.E_Time.AccessibleName = "";
            this.E_Time.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.E_Time.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.E_Time.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_Time.Format = ValdaLor.EasyDateTimeFormat.Time;
            this.E_Time.Location = new System.Drawing.Point(308, 136);
            this.E_Time.Name = "E_Time";
            this.Validator.SetRequired(this.E_Time, true);
            this.E_Time.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.E_Time.Size = new System.Drawing.Size(56, 22);
            this.E_Time.TabIndex = 4;
            this.E_Time.UsePersianFormat = true;
            this.E_Time.Value = new System.DateTime(2020, 12, 8, 0, 0, 0, 0);
            // 
            // E_Date
            // 
            this.E_Date.AccessibleName = "";
            this.E_Date.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.E_Date.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.E_Date.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_Date.Location = new System.Drawing.Point(215, 108);
            this.E_Date.Name = "E_Date";
            this.Validator.SetRequired(this.E_Date, true);
            this.E_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.E_Date.Size = new System.Drawing.Size(149, 22);
            this.E_Date.TabIndex = 3;
            this.E_Date.UsePersianFormat = true;
            this.E_Date.ValueChanged += new System.EventHandler(this.E_Date_ValueChanged);
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.AccessibleName = "";
            this.textBox2.Location = new System.Drawing.Point(21, 188);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(343, 61);
            this.textBox2.TabIndex = 7;
            // 
            // lbl_Notes
            // 
            this.lbl_Notes.AutoSize = true;
            this.lbl_Notes.Location = new System.Drawing.Point(370, 191);
            this.lbl_Notes.Name = "lbl_Notes";
            this.lbl_Notes.Size = new System.Drawing.Size(51, 13);
            this.lbl_Notes.TabIndex = 12;
            this.lbl_Notes.Text = "";
            // 
            // cbx_EmpName
            // 
            this.cbx_EmpName.AccessibleName = "";
            this.cbx_EmpName.FormattingEnabled = true;
            this.cbx_EmpName.HighlightMatches = false;
            this.cbx_EmpName.Location = new System.Drawing.Point(215, 53);
            this.cbx_EmpName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbx_EmpName.Name = "cbx_EmpName";
            this.Validator.SetRequired(this.cbx_EmpName, true);
            this.cbx_EmpName.Size = new System.Drawing.Size(149, 21);
            this.cbx_EmpName.TabIndex = 1;
            this.cbx_EmpName.SelectedIndexChanged += new System.EventHandler(this.cbx_EmpName_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(249, 164);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(115, 17);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleName = "";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(215, 81);
            this.comboBox1.Name = "comboBox1";
            this.Validator.SetRequired(this.comboBox1, true);
            this.comboBox1.Size = new System.Drawing.Size(149, 21);
            this.comboBox1.TabIndex = 2;
            // 
            // comboBox2
            // 
            this.comboBox2.AccessibleName = "";
            this.comboBox2.Location = new System.Drawing.Point(215, 25);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(149, 21);
            this.comboBox2.TabIndex = 0;
            this.comboBox2.TextChanged += new System.EventHandler(this.cbx_EmpName_TextChanged);
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new System.Drawing.Point(370, 112);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(32, 13);
            this.lbl_Date.TabIndex = 0;
            this.lbl_Date.Text = "";
            // 
            // lbl_Duty
            // 
            this.lbl_Duty.AutoSize = true;
            this.lbl_Duty.Location = new System.Drawing.Point(370, 84);
            this.lbl_Duty.Name = "lbl_Duty";
            this.lbl_Duty.Size = new System.Drawing.Size(67, 13);
            this.lbl_Duty.TabIndex = 0;
            this.lbl_Duty.Text = "";
            // 
            // lbl_Time
            // 
            this.lbl_Time.AutoSize = true;
            this.lbl_Time.Location = new System.Drawing.Point(370, 139);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(69, 13);
            this.lbl_Time.TabIndex = 0;
            this.lbl_Time.Text = "";
            // 
            // lbl_EmpName
            // 
            this.lbl_EmpName.AutoSize = true;
            this.lbl_EmpName.Location = new System.Drawing.Point(370, 56);
            this.lbl_EmpName.Name = "lbl_EmpName";
            this.lbl_EmpName.Size = new System.Drawing.Size(93, 13);
            this.lbl_EmpName.TabIndex = 0;
            this.lbl_EmpName.Text = "";
            // 
            // lbl_StandCode
            // 
            this.lbl_StandCode.AutoSize = true;
            this.lbl_StandCode.Location = new System.Drawing.Point(370, 28);
            this.lbl_StandCode.Name = "lbl_StandCode";
            this.lbl_StandCode.Size = new System.Drawing.Size(80, 13);
            this.lbl_StandCode.TabIndex = 0;
            this.lbl_StandCode.Text = "";
            // 
            // B_OK
            // 
            this.B_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_OK.Location = new System.Drawing.Point(326, 287);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_Save_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(407, 287);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(75, 23);
            this.B_Cancel.TabIndex = 3;
            this.B_Cancel.Text = "";
            this.B_Cancel.UseVisualStyleBackColor = true;
            this.B_Cancel.Click += new System.EventHandler(this.B_Cancel_Click);
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ExitWork_ValidatePro);
            // 
            // B_Default
            // 
            this.B_Default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Default.Location = new System.Drawing.Point(220, 287);
            this.B_Default.Name = "B_Default";
            this.B_Default.Size = new System.Drawing.Size(100, 23);
            this.B_Default.TabIndex = 1;
            this.B_Default.Text = "";
            this.B_Default.UseVisualStyleBackColor = true;
            this.B_Default.Click += new System.EventHandler(this.B_Default_Click);
            // 
            // lbl_Bar
            // 
            this.lbl_Bar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbl_Bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_Bar.Location = new System.Drawing.Point(0, 317);
            this.lbl_Bar.Name = "lbl_Bar";
            this.lbl_Bar.Size = new System.Drawing.Size(494, 5);
            this.lbl_Bar.TabIndex = 17;
            this.lbl_Bar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExitWorkForm
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Cancel;
            this.ClientSize = new System.Drawing.Size(494, 322);
            this.Controls.Add(this.lbl_Bar);
            this.Controls.Add(this.B_Default);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExitWorkForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ExitWorkForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExitWorkForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
