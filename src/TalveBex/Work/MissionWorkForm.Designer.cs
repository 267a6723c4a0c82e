namespace TalveBex.Work
{
    partial class MissionWorkForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MissionWorkForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpPicture = new System.Windows.Forms.GroupBox();
            this.picManager = new System.Windows.Forms.PictureBox();
            this.mskFromTime = new ValdaLor.EasyDateTime();
            this.udDate = new ValdaLor.EasyDateTime();
            this.txtMissionAction = new System.Windows.Forms.TextBox();
            this.lblAction = new System.Windows.Forms.Label();
            this.cbManager = new ValdaLor.Controls.EasyCompletionComboBox();
            this.chkAllDay = new System.Windows.Forms.CheckBox();
            this.lblFromTime = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.txtManagerUsername = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblManager = new System.Windows.Forms.Label();
            this.lblManagerUsername = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.lblBottom = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.grpPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManager)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.grpPicture);
            this.groupBox1.Controls.Add(this.mskFromTime);
            this.groupBox1.Controls.Add(this.udDate);
            this.groupBox1.Controls.Add(this.txtMissionAction);
            this.groupBox1.Controls.Add(this.lblAction);
            this.groupBox1.Controls.Add(this.cbManager);
            this.groupBox1.Controls.Add(this.chkAllDay);
            this.groupBox1.Controls.Add(this.lblFromTime);
            this.groupBox1.Controls.Add(this.cbUser);
            this.groupBox1.Controls.Add(this.txtManagerUsername);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.lblUser);
            this.groupBox1.Controls.Add(this.lblManager);
            this.groupBox1.Controls.Add(this.lblManagerUsername);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 269);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mission";
            // 
            // grpPicture
            // 
            this.grpPicture.Controls.Add(this.picManager);
            this.grpPicture.Location = new System.Drawing.Point(21, 20);
            this.grpPicture.Name = "grpPicture";
            this.grpPicture.Size = new System.Drawing.Size(120, 135);
            this.grpPicture.TabIndex = 13;
            this.grpPicture.TabStop = false;
            this.grpPicture.Text = "Picture";
            // 
            // picManager
            // 
            this.picManager.Cursor = System.Windows.Forms.Cursors.Default;
            this.picManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picManager.Image = global::TalveBex.Properties.Resources.Emp;
            this.picManager.Location = new System.Drawing.Point(3, 17);
            this.picManager.Name = "picManager";
            this.picManager.Size = new System.Drawing.Size(114, 115);
            this.picManager.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picManager.TabIndex = 0;
            this.picManager.TabStop = false;
            // 
            // mskFromTime
            // 
            this.mskFromTime.AccessibleName = "Start time";
            this.mskFromTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskFromTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mskFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskFromTime.Format = ValdaLor.EasyDateTimeFormat.Time24;
            this.mskFromTime.Location = new System.Drawing.Point(308, 134);
            this.mskFromTime.Name = "mskFromTime";
            this.Validator.SetRequired(this.mskFromTime, true);
            this.mskFromTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskFromTime.Size = new System.Drawing.Size(56, 22);
            this.mskFromTime.TabIndex = 4;
            this.mskFromTime.UsePersianFormat = true;
            this.mskFromTime.Value = new System.DateTime(2021, 9, 4, 0, 0, 0, 0);
            // 
            // udDate
            // 
            this.udDate.AccessibleName = "Date";
            this.udDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.udDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.udDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udDate.Location = new System.Drawing.Point(215, 106);
            this.udDate.Name = "udDate";
            this.Validator.SetRequired(this.udDate, true);
            this.udDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.udDate.Size = new System.Drawing.Size(149, 22);
            this.udDate.TabIndex = 3;
            this.udDate.UsePersianFormat = true;
            // 
            // txtMissionAction
            // 
            this.txtMissionAction.AcceptsReturn = true;
            this.txtMissionAction.AccessibleName = "Action";
            this.txtMissionAction.Location = new System.Drawing.Point(21, 184);
            this.txtMissionAction.Multiline = true;
            this.txtMissionAction.Name = "txtMissionAction";
            this.txtMissionAction.Size = new System.Drawing.Size(343, 69);
            this.txtMissionAction.TabIndex = 6;
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(371, 187);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(51, 13);
            this.lblAction.TabIndex = 11;
            this.lblAction.Text = "Action:";
            // 
            // cbManager
            // 
            this.cbManager.AccessibleName = "Manager";
            this.cbManager.FormattingEnabled = true;
            this.cbManager.HighlightMatches = false;
            this.cbManager.Location = new System.Drawing.Point(215, 52);
            this.cbManager.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbManager.Name = "cbManager";
            this.Validator.SetRequired(this.cbManager, true);
            this.cbManager.Size = new System.Drawing.Size(149, 21);
            this.cbManager.TabIndex = 1;
            this.cbManager.SelectedIndexChanged += new System.EventHandler(this.cbManager_SelectedIndexChanged);
            // 
            // chkAllDay
            // 
            this.chkAllDay.AutoSize = true;
            this.chkAllDay.Location = new System.Drawing.Point(161, 161);
            this.chkAllDay.Name = "chkAllDay";
            this.chkAllDay.Size = new System.Drawing.Size(203, 17);
            this.chkAllDay.TabIndex = 5;
            this.chkAllDay.Text = "All day";
            this.chkAllDay.UseVisualStyleBackColor = true;
            this.chkAllDay.CheckedChanged += new System.EventHandler(this.chkAllDay_CheckedChanged);
            // 
            // lblFromTime
            // 
            this.lblFromTime.AutoSize = true;
            this.lblFromTime.Location = new System.Drawing.Point(371, 137);
            this.lblFromTime.Name = "lblFromTime";
            this.lblFromTime.Size = new System.Drawing.Size(72, 13);
            this.lblFromTime.TabIndex = 8;
            this.lblFromTime.Text = "Start time:";
            // 
            // cbUser
            // 
            this.cbUser.AccessibleName = "User";
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUser.FormattingEnabled = true;
            this.cbUser.Location = new System.Drawing.Point(215, 79);
            this.cbUser.Name = "cbUser";
            this.Validator.SetRequired(this.cbUser, true);
            this.cbUser.Size = new System.Drawing.Size(149, 21);
            this.cbUser.TabIndex = 2;
            this.cbUser.SelectedIndexChanged += new System.EventHandler(this.chkAllDay_CheckedChanged);
            // 
            // txtManagerUsername
            // 
            this.txtManagerUsername.AccessibleName = "Manager username";
            this.txtManagerUsername.Location = new System.Drawing.Point(215, 25);
            this.txtManagerUsername.Name = "txtManagerUsername";
            this.txtManagerUsername.Size = new System.Drawing.Size(149, 21);
            this.txtManagerUsername.TabIndex = 0;
            this.txtManagerUsername.TextChanged += new System.EventHandler(this.txtPersonnelCode_TextChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(371, 110);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(32, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(371, 82);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(67, 13);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "User:";
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.Location = new System.Drawing.Point(371, 55);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(93, 13);
            this.lblManager.TabIndex = 0;
            this.lblManager.Text = "Manager:";
            // 
            // lblManagerUsername
            // 
            this.lblManagerUsername.AutoSize = true;
            this.lblManagerUsername.Location = new System.Drawing.Point(371, 28);
            this.lblManagerUsername.Name = "lblManagerUsername";
            this.lblManagerUsername.Size = new System.Drawing.Size(80, 13);
            this.lblManagerUsername.TabIndex = 0;
            this.lblManagerUsername.Text = "Username:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(326, 287);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(407, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 317);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(494, 5);
            this.lblBottom.TabIndex = 16;
            this.lblBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MissionWorkForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 322);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MissionWorkForm";
            this.Text = "Mission";
            this.Load += new System.EventHandler(this.MissionWorkForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MissionWorkForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picManager)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtManagerUsername;
        private System.Windows.Forms.Label lblManager;
        private System.Windows.Forms.Label lblManagerUsername;
        private System.Windows.Forms.Label lblDate;
        private ValdaLor.Controls.ValidatorExtender Validator;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.CheckBox chkAllDay;
        private System.Windows.Forms.Label lblFromTime;
        private ValdaLor.Controls.EasyCompletionComboBox cbManager;
        private System.Windows.Forms.TextBox txtMissionAction;
        private System.Windows.Forms.Label lblAction;
        private ValdaLor.EasyDateTime udDate;
        private ValdaLor.EasyDateTime mskFromTime;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.GroupBox grpPicture;
        private System.Windows.Forms.PictureBox picManager;
    }
}
