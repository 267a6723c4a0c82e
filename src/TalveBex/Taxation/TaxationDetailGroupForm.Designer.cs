namespace TalveBex.Taxation
{
    partial class TaxationDetailGroupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxationDetailGroupForm));
            this.buttonX1 = new System.Windows.Forms.Button();
            this.buttonX2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxQ = new ValdaLor.Controls.NumericTextBox();
            this.labelQ = new System.Windows.Forms.Label();
            this.labelP = new System.Windows.Forms.Label();
            this.textBoxP = new ValdaLor.Controls.NumericTextBox();
            this.textBoxR = new ValdaLor.Controls.NumericTextBox();
            this.labelR = new System.Windows.Forms.Label();
            this.textBoxS = new ValdaLor.Controls.NumericTextBox();
            this.labelS = new System.Windows.Forms.Label();
            this.textBoxV = new ValdaLor.Controls.NumericTextBox();
            this.labelV = new System.Windows.Forms.Label();
            this.textBoxU = new ValdaLor.Controls.NumericTextBox();
            this.labelU = new System.Windows.Forms.Label();
            this.textBoxT = new ValdaLor.Controls.NumericTextBox();
            this.labelT = new System.Windows.Forms.Label();
            this.textBoxW = new ValdaLor.Controls.NumericTextBox();
            this.labelW = new System.Windows.Forms.Label();
            this.textBoxX = new ValdaLor.Controls.NumericTextBox();
            this.labelX = new System.Windows.Forms.Label();
            this.textBoxZ = new ValdaLor.Controls.NumericTextBox();
            this.labelZ = new System.Windows.Forms.Label();
            this.textBoxA = new ValdaLor.Controls.NumericTextBox();
            this.labelA = new System.Windows.Forms.Label();
            this.textBoxY = new ValdaLor.Controls.NumericTextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.textBoxF = new ValdaLor.Controls.NumericTextBox();
            this.labelD = new System.Windows.Forms.Label();
            this.textBoxD = new ValdaLor.Controls.NumericTextBox();
            this.labelF = new System.Windows.Forms.Label();
            this.labelE = new System.Windows.Forms.Label();
            this.textBoxE = new ValdaLor.Controls.NumericTextBox();
            this.textBoxC = new ValdaLor.Controls.NumericTextBox();
            this.labelC = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.textBoxB = new ValdaLor.Controls.NumericTextBox();
            this.textBoxG = new ValdaLor.Controls.NumericTextBox();
            this.labelG = new System.Windows.Forms.Label();
            this.textBoxH = new ValdaLor.Controls.NumericTextBox();
            this.labelH = new System.Windows.Forms.Label();
            this.textBoxDes = new System.Windows.Forms.TextBox();
            this.labelDes = new System.Windows.Forms.Label();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.comboBoxMonth = new System.Windows.Forms.ComboBox();
            this.labelYear = new System.Windows.Forms.Label();
            this.cbJobGroup = new ValdaLor.Controls.EasyCompletionComboBox();
            this.labelJobGroup = new System.Windows.Forms.Label();
            this.validator1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelMonth = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new ValdaLor.Controls.EasyListCheckedBox();
            this.cbEmpJob = new System.Windows.Forms.ComboBox();
            this.labelEmpJob = new System.Windows.Forms.Label();
            this.KCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.Location = new System.Drawing.Point(869, 416);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "تایید";
            this.buttonX1.UseVisualStyleBackColor = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(950, 416);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "انصراف";
            this.buttonX2.UseVisualStyleBackColor = true;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxQ);
            this.groupBox1.Controls.Add(this.labelQ);
            this.groupBox1.Controls.Add(this.labelP);
            this.groupBox1.Controls.Add(this.textBoxP);
            this.groupBox1.Controls.Add(this.textBoxR);
            this.groupBox1.Controls.Add(this.labelR);
            this.groupBox1.Controls.Add(this.textBoxS);
            this.groupBox1.Controls.Add(this.labelS);
            this.groupBox1.Controls.Add(this.textBoxV);
            this.groupBox1.Controls.Add(this.labelV);
            this.groupBox1.Controls.Add(this.textBoxU);
            this.groupBox1.Controls.Add(this.labelU);
            this.groupBox1.Controls.Add(this.textBoxT);
            this.groupBox1.Controls.Add(this.labelT);
            this.groupBox1.Controls.Add(this.textBoxW);
            this.groupBox1.Controls.Add(this.labelW);
            this.groupBox1.Controls.Add(this.textBoxX);
            this.groupBox1.Controls.Add(this.labelX);
            this.groupBox1.Controls.Add(this.textBoxZ);
            this.groupBox1.Controls.Add(this.labelZ);
            this.groupBox1.Controls.Add(this.textBoxA);
            this.groupBox1.Controls.Add(this.labelA);
            this.groupBox1.Controls.Add(this.textBoxY);
            this.groupBox1.Controls.Add(this.labelY);
            this.groupBox1.Controls.Add(this.textBoxF);
            this.groupBox1.Controls.Add(this.labelD);
            this.groupBox1.Controls.Add(this.textBoxD);
            this.groupBox1.Controls.Add(this.labelF);
            this.groupBox1.Controls.Add(this.labelE);
            this.groupBox1.Controls.Add(this.textBoxE);
            this.groupBox1.Controls.Add(this.textBoxC);
            this.groupBox1.Controls.Add(this.labelC);
            this.groupBox1.Controls.Add(this.labelB);
            this.groupBox1.Controls.Add(this.textBoxB);
            this.groupBox1.Controls.Add(this.textBoxG);
            this.groupBox1.Controls.Add(this.labelG);
            this.groupBox1.Controls.Add(this.textBoxH);
            this.groupBox1.Controls.Add(this.labelH);
            this.groupBox1.Controls.Add(this.textBoxDes);
            this.groupBox1.Controls.Add(this.labelDes);
            this.groupBox1.Location = new System.Drawing.Point(342, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(683, 398);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مبالغ";
            // 
            // textBoxQ
            // 
            this.textBoxQ.AcceptNegative = false;
            this.textBoxQ.AccessibleName = "هزینه مسکن";
            this.textBoxQ.Format = "#,##0";
            this.textBoxQ.HasDecimal = false;
            this.textBoxQ.Location = new System.Drawing.Point(15, 213);
            this.textBoxQ.MaxLength = 17;
            this.textBoxQ.Name = "textBoxQ";
            this.validator1.SetRequired(this.textBoxQ, true);
            this.textBoxQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxQ.Size = new System.Drawing.Size(100, 21);
            this.textBoxQ.TabIndex = 18;
            this.textBoxQ.Text = "0";
            // 
            // labelQ
            // 
            this.labelQ.AutoSize = true;
            this.labelQ.Location = new System.Drawing.Point(121, 216);
            this.labelQ.Name = "labelQ";
            this.labelQ.Size = new System.Drawing.Size(216, 13);
            this.labelQ.TabIndex = 76;
            this.labelQ.Text = "هزینه مسکن";
            // 
            // labelP
            // 
            this.labelP.AutoSize = true;
            this.labelP.Location = new System.Drawing.Point(121, 243);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(250, 13);
            this.labelP.TabIndex = 77;
            this.labelP.Text = "هزینه خواروبار";
            // 
            // textBoxP
            // 
            this.textBoxP.AcceptNegative = false;
            this.textBoxP.AccessibleName = "هزینه خواروبار";
            this.textBoxP.Format = "#,##0";
            this.textBoxP.HasDecimal = false;
            this.textBoxP.Location = new System.Drawing.Point(15, 240);
            this.textBoxP.MaxLength = 17;
            this.textBoxP.Name = "textBoxP";
            this.validator1.SetRequired(this.textBoxP, true);
            this.textBoxP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxP.Size = new System.Drawing.Size(100, 21);
            this.textBoxP.TabIndex = 19;
            this.textBoxP.Text = "0";
            // 
            // textBoxR
            // 
            this.textBoxR.AcceptNegative = false;
            this.textBoxR.AccessibleName = "پرداختی قبل از کسر مالیات";
            this.textBoxR.Format = "#,##0";
            this.textBoxR.HasDecimal = false;
            this.textBoxR.Location = new System.Drawing.Point(15, 186);
            this.textBoxR.MaxLength = 17;
            this.textBoxR.Name = "textBoxR";
            this.validator1.SetRequired(this.textBoxR, true);
            this.textBoxR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxR.Size = new System.Drawing.Size(100, 21);
            this.textBoxR.TabIndex = 17;
            this.textBoxR.Text = "0";
            // 
            // labelR
            // 
            this.labelR.AutoSize = true;
            this.labelR.Location = new System.Drawing.Point(121, 189);
            this.labelR.Name = "labelR";
            this.labelR.Size = new System.Drawing.Size(189, 13);
            this.labelR.TabIndex = 67;
            this.labelR.Text = "پرداختی قبل از کسر مالیات";
            // 
            // textBoxS
            // 
            this.textBoxS.AcceptNegative = false;
            this.textBoxS.AccessibleName = "معافیت سالیانه";
            this.textBoxS.Format = "#,##0";
            this.textBoxS.HasDecimal = false;
            this.textBoxS.Location = new System.Drawing.Point(15, 159);
            this.textBoxS.MaxLength = 17;
            this.textBoxS.Name = "textBoxS";
            this.validator1.SetRequired(this.textBoxS, true);
            this.textBoxS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxS.Size = new System.Drawing.Size(100, 21);
            this.textBoxS.TabIndex = 16;
            this.textBoxS.Text = "0";
            // 
            // labelS
            // 
            this.labelS.AutoSize = true;
            this.labelS.Location = new System.Drawing.Point(121, 162);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(168, 13);
            this.labelS.TabIndex = 68;
            this.labelS.Text = "معافیت سالیانه";
            // 
            // textBoxV
            // 
            this.textBoxV.AcceptNegative = false;
            this.textBoxV.AccessibleName = "استفاده نکرده مرخصی";
            this.textBoxV.Format = "#,##0";
            this.textBoxV.HasDecimal = false;
            this.textBoxV.Location = new System.Drawing.Point(15, 78);
            this.textBoxV.MaxLength = 17;
            this.textBoxV.Name = "textBoxV";
            this.validator1.SetRequired(this.textBoxV, true);
            this.textBoxV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxV.Size = new System.Drawing.Size(100, 21);
            this.textBoxV.TabIndex = 13;
            this.textBoxV.Text = "0";
            // 
            // labelV
            // 
            this.labelV.AutoSize = true;
            this.labelV.Location = new System.Drawing.Point(121, 81);
            this.labelV.Name = "labelV";
            this.labelV.Size = new System.Drawing.Size(74, 13);
            this.labelV.TabIndex = 69;
            this.labelV.Text = "استفاده نکرده مرخصی";
            // 
            // textBoxU
            // 
            this.textBoxU.AcceptNegative = false;
            this.textBoxU.AccessibleName = "مالیات استفاده نکرده مرخصی";
            this.textBoxU.Format = "#,##0";
            this.textBoxU.HasDecimal = false;
            this.textBoxU.Location = new System.Drawing.Point(15, 105);
            this.textBoxU.MaxLength = 17;
            this.textBoxU.Name = "textBoxU";
            this.validator1.SetRequired(this.textBoxU, true);
            this.textBoxU.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxU.Size = new System.Drawing.Size(100, 21);
            this.textBoxU.TabIndex = 14;
            this.textBoxU.Text = "0";
            // 
            // labelU
            // 
            this.labelU.AutoSize = true;
            this.labelU.Location = new System.Drawing.Point(121, 108);
            this.labelU.Name = "labelU";
            this.labelU.Size = new System.Drawing.Size(74, 13);
            this.labelU.TabIndex = 70;
            this.labelU.Text = "مالیات استفاده نکرده مرخصی";
            // 
            // textBoxT
            // 
            this.textBoxT.AcceptNegative = false;
            this.textBoxT.AccessibleName = "حق بیمه استفاده نکرده مرخصی";
            this.textBoxT.Format = "#,##0";
            this.textBoxT.HasDecimal = false;
            this.textBoxT.Location = new System.Drawing.Point(15, 132);
            this.textBoxT.MaxLength = 17;
            this.textBoxT.Name = "textBoxT";
            this.validator1.SetRequired(this.textBoxT, true);
            this.textBoxT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxT.Size = new System.Drawing.Size(100, 21);
            this.textBoxT.TabIndex = 15;
            this.textBoxT.Text = "0";
            // 
            // labelT
            // 
            this.labelT.AutoSize = true;
            this.labelT.Location = new System.Drawing.Point(121, 135);
            this.labelT.Name = "labelT";
            this.labelT.Size = new System.Drawing.Size(63, 13);
            this.labelT.TabIndex = 71;
            this.labelT.Text = "حق بیمه استفاده نکرده مرخصی";
            // 
            // textBoxW
            // 
            this.textBoxW.AcceptNegative = false;
            this.textBoxW.AccessibleName = "تعدیل شغل";
            this.textBoxW.Format = "#,##0";
            this.textBoxW.HasDecimal = false;
            this.textBoxW.Location = new System.Drawing.Point(15, 51);
            this.textBoxW.MaxLength = 17;
            this.textBoxW.Name = "textBoxW";
            this.validator1.SetRequired(this.textBoxW, true);
            this.textBoxW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxW.Size = new System.Drawing.Size(100, 21);
            this.textBoxW.TabIndex = 12;
            this.textBoxW.Text = "0";
            // 
            // labelW
            // 
            this.labelW.AutoSize = true;
            this.labelW.Location = new System.Drawing.Point(121, 54);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(71, 13);
            this.labelW.TabIndex = 72;
            this.labelW.Text = "تعدیل شغل";
            // 
            // textBoxX
            // 
            this.textBoxX.AcceptNegative = false;
            this.textBoxX.AccessibleName = "اضافه کار";
            this.textBoxX.Format = "#,##0";
            this.textBoxX.HasDecimal = false;
            this.textBoxX.Location = new System.Drawing.Point(15, 24);
            this.textBoxX.MaxLength = 17;
            this.textBoxX.Name = "textBoxX";
            this.validator1.SetRequired(this.textBoxX, true);
            this.textBoxX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxX.Size = new System.Drawing.Size(100, 21);
            this.textBoxX.TabIndex = 11;
            this.textBoxX.Text = "0";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(121, 27);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(77, 13);
            this.labelX.TabIndex = 73;
            this.labelX.Text = "اضافه کار";
            // 
            // textBoxZ
            // 
            this.textBoxZ.AcceptNegative = false;
            this.textBoxZ.AccessibleName = "جمع کل کسورات";
            this.textBoxZ.Format = "#,##0";
            this.textBoxZ.HasDecimal = false;
            this.textBoxZ.Location = new System.Drawing.Point(376, 240);
            this.textBoxZ.MaxLength = 17;
            this.textBoxZ.Name = "textBoxZ";
            this.validator1.SetRequired(this.textBoxZ, true);
            this.textBoxZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxZ.Size = new System.Drawing.Size(100, 21);
            this.textBoxZ.TabIndex = 9;
            this.textBoxZ.Text = "0";
            // 
            // labelZ
            // 
            this.labelZ.AutoSize = true;
            this.labelZ.Location = new System.Drawing.Point(482, 243);
            this.labelZ.Name = "labelZ";
            this.labelZ.Size = new System.Drawing.Size(80, 13);
            this.labelZ.TabIndex = 58;
            this.labelZ.Text = "جمع کل کسورات";
            // 
            // textBoxA
            // 
            this.textBoxA.AcceptNegative = false;
            this.textBoxA.AccessibleName = "تعدیل شغل";
            this.textBoxA.Format = "#,##0";
            this.textBoxA.HasDecimal = false;
            this.textBoxA.Location = new System.Drawing.Point(376, 213);
            this.textBoxA.MaxLength = 17;
            this.textBoxA.Name = "textBoxA";
            this.validator1.SetRequired(this.textBoxA, true);
            this.textBoxA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxA.Size = new System.Drawing.Size(100, 21);
            this.textBoxA.TabIndex = 8;
            this.textBoxA.Text = "0";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Location = new System.Drawing.Point(482, 216);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(35, 13);
            this.labelA.TabIndex = 59;
            this.labelA.Text = "تعدیل شغل";
            // 
            // textBoxY
            // 
            this.textBoxY.AcceptNegative = false;
            this.textBoxY.AccessibleName = "بیمه خدمات درمانی";
            this.textBoxY.Format = "#,##0";
            this.textBoxY.HasDecimal = false;
            this.textBoxY.Location = new System.Drawing.Point(376, 267);
            this.textBoxY.MaxLength = 17;
            this.textBoxY.Name = "textBoxY";
            this.validator1.SetRequired(this.textBoxY, true);
            this.textBoxY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxY.Size = new System.Drawing.Size(100, 21);
            this.textBoxY.TabIndex = 10;
            this.textBoxY.Text = "0";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(482, 270);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(92, 13);
            this.labelY.TabIndex = 57;
            this.labelY.Text = "بیمه خدمات درمانی";
            // 
            // textBoxF
            // 
            this.textBoxF.AcceptNegative = false;
            this.textBoxF.AccessibleName = "مالیات متعلقه";
            this.textBoxF.Format = "#,##0";
            this.textBoxF.HasDecimal = false;
            this.textBoxF.Location = new System.Drawing.Point(376, 78);
            this.textBoxF.MaxLength = 17;
            this.textBoxF.Name = "textBoxF";
            this.validator1.SetRequired(this.textBoxF, true);
            this.textBoxF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxF.Size = new System.Drawing.Size(100, 21);
            this.textBoxF.TabIndex = 3;
            this.textBoxF.Text = "0";
            // 
            // labelD
            // 
            this.labelD.AutoSize = true;
            this.labelD.Location = new System.Drawing.Point(482, 135);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(62, 13);
            this.labelD.TabIndex = 52;
            this.labelD.Text = "معافیت عائله مندی";
            // 
            // textBoxD
            // 
            this.textBoxD.AcceptNegative = false;
            this.textBoxD.AccessibleName = "معافیت عائله مندی";
            this.textBoxD.Format = "#,##0";
            this.textBoxD.HasDecimal = false;
            this.textBoxD.Location = new System.Drawing.Point(376, 132);
            this.textBoxD.MaxLength = 17;
            this.textBoxD.Name = "textBoxD";
            this.validator1.SetRequired(this.textBoxD, true);
            this.textBoxD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxD.Size = new System.Drawing.Size(100, 21);
            this.textBoxD.TabIndex = 5;
            this.textBoxD.Text = "0";
            // 
            // labelF
            // 
            this.labelF.AutoSize = true;
            this.labelF.Location = new System.Drawing.Point(482, 81);
            this.labelF.Name = "labelF";
            this.labelF.Size = new System.Drawing.Size(199, 13);
            this.labelF.TabIndex = 53;
            this.labelF.Text = "مالیات متعلقه";
            // 
            // labelE
            // 
            this.labelE.AutoSize = true;
            this.labelE.Location = new System.Drawing.Point(482, 108);
            this.labelE.Name = "labelE";
            this.labelE.Size = new System.Drawing.Size(109, 13);
            this.labelE.TabIndex = 54;
            this.labelE.Text = "معافیت متاهل";
            // 
            // textBoxE
            // 
            this.textBoxE.AcceptNegative = false;
            this.textBoxE.AccessibleName = "معافیت متاهل";
            this.textBoxE.Format = "#,##0";
            this.textBoxE.HasDecimal = false;
            this.textBoxE.Location = new System.Drawing.Point(376, 105);
            this.textBoxE.MaxLength = 17;
            this.textBoxE.Name = "textBoxE";
            this.validator1.SetRequired(this.textBoxE, true);
            this.textBoxE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxE.Size = new System.Drawing.Size(100, 21);
            this.textBoxE.TabIndex = 4;
            this.textBoxE.Text = "0";
            // 
            // textBoxC
            // 
            this.textBoxC.AcceptNegative = false;
            this.textBoxC.AccessibleName = "جمع شب کاری";
            this.textBoxC.Format = "#,##0";
            this.textBoxC.HasDecimal = false;
            this.textBoxC.Location = new System.Drawing.Point(376, 159);
            this.textBoxC.MaxLength = 17;
            this.textBoxC.Name = "textBoxC";
            this.validator1.SetRequired(this.textBoxC, true);
            this.textBoxC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxC.Size = new System.Drawing.Size(100, 21);
            this.textBoxC.TabIndex = 6;
            this.textBoxC.Text = "0";
            // 
            // labelC
            // 
            this.labelC.AutoSize = true;
            this.labelC.Location = new System.Drawing.Point(482, 162);
            this.labelC.Name = "labelC";
            this.labelC.Size = new System.Drawing.Size(62, 13);
            this.labelC.TabIndex = 55;
            this.labelC.Text = "جمع شب کاری";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Location = new System.Drawing.Point(482, 189);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(150, 13);
            this.labelB.TabIndex = 56;
            this.labelB.Text = "جمع کسورات قبل از مالیات";
            // 
            // textBoxB
            // 
            this.textBoxB.AcceptNegative = false;
            this.textBoxB.AccessibleName = "جمع کسورات قبل از مالیات";
            this.textBoxB.Format = "#,##0";
            this.textBoxB.HasDecimal = false;
            this.textBoxB.Location = new System.Drawing.Point(376, 186);
            this.textBoxB.MaxLength = 17;
            this.textBoxB.Name = "textBoxB";
            this.validator1.SetRequired(this.textBoxB, true);
            this.textBoxB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxB.Size = new System.Drawing.Size(100, 21);
            this.textBoxB.TabIndex = 7;
            this.textBoxB.Text = "0";
            // 
            // textBoxG
            // 
            this.textBoxG.AcceptNegative = false;
            this.textBoxG.AccessibleName = "معافیت مالیات حقوق";
            this.textBoxG.Format = "#,##0";
            this.textBoxG.HasDecimal = false;
            this.textBoxG.Location = new System.Drawing.Point(376, 51);
            this.textBoxG.MaxLength = 17;
            this.textBoxG.Name = "textBoxG";
            this.validator1.SetRequired(this.textBoxG, true);
            this.textBoxG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxG.Size = new System.Drawing.Size(100, 21);
            this.textBoxG.TabIndex = 2;
            this.textBoxG.Text = "0";
            // 
            // labelG
            // 
            this.labelG.AutoSize = true;
            this.labelG.Location = new System.Drawing.Point(482, 54);
            this.labelG.Name = "labelG";
            this.labelG.Size = new System.Drawing.Size(142, 13);
            this.labelG.TabIndex = 36;
            this.labelG.Text = "معافیت مالیات حقوق";
            // 
            // textBoxH
            // 
            this.textBoxH.AcceptNegative = false;
            this.textBoxH.AccessibleName = "حق بیمه";
            this.textBoxH.Format = "#,##0";
            this.textBoxH.HasDecimal = false;
            this.textBoxH.Location = new System.Drawing.Point(376, 24);
            this.textBoxH.MaxLength = 17;
            this.textBoxH.Name = "textBoxH";
            this.validator1.SetRequired(this.textBoxH, true);
            this.textBoxH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxH.Size = new System.Drawing.Size(100, 21);
            this.textBoxH.TabIndex = 1;
            this.textBoxH.Text = "0";
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Location = new System.Drawing.Point(482, 27);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(180, 13);
            this.labelH.TabIndex = 34;
            this.labelH.Text = "حق بیمه";
            // 
            // textBoxDes
            // 
            this.textBoxDes.AccessibleName = "توضیحات";
            this.textBoxDes.Location = new System.Drawing.Point(15, 294);
            this.textBoxDes.Multiline = true;
            this.textBoxDes.Name = "textBoxDes";
            this.textBoxDes.Size = new System.Drawing.Size(461, 83);
            this.textBoxDes.TabIndex = 20;
            // 
            // labelDes
            // 
            this.labelDes.AutoSize = true;
            this.labelDes.Location = new System.Drawing.Point(482, 297);
            this.labelDes.Name = "labelDes";
            this.labelDes.Size = new System.Drawing.Size(51, 13);
            this.labelDes.TabIndex = 32;
            this.labelDes.Text = "توضیحات";
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.AccessibleName = "سال";
            this.comboBoxYear.DropDownHeight = 200;
            this.comboBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.IntegralHeight = false;
            this.comboBoxYear.Location = new System.Drawing.Point(145, 51);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(82, 21);
            this.comboBoxYear.TabIndex = 1;
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.AccessibleName = "ماه";
            this.comboBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth.FormattingEnabled = true;
            this.comboBoxMonth.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.comboBoxMonth.Location = new System.Drawing.Point(17, 51);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Size = new System.Drawing.Size(82, 21);
            this.comboBoxMonth.TabIndex = 2;
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(233, 54);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(32, 13);
            this.labelYear.TabIndex = 15;
            this.labelYear.Text = "سال";
            // 
            // cbJobGroup
            // 
            this.cbJobGroup.AccessibleName = "گروه شغل";
            this.cbJobGroup.DropDownWidth = 250;
            this.cbJobGroup.FormattingEnabled = true;
            this.cbJobGroup.HighlightMatches = false;
            this.cbJobGroup.Location = new System.Drawing.Point(17, 24);
            this.cbJobGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbJobGroup.Name = "comboBoxJQ";
            this.validator1.SetRequired(this.cbJobGroup, true);
            this.cbJobGroup.Size = new System.Drawing.Size(210, 21);
            this.cbJobGroup.TabIndex = 0;
            // 
            // labelJobGroup
            // 
            this.labelJobGroup.AutoSize = true;
            this.labelJobGroup.Location = new System.Drawing.Point(233, 27);
            this.labelJobGroup.Name = "labelJobGroup";
            this.labelJobGroup.Size = new System.Drawing.Size(58, 13);
            this.labelJobGroup.TabIndex = 10;
            this.labelJobGroup.Text = "گروه شغل";
            // 
            // validator1
            // 
            this.validator1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbJobGroup);
            this.groupBox2.Controls.Add(this.labelJobGroup);
            this.groupBox2.Controls.Add(this.labelMonth);
            this.groupBox2.Controls.Add(this.labelYear);
            this.groupBox2.Controls.Add(this.comboBoxMonth);
            this.groupBox2.Controls.Add(this.comboBoxYear);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 90);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "دوره";
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new System.Drawing.Point(105, 54);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(25, 13);
            this.labelMonth.TabIndex = 15;
            this.labelMonth.Text = "ماه";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkedListBox1);
            this.groupBox3.Controls.Add(this.cbEmpJob);
            this.groupBox3.Controls.Add(this.labelEmpJob);
            this.groupBox3.Location = new System.Drawing.Point(12, 108);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 302);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "کارمندان";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.Location = new System.Drawing.Point(6, 55);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox1.Size = new System.Drawing.Size(304, 241);
            this.checkedListBox1.TabIndex = 29;
            // 
            // cbEmpJob
            // 
            this.cbEmpJob.AccessibleName = "شغل";
            this.cbEmpJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpJob.FormattingEnabled = true;
            this.cbEmpJob.Location = new System.Drawing.Point(63, 28);
            this.cbEmpJob.Name = "cbEmpJob";
            this.cbEmpJob.Size = new System.Drawing.Size(164, 21);
            this.cbEmpJob.TabIndex = 0;
            this.cbEmpJob.SelectedIndexChanged += new System.EventHandler(this.comboBoxDofJob_SelectedIndexChanged);
            // 
            // labelEmpJob
            // 
            this.labelEmpJob.AutoSize = true;
            this.labelEmpJob.Location = new System.Drawing.Point(233, 31);
            this.labelEmpJob.Name = "labelEmpJob";
            this.labelEmpJob.Size = new System.Drawing.Size(71, 13);
            this.labelEmpJob.TabIndex = 28;
            this.labelEmpJob.Text = "شغل";
            // 
            // KCheckBox
            // 
            this.KCheckBox.AutoSize = true;
            this.KCheckBox.Location = new System.Drawing.Point(12, 420);
            this.KCheckBox.Name = "KCheckBox";
            this.KCheckBox.Size = new System.Drawing.Size(141, 17);
            this.KCheckBox.TabIndex = 3;
            this.KCheckBox.Text = "محاسبه از روی حکم";
            this.KCheckBox.UseVisualStyleBackColor = true;
            this.KCheckBox.CheckedChanged += new System.EventHandler(this.KCheckBox_CheckedChanged);
            // 
            // TaxationDetailGroupForm
            // 
            this.AcceptButton = this.buttonX1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(1037, 451);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.KCheckBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaxationDetailGroupForm";
            this.Text = "تعلیل بیمه و مالیات گروهی";
            this.Load += new System.EventHandler(this.HolidayPayForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validator1;
        private System.Windows.Forms.Button buttonX1;
        private System.Windows.Forms.Button buttonX2;
        private ValdaLor.Controls.EasyCompletionComboBox cbJobGroup;
        private System.Windows.Forms.Label labelJobGroup;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.ComboBox comboBoxMonth;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.TextBox textBoxDes;
        private System.Windows.Forms.Label labelDes;
        private System.Windows.Forms.GroupBox groupBox3;
        private ValdaLor.Controls.EasyListCheckedBox checkedListBox1;
        private System.Windows.Forms.ComboBox cbEmpJob;
        private System.Windows.Forms.Label labelEmpJob;
        private System.Windows.Forms.CheckBox KCheckBox;
        private ValdaLor.Controls.NumericTextBox textBoxH;
        private System.Windows.Forms.Label labelH;
        private ValdaLor.Controls.NumericTextBox textBoxG;
        private System.Windows.Forms.Label labelG;
        private ValdaLor.Controls.NumericTextBox textBoxZ;
        private System.Windows.Forms.Label labelZ;
        private ValdaLor.Controls.NumericTextBox textBoxA;
        private System.Windows.Forms.Label labelA;
        private ValdaLor.Controls.NumericTextBox textBoxY;
        private System.Windows.Forms.Label labelY;
        private ValdaLor.Controls.NumericTextBox textBoxF;
        private System.Windows.Forms.Label labelD;
        private ValdaLor.Controls.NumericTextBox textBoxD;
        private System.Windows.Forms.Label labelF;
        private System.Windows.Forms.Label labelE;
        private ValdaLor.Controls.NumericTextBox textBoxE;
        private ValdaLor.Controls.NumericTextBox textBoxC;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label labelB;
        private ValdaLor.Controls.NumericTextBox textBoxB;
        private ValdaLor.Controls.NumericTextBox textBoxR;
        private System.Windows.Forms.Label labelR;
        private ValdaLor.Controls.NumericTextBox textBoxS;
        private System.Windows.Forms.Label labelS;
        private ValdaLor.Controls.NumericTextBox textBoxV;
        private System.Windows.Forms.Label labelV;
        private ValdaLor.Controls.NumericTextBox textBoxU;
        private System.Windows.Forms.Label labelU;
        private ValdaLor.Controls.NumericTextBox textBoxT;
        private System.Windows.Forms.Label labelT;
        private ValdaLor.Controls.NumericTextBox textBoxW;
        private System.Windows.Forms.Label labelW;
        private ValdaLor.Controls.NumericTextBox textBoxX;
        private System.Windows.Forms.Label labelX;
        private ValdaLor.Controls.NumericTextBox textBoxQ;
        private System.Windows.Forms.Label labelQ;
        private System.Windows.Forms.Label labelP;
        private ValdaLor.Controls.NumericTextBox textBoxP;
    }
}
