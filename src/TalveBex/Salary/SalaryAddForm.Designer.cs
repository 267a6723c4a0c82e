namespace TalveBex.Salary
{
    public partial class SalaryAddForm : ValdaLor.Forms.LocalSoftForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryAddForm));
            this.ValidatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.ddlSection = new ValdaLor.Controls.EasyCompletionComboBox();
            this.ntb0_200 = new ValdaLor.Controls.NumericTextBox();
            this.ntb_200_750 = new ValdaLor.Controls.NumericTextBox();
            this.ntb_750_1750 = new ValdaLor.Controls.NumericTextBox();
            this.tbAG = new System.Windows.Forms.TextBox();
            this.tbAE = new System.Windows.Forms.TextBox();
            this.tbAS = new System.Windows.Forms.TextBox();
            this.tbAA = new System.Windows.Forms.TextBox();
            this.ntb_1750_2000 = new ValdaLor.Controls.NumericTextBox();
            this.ntb_2000_2250 = new ValdaLor.Controls.NumericTextBox();
            this.tb100 = new System.Windows.Forms.TextBox();
            this.ntb_2250_3000 = new ValdaLor.Controls.NumericTextBox();
            this.cmbSection = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblSection = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSalary = new System.Windows.Forms.GroupBox();
            this.ckbotherInvolvedInSectionAOnly = new System.Windows.Forms.CheckBox();
            this.ckbotherInvolvedInSectionB = new System.Windows.Forms.CheckBox();
            this.ckbotherInvolvedInSectionC = new System.Windows.Forms.CheckBox();
            this.ckbotherInvolvedInSectionCandB = new System.Windows.Forms.CheckBox();
            this.ctrAmountAvailableInA = new ValdaLor.Controls.CurrencyLabel();
            this.ctrAmountAvailableInC = new ValdaLor.Controls.CurrencyLabel();
            this.ctrAmountAvailableInB = new ValdaLor.Controls.CurrencyLabel();
            this.btnResent = new System.Windows.Forms.Button();
            this.ctrAmountAvailableInAbove3000 = new ValdaLor.Controls.CurrencyLabel();
            this.ctrAmountAvailableInAbove200 = new ValdaLor.Controls.CurrencyLabel();
            this.lblAmountAvailableInAbove3000 = new System.Windows.Forms.Label();
            this.lblAmountAvailableInAbove200 = new System.Windows.Forms.Label();
            this.lblAmountAvailableInC = new System.Windows.Forms.Label();
            this.lblAmountAvailableInA = new System.Windows.Forms.Label();
            this.ddlEmployeeSubscriptionsInAbove3000 = new System.Windows.Forms.ComboBox();
            this.ckbEmployeeReceiveHalfHisDues = new System.Windows.Forms.CheckBox();
            this.ddlEmployeeSubscriptionsInAbove200 = new System.Windows.Forms.ComboBox();
            this.lblEmpolyeeSubscriptionInAbove200 = new System.Windows.Forms.Label();
            this.label2012 = new System.Windows.Forms.Label();
            this.lblEmpolyeeSubscriptionInAbove3000 = new System.Windows.Forms.Label();
            this.lblOtherInvolvedInSectionAOnly = new System.Windows.Forms.Label();
            this.lblEmployeeSubscriptionInSectionB = new System.Windows.Forms.Label();
            this.lblOtherInvolvedInSectionCandB = new System.Windows.Forms.Label();
            this.ntbAbove01750_2000 = new System.Windows.Forms.TextBox();
            this.txtValueDues = new System.Windows.Forms.TextBox();
            this.lblNumberOwnerChildrenAndWidow = new System.Windows.Forms.Label();
            this.lbvalueTaken = new System.Windows.Forms.Label();
            this.ntbTotalAmount = new System.Windows.Forms.TextBox();
            this.label2000_2250 = new System.Windows.Forms.Label();
            this.ntbAbove3000 = new System.Windows.Forms.TextBox();
            this.lbvalueTakenB = new System.Windows.Forms.Label();
            this.lblCalculationsFromSectionType = new System.Windows.Forms.Label();
            this.ntbAbove200 = new System.Windows.Forms.TextBox();
            this.lblPayment = new System.Windows.Forms.Label();
            this.label2250_3000 = new System.Windows.Forms.Label();
            this.lblEmployeeTypeSalary = new System.Windows.Forms.Label();
            this.label0_200 = new System.Windows.Forms.Label();
            this.label200_750 = new System.Windows.Forms.Label();
            this.label750_1750 = new System.Windows.Forms.Label();
            this.label1750_2000 = new System.Windows.Forms.Label();
            this.grpDetailsLeft = new System.Windows.Forms.GroupBox();
            this.lvDetailsLeft = new System.Windows.Forms.ListView();
            this.colDetailsLeftTitle = new System.Windows.Forms.ColumnHeader();
            this.colDetailsLeftValue = new System.Windows.Forms.ColumnHeader();
            this.grpDetailsRight = new System.Windows.Forms.GroupBox();
            this.lvDetailsRight = new System.Windows.Forms.ListView();
            this.colDetailsRightTitle = new System.Windows.Forms.ColumnHeader();
            this.colDetailsRightValue = new System.Windows.Forms.ColumnHeader();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.ckbTakeTwentyPer = new System.Windows.Forms.CheckBox();
            this.lblTwentyPerAmount = new System.Windows.Forms.Label();
            this.HelpProvider = new System.Windows.Forms.ToolTip(this.components);
            this.grpSalary.SuspendLayout();
            this.grpDetailsLeft.SuspendLayout();
            this.grpDetailsRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // ValidatorExtender
            // 
            this.ValidatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorExtender_ValidatePro);
            // 
            // ddlSection
            // 
            this.ddlSection.AccessibleName = "02015";
            this.ddlSection.FormattingEnabled = true;
            this.ddlSection.HighlightMatches = false;
            this.ddlSection.Location = new System.Drawing.Point(442, 52);
            this.ddlSection.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ddlSection.Name = "ddlSection";
            this.ValidatorExtender.SetRequired(this.ddlSection, true);
            this.ddlSection.Size = new System.Drawing.Size(149, 21);
            this.ddlSection.TabIndex = 1;
            this.ddlSection.SelectedIndexChanged += new System.EventHandler(this.ddlSectionType_SelectedIndexChanged);
            // 
            // ntb0_200
            // 
            this.ntb0_200.AcceptNegative = false;
            this.ntb0_200.AccessibleName = "00276";
            this.ntb0_200.Format = "9,999,999,999";
            this.ntb0_200.HasDecimal = false;
            this.ntb0_200.Location = new System.Drawing.Point(76, 79);
            this.ntb0_200.MaxLength = 17;
            this.ntb0_200.Name = "ntb0_200";
            this.ValidatorExtender.SetRequired(this.ntb0_200, true);
            this.ntb0_200.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntb0_200.Size = new System.Drawing.Size(184, 21);
            this.ntb0_200.TabIndex = 17;
            this.ntb0_200.Text = "0";
            // 
            // ntb_200_750
            // 
            this.ntb_200_750.AcceptNegative = false;
            this.ntb_200_750.AccessibleName = "00277";
            this.ntb_200_750.Format = "9,999,999,999";
            this.ntb_200_750.HasDecimal = false;
            this.ntb_200_750.Location = new System.Drawing.Point(536, 214);
            this.ntb_200_750.MaxLength = 17;
            this.ntb_200_750.Name = "ntb_200_750";
            this.ValidatorExtender.SetRequired(this.ntb_200_750, true);
            this.ntb_200_750.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntb_200_750.Size = new System.Drawing.Size(55, 21);
            this.ntb_200_750.TabIndex = 9;
            this.ntb_200_750.Text = "0";
            // 
            // ntb_750_1750
            // 
            this.ntb_750_1750.AcceptNegative = false;
            this.ntb_750_1750.AccessibleName = "00278";
            this.ntb_750_1750.Format = "9,999,999,999";
            this.ntb_750_1750.HasDecimal = false;
            this.ntb_750_1750.Location = new System.Drawing.Point(536, 187);
            this.ntb_750_1750.MaxLength = 17;
            this.ntb_750_1750.Name = "ntb_750_1750";
            this.ValidatorExtender.SetRequired(this.ntb_750_1750, true);
            this.ntb_750_1750.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntb_750_1750.Size = new System.Drawing.Size(55, 21);
            this.ntb_750_1750.TabIndex = 7;
            this.ntb_750_1750.Text = "0";
            // 
            // tbAG
            // 
            this.tbAG.AccessibleName = "00279";
            this.tbAG.Location = new System.Drawing.Point(536, 79);
            this.tbAG.Name = "tbAG";
            this.ValidatorExtender.SetRequired(this.tbAG, true);
            this.tbAG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbAG.Size = new System.Drawing.Size(55, 21);
            this.tbAG.TabIndex = 2;
            this.tbAG.Text = "0";
            this.tbAG.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // tbAE
            // 
            this.tbAE.AccessibleName = "00280";
            this.tbAE.Location = new System.Drawing.Point(536, 106);
            this.tbAE.Name = "tbAE";
            this.ValidatorExtender.SetRequired(this.tbAE, true);
            this.tbAE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbAE.Size = new System.Drawing.Size(55, 21);
            this.tbAE.TabIndex = 4;
            this.tbAE.Text = "0";
            this.tbAE.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // tbAS
            // 
            this.tbAS.AccessibleName = "00281";
            this.tbAS.Location = new System.Drawing.Point(536, 133);
            this.tbAS.Name = "tbAS";
            this.ValidatorExtender.SetRequired(this.tbAS, true);
            this.tbAS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbAS.Size = new System.Drawing.Size(55, 21);
            this.tbAS.TabIndex = 5;
            this.tbAS.Text = "0";
            this.tbAS.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // tbAA
            // 
            this.tbAA.AccessibleName = "00282";
            this.tbAA.Location = new System.Drawing.Point(536, 160);
            this.tbAA.Name = "tbAA";
            this.ValidatorExtender.SetRequired(this.tbAA, true);
            this.tbAA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbAA.Size = new System.Drawing.Size(55, 21);
            this.tbAA.TabIndex = 6;
            this.tbAA.Text = "0";
            this.tbAA.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // ntb_1750_2000
            // 
            this.ntb_1750_2000.AcceptNegative = false;
            this.ntb_1750_2000.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_1750_2000.Enabled = false;
            this.ntb_1750_2000.Format = "9,999,999,999";
            this.ntb_1750_2000.HasDecimal = false;
            this.ntb_1750_2000.Location = new System.Drawing.Point(212, 498);
            this.ntb_1750_2000.MaxLength = 17;
            this.ntb_1750_2000.Name = "ntb_1750_2000";
            this.ValidatorExtender.SetRequired(this.ntb_1750_2000, true);
            this.ntb_1750_2000.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntb_1750_2000.Size = new System.Drawing.Size(55, 21);
            this.ntb_1750_2000.TabIndex = 4;
            this.ntb_1750_2000.Text = "0";
            // 
            // ntb_2000_2250
            // 
            this.ntb_2000_2250.AcceptNegative = false;
            this.ntb_2000_2250.AccessibleName = "00283";
            this.ntb_2000_2250.Format = "9,999,999,999";
            this.ntb_2000_2250.HasDecimal = false;
            this.ntb_2000_2250.Location = new System.Drawing.Point(172, 106);
            this.ntb_2000_2250.MaxLength = 17;
            this.ntb_2000_2250.Name = "ntb_2000_2250";
            this.ValidatorExtender.SetRequired(this.ntb_2000_2250, true);
            this.ntb_2000_2250.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntb_2000_2250.Size = new System.Drawing.Size(88, 21);
            this.ntb_2000_2250.TabIndex = 18;
            this.ntb_2000_2250.Text = "0";
            // 
            // tb100
            // 
            this.tb100.AccessibleName = "00284";
            this.tb100.Enabled = false;
            this.tb100.Location = new System.Drawing.Point(472, 239);
            this.tb100.Name = "tb100";
            this.ValidatorExtender.SetRequired(this.tb100, true);
            this.tb100.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb100.Size = new System.Drawing.Size(55, 21);
            this.tb100.TabIndex = 12;
            this.tb100.Text = "0";
            this.tb100.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // ntb_2250_3000
            // 
            this.ntb_2250_3000.AcceptNegative = false;
            this.ntb_2250_3000.AccessibleName = "00285";
            this.ntb_2250_3000.Format = "9,999,999,999";
            this.ntb_2250_3000.HasDecimal = false;
            this.ntb_2250_3000.Location = new System.Drawing.Point(76, 106);
            this.ntb_2250_3000.MaxLength = 17;
            this.ntb_2250_3000.Name = "ntb_2250_3000";
            this.ValidatorExtender.SetRequired(this.ntb_2250_3000, true);
            this.ntb_2250_3000.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntb_2250_3000.Size = new System.Drawing.Size(88, 21);
            this.ntb_2250_3000.TabIndex = 19;
            this.ntb_2250_3000.Text = "0";
            // 
            // cmbSection
            // 
            this.cmbSection.AccessibleName = "00286";
            this.cmbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSection.FormattingEnabled = true;
            this.cmbSection.Items.AddRange(new object[] {
            "j",
            "ج",
            "ب",
            "أ",
            "3000",
            "2000",
            "1750",
            "750",
            "200",
            "0"});
            this.cmbSection.Location = new System.Drawing.Point(76, 25);
            this.cmbSection.Name = "cmbSection";
            this.cmbSection.Size = new System.Drawing.Size(88, 21);
            this.cmbSection.TabIndex = 15;
            this.cmbSection.SelectedIndexChanged += new System.EventHandler(this.onChangeFilterOfSection);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(543, 496);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "موافـــــق";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.ToolStripSave_Click);
            // 
            // lblSection
            // 
            this.lblSection.AutoSize = true;
            this.lblSection.Location = new System.Drawing.Point(266, 28);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(57, 13);
            this.lblSection.TabIndex = 0;
            this.lblSection.Text = "القسم :";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(634, 496);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "إلغـاء";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpSalary
            // 
            this.grpSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSalary.Controls.Add(this.ckbotherInvolvedInSectionAOnly);
            this.grpSalary.Controls.Add(this.ckbotherInvolvedInSectionB);
            this.grpSalary.Controls.Add(this.ckbotherInvolvedInSectionC);
            this.grpSalary.Controls.Add(this.ckbotherInvolvedInSectionCandB);
            this.grpSalary.Controls.Add(this.ctrAmountAvailableInA);
            this.grpSalary.Controls.Add(this.ctrAmountAvailableInC);
            this.grpSalary.Controls.Add(this.ctrAmountAvailableInB);
            this.grpSalary.Controls.Add(this.btnResent);
            this.grpSalary.Controls.Add(this.ctrAmountAvailableInAbove3000);
            this.grpSalary.Controls.Add(this.ctrAmountAvailableInAbove200);
            this.grpSalary.Controls.Add(this.lblAmountAvailableInAbove3000);
            this.grpSalary.Controls.Add(this.lblAmountAvailableInAbove200);
            this.grpSalary.Controls.Add(this.lblAmountAvailableInC);
            this.grpSalary.Controls.Add(this.lblAmountAvailableInA);
            this.grpSalary.Controls.Add(this.ddlEmployeeSubscriptionsInAbove3000);
            this.grpSalary.Controls.Add(this.ntb_200_750);
            this.grpSalary.Controls.Add(this.ntb_750_1750);
            this.grpSalary.Controls.Add(this.ntb_2250_3000);
            this.grpSalary.Controls.Add(this.ntb_2000_2250);
            this.grpSalary.Controls.Add(this.ntb0_200);
            this.grpSalary.Controls.Add(this.ddlSection);
            this.grpSalary.Controls.Add(this.ckbEmployeeReceiveHalfHisDues);
            this.grpSalary.Controls.Add(this.ddlEmployeeSubscriptionsInAbove200);
            this.grpSalary.Controls.Add(this.cmbSection);
            this.grpSalary.Controls.Add(this.lblEmpolyeeSubscriptionInAbove200);
            this.grpSalary.Controls.Add(this.label2012);
            this.grpSalary.Controls.Add(this.lblEmpolyeeSubscriptionInAbove3000);
            this.grpSalary.Controls.Add(this.lblOtherInvolvedInSectionAOnly);
            this.grpSalary.Controls.Add(this.lblEmployeeSubscriptionInSectionB);
            this.grpSalary.Controls.Add(this.lblSection);
            this.grpSalary.Controls.Add(this.lblOtherInvolvedInSectionCandB);
            this.grpSalary.Controls.Add(this.tb100);
            this.grpSalary.Controls.Add(this.tbAA);
            this.grpSalary.Controls.Add(this.tbAS);
            this.grpSalary.Controls.Add(this.tbAE);
            this.grpSalary.Controls.Add(this.tbAG);
            this.grpSalary.Controls.Add(this.ntbAbove01750_2000);
            this.grpSalary.Controls.Add(this.txtValueDues);
            this.grpSalary.Controls.Add(this.lblNumberOwnerChildrenAndWidow);
            this.grpSalary.Controls.Add(this.lbvalueTaken);
            this.grpSalary.Controls.Add(this.ntbTotalAmount);
            this.grpSalary.Controls.Add(this.label2000_2250);
            this.grpSalary.Controls.Add(this.ntbAbove3000);
            this.grpSalary.Controls.Add(this.lbvalueTakenB);
            this.grpSalary.Controls.Add(this.lblCalculationsFromSectionType);
            this.grpSalary.Controls.Add(this.ntbAbove200);
            this.grpSalary.Controls.Add(this.lblPayment);
            this.grpSalary.Controls.Add(this.label2250_3000);
            this.grpSalary.Controls.Add(this.lblEmployeeTypeSalary);
            this.grpSalary.Controls.Add(this.label0_200);
            this.grpSalary.Controls.Add(this.label200_750);
            this.grpSalary.Controls.Add(this.label750_1750);
            this.grpSalary.Controls.Add(this.label1750_2000);
            this.grpSalary.Location = new System.Drawing.Point(12, 12);
            this.grpSalary.Name = "grpSalary";
            this.grpSalary.Size = new System.Drawing.Size(697, 296);
            this.grpSalary.TabIndex = 0;
            this.grpSalary.TabStop = false;
            this.grpSalary.Text = "المرتب";
            // 
            // ckbotherInvolvedInSectionAOnly
            // 
            this.ckbotherInvolvedInSectionAOnly.AutoSize = true;
            this.ckbotherInvolvedInSectionAOnly.Checked = true;
            this.ckbotherInvolvedInSectionAOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbotherInvolvedInSectionAOnly.Location = new System.Drawing.Point(561, 264);
            this.ckbotherInvolvedInSectionAOnly.Name = "ckbotherInvolvedInSectionAOnly";
            this.ckbotherInvolvedInSectionAOnly.Size = new System.Drawing.Size(121, 17);
            this.ckbotherInvolvedInSectionAOnly.TabIndex = 13;
            this.ckbotherInvolvedInSectionAOnly.Text = "أصحاب القسم [ أ ] فقط";
            this.ckbotherInvolvedInSectionAOnly.UseVisualStyleBackColor = true;
            this.ckbotherInvolvedInSectionAOnly.CheckedChanged += new System.EventHandler(this.ckbtherInvolvedInSectionCandB_CheckedChanged);
            // 
            // ckbotherInvolvedInSectionB
            // 
            this.ckbotherInvolvedInSectionB.AutoSize = true;
            this.ckbotherInvolvedInSectionB.Location = new System.Drawing.Point(533, 241);
            this.ckbotherInvolvedInSectionB.Name = "ckbotherInvolvedInSectionB";
            this.ckbotherInvolvedInSectionB.Size = new System.Drawing.Size(149, 17);
            this.ckbotherInvolvedInSectionB.TabIndex = 11;
            this.ckbotherInvolvedInSectionB.Text = "أصحاب القسم [ ب ] فقط";
            this.ckbotherInvolvedInSectionB.UseVisualStyleBackColor = true;
            this.ckbotherInvolvedInSectionB.CheckedChanged += new System.EventHandler(this.ckbtherInvolvedInSectionCandB_CheckedChanged);
            // 
            // ckbotherInvolvedInSectionC
            // 
            this.ckbotherInvolvedInSectionC.AutoSize = true;
            this.ckbotherInvolvedInSectionC.Location = new System.Drawing.Point(392, 216);
            this.ckbotherInvolvedInSectionC.Name = "ckbotherInvolvedInSectionC";
            this.ckbotherInvolvedInSectionC.Size = new System.Drawing.Size(96, 17);
            this.ckbotherInvolvedInSectionC.TabIndex = 10;
            this.ckbotherInvolvedInSectionC.Text = "أصحاب القسم ";
            this.ckbotherInvolvedInSectionC.UseVisualStyleBackColor = true;
            this.ckbotherInvolvedInSectionC.CheckedChanged += new System.EventHandler(this.onChangeFilterOfSection);
            // 
            // ckbotherInvolvedInSectionCandB
            // 
            this.ckbotherInvolvedInSectionCandB.AutoSize = true;
            this.ckbotherInvolvedInSectionCandB.Location = new System.Drawing.Point(388, 189);
            this.ckbotherInvolvedInSectionCandB.Name = "ckbotherInvolvedInSectionCandB";
            this.ckbotherInvolvedInSectionCandB.Size = new System.Drawing.Size(100, 17);
            this.ckbotherInvolvedInSectionCandB.TabIndex = 8;
            this.ckbotherInvolvedInSectionCandB.Text = "أصحاب القسم  و";
            this.ckbotherInvolvedInSectionCandB.UseVisualStyleBackColor = true;
            this.ckbotherInvolvedInSectionCandB.CheckedChanged += new System.EventHandler(this.onChangeFilterOfSection);
            // 
            // ctrAmountAvailableInA
            // 
            this.ctrAmountAvailableInA.Font = new System.Drawing.Font("Simplified Arabic Fixed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrAmountAvailableInA.Location = new System.Drawing.Point(15, 214);
            this.ctrAmountAvailableInA.Name = "ctrAmountAvailableInA";
            this.ctrAmountAvailableInA.Size = new System.Drawing.Size(55, 13);
            this.ctrAmountAvailableInA.TabIndex = 18;
            this.ctrAmountAvailableInA.Text = "0";
            // 
            // ctrAmountAvailableInC
            // 
            this.ctrAmountAvailableInC.Font = new System.Drawing.Font("Simplified Arabic Fixed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrAmountAvailableInC.Location = new System.Drawing.Point(15, 187);
            this.ctrAmountAvailableInC.Name = "ctrAmountAvailableInC";
            this.ctrAmountAvailableInC.Size = new System.Drawing.Size(55, 13);
            this.ctrAmountAvailableInC.TabIndex = 18;
            this.ctrAmountAvailableInC.Text = "0";
            // 
            // ctrAmountAvailableInB
            // 
            this.ctrAmountAvailableInB.Font = new System.Drawing.Font("Simplified Arabic Fixed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrAmountAvailableInB.Location = new System.Drawing.Point(15, 160);
            this.ctrAmountAvailableInB.Name = "ctrAmountAvailableInB";
            this.ctrAmountAvailableInB.Size = new System.Drawing.Size(55, 13);
            this.ctrAmountAvailableInB.TabIndex = 18;
            this.ctrAmountAvailableInB.Text = "0";
            // 
            // btnResent
            // 
            this.btnResent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResent.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.btnResent.Location = new System.Drawing.Point(442, 79);
            this.btnResent.Name = "btnResent";
            this.btnResent.Size = new System.Drawing.Size(23, 23);
            this.btnResent.TabIndex = 3;
            this.HelpProvider.SetToolTip(this.btnResent, "اعادة احتساب المرتب");
            this.btnResent.UseVisualStyleBackColor = true;
            this.btnResent.Click += new System.EventHandler(this.btnResent_Click);
            // 
            // ctrAmountAvailableInAbove3000
            // 
            this.ctrAmountAvailableInAbove3000.Font = new System.Drawing.Font("Simplified Arabic Fixed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrAmountAvailableInAbove3000.Location = new System.Drawing.Point(15, 109);
            this.ctrAmountAvailableInAbove3000.Name = "ctrAmountAvailableInAbove3000";
            this.ctrAmountAvailableInAbove3000.Size = new System.Drawing.Size(55, 13);
            this.ctrAmountAvailableInAbove3000.TabIndex = 18;
            this.ctrAmountAvailableInAbove3000.Text = "0";
            // 
            // ctrAmountAvailableInAbove200
            // 
            this.ctrAmountAvailableInAbove200.Font = new System.Drawing.Font("Simplified Arabic Fixed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrAmountAvailableInAbove200.Location = new System.Drawing.Point(15, 82);
            this.ctrAmountAvailableInAbove200.Name = "ctrAmountAvailableInAbove200";
            this.ctrAmountAvailableInAbove200.Size = new System.Drawing.Size(55, 13);
            this.ctrAmountAvailableInAbove200.TabIndex = 18;
            this.ctrAmountAvailableInAbove200.Text = "0";
            // 
            // lblAmountAvailableInAbove3000
            // 
            this.lblAmountAvailableInAbove3000.AutoSize = true;
            this.lblAmountAvailableInAbove3000.Location = new System.Drawing.Point(510, 217);
            this.lblAmountAvailableInAbove3000.Name = "lblAmountAvailableInAbove3000";
            this.lblAmountAvailableInAbove3000.Size = new System.Drawing.Size(20, 13);
            this.lblAmountAvailableInAbove3000.TabIndex = 16;
            this.lblAmountAvailableInAbove3000.Text = "[ ]";
            // 
            // lblAmountAvailableInAbove200
            // 
            this.lblAmountAvailableInAbove200.AutoSize = true;
            this.lblAmountAvailableInAbove200.Location = new System.Drawing.Point(510, 190);
            this.lblAmountAvailableInAbove200.Name = "lblAmountAvailableInAbove200";
            this.lblAmountAvailableInAbove200.Size = new System.Drawing.Size(20, 13);
            this.lblAmountAvailableInAbove200.TabIndex = 17;
            this.lblAmountAvailableInAbove200.Text = "[ ]";
            // 
            // lblAmountAvailableInC
            // 
            this.lblAmountAvailableInC.AutoSize = true;
            this.lblAmountAvailableInC.Location = new System.Drawing.Point(597, 217);
            this.lblAmountAvailableInC.Name = "lblAmountAvailableInC";
            this.lblAmountAvailableInC.Size = new System.Drawing.Size(78, 13);
            this.lblAmountAvailableInC.TabIndex = 15;
            this.lblAmountAvailableInC.Text = "أصحاب القسم  :";
            // 
            // lblAmountAvailableInA
            // 
            this.lblAmountAvailableInA.AutoSize = true;
            this.lblAmountAvailableInA.Location = new System.Drawing.Point(597, 190);
            this.lblAmountAvailableInA.Name = "lblAmountAvailableInA";
            this.lblAmountAvailableInA.Size = new System.Drawing.Size(82, 13);
            this.lblAmountAvailableInA.TabIndex = 14;
            this.lblAmountAvailableInA.Text = "أصحاب القسم ب :";
            // 
            // ddlEmployeeSubscriptionsInAbove3000
            // 
            this.ddlEmployeeSubscriptionsInAbove3000.AccessibleName = "00287";
            this.ddlEmployeeSubscriptionsInAbove3000.DropDownHeight = 200;
            this.ddlEmployeeSubscriptionsInAbove3000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlEmployeeSubscriptionsInAbove3000.FormattingEnabled = true;
            this.ddlEmployeeSubscriptionsInAbove3000.IntegralHeight = false;
            this.ddlEmployeeSubscriptionsInAbove3000.Location = new System.Drawing.Point(172, 25);
            this.ddlEmployeeSubscriptionsInAbove3000.Name = "ddlEmployeeSubscriptionsInAbove3000";
            this.ddlEmployeeSubscriptionsInAbove3000.Size = new System.Drawing.Size(88, 21);
            this.ddlEmployeeSubscriptionsInAbove3000.TabIndex = 14;
            this.ddlEmployeeSubscriptionsInAbove3000.SelectedIndexChanged += new System.EventHandler(this.onChangeNoOfSubscriptionYears);
            // 
            // ckbEmployeeReceiveHalfHisDues
            // 
            this.ckbEmployeeReceiveHalfHisDues.AutoSize = true;
            this.ckbEmployeeReceiveHalfHisDues.Location = new System.Drawing.Point(138, 135);
            this.ckbEmployeeReceiveHalfHisDues.Name = "ckbEmployeeReceiveHalfHisDues";
            this.ckbEmployeeReceiveHalfHisDues.Size = new System.Drawing.Size(122, 17);
            this.ckbEmployeeReceiveHalfHisDues.TabIndex = 20;
            this.ckbEmployeeReceiveHalfHisDues.Text = "الموظف يأخذ نصف رواتبة";
            this.ckbEmployeeReceiveHalfHisDues.UseVisualStyleBackColor = true;
            // 
            // ddlEmployeeSubscriptionsInAbove200
            // 
            this.ddlEmployeeSubscriptionsInAbove200.AccessibleName = "00288";
            this.ddlEmployeeSubscriptionsInAbove200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlEmployeeSubscriptionsInAbove200.FormattingEnabled = true;
            this.ddlEmployeeSubscriptionsInAbove200.Items.AddRange(new object[] {
            "باقي الخدمة جدول 200-",
            "سنوات الخدمة جدول 200+",
            "جدول 200"});
            this.ddlEmployeeSubscriptionsInAbove200.Location = new System.Drawing.Point(76, 52);
            this.ddlEmployeeSubscriptionsInAbove200.Name = "ddlEmployeeSubscriptionsInAbove200";
            this.ddlEmployeeSubscriptionsInAbove200.Size = new System.Drawing.Size(184, 21);
            this.ddlEmployeeSubscriptionsInAbove200.TabIndex = 16;
            this.ddlEmployeeSubscriptionsInAbove200.SelectedIndexChanged += new System.EventHandler(this.ddlEmployeeSubscriptionsInAbove200_SelectedIndexChanged);
            // 
            // lblEmpolyeeSubscriptionInAbove200
            // 
            this.lblEmpolyeeSubscriptionInAbove200.AutoSize = true;
            this.lblEmpolyeeSubscriptionInAbove200.Enabled = false;
            this.lblEmpolyeeSubscriptionInAbove200.Location = new System.Drawing.Point(428, 242);
            this.lblEmpolyeeSubscriptionInAbove200.Name = "lblEmpolyeeSubscriptionInAbove200";
            this.lblEmpolyeeSubscriptionInAbove200.Size = new System.Drawing.Size(38, 13);
            this.lblEmpolyeeSubscriptionInAbove200.TabIndex = 0;
            this.lblEmpolyeeSubscriptionInAbove200.Text = "العدد :";
            // 
            // label2012
            // 
            this.label2012.AutoSize = true;
            this.label2012.Location = new System.Drawing.Point(492, 163);
            this.label2012.Name = "label2012";
            this.label2012.Size = new System.Drawing.Size(38, 13);
            this.label2012.TabIndex = 0;
            this.label2012.Text = "مبلغ :";
            // 
            // lblEmpolyeeSubscriptionInAbove3000
            // 
            this.lblEmpolyeeSubscriptionInAbove3000.AutoSize = true;
            this.lblEmpolyeeSubscriptionInAbove3000.Location = new System.Drawing.Point(492, 136);
            this.lblEmpolyeeSubscriptionInAbove3000.Name = "lblEmpolyeeSubscriptionInAbove3000";
            this.lblEmpolyeeSubscriptionInAbove3000.Size = new System.Drawing.Size(38, 13);
            this.lblEmpolyeeSubscriptionInAbove3000.TabIndex = 0;
            this.lblEmpolyeeSubscriptionInAbove3000.Text = "مبلغ :";
            // 
            // lblOtherInvolvedInSectionAOnly
            // 
            this.lblOtherInvolvedInSectionAOnly.AutoSize = true;
            this.lblOtherInvolvedInSectionAOnly.Location = new System.Drawing.Point(492, 109);
            this.lblOtherInvolvedInSectionAOnly.Name = "lblOtherInvolvedInSectionAOnly";
            this.lblOtherInvolvedInSectionAOnly.Size = new System.Drawing.Size(38, 13);
            this.lblOtherInvolvedInSectionAOnly.TabIndex = 0;
            this.lblOtherInvolvedInSectionAOnly.Text = "مبلغ :";
            // 
            // lblEmployeeSubscriptionInSectionB
            // 
            this.lblEmployeeSubscriptionInSectionB.AutoSize = true;
            this.lblEmployeeSubscriptionInSectionB.Location = new System.Drawing.Point(492, 82);
            this.lblEmployeeSubscriptionInSectionB.Name = "lblEmployeeSubscriptionInSectionB";
            this.lblEmployeeSubscriptionInSectionB.Size = new System.Drawing.Size(38, 13);
            this.lblEmployeeSubscriptionInSectionB.TabIndex = 0;
            this.lblEmployeeSubscriptionInSectionB.Text = "مبلغ :";
            // 
            // lblOtherInvolvedInSectionCandB
            // 
            this.lblOtherInvolvedInSectionCandB.AutoSize = true;
            this.lblOtherInvolvedInSectionCandB.Location = new System.Drawing.Point(597, 109);
            this.lblOtherInvolvedInSectionCandB.Name = "lblOtherInvolvedInSectionCandB";
            this.lblOtherInvolvedInSectionCandB.Size = new System.Drawing.Size(48, 13);
            this.lblOtherInvolvedInSectionCandB.TabIndex = 0;
            this.lblOtherInvolvedInSectionCandB.Text = "الوفاة :";
            // 
            // ntbAbove01750_2000
            // 
            this.ntbAbove01750_2000.AccessibleName = "00290";
            this.ntbAbove01750_2000.Location = new System.Drawing.Point(15, 250);
            this.ntbAbove01750_2000.Multiline = true;
            this.ntbAbove01750_2000.Name = "ntbAbove01750_2000";
            this.ntbAbove01750_2000.Size = new System.Drawing.Size(245, 30);
            this.ntbAbove01750_2000.TabIndex = 24;
            this.ntbAbove01750_2000.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // txtValueDues
            // 
            this.txtValueDues.AccessibleName = "02019";
            this.txtValueDues.Location = new System.Drawing.Point(442, 25);
            this.txtValueDues.Name = "txtValueDues";
            this.txtValueDues.Size = new System.Drawing.Size(149, 21);
            this.txtValueDues.TabIndex = 0;
            this.txtValueDues.TextChanged += new System.EventHandler(this.tbAmounts_TextChanged);
            // 
            // lblNumberOwnerChildrenAndWidow
            // 
            this.lblNumberOwnerChildrenAndWidow.AutoSize = true;
            this.lblNumberOwnerChildrenAndWidow.Location = new System.Drawing.Point(597, 82);
            this.lblNumberOwnerChildrenAndWidow.Name = "lblNumberOwnerChildrenAndWidow";
            this.lblNumberOwnerChildrenAndWidow.Size = new System.Drawing.Size(52, 13);
            this.lblNumberOwnerChildrenAndWidow.TabIndex = 0;
            this.lblNumberOwnerChildrenAndWidow.Text = "عدد الأبناء .. .";
            // 
            // lbvalueTaken
            // 
            this.lbvalueTaken.AutoSize = true;
            this.lbvalueTaken.Location = new System.Drawing.Point(597, 55);
            this.lbvalueTaken.Name = "lbvalueTaken";
            this.lbvalueTaken.Size = new System.Drawing.Size(58, 13);
            this.lbvalueTaken.TabIndex = 0;
            this.lbvalueTaken.Text = "المأخوذ . ق";
            // 
            // ntbTotalAmount
            // 
            this.ntbTotalAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ntbTotalAmount.Font = new System.Drawing.Font("Simplified Arabic Fixed", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntbTotalAmount.Location = new System.Drawing.Point(76, 211);
            this.ntbTotalAmount.Name = "ntbTotalAmount";
            this.ntbTotalAmount.ReadOnly = true;
            this.ntbTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntbTotalAmount.Size = new System.Drawing.Size(184, 33);
            this.ntbTotalAmount.TabIndex = 23;
            // 
            // label2000_2250
            // 
            this.label2000_2250.AutoSize = true;
            this.label2000_2250.Location = new System.Drawing.Point(266, 214);
            this.label2000_2250.Name = "label2000_2250";
            this.label2000_2250.Size = new System.Drawing.Size(94, 13);
            this.label2000_2250.TabIndex = 0;
            this.label2000_2250.Text = "مبلغ من كل الجدول :";
            // 
            // ntbAbove3000
            // 
            this.ntbAbove3000.AccessibleName = "00289";
            this.ntbAbove3000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ntbAbove3000.Location = new System.Drawing.Point(76, 184);
            this.ntbAbove3000.Name = "ntbAbove3000";
            this.ntbAbove3000.ReadOnly = true;
            this.ntbAbove3000.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntbAbove3000.Size = new System.Drawing.Size(184, 21);
            this.ntbAbove3000.TabIndex = 22;
            // 
            // lbvalueTakenB
            // 
            this.lbvalueTakenB.AutoSize = true;
            this.lbvalueTakenB.Location = new System.Drawing.Point(266, 187);
            this.lbvalueTakenB.Name = "lbvalueTakenB";
            this.lbvalueTakenB.Size = new System.Drawing.Size(72, 13);
            this.lbvalueTakenB.TabIndex = 0;
            this.lbvalueTakenB.Text = "رواتب الزوجة";
            // 
            // lblCalculationsFromSectionType
            // 
            this.lblCalculationsFromSectionType.AutoSize = true;
            this.lblCalculationsFromSectionType.Location = new System.Drawing.Point(597, 163);
            this.lblCalculationsFromSectionType.Name = "lblCalculationsFromSectionType";
            this.lblCalculationsFromSectionType.Size = new System.Drawing.Size(83, 13);
            this.lblCalculationsFromSectionType.TabIndex = 0;
            this.lblCalculationsFromSectionType.Text = "طريقة الإختيار";
            // 
            // ntbAbove200
            // 
            this.ntbAbove200.AccessibleName = "02029";
            this.ntbAbove200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ntbAbove200.Location = new System.Drawing.Point(76, 157);
            this.ntbAbove200.Name = "ntbAbove200";
            this.ntbAbove200.ReadOnly = true;
            this.ntbAbove200.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ntbAbove200.Size = new System.Drawing.Size(184, 21);
            this.ntbAbove200.TabIndex = 21;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Location = new System.Drawing.Point(266, 109);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(106, 13);
            this.lblPayment.TabIndex = 0;
            this.lblPayment.Text = "إشتراكات الموظف : ";
            // 
            // label2250_3000
            // 
            this.label2250_3000.AutoSize = true;
            this.label2250_3000.Location = new System.Drawing.Point(266, 55);
            this.label2250_3000.Name = "label2250_3000";
            this.label2250_3000.Size = new System.Drawing.Size(94, 13);
            this.label2250_3000.TabIndex = 0;
            this.label2250_3000.Text = "عدد سنوات الخدمة :";
            // 
            // lblEmployeeTypeSalary
            // 
            this.lblEmployeeTypeSalary.AutoSize = true;
            this.lblEmployeeTypeSalary.Location = new System.Drawing.Point(266, 82);
            this.lblEmployeeTypeSalary.Name = "lblEmployeeTypeSalary";
            this.lblEmployeeTypeSalary.Size = new System.Drawing.Size(84, 13);
            this.lblEmployeeTypeSalary.TabIndex = 0;
            this.lblEmployeeTypeSalary.Text = "حالة الموظف :";
            // 
            // label0_200
            // 
            this.label0_200.AutoSize = true;
            this.label0_200.Location = new System.Drawing.Point(597, 136);
            this.label0_200.Name = "label0_200";
            this.label0_200.Size = new System.Drawing.Size(48, 13);
            this.label0_200.TabIndex = 0;
            this.label0_200.Text = "العجز  :";
            // 
            // label200_750
            // 
            this.label200_750.AutoSize = true;
            this.label200_750.Location = new System.Drawing.Point(266, 253);
            this.label200_750.Name = "label200_750";
            this.label200_750.Size = new System.Drawing.Size(51, 13);
            this.label200_750.TabIndex = 0;
            this.label200_750.Text = "مصدر :";
            // 
            // label750_1750
            // 
            this.label750_1750.AutoSize = true;
            this.label750_1750.Location = new System.Drawing.Point(266, 160);
            this.label750_1750.Name = "label750_1750";
            this.label750_1750.Size = new System.Drawing.Size(93, 13);
            this.label750_1750.TabIndex = 0;
            this.label750_1750.Text = "مجموع الإشتراكات :";
            // 
            // label1750_2000
            // 
            this.label1750_2000.AutoSize = true;
            this.label1750_2000.Location = new System.Drawing.Point(597, 28);
            this.label1750_2000.Name = "label1750_2000";
            this.label1750_2000.Size = new System.Drawing.Size(80, 13);
            this.label1750_2000.TabIndex = 0;
            this.label1750_2000.Text = "قيمة الإستحقاق :";
            // 
            // grpDetailsLeft
            // 
            this.grpDetailsLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetailsLeft.Controls.Add(this.lvDetailsLeft);
            this.grpDetailsLeft.Location = new System.Drawing.Point(12, 314);
            this.grpDetailsLeft.Name = "grpDetailsLeft";
            this.grpDetailsLeft.Size = new System.Drawing.Size(342, 176);
            this.grpDetailsLeft.TabIndex = 1;
            this.grpDetailsLeft.TabStop = false;
            this.grpDetailsLeft.Text = "تفاصيل";
            // 
            // lvDetailsLeft
            // 
            this.lvDetailsLeft.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDetailsLeftTitle,
            this.colDetailsLeftValue});
            this.lvDetailsLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetailsLeft.FullRowSelect = true;
            this.lvDetailsLeft.GridLines = true;
            this.lvDetailsLeft.HideSelection = false;
            this.lvDetailsLeft.Location = new System.Drawing.Point(3, 17);
            this.lvDetailsLeft.Name = "lvDetailsLeft";
            this.lvDetailsLeft.RightToLeftLayout = true;
            this.lvDetailsLeft.Size = new System.Drawing.Size(336, 156);
            this.lvDetailsLeft.TabIndex = 0;
            this.lvDetailsLeft.UseCompatibleStateImageBehavior = false;
            this.lvDetailsLeft.View = System.Windows.Forms.View.Details;
            // 
            // colDetailsLeftTitle
            // 
            this.colDetailsLeftTitle.Text = "البيان";
            this.colDetailsLeftTitle.Width = 118;
            // 
            // colDetailsLeftValue
            // 
            this.colDetailsLeftValue.Text = "القيمة";
            this.colDetailsLeftValue.Width = 129;
            // 
            // grpDetailsRight
            // 
            this.grpDetailsRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetailsRight.Controls.Add(this.lvDetailsRight);
            this.grpDetailsRight.Location = new System.Drawing.Point(367, 314);
            this.grpDetailsRight.Name = "grpDetailsRight";
            this.grpDetailsRight.Size = new System.Drawing.Size(342, 176);
            this.grpDetailsRight.TabIndex = 2;
            this.grpDetailsRight.TabStop = false;
            this.grpDetailsRight.Text = "ملخص";
            // 
            // lvDetailsRight
            // 
            this.lvDetailsRight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDetailsRightTitle,
            this.colDetailsRightValue});
            this.lvDetailsRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetailsRight.FullRowSelect = true;
            this.lvDetailsRight.GridLines = true;
            this.lvDetailsRight.HideSelection = false;
            this.lvDetailsRight.Location = new System.Drawing.Point(3, 17);
            this.lvDetailsRight.Name = "lvDetailsRight";
            this.lvDetailsRight.RightToLeftLayout = true;
            this.lvDetailsRight.Size = new System.Drawing.Size(336, 156);
            this.lvDetailsRight.TabIndex = 0;
            this.lvDetailsRight.UseCompatibleStateImageBehavior = false;
            this.lvDetailsRight.View = System.Windows.Forms.View.Details;
            // 
            // colDetailsRightTitle
            // 
            this.colDetailsRightTitle.Text = "البيان";
            this.colDetailsRightTitle.Width = 118;
            // 
            // colDetailsRightValue
            // 
            this.colDetailsRightValue.Text = "القيمة";
            this.colDetailsRightValue.Width = 129;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculate.Location = new System.Drawing.Point(462, 496);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "احتساب";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // ckbTakeTwentyPer
            // 
            this.ckbTakeTwentyPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbTakeTwentyPer.AutoSize = true;
            this.ckbTakeTwentyPer.Location = new System.Drawing.Point(15, 500);
            this.ckbTakeTwentyPer.Name = "ckbTakeTwentyPer";
            this.ckbTakeTwentyPer.Size = new System.Drawing.Size(191, 17);
            this.ckbTakeTwentyPer.TabIndex = 3;
            this.ckbTakeTwentyPer.Text = "رواتب أو إشتراكات الإعالة 20%  :";
            this.ckbTakeTwentyPer.UseVisualStyleBackColor = true;
            this.ckbTakeTwentyPer.CheckedChanged += new System.EventHandler(this.ckbTakeTwentyPer_CheckedChanged);
            // 
            // lblTwentyPerAmount
            // 
            this.lblTwentyPerAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTwentyPerAmount.AutoSize = true;
            this.lblTwentyPerAmount.Enabled = false;
            this.lblTwentyPerAmount.Location = new System.Drawing.Point(273, 501);
            this.lblTwentyPerAmount.Name = "lblTwentyPerAmount";
            this.lblTwentyPerAmount.Size = new System.Drawing.Size(20, 13);
            this.lblTwentyPerAmount.TabIndex = 24;
            this.lblTwentyPerAmount.Text = "[ ]";
            // 
            // SalaryAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(721, 531);
            this.Controls.Add(this.ckbTakeTwentyPer);
            this.Controls.Add(this.ntb_1750_2000);
            this.Controls.Add(this.lblTwentyPerAmount);
            this.Controls.Add(this.grpDetailsRight);
            this.Controls.Add(this.grpDetailsLeft);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpSalary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryAddForm";
            this.Text = "المرتب";
            this.Load += new System.EventHandler(this.SalaryAddForm_Load);
            this.grpSalary.ResumeLayout(false);
            this.grpSalary.PerformLayout();
            this.grpDetailsLeft.ResumeLayout(false);
            this.grpDetailsRight.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSection;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox grpSalary;
        private System.Windows.Forms.Label lblEmployeeTypeSalary;
        private System.Windows.Forms.Label lblAmountAvailableInAbove3000;
        private System.Windows.Forms.Label lblAmountAvailableInA;
        private System.Windows.Forms.Label lblAmountAvailableInC;
        private System.Windows.Forms.Label lblAmountAvailableInAbove200;
        private System.Windows.Forms.TextBox ntbAbove200;
        private System.Windows.Forms.TextBox ntbAbove3000;
        private System.Windows.Forms.TextBox ntbAbove01750_2000;
        private System.Windows.Forms.TextBox tbAA;
        private System.Windows.Forms.TextBox tbAS;
        private System.Windows.Forms.TextBox tbAE;
        private System.Windows.Forms.TextBox tbAG;
        private System.Windows.Forms.Label lblEmpolyeeSubscriptionInAbove3000;
        private System.Windows.Forms.TextBox txtValueDues;
        private System.Windows.Forms.Label lbvalueTaken;
        private System.Windows.Forms.Label lblOtherInvolvedInSectionCandB;
        private System.Windows.Forms.Label lblOtherInvolvedInSectionAOnly;
        private System.Windows.Forms.Label label1750_2000;
        private System.Windows.Forms.Label label750_1750;
        private System.Windows.Forms.Label label0_200;
        private System.Windows.Forms.Label label200_750;
        private System.Windows.Forms.Label label2250_3000;
        private System.Windows.Forms.Label label2000_2250;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.Label lblCalculationsFromSectionType;
        private System.Windows.Forms.Label lblNumberOwnerChildrenAndWidow;
        private System.Windows.Forms.Label label2012;
        private System.Windows.Forms.Label lblEmpolyeeSubscriptionInAbove200;
        private System.Windows.Forms.Label lblEmployeeSubscriptionInSectionB;
        private System.Windows.Forms.Label lbvalueTakenB;
        private System.Windows.Forms.CheckBox ckbTakeTwentyPer;
        private System.Windows.Forms.ToolTip HelpProvider;
        private System.Windows.Forms.Button btnResent;
        private ValdaLor.Controls.EasyCompletionComboBox ddlSection;
        private ValdaLor.Controls.NumericTextBox ntb_1750_2000;
        private ValdaLor.Controls.NumericTextBox ntb0_200;
        private ValdaLor.Controls.NumericTextBox ntb_750_1750;
        private ValdaLor.Controls.NumericTextBox ntb_200_750;
        private ValdaLor.Controls.NumericTextBox ntb_2000_2250;
        private ValdaLor.Controls.NumericTextBox ntb_2250_3000;
        private System.Windows.Forms.TextBox tb100;
        private System.Windows.Forms.ComboBox ddlEmployeeSubscriptionsInAbove200;
        private System.Windows.Forms.ComboBox ddlEmployeeSubscriptionsInAbove3000;
        private System.Windows.Forms.ComboBox cmbSection;
        private System.Windows.Forms.TextBox ntbTotalAmount;
        private ValdaLor.Controls.ValidatorExtender ValidatorExtender;
        private ValdaLor.Controls.CurrencyLabel ctrAmountAvailableInC;
        private ValdaLor.Controls.CurrencyLabel ctrAmountAvailableInA;
        private ValdaLor.Controls.CurrencyLabel ctrAmountAvailableInB;
        private ValdaLor.Controls.CurrencyLabel ctrAmountAvailableInAbove200;
        private ValdaLor.Controls.CurrencyLabel ctrAmountAvailableInAbove3000;
        private System.Windows.Forms.CheckBox ckbotherInvolvedInSectionB;
        private System.Windows.Forms.CheckBox ckbotherInvolvedInSectionC;
        private System.Windows.Forms.CheckBox ckbotherInvolvedInSectionCandB;
        private System.Windows.Forms.CheckBox ckbEmployeeReceiveHalfHisDues;
        private System.Windows.Forms.CheckBox ckbotherInvolvedInSectionAOnly;
        private System.Windows.Forms.GroupBox grpDetailsLeft;
        private System.Windows.Forms.ListView lvDetailsLeft;
        private System.Windows.Forms.ColumnHeader colDetailsLeftTitle;
        private System.Windows.Forms.ColumnHeader colDetailsLeftValue;
        private System.Windows.Forms.GroupBox grpDetailsRight;
        private System.Windows.Forms.ListView lvDetailsRight;
        private System.Windows.Forms.ColumnHeader colDetailsRightTitle;
        private System.Windows.Forms.ColumnHeader colDetailsRightValue;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblTwentyPerAmount;
    }
}
