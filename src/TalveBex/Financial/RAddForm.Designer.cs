namespace TalveBex.Financial
{
    partial class RAddForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupReceive;
        private ValdaLor.Controls.ValidatorExtender Validator;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label LblPrice;
        private System.Windows.Forms.Label LblDate;
        private System.Windows.Forms.ComboBox CboReceiveType;
        private System.Windows.Forms.Label LblReceiveType;
        private System.Windows.Forms.ComboBox CboAccName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtReceiveDesc;
        private System.Windows.Forms.Label LblDesc;
        private ValdaLor.Controls.NumericTextBox TxtReceiveMablagh;
        private ValdaLor.Controls.CurrencyLabel LblCurrency;
        private ValdaLor.EasyDateTime DTPReceiveDate;
        private System.Windows.Forms.Label LblBottomBar;
        private System.Windows.Forms.GroupBox groupCheck;
        private System.Windows.Forms.ToolStrip ToolStripChecks;
        private System.Windows.Forms.ToolStripButton TSBCheckAdd;
        private System.Windows.Forms.ToolStripButton TSBCheckDelete;
        private System.Windows.Forms.ListView ListViewChecks;
        private System.Windows.Forms.ColumnHeader ColID;
        private System.Windows.Forms.ColumnHeader ColNumber;
        private System.Windows.Forms.ColumnHeader ColTo;
        private System.Windows.Forms.ColumnHeader ColBank;
        private System.Windows.Forms.ColumnHeader ColDate;
        private System.Windows.Forms.ColumnHeader ColPrice;
        private System.Windows.Forms.ColumnHeader ColType;
        private System.Windows.Forms.ColumnHeader ColStatus;
        private System.Windows.Forms.ToolStripButton TSBAutoSize;
        private System.Windows.Forms.StatusStrip StatusStripChecks;
        private System.Windows.Forms.ToolStripStatusLabel TSSLCountTitle;
        private System.Windows.Forms.ToolStripStatusLabel TSSLCount;
        private System.Windows.Forms.ToolStripStatusLabel TSSLSeparator;
        private System.Windows.Forms.ToolStripStatusLabel TSSLSum;
        private System.Windows.Forms.ColumnHeader ColDesc;
        private System.Windows.Forms.TextBox TxtReceivetextBox1;
        private System.Windows.Forms.Label LblPeygiri;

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
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.groupCheck = new System.Windows.Forms.GroupBox();
            this.ListViewChecks = new System.Windows.Forms.ListView();
            this.ColID = new System.Windows.Forms.ColumnHeader();
            this.ColNumber = new System.Windows.Forms.ColumnHeader();
            this.ColTo = new System.Windows.Forms.ColumnHeader();
            this.ColBank = new System.Windows.Forms.ColumnHeader();
            this.ColDate = new System.Windows.Forms.ColumnHeader();
            this.ColPrice = new System.Windows.Forms.ColumnHeader();
            this.ColType = new System.Windows.Forms.ColumnHeader();
            this.ColStatus = new System.Windows.Forms.ColumnHeader();
            this.ColDesc = new System.Windows.Forms.ColumnHeader();
            this.ToolStripChecks = new System.Windows.Forms.ToolStrip();
            this.TSBCheckAdd = new System.Windows.Forms.ToolStripButton();
            this.TSBCheckDelete = new System.Windows.Forms.ToolStripButton();
            this.TSBAutoSize = new System.Windows.Forms.ToolStripButton();
            this.StatusStripChecks = new System.Windows.Forms.StatusStrip();
            this.TSSLCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSLCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSLSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSLSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblBottomBar = new System.Windows.Forms.Label();
            this.groupReceive = new System.Windows.Forms.GroupBox();
            this.DTPReceiveDate = new ValdaLor.EasyDateTime();
            this.LblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.TxtReceiveMablagh = new ValdaLor.Controls.NumericTextBox();
            this.TxtReceiveDesc = new System.Windows.Forms.TextBox();
            this.LblDesc = new System.Windows.Forms.Label();
            this.CboAccName = new System.Windows.Forms.ComboBox();
            this.CboReceiveType = new System.Windows.Forms.ComboBox();
            this.LblDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblReceiveType = new System.Windows.Forms.Label();
            this.LblPrice = new System.Windows.Forms.Label();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.TxtReceivetextBox1 = new System.Windows.Forms.TextBox();
            this.LblPeygiri = new System.Windows.Forms.Label();
            this.groupCheck.SuspendLayout();
            this.ToolStripChecks.SuspendLayout();
            this.StatusStripChecks.SuspendLayout();
            this.groupReceive.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.Location = new System.Drawing.Point(526, 337);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 8;
            this.BtnOk.Text = "تایید";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(607, 337);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "انصراف";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // groupCheck
            // 
            this.groupCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCheck.Controls.Add(this.ListViewChecks);
            this.groupCheck.Controls.Add(this.ToolStripChecks);
            this.groupCheck.Controls.Add(this.StatusStripChecks);
            this.groupCheck.Location = new System.Drawing.Point(12, 161);
            this.groupCheck.Name = "groupCheck";
            this.groupCheck.Size = new System.Drawing.Size(670, 170);
            this.groupCheck.TabIndex = 18;
            this.groupCheck.TabStop = false;
            this.groupCheck.Text = "چک های دریافتی";
            // 
            // ListViewChecks
            // 
            this.ListViewChecks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColID,
            this.ColNumber,
            this.ColTo,
            this.ColBank,
            this.ColDate,
            this.ColPrice,
            this.ColType,
            this.ColStatus,
            this.ColDesc});
            this.ListViewChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewChecks.FullRowSelect = true;
            this.ListViewChecks.GridLines = true;
            this.ListViewChecks.HideSelection = false;
            this.ListViewChecks.Location = new System.Drawing.Point(3, 42);
            this.ListViewChecks.Name = "ListViewChecks";
            this.ListViewChecks.RightToLeftLayout = true;
            this.ListViewChecks.Size = new System.Drawing.Size(664, 103);
            this.ListViewChecks.TabIndex = 66;
            this.ListViewChecks.UseCompatibleStateImageBehavior = false;
            this.ListViewChecks.View = System.Windows.Forms.View.Details;
            this.ListViewChecks.SelectedIndexChanged += new System.EventHandler(this.ListViewChecks_SelectedIndexChanged);
            // 
            // ColID
            // 
            this.ColID.Text = "کد";
            this.ColID.Width = 45;
            // 
            // ColNumber
            // 
            this.ColNumber.Text = "شماره چک";
            this.ColNumber.Width = 70;
            // 
            // ColTo
            // 
            this.ColTo.Text = "در وجه";
            this.ColTo.Width = 80;
            // 
            // ColBank
            // 
            this.ColBank.Text = "بانک";
            this.ColBank.Width = 80;
            // 
            // ColDate
            // 
            this.ColDate.Text = "تاریخ";
            this.ColDate.Width = 70;
            // 
            // ColPrice
            // 
            this.ColPrice.Text = "مبلغ";
            this.ColPrice.Width = 80;
            // 
            // ColType
            // 
            this.ColType.Text = "نوع";
            this.ColType.Width = 70;
            // 
            // ColStatus
            // 
            this.ColStatus.Text = "وضعیت";
            this.ColStatus.Width = 70;
            // 
            // ColDesc
            // 
            this.ColDesc.Text = "توضیحات";
            this.ColDesc.Width = 70;
            // 
            // ToolStripChecks
            // 
            this.ToolStripChecks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBCheckAdd,
            this.TSBCheckDelete,
            this.TSBAutoSize});
            this.ToolStripChecks.Location = new System.Drawing.Point(3, 17);
            this.ToolStripChecks.Name = "ToolStripChecks";
            this.ToolStripChecks.Size = new System.Drawing.Size(664, 25);
            this.ToolStripChecks.TabIndex = 65;
            this.ToolStripChecks.Text = "";
            // 
            // TSBCheckAdd
            // 
            this.TSBCheckAdd.Image = TalveBex.Properties.Resources.Add_16;
            this.TSBCheckAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBCheckAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBCheckAdd.Name = "TSBCheckAdd";
            this.TSBCheckAdd.Size = new System.Drawing.Size(52, 22);
            this.TSBCheckAdd.Text = "افزودن";
            this.TSBCheckAdd.ToolTipText = "افزودن چک";
            this.TSBCheckAdd.Click += new System.EventHandler(this.TSBCheckAdd_Click);
            // 
            // TSBCheckDelete
            // 
            this.TSBCheckDelete.Enabled = false;
            this.TSBCheckDelete.Image = TalveBex.Properties.Resources.Delete_16;
            this.TSBCheckDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBCheckDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBCheckDelete.Name = "TSBCheckDelete";
            this.TSBCheckDelete.Size = new System.Drawing.Size(52, 22);
            this.TSBCheckDelete.Text = "حذف";
            this.TSBCheckDelete.ToolTipText = "حذف چک";
            this.TSBCheckDelete.Click += new System.EventHandler(this.TSBCheckDelete_Click);
            // 
            // TSBAutoSize
            // 
            this.TSBAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSBAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBAutoSize.Image = TalveBex.Properties.Resources.Resize_16;
            this.TSBAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBAutoSize.Name = "TSBAutoSize";
            this.TSBAutoSize.Size = new System.Drawing.Size(23, 22);
            this.TSBAutoSize.Text = "اندازه خودکار";
            this.TSBAutoSize.Click += new System.EventHandler(this.TSBAutoSize_Click);
            // 
            // StatusStripChecks
            // 
            this.StatusStripChecks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStripChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSLCountTitle,
            this.TSSLCount,
            this.TSSLSeparator,
            this.TSSLSum});
            this.StatusStripChecks.Location = new System.Drawing.Point(3, 145);
            this.StatusStripChecks.Name = "StatusStripChecks";
            this.StatusStripChecks.Size = new System.Drawing.Size(664, 22);
            this.StatusStripChecks.TabIndex = 67;
            this.StatusStripChecks.Text = "";
            // 
            // TSSLCountTitle
            // 
            this.TSSLCountTitle.Name = "TSSLCountTitle";
            this.TSSLCountTitle.Size = new System.Drawing.Size(36, 17);
            this.TSSLCountTitle.Text = "تعداد:";
            // 
            // TSSLCount
            // 
            this.TSSLCount.Name = "TSSLCount";
            this.TSSLCount.Size = new System.Drawing.Size(0, 17);
            // 
            // TSSLSeparator
            // 
            this.TSSLSeparator.Name = "TSSLSeparator";
            this.TSSLSeparator.Size = new System.Drawing.Size(12, 17);
            this.TSSLSeparator.Text = "|";
            // 
            // TSSLSum
            // 
            this.TSSLSum.Name = "TSSLSum";
            this.TSSLSum.Size = new System.Drawing.Size(52, 17);
            this.TSSLSum.Text = "جمع کل:";
            // 
            // LblBottomBar
            // 
            this.LblBottomBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LblBottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblBottomBar.Location = new System.Drawing.Point(0, 367);
            this.LblBottomBar.Name = "LblBottomBar";
            this.LblBottomBar.Size = new System.Drawing.Size(694, 5);
            this.LblBottomBar.TabIndex = 17;
            this.LblBottomBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupReceive
            // 
            this.groupReceive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupReceive.Controls.Add(this.TxtReceivetextBox1);
            this.groupReceive.Controls.Add(this.LblPeygiri);
            this.groupReceive.Controls.Add(this.DTPReceiveDate);
            this.groupReceive.Controls.Add(this.LblCurrency);
            this.groupReceive.Controls.Add(this.TxtReceiveMablagh);
            this.groupReceive.Controls.Add(this.TxtReceiveDesc);
            this.groupReceive.Controls.Add(this.LblDesc);
            this.groupReceive.Controls.Add(this.CboAccName);
            this.groupReceive.Controls.Add(this.CboReceiveType);
            this.groupReceive.Controls.Add(this.LblDate);
            this.groupReceive.Controls.Add(this.label1);
            this.groupReceive.Controls.Add(this.LblReceiveType);
            this.groupReceive.Controls.Add(this.LblPrice);
            this.groupReceive.Location = new System.Drawing.Point(12, 12);
            this.groupReceive.Name = "groupReceive";
            this.groupReceive.Size = new System.Drawing.Size(670, 142);
            this.groupReceive.TabIndex = 0;
            this.groupReceive.TabStop = false;
            this.groupReceive.Text = "اطلاعات دریافت";
            // 
            // DTPReceiveDate
            // 
            this.DTPReceiveDate.AccessibleName = "";
            this.DTPReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DTPReceiveDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DTPReceiveDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DTPReceiveDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTPReceiveDate.Location = new System.Drawing.Point(409, 23);
            this.DTPReceiveDate.Name = "DTPReceiveDate";
            this.Validator.SetRequired(this.DTPReceiveDate, true);
            this.DTPReceiveDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DTPReceiveDate.Size = new System.Drawing.Size(164, 22);
            this.DTPReceiveDate.TabIndex = 2;
            this.DTPReceiveDate.UsePersianFormat = true;
            // 
            // LblCurrency
            // 
            this.LblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrency.Location = new System.Drawing.Point(348, 54);
            this.LblCurrency.Name = "LblCurrency";
            this.LblCurrency.Size = new System.Drawing.Size(55, 13);
            this.LblCurrency.TabIndex = 62;
            this.LblCurrency.Text = "";
            // 
            // TxtReceiveMablagh
            // 
            this.TxtReceiveMablagh.AcceptNegative = false;
            this.TxtReceiveMablagh.AccessibleName = "";
            this.TxtReceiveMablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtReceiveMablagh.Format = "";
            this.TxtReceiveMablagh.HasDecimal = true;
            this.TxtReceiveMablagh.Location = new System.Drawing.Point(409, 51);
            this.TxtReceiveMablagh.MaxLength = 17;
            this.TxtReceiveMablagh.Name = "TxtReceiveMablagh";
            this.Validator.SetRequired(this.TxtReceiveMablagh, true);
            this.TxtReceiveMablagh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtReceiveMablagh.Size = new System.Drawing.Size(164, 21);
            this.TxtReceiveMablagh.TabIndex = 3;
            // 
            // TxtReceiveDesc
            // 
            this.TxtReceiveDesc.AcceptsReturn = true;
            this.TxtReceiveDesc.AccessibleName = "";
            this.TxtReceiveDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtReceiveDesc.Location = new System.Drawing.Point(17, 51);
            this.TxtReceiveDesc.Multiline = true;
            this.TxtReceiveDesc.Name = "TxtReceiveDesc";
            this.TxtReceiveDesc.Size = new System.Drawing.Size(275, 48);
            this.TxtReceiveDesc.TabIndex = 6;
            // 
            // LblDesc
            // 
            this.LblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblDesc.AutoSize = true;
            this.LblDesc.Location = new System.Drawing.Point(244, 27);
            this.LblDesc.Name = "LblDesc";
            this.LblDesc.Size = new System.Drawing.Size(51, 13);
            this.LblDesc.TabIndex = 10;
            this.LblDesc.Text = "توضیحات:";
            // 
            // CboAccName
            // 
            this.CboAccName.AccessibleName = "";
            this.CboAccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboAccName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.CboAccName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAccName.FormattingEnabled = true;
            this.CboAccName.Location = new System.Drawing.Point(409, 105);
            this.CboAccName.Name = "CboAccName";
            this.Validator.SetRequired(this.CboAccName, true);
            this.CboAccName.Size = new System.Drawing.Size(164, 21);
            this.CboAccName.TabIndex = 5;
            // 
            // CboReceiveType
            // 
            this.CboReceiveType.AccessibleName = "";
            this.CboReceiveType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboReceiveType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.CboReceiveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboReceiveType.FormattingEnabled = true;
            this.CboReceiveType.Items.AddRange(new object[] {
            "نقدی",
            "بانک",
            "چک"});
            this.CboReceiveType.Location = new System.Drawing.Point(409, 78);
            this.CboReceiveType.Name = "CboReceiveType";
            this.CboReceiveType.Size = new System.Drawing.Size(164, 21);
            this.CboReceiveType.TabIndex = 4;
            this.CboReceiveType.SelectedIndexChanged += new System.EventHandler(this.CboReceiveType_SelectedIndexChanged);
            // 
            // LblDate
            // 
            this.LblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblDate.AutoSize = true;
            this.LblDate.Location = new System.Drawing.Point(579, 27);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(32, 13);
            this.LblDate.TabIndex = 9;
            this.LblDate.Text = "تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(579, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "حساب بانکی:";
            // 
            // LblReceiveType
            // 
            this.LblReceiveType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblReceiveType.AutoSize = true;
            this.LblReceiveType.Location = new System.Drawing.Point(579, 81);
            this.LblReceiveType.Name = "LblReceiveType";
            this.LblReceiveType.Size = new System.Drawing.Size(62, 13);
            this.LblReceiveType.TabIndex = 0;
            this.LblReceiveType.Text = "نوع دریافت:";
            // 
            // LblPrice
            // 
            this.LblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPrice.AutoSize = true;
            this.LblPrice.Location = new System.Drawing.Point(579, 54);
            this.LblPrice.Name = "LblPrice";
            this.LblPrice.Size = new System.Drawing.Size(31, 13);
            this.LblPrice.TabIndex = 0;
            this.LblPrice.Text = "مبلغ:";
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // TxtReceivetextBox1
            // 
            this.TxtReceivetextBox1.AcceptsReturn = true;
            this.TxtReceivetextBox1.AccessibleName = "";
            this.TxtReceivetextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtReceivetextBox1.Location = new System.Drawing.Point(17, 105);
            this.TxtReceivetextBox1.MaxLength = 255;
            this.TxtReceivetextBox1.Name = "TxtReceivetextBox1";
            this.TxtReceivetextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtReceivetextBox1.Size = new System.Drawing.Size(196, 21);
            this.TxtReceivetextBox1.TabIndex = 7;
            // 
            // LblPeygiri
            // 
            this.LblPeygiri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPeygiri.AutoSize = true;
            this.LblPeygiri.Location = new System.Drawing.Point(219, 108);
            this.LblPeygiri.Name = "LblPeygiri";
            this.LblPeygiri.Size = new System.Drawing.Size(76, 13);
            this.LblPeygiri.TabIndex = 78;
            this.LblPeygiri.Text = "شماره پیگیری:";
            // 
            // RAddForm
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(694, 372);
            this.Controls.Add(this.groupCheck);
            this.Controls.Add(this.LblBottomBar);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.groupReceive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RAddForm";
            this.Text = "دریافت وجه";
            this.Load += new System.EventHandler(this.RAddForm_Load);
            this.groupCheck.ResumeLayout(false);
            this.groupCheck.PerformLayout();
            this.ToolStripChecks.ResumeLayout(false);
            this.ToolStripChecks.PerformLayout();
            this.StatusStripChecks.ResumeLayout(false);
            this.StatusStripChecks.PerformLayout();
            this.groupReceive.ResumeLayout(false);
            this.groupReceive.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
