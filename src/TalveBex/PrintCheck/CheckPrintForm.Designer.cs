namespace TalveBex.PrintCheck
{
    partial class CheckPrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckPrintForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EnterDate = new ValdaLor.EasyDateTime();
            this.cbBillPrefix = new System.Windows.Forms.ComboBox();
            this.cbNum = new System.Windows.Forms.ComboBox();
            this.lblBillPrefix = new System.Windows.Forms.Label();
            this.btSanaF = new System.Windows.Forms.Button();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblSanaF = new System.Windows.Forms.Label();
            this.btPriceF = new System.Windows.Forms.Button();
            this.lblPriceF = new System.Windows.Forms.Label();
            this.btDetailF = new System.Windows.Forms.Button();
            this.lblDetailF = new System.Windows.Forms.Label();
            this.PicturePrint = new System.Windows.Forms.PictureBox();
            this.ckRecieveEmpty = new System.Windows.Forms.CheckBox();
            this.ckAddVajh = new System.Windows.Forms.CheckBox();
            this.ckSana = new System.Windows.Forms.CheckBox();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtEmptyMoney = new System.Windows.Forms.TextBox();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.lblEmptyMoney = new System.Windows.Forms.Label();
            this.lblDetail = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.PrintDialogPrint = new System.Windows.Forms.PrintDialog();
            this.FontDialog1 = new System.Windows.Forms.FontDialog();
            this.btPreview = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicturePrint)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EnterDate);
            this.groupBox1.Controls.Add(this.cbBillPrefix);
            this.groupBox1.Controls.Add(this.cbNum);
            this.groupBox1.Controls.Add(this.lblBillPrefix);
            this.groupBox1.Controls.Add(this.btSanaF);
            this.groupBox1.Controls.Add(this.lblNum);
            this.groupBox1.Controls.Add(this.lblSanaF);
            this.groupBox1.Controls.Add(this.btPriceF);
            this.groupBox1.Controls.Add(this.lblPriceF);
            this.groupBox1.Controls.Add(this.btDetailF);
            this.groupBox1.Controls.Add(this.lblDetailF);
            this.groupBox1.Controls.Add(this.PicturePrint);
            this.groupBox1.Controls.Add(this.ckRecieveEmpty);
            this.groupBox1.Controls.Add(this.ckAddVajh);
            this.groupBox1.Controls.Add(this.ckSana);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.txtEmptyMoney);
            this.groupBox1.Controls.Add(this.txtDetail);
            this.groupBox1.Controls.Add(this.lblEmptyMoney);
            this.groupBox1.Controls.Add(this.lblDetail);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 537);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Check";
            // 
            // EnterDate
            // 
            this.EnterDate.AccessibleName = "EnterDate";
            this.EnterDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnterDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EnterDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnterDate.Location = new System.Drawing.Point(481, 25);
            this.EnterDate.Name = "EnterDate";
            this.EnterDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EnterDate.Size = new System.Drawing.Size(193, 22);
            this.EnterDate.TabIndex = 0;
            this.EnterDate.UsePersianFormat = true;
            this.EnterDate.ValueChanged += new System.EventHandler(this.cb3_CheckedChanged);
            // 
            // cbBillPrefix
            // 
            this.cbBillPrefix.AccessibleName = "cbBillPrefix";
            this.cbBillPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillPrefix.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBillPrefix.FormattingEnabled = true;
            this.cbBillPrefix.Items.AddRange(new object[] {
            "*",
            "#",
            "-"});
            this.cbBillPrefix.Location = new System.Drawing.Point(314, 54);
            this.cbBillPrefix.Name = "cbBillPrefix";
            this.cbBillPrefix.Size = new System.Drawing.Size(50, 21);
            this.cbBillPrefix.TabIndex = 6;
            this.cbBillPrefix.SelectedIndexChanged += new System.EventHandler(this.txtDiscount_Leave);
            this.cbBillPrefix.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // cbNum
            // 
            this.cbNum.AccessibleName = "cbNum";
            this.cbNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNum.FormattingEnabled = true;
            this.cbNum.Items.AddRange(new object[] {
            "Rial",
            "Toman",
            "Rial and Toman",
            "Toman and Rial"});
            this.cbNum.Location = new System.Drawing.Point(20, 110);
            this.cbNum.Name = "cbNum";
            this.cbNum.Size = new System.Drawing.Size(103, 21);
            this.cbNum.TabIndex = 12;
            this.cbNum.SelectedIndexChanged += new System.EventHandler(this.cbNum_SelectedIndexChanged);
            this.cbNum.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // lblBillPrefix
            // 
            this.lblBillPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillPrefix.AutoSize = true;
            this.lblBillPrefix.Location = new System.Drawing.Point(370, 57);
            this.lblBillPrefix.Name = "lblBillPrefix";
            this.lblBillPrefix.Size = new System.Drawing.Size(92, 13);
            this.lblBillPrefix.TabIndex = 68;
            this.lblBillPrefix.Text = "Empty box filler:";
            // 
            // btSanaF
            // 
            this.btSanaF.AccessibleName = "btSanaF";
            this.btSanaF.BackColor = System.Drawing.SystemColors.Info;
            this.btSanaF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSanaF.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btSanaF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSanaF.Location = new System.Drawing.Point(20, 24);
            this.btSanaF.Name = "btSanaF";
            this.btSanaF.Size = new System.Drawing.Size(103, 23);
            this.btSanaF.TabIndex = 9;
            this.btSanaF.Tag = "Font";
            this.btSanaF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSanaF.UseVisualStyleBackColor = false;
            this.btSanaF.Click += new System.EventHandler(this.btSanaF_Click);
            // 
            // lblNum
            // 
            this.lblNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(129, 113);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(55, 13);
            this.lblNum.TabIndex = 68;
            this.lblNum.Text = "Amount in:";
            // 
            // lblSanaF
            // 
            this.lblSanaF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSanaF.AutoSize = true;
            this.lblSanaF.Location = new System.Drawing.Point(129, 29);
            this.lblSanaF.Name = "lblSanaF";
            this.lblSanaF.Size = new System.Drawing.Size(100, 13);
            this.lblSanaF.TabIndex = 68;
            this.lblSanaF.Text = "Year font:";
            // 
            // btPriceF
            // 
            this.btPriceF.AccessibleName = "btPriceF";
            this.btPriceF.BackColor = System.Drawing.SystemColors.Info;
            this.btPriceF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPriceF.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btPriceF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPriceF.Location = new System.Drawing.Point(20, 80);
            this.btPriceF.Name = "btPriceF";
            this.btPriceF.Size = new System.Drawing.Size(103, 23);
            this.btPriceF.TabIndex = 11;
            this.btPriceF.Tag = "Font";
            this.btPriceF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPriceF.UseVisualStyleBackColor = false;
            this.btPriceF.Click += new System.EventHandler(this.btPriceF_Click);
            // 
            // lblPriceF
            // 
            this.lblPriceF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceF.AutoSize = true;
            this.lblPriceF.Location = new System.Drawing.Point(129, 85);
            this.lblPriceF.Name = "lblPriceF";
            this.lblPriceF.Size = new System.Drawing.Size(64, 13);
            this.lblPriceF.TabIndex = 66;
            this.lblPriceF.Text = "Text font:";
            // 
            // btDetailF
            // 
            this.btDetailF.AccessibleName = "btDetailF";
            this.btDetailF.BackColor = System.Drawing.SystemColors.Info;
            this.btDetailF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetailF.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btDetailF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDetailF.Location = new System.Drawing.Point(20, 52);
            this.btDetailF.Name = "btDetailF";
            this.btDetailF.Size = new System.Drawing.Size(103, 23);
            this.btDetailF.TabIndex = 10;
            this.btDetailF.Tag = "Font";
            this.btDetailF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetailF.UseVisualStyleBackColor = false;
            this.btDetailF.Click += new System.EventHandler(this.BtLblF_Click);
            // 
            // lblDetailF
            // 
            this.lblDetailF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetailF.AutoSize = true;
            this.lblDetailF.Location = new System.Drawing.Point(129, 57);
            this.lblDetailF.Name = "lblDetailF";
            this.lblDetailF.Size = new System.Drawing.Size(61, 13);
            this.lblDetailF.TabIndex = 64;
            this.lblDetailF.Text = "Digits font:";
            // 
            // PicturePrint
            // 
            this.PicturePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PicturePrint.Image = global::TalveBex.Properties.Resources.Sayyad;
            this.PicturePrint.Location = new System.Drawing.Point(6, 145);
            this.PicturePrint.Name = "PicturePrint";
            this.PicturePrint.Size = new System.Drawing.Size(756, 378);
            this.PicturePrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicturePrint.TabIndex = 63;
            this.PicturePrint.TabStop = false;
            // 
            // ckRecieveEmpty
            // 
            this.ckRecieveEmpty.AccessibleName = "ckRecieveEmpty";
            this.ckRecieveEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckRecieveEmpty.AutoSize = true;
            this.ckRecieveEmpty.Checked = true;
            this.ckRecieveEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckRecieveEmpty.Location = new System.Drawing.Point(270, 84);
            this.ckRecieveEmpty.Name = "ckRecieveEmpty";
            this.ckRecieveEmpty.Size = new System.Drawing.Size(189, 17);
            this.ckRecieveEmpty.TabIndex = 7;
            this.ckRecieveEmpty.Text = "Print dash in empty money box";
            this.ckRecieveEmpty.UseVisualStyleBackColor = true;
            this.ckRecieveEmpty.CheckedChanged += new System.EventHandler(this.btClose_Click);
            this.ckRecieveEmpty.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // ckAddVajh
            // 
            this.ckAddVajh.AccessibleName = "ckAddVajh";
            this.ckAddVajh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAddVajh.AutoSize = true;
            this.ckAddVajh.Checked = true;
            this.ckAddVajh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAddVajh.Location = new System.Drawing.Point(252, 112);
            this.ckAddVajh.Name = "ckAddVajh";
            this.ckAddVajh.Size = new System.Drawing.Size(207, 17);
            this.ckAddVajh.TabIndex = 8;
            this.ckAddVajh.Text = "Add words around amount and payee";
            this.ckAddVajh.UseVisualStyleBackColor = true;
            this.ckAddVajh.CheckedChanged += new System.EventHandler(this.btClose_Click);
            this.ckAddVajh.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // ckSana
            // 
            this.ckSana.AccessibleName = "ckSana";
            this.ckSana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckSana.AutoSize = true;
            this.ckSana.Checked = true;
            this.ckSana.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSana.Location = new System.Drawing.Point(390, 28);
            this.ckSana.Name = "ckSana";
            this.ckSana.Size = new System.Drawing.Size(69, 17);
            this.ckSana.TabIndex = 5;
            this.ckSana.Text = "Print date";
            this.ckSana.UseVisualStyleBackColor = true;
            this.ckSana.CheckedChanged += new System.EventHandler(this.btClose_Click);
            this.ckSana.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.AccessibleName = "txtPrice";
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.Format = "#,##0";
            this.txtPrice.HasDecimal = false;
            this.txtPrice.Location = new System.Drawing.Point(481, 54);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(193, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.Text = "0";
            this.txtPrice.TextChanged += new System.EventHandler(this.ckBoxSana_CheckedChanged);
            this.txtPrice.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(680, 57);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(80, 13);
            this.lblPrice.TabIndex = 60;
            this.lblPrice.Text = "Amount:";
            // 
            // txtEmptyMoney
            // 
            this.txtEmptyMoney.AccessibleName = "txtEmptyMoney";
            this.txtEmptyMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmptyMoney.Location = new System.Drawing.Point(481, 82);
            this.txtEmptyMoney.Name = "txtEmptyMoney";
            this.txtEmptyMoney.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmptyMoney.Size = new System.Drawing.Size(193, 21);
            this.txtEmptyMoney.TabIndex = 3;
            this.txtEmptyMoney.TextChanged += new System.EventHandler(this.ckBoxSana_CheckedChanged);
            this.txtEmptyMoney.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // txtDetail
            // 
            this.txtDetail.AccessibleName = "txtDetail";
            this.txtDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetail.Location = new System.Drawing.Point(481, 110);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDetail.Size = new System.Drawing.Size(193, 21);
            this.txtDetail.TabIndex = 4;
            this.txtDetail.TextChanged += new System.EventHandler(this.ckBoxSana_CheckedChanged);
            this.txtDetail.Leave += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // lblEmptyMoney
            // 
            this.lblEmptyMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmptyMoney.AutoSize = true;
            this.lblEmptyMoney.Location = new System.Drawing.Point(680, 85);
            this.lblEmptyMoney.Name = "lblEmptyMoney";
            this.lblEmptyMoney.Size = new System.Drawing.Size(86, 13);
            this.lblEmptyMoney.TabIndex = 16;
            this.lblEmptyMoney.Text = "Extra amount:";
            // 
            // lblDetail
            // 
            this.lblDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetail.AutoSize = true;
            this.lblDetail.Location = new System.Drawing.Point(680, 113);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(41, 13);
            this.lblDetail.TabIndex = 15;
            this.lblDetail.Text = "Payee:";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(680, 29);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date:";
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(707, 555);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btPrint
            // 
            this.btPrint.Location = new System.Drawing.Point(626, 555);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(75, 23);
            this.btPrint.TabIndex = 2;
            this.btPrint.Text = "Print";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btDesign_Click);
            // 
            // PrintDialogPrint
            // 
            this.PrintDialogPrint.AllowCurrentPage = true;
            this.PrintDialogPrint.AllowSelection = true;
            this.PrintDialogPrint.AllowSomePages = true;
            this.PrintDialogPrint.ShowHelp = true;
            this.PrintDialogPrint.UseEXDialog = true;
            // 
            // FontDialog1
            // 
            this.FontDialog1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FontDialog1.ShowEffects = false;
            // 
            // btPreview
            // 
            this.btPreview.Location = new System.Drawing.Point(531, 555);
            this.btPreview.Name = "btPreview";
            this.btPreview.Size = new System.Drawing.Size(90, 23);
            this.btPreview.TabIndex = 1;
            this.btPreview.Text = "Preview";
            this.btPreview.UseVisualStyleBackColor = true;
            this.btPreview.Click += new System.EventHandler(this.cb1_CheckedChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(12, 555);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // CheckPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(794, 590);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btPreview);
            this.Controls.Add(this.btPrint);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(810, 628);
            this.Name = "CheckPrintForm";
            this.Text = "Print Check";
            this.Load += new System.EventHandler(this.CheckPrintForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicturePrint)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtEmptyMoney;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Label lblEmptyMoney;
        private System.Windows.Forms.Label lblDetail;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.PictureBox PicturePrint;
        private System.Windows.Forms.CheckBox ckSana;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.PrintDialog PrintDialogPrint;
        private System.Windows.Forms.Button btDetailF;
        private System.Windows.Forms.Label lblDetailF;
        private System.Windows.Forms.FontDialog FontDialog1;
        private System.Windows.Forms.Button btPriceF;
        private System.Windows.Forms.Label lblPriceF;
        private System.Windows.Forms.Button btSanaF;
        private System.Windows.Forms.Label lblSanaF;
        private System.Windows.Forms.ComboBox cbNum;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.CheckBox ckAddVajh;
        private System.Windows.Forms.CheckBox ckRecieveEmpty;
        private System.Windows.Forms.ComboBox cbBillPrefix;
        private System.Windows.Forms.Label lblBillPrefix;
        private System.Windows.Forms.Button btPreview;
        private System.Windows.Forms.Button btnHelp;
        private ValdaLor.EasyDateTime EnterDate;
    }
}
