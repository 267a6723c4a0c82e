namespace TalveBex.Work
{
    partial class EntryWorkForm_II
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryWorkForm_II));
            this.grpaMain = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grpaPhoto = new System.Windows.Forms.GroupBox();
            this.picaEmployee = new System.Windows.Forms.PictureBox();
            this.txtaTime = new ValdaLor.EasyDateTime();
            this.txtaShamsiDate = new ValdaLor.EasyDateTime();
            this.txtaDescription = new System.Windows.Forms.TextBox();
            this.lblaDescription = new System.Windows.Forms.Label();
            this.cmbaEmployee = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbaPersonType = new System.Windows.Forms.ComboBox();
            this.txtaName = new System.Windows.Forms.TextBox();
            this.lblaDate = new System.Windows.Forms.Label();
            this.lblaPersonType = new System.Windows.Forms.Label();
            this.lblaTime = new System.Windows.Forms.Label();
            this.lblaEmployee = new System.Windows.Forms.Label();
            this.lblaCardCode = new System.Windows.Forms.Label();
            this.cmdaOK = new System.Windows.Forms.Button();
            this.cmdaCancel = new System.Windows.Forms.Button();
            this.ValidatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cmdaSaveNew = new System.Windows.Forms.Button();
            this.lblaStatus = new System.Windows.Forms.Label();
            this.grpaMain.SuspendLayout();
            this.grpaPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picaEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // grpaMain
            // 
            this.grpaMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpaMain.Controls.Add(this.btnRefresh);
            this.grpaMain.Controls.Add(this.grpaPhoto);
            this.grpaMain.Controls.Add(this.txtaTime);
            this.grpaMain.Controls.Add(this.txtaShamsiDate);
            this.grpaMain.Controls.Add(this.txtaDescription);
            this.grpaMain.Controls.Add(this.lblaDescription);
            this.grpaMain.Controls.Add(this.cmbaEmployee);
            this.grpaMain.Controls.Add(this.cmbaPersonType);
            this.grpaMain.Controls.Add(this.txtaName);
            this.grpaMain.Controls.Add(this.lblaDate);
            this.grpaMain.Controls.Add(this.lblaPersonType);
            this.grpaMain.Controls.Add(this.lblaTime);
            this.grpaMain.Controls.Add(this.lblaEmployee);
            this.grpaMain.Controls.Add(this.lblaCardCode);
            this.grpaMain.Location = new System.Drawing.Point(12, 12);
            this.grpaMain.Name = "grpaMain";
            this.grpaMain.Size = new System.Drawing.Size(470, 269);
            this.grpaMain.TabIndex = 0;
            this.grpaMain.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.btnRefresh.Location = new System.Drawing.Point(281, 136);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(21, 21);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grpaPhoto
            // 
            this.grpaPhoto.Controls.Add(this.picaEmployee);
            this.grpaPhoto.Location = new System.Drawing.Point(21, 20);
            this.grpaPhoto.Name = "grpaPhoto";
            this.grpaPhoto.Size = new System.Drawing.Size(120, 135);
            this.grpaPhoto.TabIndex = 13;
            this.grpaPhoto.TabStop = false;
            // 
            // picaEmployee
            // 
            this.picaEmployee.Cursor = System.Windows.Forms.Cursors.Default;
            this.picaEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picaEmployee.Image = global::TalveBex.Properties.Resources.Emp;
            this.picaEmployee.Location = new System.Drawing.Point(3, 17);
            this.picaEmployee.Name = "picaEmployee";
            this.picaEmployee.Size = new System.Drawing.Size(114, 115);
            this.picaEmployee.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picaEmployee.TabIndex = 0;
            this.picaEmployee.TabStop = false;
            // 
            // txtaTime
            // 
            this.txtaTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtaTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtaTime.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtaTime.Format = ValdaLor.EasyDateTimeFormat.Time;
            this.txtaTime.Location = new System.Drawing.Point(308, 135);
            this.txtaTime.Name = "txtaTime";
            this.ValidatorExtender1.SetRequired(this.txtaTime, true);
            this.txtaTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtaTime.Size = new System.Drawing.Size(56, 22);
            this.txtaTime.TabIndex = 4;
            this.txtaTime.UsePersianFormat = true;
            this.txtaTime.Value = new System.DateTime(2020, 12, 8, 0, 0, 0, 0);
            // 
            // txtaShamsiDate
            // 
            this.txtaShamsiDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtaShamsiDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtaShamsiDate.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtaShamsiDate.Location = new System.Drawing.Point(215, 108);
            this.txtaShamsiDate.Name = "txtaShamsiDate";
            this.ValidatorExtender1.SetRequired(this.txtaShamsiDate, true);
            this.txtaShamsiDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtaShamsiDate.Size = new System.Drawing.Size(149, 22);
            this.txtaShamsiDate.TabIndex = 3;
            this.txtaShamsiDate.UsePersianFormat = true;
            // 
            // txtaDescription
            // 
            this.txtaDescription.AcceptsReturn = true;
            this.txtaDescription.Location = new System.Drawing.Point(21, 163);
            this.txtaDescription.Multiline = true;
            this.txtaDescription.Name = "txtaDescription";
            this.txtaDescription.Size = new System.Drawing.Size(343, 84);
            this.txtaDescription.TabIndex = 6;
            // 
            // lblaDescription
            // 
            this.lblaDescription.AutoSize = true;
            this.lblaDescription.Location = new System.Drawing.Point(371, 166);
            this.lblaDescription.Name = "lblaDescription";
            this.lblaDescription.Size = new System.Drawing.Size(51, 13);
            this.lblaDescription.TabIndex = 10;
            // 
            // cmbaEmployee
            // 
            this.cmbaEmployee.FormattingEnabled = true;
            this.cmbaEmployee.HighlightMatches = false;
            this.cmbaEmployee.Location = new System.Drawing.Point(215, 53);
            this.cmbaEmployee.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbaEmployee.Name = "cmbaEmployee";
            this.ValidatorExtender1.SetRequired(this.cmbaEmployee, true);
            this.cmbaEmployee.Size = new System.Drawing.Size(149, 21);
            this.cmbaEmployee.TabIndex = 1;
            this.cmbaEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbaEmployee_SelectedIndexChanged);
            // 
            // cmbaPersonType
            // 
            this.cmbaPersonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbaPersonType.FormattingEnabled = true;
            this.cmbaPersonType.Location = new System.Drawing.Point(215, 81);
            this.cmbaPersonType.Name = "cmbaPersonType";
            this.ValidatorExtender1.SetRequired(this.cmbaPersonType, true);
            this.cmbaPersonType.Size = new System.Drawing.Size(149, 21);
            this.cmbaPersonType.TabIndex = 2;
            // 
            // txtaName
            // 
            this.txtaName.Location = new System.Drawing.Point(215, 25);
            this.txtaName.Name = "txtaName";
            this.txtaName.Size = new System.Drawing.Size(149, 21);
            this.txtaName.TabIndex = 0;
            this.txtaName.TextChanged += new System.EventHandler(this.txtaName_TextChanged);
            // 
            // lblaDate
            // 
            this.lblaDate.AutoSize = true;
            this.lblaDate.Location = new System.Drawing.Point(371, 113);
            this.lblaDate.Name = "lblaDate";
            this.lblaDate.Size = new System.Drawing.Size(32, 13);
            this.lblaDate.TabIndex = 0;
            // 
            // lblaPersonType
            // 
            this.lblaPersonType.AutoSize = true;
            this.lblaPersonType.Location = new System.Drawing.Point(371, 84);
            this.lblaPersonType.Name = "lblaPersonType";
            this.lblaPersonType.Size = new System.Drawing.Size(67, 13);
            this.lblaPersonType.TabIndex = 0;
            // 
            // lblaTime
            // 
            this.lblaTime.AutoSize = true;
            this.lblaTime.Location = new System.Drawing.Point(371, 139);
            this.lblaTime.Name = "lblaTime";
            this.lblaTime.Size = new System.Drawing.Size(84, 13);
            this.lblaTime.TabIndex = 0;
            // 
            // lblaEmployee
            // 
            this.lblaEmployee.AutoSize = true;
            this.lblaEmployee.Location = new System.Drawing.Point(371, 56);
            this.lblaEmployee.Name = "lblaEmployee";
            this.lblaEmployee.Size = new System.Drawing.Size(93, 13);
            this.lblaEmployee.TabIndex = 0;
            // 
            // lblaCardCode
            // 
            this.lblaCardCode.AutoSize = true;
            this.lblaCardCode.Location = new System.Drawing.Point(371, 28);
            this.lblaCardCode.Name = "lblaCardCode";
            this.lblaCardCode.Size = new System.Drawing.Size(80, 13);
            this.lblaCardCode.TabIndex = 0;
            // 
            // cmdaOK
            // 
            this.cmdaOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdaOK.Location = new System.Drawing.Point(326, 287);
            this.cmdaOK.Name = "cmdaOK";
            this.cmdaOK.Size = new System.Drawing.Size(75, 23);
            this.cmdaOK.TabIndex = 2;
            this.cmdaOK.UseVisualStyleBackColor = true;
            this.cmdaOK.Click += new System.EventHandler(this.btnaSub_Click);
            // 
            // cmdaCancel
            // 
            this.cmdaCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdaCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdaCancel.Location = new System.Drawing.Point(407, 287);
            this.cmdaCancel.Name = "cmdaCancel";
            this.cmdaCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdaCancel.TabIndex = 3;
            this.cmdaCancel.UseVisualStyleBackColor = true;
            this.cmdaCancel.Click += new System.EventHandler(this.btnaOK_Click);
            // 
            // ValidatorExtender1
            // 
            this.ValidatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorExtender1_ValidatePro);
            // 
            // cmdaSaveNew
            // 
            this.cmdaSaveNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdaSaveNew.Location = new System.Drawing.Point(220, 287);
            this.cmdaSaveNew.Name = "cmdaSaveNew";
            this.cmdaSaveNew.Size = new System.Drawing.Size(100, 23);
            this.cmdaSaveNew.TabIndex = 1;
            this.cmdaSaveNew.UseVisualStyleBackColor = true;
            this.cmdaSaveNew.Click += new System.EventHandler(this.btnaCancel_Click);
            // 
            // lblaStatus
            // 
            this.lblaStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblaStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblaStatus.Location = new System.Drawing.Point(0, 317);
            this.lblaStatus.Name = "lblaStatus";
            this.lblaStatus.Size = new System.Drawing.Size(494, 5);
            this.lblaStatus.TabIndex = 16;
            this.lblaStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EntryWorkForm_II
            // 
            this.AcceptButton = this.cmdaOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdaCancel;
            this.ClientSize = new System.Drawing.Size(494, 322);
            this.Controls.Add(this.lblaStatus);
            this.Controls.Add(this.cmdaSaveNew);
            this.Controls.Add(this.grpaMain);
            this.Controls.Add(this.cmdaOK);
            this.Controls.Add(this.cmdaCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntryWorkForm_II";
            this.Load += new System.EventHandler(this.EntryWorkForm_II_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryWorkForm_II_KeyDown);
            this.grpaMain.ResumeLayout(false);
            this.grpaMain.PerformLayout();
            this.grpaPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picaEmployee)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdaOK;
        private System.Windows.Forms.Button cmdaCancel;
        private System.Windows.Forms.GroupBox grpaMain;
        private System.Windows.Forms.TextBox txtaName;
        private System.Windows.Forms.Label lblaTime;
        private System.Windows.Forms.Label lblaEmployee;
        private System.Windows.Forms.Label lblaCardCode;
        private System.Windows.Forms.Label lblaDate;
        private ValdaLor.Controls.ValidatorExtender ValidatorExtender1;
        private System.Windows.Forms.ComboBox cmbaPersonType;
        private System.Windows.Forms.Label lblaPersonType;
        private ValdaLor.Controls.EasyCompletionComboBox cmbaEmployee;
        private System.Windows.Forms.TextBox txtaDescription;
        private System.Windows.Forms.Label lblaDescription;
        private ValdaLor.EasyDateTime txtaShamsiDate;
        private ValdaLor.EasyDateTime txtaTime;
        private System.Windows.Forms.Button cmdaSaveNew;
        private System.Windows.Forms.Label lblaStatus;
        private System.Windows.Forms.GroupBox grpaPhoto;
        private System.Windows.Forms.PictureBox picaEmployee;
        private System.Windows.Forms.Button btnRefresh;
    }
}
