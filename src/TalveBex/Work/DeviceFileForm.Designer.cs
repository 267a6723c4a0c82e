namespace TalveBex.Work
{
    partial class DeviceFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceFileForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbLSIn = new System.Windows.Forms.CheckBox();
            this.cbLSOut = new System.Windows.Forms.CheckBox();
            this.cbLateOut = new System.Windows.Forms.CheckBox();
            this.cbLateIn = new System.Windows.Forms.CheckBox();
            this.cmbPattern = new System.Windows.Forms.ComboBox();
            this.lblPattern = new System.Windows.Forms.Label();
            this.cmbTimeFormat = new System.Windows.Forms.ComboBox();
            this.lblTimeFormat = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.lblDateType = new System.Windows.Forms.Label();
            this.cmbDevices = new System.Windows.Forms.ComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.btnExp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ValidtorEx1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView = new System.Windows.Forms.ListView();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colCheck = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsrTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCorrect = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsrCorrect = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblIncorrect = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsrIncorrect = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblValid = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsrValid = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInvalid = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsrInvalid = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnNew = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnreFresh = new System.Windows.Forms.Button();
            this.cbPrevDay = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.cbPrevDay);
            this.groupBox1.Controls.Add(this.cbLSIn);
            this.groupBox1.Controls.Add(this.cbLSOut);
            this.groupBox1.Controls.Add(this.cbLateOut);
            this.groupBox1.Controls.Add(this.cbLateIn);
            this.groupBox1.Controls.Add(this.cmbPattern);
            this.groupBox1.Controls.Add(this.lblPattern);
            this.groupBox1.Controls.Add(this.cmbTimeFormat);
            this.groupBox1.Controls.Add(this.lblTimeFormat);
            this.groupBox1.Controls.Add(this.cmbFormat);
            this.groupBox1.Controls.Add(this.lblFormat);
            this.groupBox1.Controls.Add(this.cmbDateType);
            this.groupBox1.Controls.Add(this.lblDateType);
            this.groupBox1.Controls.Add(this.cmbDevices);
            this.groupBox1.Controls.Add(this.lblDevice);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 308);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات";
            // 
            // cbLSIn
            // 
            this.cbLSIn.AutoSize = true;
            this.cbLSIn.Location = new System.Drawing.Point(25, 230);
            this.cbLSIn.Name = "cbLSIn";
            this.cbLSIn.Size = new System.Drawing.Size(143, 17);
            this.cbLSIn.TabIndex = 34;
            this.cbLSIn.Text = "محاسبه تعجیل خروج";
            this.cbLSIn.UseVisualStyleBackColor = true;
            // 
            // cbLSOut
            // 
            this.cbLSOut.AutoSize = true;
            this.cbLSOut.Location = new System.Drawing.Point(30, 207);
            this.cbLSOut.Name = "cbLSOut";
            this.cbLSOut.Size = new System.Drawing.Size(138, 17);
            this.cbLSOut.TabIndex = 33;
            this.cbLSOut.Text = "محاسبه تعجیل ورود";
            this.cbLSOut.UseVisualStyleBackColor = true;
            // 
            // cbLateOut
            // 
            this.cbLateOut.AutoSize = true;
            this.cbLateOut.Location = new System.Drawing.Point(21, 184);
            this.cbLateOut.Name = "cbLateOut";
            this.cbLateOut.Size = new System.Drawing.Size(147, 17);
            this.cbLateOut.TabIndex = 32;
            this.cbLateOut.Text = "محاسبه تاخیر خروج";
            this.cbLateOut.UseVisualStyleBackColor = true;
            // 
            // cbLateIn
            // 
            this.cbLateIn.AutoSize = true;
            this.cbLateIn.Location = new System.Drawing.Point(26, 161);
            this.cbLateIn.Name = "cbLateIn";
            this.cbLateIn.Size = new System.Drawing.Size(142, 17);
            this.cbLateIn.TabIndex = 31;
            this.cbLateIn.Text = "محاسبه تاخیر ورود";
            this.cbLateIn.UseVisualStyleBackColor = true;
            // 
            // cmbPattern
            // 
            this.cmbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPattern.FormattingEnabled = true;
            this.cmbPattern.Items.AddRange(new object[] {
            "الگوی 1",
            "الگوی 2",
            "الگوی 3",
            "الگوی 4",
            "الگوی 5",
            "الگوی 6",
            "الگوی 7"});
            this.cmbPattern.Location = new System.Drawing.Point(19, 53);
            this.cmbPattern.Name = "cmbPattern";
            this.cmbPattern.Size = new System.Drawing.Size(149, 21);
            this.cmbPattern.TabIndex = 23;
            // 
            // lblPattern
            // 
            this.lblPattern.AutoSize = true;
            this.lblPattern.Location = new System.Drawing.Point(174, 56);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(92, 13);
            this.lblPattern.TabIndex = 22;
            this.lblPattern.Text = "الگوی فایل:";
            // 
            // cmbTimeFormat
            // 
            this.cmbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeFormat.FormattingEnabled = true;
            this.cmbTimeFormat.Items.AddRange(new object[] {
            "HH:mm",
            "H:mm"});
            this.cmbTimeFormat.Location = new System.Drawing.Point(19, 134);
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Size = new System.Drawing.Size(149, 21);
            this.cmbTimeFormat.TabIndex = 23;
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.AutoSize = true;
            this.lblTimeFormat.Location = new System.Drawing.Point(174, 137);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(71, 13);
            this.lblTimeFormat.TabIndex = 22;
            this.lblTimeFormat.Text = "قالب زمان:";
            // 
            // cmbFormat
            // 
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.Location = new System.Drawing.Point(19, 107);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(149, 21);
            this.cmbFormat.TabIndex = 23;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(174, 110);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(61, 13);
            this.lblFormat.TabIndex = 22;
            this.lblFormat.Text = "قالب تاریخ:";
            // 
            // cmbDateType
            // 
            this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateType.FormattingEnabled = true;
            this.cmbDateType.Items.AddRange(new object[] {
            "شمسی",
            "میلادی"});
            this.cmbDateType.Location = new System.Drawing.Point(19, 80);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(149, 21);
            this.cmbDateType.TabIndex = 23;
            this.cmbDateType.SelectedIndexChanged += new System.EventHandler(this.cmbPattern_SelectedIndexChanged);
            // 
            // lblDateType
            // 
            this.lblDateType.AutoSize = true;
            this.lblDateType.Location = new System.Drawing.Point(174, 83);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(50, 13);
            this.lblDateType.TabIndex = 22;
            this.lblDateType.Text = "نوع تاریخ:";
            // 
            // cmbDevices
            // 
            this.cmbDevices.AccessibleName = "دستگاه";
            this.cmbDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevices.FormattingEnabled = true;
            this.cmbDevices.Location = new System.Drawing.Point(19, 26);
            this.cmbDevices.Name = "cmbDevices";
            this.ValidtorEx1.SetRequired(this.cmbDevices, true);
            this.cmbDevices.Size = new System.Drawing.Size(149, 21);
            this.cmbDevices.TabIndex = 2;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(175, 29);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(67, 13);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "دستگاه:";
            // 
            // btnExp
            // 
            this.btnExp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExp.Enabled = false;
            this.btnExp.Location = new System.Drawing.Point(716, 326);
            this.btnExp.Name = "btnExp";
            this.btnExp.Size = new System.Drawing.Size(75, 23);
            this.btnExp.TabIndex = 2;
            this.btnExp.Text = "ثبت";
            this.btnExp.UseVisualStyleBackColor = true;
            this.btnExp.Click += new System.EventHandler(this.btnExp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(797, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ValidtorEx1
            // 
            this.ValidtorEx1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidtorEx1_ValidatePro);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.listView);
            this.groupBox2.Controls.Add(this.statusStrip1);
            this.groupBox2.Location = new System.Drawing.Point(298, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 308);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات فایل";
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colType,
            this.colDate,
            this.colTime,
            this.colCheck,
            this.colResult});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(3, 17);
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(568, 266);
            this.listView.TabIndex = 14;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // colType
            // 
            this.colType.Text = "کد پرسنلی";
            this.colType.Width = 100;
            // 
            // colDate
            // 
            this.colDate.Text = "تاریخ";
            this.colDate.Width = 80;
            // 
            // colTime
            // 
            this.colTime.Text = "زمان";
            this.colTime.Width = 80;
            // 
            // colCheck
            // 
            this.colCheck.Text = "بررسی";
            this.colCheck.Width = 120;
            // 
            // colResult
            // 
            this.colResult.Text = "نتیجه ثبت";
            this.colResult.Width = 150;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotal,
            this.stsrTotal,
            this.lblCorrect,
            this.stsrCorrect,
            this.lblIncorrect,
            this.stsrIncorrect,
            this.lblValid,
            this.stsrValid,
            this.lblInvalid,
            this.stsrInvalid});
            this.statusStrip1.Location = new System.Drawing.Point(3, 283);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(568, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(26, 17);
            this.lblTotal.Text = "کل:";
            // 
            // stsrTotal
            // 
            this.stsrTotal.Name = "stsrTotal";
            this.stsrTotal.Size = new System.Drawing.Size(14, 17);
            this.stsrTotal.Text = "0";
            // 
            // lblCorrect
            // 
            this.lblCorrect.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblCorrect.Name = "lblCorrect";
            this.lblCorrect.Size = new System.Drawing.Size(58, 17);
            this.lblCorrect.Text = "خوانده شده:";
            // 
            // stsrCorrect
            // 
            this.stsrCorrect.Name = "stsrCorrect";
            this.stsrCorrect.Size = new System.Drawing.Size(14, 17);
            this.stsrCorrect.Text = "0";
            // 
            // lblIncorrect
            // 
            this.lblIncorrect.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblIncorrect.Name = "lblIncorrect";
            this.lblIncorrect.Size = new System.Drawing.Size(65, 17);
            this.lblIncorrect.Text = "خوانده نشده:";
            // 
            // stsrIncorrect
            // 
            this.stsrIncorrect.Name = "stsrIncorrect";
            this.stsrIncorrect.Size = new System.Drawing.Size(14, 17);
            this.stsrIncorrect.Text = "0";
            // 
            // lblValid
            // 
            this.lblValid.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblValid.Name = "lblValid";
            this.lblValid.Size = new System.Drawing.Size(40, 17);
            this.lblValid.Text = "معتبر:";
            // 
            // stsrValid
            // 
            this.stsrValid.Name = "stsrValid";
            this.stsrValid.Size = new System.Drawing.Size(14, 17);
            this.stsrValid.Text = "0";
            // 
            // lblInvalid
            // 
            this.lblInvalid.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblInvalid.Name = "lblInvalid";
            this.lblInvalid.Size = new System.Drawing.Size(61, 17);
            this.lblInvalid.Text = "نامعتبر:";
            // 
            // stsrInvalid
            // 
            this.stsrInvalid.Name = "stsrInvalid";
            this.stsrInvalid.Size = new System.Drawing.Size(14, 17);
            this.stsrInvalid.Text = "0";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 326);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(150, 23);
            this.btnNew.TabIndex = 18;
            this.btnNew.Text = "باز کردن فایل";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            // 
            // btnreFresh
            // 
            this.btnreFresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnreFresh.Enabled = false;
            this.btnreFresh.Location = new System.Drawing.Point(635, 326);
            this.btnreFresh.Name = "btnreFresh";
            this.btnreFresh.Size = new System.Drawing.Size(75, 23);
            this.btnreFresh.TabIndex = 2;
            this.btnreFresh.Text = "بررسی";
            this.btnreFresh.UseVisualStyleBackColor = true;
            this.btnreFresh.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cbPrevDay
            // 
            this.cbPrevDay.AutoSize = true;
            this.cbPrevDay.Location = new System.Drawing.Point(47, 283);
            this.cbPrevDay.Name = "cbPrevDay";
            this.cbPrevDay.Size = new System.Drawing.Size(121, 17);
            this.cbPrevDay.TabIndex = 34;
            this.cbPrevDay.Text = "بررسی روز قبل";
            this.cbPrevDay.UseVisualStyleBackColor = true;
            // 
            // DeviceFileForm
            // 
            this.AcceptButton = this.btnExp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnreFresh);
            this.Controls.Add(this.btnExp);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceFileForm";
            this.Text = "ورود اطلاعات از فایل دستگاه";
            this.Load += new System.EventHandler(this.DeviceFileForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender ValidtorEx1;
        private System.Windows.Forms.ComboBox cmbDevices;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cmbDateType;
        private System.Windows.Forms.Label lblDateType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.CheckBox cbLSIn;
        private System.Windows.Forms.CheckBox cbLSOut;
        private System.Windows.Forms.CheckBox cbLateOut;
        private System.Windows.Forms.CheckBox cbLateIn;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ColumnHeader colCheck;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnreFresh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblTotal;
        private System.Windows.Forms.ToolStripStatusLabel stsrTotal;
        private System.Windows.Forms.ToolStripStatusLabel lblCorrect;
        private System.Windows.Forms.ToolStripStatusLabel stsrCorrect;
        private System.Windows.Forms.ToolStripStatusLabel lblIncorrect;
        private System.Windows.Forms.ToolStripStatusLabel stsrIncorrect;
        private System.Windows.Forms.ComboBox cmbFormat;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cmbTimeFormat;
        private System.Windows.Forms.Label lblTimeFormat;
        private System.Windows.Forms.ComboBox cmbPattern;
        private System.Windows.Forms.Label lblPattern;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.ToolStripStatusLabel lblValid;
        private System.Windows.Forms.ToolStripStatusLabel stsrValid;
        private System.Windows.Forms.ToolStripStatusLabel lblInvalid;
        private System.Windows.Forms.ToolStripStatusLabel stsrInvalid;
        private System.Windows.Forms.CheckBox cbPrevDay;
    }
}
