namespace TalveBex.Taxation
{
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 检测明细详情
    /// </summary>
    public partial class TaxationDetailAddForm : LocalForm
    {
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxationDetailAddForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.rightValueTextBox7 = new ValdaLor.Controls.NumericTextBox();
            this.mainComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.modeComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.summaryTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox9 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox8 = new ValdaLor.Controls.NumericTextBox();
            this.summaryTextBox4 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox10 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox9 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox8 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox5 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox6 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox7 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox4 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.extraTextBox1 = new ValdaLor.Controls.NumericTextBox();
            this.extraTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox6 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox5 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox4 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.rightValueLabel7 = new System.Windows.Forms.Label();
            this.actionButton = new System.Windows.Forms.Button();
            this.rightValueLabel1 = new System.Windows.Forms.Label();
            this.rightValueLabel9 = new System.Windows.Forms.Label();
            this.rightValueLabel2 = new System.Windows.Forms.Label();
            this.rightValueLabel8 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.summaryTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.summaryTextBox2 = new ValdaLor.Controls.NumericTextBox();
            this.remarksTextBox = new System.Windows.Forms.TextBox();
            this.remarksLabel = new System.Windows.Forms.Label();
            this.mainComboBoxLabel = new System.Windows.Forms.Label();
            this.separatorLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.itemComboBox1 = new System.Windows.Forms.ComboBox();
            this.itemComboBox2 = new System.Windows.Forms.ComboBox();
            this.modeLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.summaryLabel3 = new System.Windows.Forms.Label();
            this.summaryLabel2 = new System.Windows.Forms.Label();
            this.summaryLabel4 = new System.Windows.Forms.Label();
            this.summaryLabel1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.leftValueLabel1 = new System.Windows.Forms.Label();
            this.rightValueLabel10 = new System.Windows.Forms.Label();
            this.leftValueTextBox10 = new ValdaLor.Controls.NumericTextBox();
            this.leftValueLabel10 = new System.Windows.Forms.Label();
            this.leftValueLabel9 = new System.Windows.Forms.Label();
            this.leftValueLabel8 = new System.Windows.Forms.Label();
            this.leftValueLabel5 = new System.Windows.Forms.Label();
            this.leftValueLabel6 = new System.Windows.Forms.Label();
            this.leftValueLabel7 = new System.Windows.Forms.Label();
            this.leftValueLabel4 = new System.Windows.Forms.Label();
            this.leftValueLabel3 = new System.Windows.Forms.Label();
            this.leftValueLabel2 = new System.Windows.Forms.Label();
            this.rightValueLabel6 = new System.Windows.Forms.Label();
            this.rightValueLabel5 = new System.Windows.Forms.Label();
            this.rightValueLabel4 = new System.Windows.Forms.Label();
            this.rightValueLabel3 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.extraTextBox3 = new ValdaLor.Controls.NumericTextBox();
            this.extraLabel3 = new System.Windows.Forms.Label();
            this.extraLabel1 = new System.Windows.Forms.Label();
            this.extraLabel2 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(556, 346);
            this.okButton.Name = StringDecoder.Default.Decode(unchecked(856544959 - -899942162) ^ 1756494665);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = StringDecoder.Default.Decode(1549181892 ^ 1549168288);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(637, 346);
            this.cancelButton.Name = StringDecoder.Default.Decode(75937559 ^ 75922041);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = StringDecoder.Default.Decode(270083595 ^ 270134159);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // rightValueTextBox7
            // 
            this.rightValueTextBox7.AcceptNegative = false;
            this.rightValueTextBox7.AccessibleName = StringDecoder.Default.Decode(-351655097 ^ -351882301);
            this.rightValueTextBox7.Format = StringDecoder.Default.Decode(1057651064 ^ 1057651768);
            this.rightValueTextBox7.HasDecimal = false;
            this.rightValueTextBox7.Location = new System.Drawing.Point(350, 188);
            this.rightValueTextBox7.MaxLength = 17;
            this.rightValueTextBox7.Name = StringDecoder.Default.Decode(-777899477 ^ -777076737);
            this.validator.SetRequired(this.rightValueTextBox7, true);
            this.rightValueTextBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox7.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox7.TabIndex = 7;
            this.rightValueTextBox7.Text = StringDecoder.Default.Decode(158504609 ^ -149079393 ^ -26235964);
            this.rightValueTextBox7.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // mainComboBox
            // 
            this.mainComboBox.AccessibleName = StringDecoder.Default.Decode(-1459781741 ^ -1459731721);
            this.mainComboBox.FormattingEnabled = true;
            this.mainComboBox.HighlightMatches = false;
            this.mainComboBox.Location = new System.Drawing.Point(386, 34);
            this.mainComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.mainComboBox.Name = StringDecoder.Default.Decode(541223761 ^ 541998123);
            this.validator.SetRequired(this.mainComboBox, true);
            this.mainComboBox.Size = new System.Drawing.Size(200, 21);
            this.mainComboBox.TabIndex = 0;
            // 
            // modeComboBox
            // 
            this.modeComboBox.AccessibleName = StringDecoder.Default.Decode(~-1070040343 ^ 1070028146);
            this.modeComboBox.FormattingEnabled = true;
            this.modeComboBox.HighlightMatches = false;
            this.modeComboBox.Location = new System.Drawing.Point(386, 115);
            this.modeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.modeComboBox.Name = StringDecoder.Default.Decode(187141105 ^ 619649569 ^ 801381670);
            this.validator.SetRequired(this.modeComboBox, true);
            this.modeComboBox.Size = new System.Drawing.Size(200, 21);
            this.modeComboBox.TabIndex = 4;
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.ModeComboBox_SelectedIndexChanged);
            // 
            // summaryTextBox1
            // 
            this.summaryTextBox1.AcceptNegative = false;
            this.summaryTextBox1.AccessibleName = StringDecoder.Default.Decode(unchecked(1185986605 + -1007712080) ^ 179099713);
            this.summaryTextBox1.Format = StringDecoder.Default.Decode(1475742669 ^ 1475743373);
            this.summaryTextBox1.HasDecimal = false;
            this.summaryTextBox1.Location = new System.Drawing.Point(29, 34);
            this.summaryTextBox1.MaxLength = 17;
            this.summaryTextBox1.Name = StringDecoder.Default.Decode(-527679507 ^ -528436487);
            this.validator.SetRequired(this.summaryTextBox1, true);
            this.summaryTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.summaryTextBox1.Size = new System.Drawing.Size(120, 21);
            this.summaryTextBox1.TabIndex = 7;
            this.summaryTextBox1.Text = StringDecoder.Default.Decode(483668412 ^ 483669574);
            this.summaryTextBox1.TextChanged += new System.EventHandler(this.ResultTextBox_TextChanged);
            // 
            // rightValueTextBox1
            // 
            this.rightValueTextBox1.AcceptNegative = false;
            this.rightValueTextBox1.AccessibleName = StringDecoder.Default.Decode(1345605820 >> 5 ^ 42809957);
            this.rightValueTextBox1.Format = StringDecoder.Default.Decode(unchecked(-1704178505 - 1243417761) ^ 1347372374);
            this.rightValueTextBox1.HasDecimal = false;
            this.rightValueTextBox1.Location = new System.Drawing.Point(350, 26);
            this.rightValueTextBox1.MaxLength = 17;
            this.rightValueTextBox1.Name = StringDecoder.Default.Decode(~1076683889 ^ -1075865932);
            this.validator.SetRequired(this.rightValueTextBox1, true);
            this.rightValueTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox1.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox1.TabIndex = 1;
            this.rightValueTextBox1.Text = StringDecoder.Default.Decode(275406766 ^ 275404884);
            this.rightValueTextBox1.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox9
            // 
            this.rightValueTextBox9.AcceptNegative = false;
            this.rightValueTextBox9.AccessibleName = StringDecoder.Default.Decode(464622313 ^ 465374147);
            this.rightValueTextBox9.Format = StringDecoder.Default.Decode(~1076683889 ^ -1076683058);
            this.rightValueTextBox9.HasDecimal = false;
            this.rightValueTextBox9.Location = new System.Drawing.Point(350, 242);
            this.rightValueTextBox9.MaxLength = 17;
            this.rightValueTextBox9.Name = StringDecoder.Default.Decode(-785065101 ^ -784836981);
            this.validator.SetRequired(this.rightValueTextBox9, true);
            this.rightValueTextBox9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox9.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox9.TabIndex = 9;
            this.rightValueTextBox9.Text = StringDecoder.Default.Decode(1375875704 ^ 1375876482);
            this.rightValueTextBox9.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox2
            // 
            this.rightValueTextBox2.AcceptNegative = false;
            this.rightValueTextBox2.AccessibleName = StringDecoder.Default.Decode(-226477188 << 6 ^ -1610463644);
            this.rightValueTextBox2.Format = StringDecoder.Default.Decode(346546972 ^ 346547804);
            this.rightValueTextBox2.HasDecimal = false;
            this.rightValueTextBox2.Location = new System.Drawing.Point(350, 53);
            this.rightValueTextBox2.MaxLength = 17;
            this.rightValueTextBox2.Name = StringDecoder.Default.Decode(464622313 ^ 465379263);
            this.validator.SetRequired(this.rightValueTextBox2, true);
            this.rightValueTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox2.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox2.TabIndex = 2;
            this.rightValueTextBox2.Text = StringDecoder.Default.Decode(-1800961704 >> 3 ^ -225118255);
            this.rightValueTextBox2.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox8
            // 
            this.rightValueTextBox8.AcceptNegative = false;
            this.rightValueTextBox8.AccessibleName = StringDecoder.Default.Decode(980341013 ^ 979519647);
            this.rightValueTextBox8.Format = StringDecoder.Default.Decode(-2065875670 ^ -2065876886);
            this.rightValueTextBox8.HasDecimal = false;
            this.rightValueTextBox8.Location = new System.Drawing.Point(350, 215);
            this.rightValueTextBox8.MaxLength = 17;
            this.rightValueTextBox8.Name = StringDecoder.Default.Decode(158504609 ^ -149079393 ^ -27057702);
            this.validator.SetRequired(this.rightValueTextBox8, true);
            this.rightValueTextBox8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox8.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox8.TabIndex = 8;
            this.rightValueTextBox8.Text = StringDecoder.Default.Decode(1330167568 >> 3 ^ 166268952);
            this.rightValueTextBox8.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // summaryTextBox4
            // 
            this.summaryTextBox4.AcceptNegative = false;
            this.summaryTextBox4.AccessibleName = StringDecoder.Default.Decode(-1681968941 ^ -1682724493);
            this.summaryTextBox4.Format = StringDecoder.Default.Decode(423162119 << 6 ^ 1312572544);
            this.summaryTextBox4.HasDecimal = false;
            this.summaryTextBox4.Location = new System.Drawing.Point(29, 115);
            this.summaryTextBox4.MaxLength = 17;
            this.summaryTextBox4.Name = StringDecoder.Default.Decode(-1459781741 ^ -1460538695);
            this.validator.SetRequired(this.summaryTextBox4, true);
            this.summaryTextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.summaryTextBox4.Size = new System.Drawing.Size(120, 21);
            this.summaryTextBox4.TabIndex = 10;
            this.summaryTextBox4.Text = StringDecoder.Default.Decode(993018747 >> 4 ^ 62063565);
            // 
            // leftValueTextBox1
            // 
            this.leftValueTextBox1.AcceptNegative = false;
            this.leftValueTextBox1.AccessibleName = StringDecoder.Default.Decode(~1494061677 ^ -1493240764);
            this.leftValueTextBox1.Format = StringDecoder.Default.Decode(unchecked(-(-1899181560)) ^ 1899180216);
            this.leftValueTextBox1.HasDecimal = false;
            this.leftValueTextBox1.Location = new System.Drawing.Point(20, 26);
            this.leftValueTextBox1.MaxLength = 17;
            this.leftValueTextBox1.Name = StringDecoder.Default.Decode(~-1613724798 ^ 1612968533);
            this.validator.SetRequired(this.leftValueTextBox1, true);
            this.leftValueTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox1.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox1.TabIndex = 11;
            this.leftValueTextBox1.Text = StringDecoder.Default.Decode(1375875704 ^ 1375876482);
            this.leftValueTextBox1.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox10
            // 
            this.rightValueTextBox10.AcceptNegative = false;
            this.rightValueTextBox10.AccessibleName = StringDecoder.Default.Decode(~-1544833299 ^ 1545133582);
            this.rightValueTextBox10.Format = StringDecoder.Default.Decode(270083595 ^ 270082891);
            this.rightValueTextBox10.HasDecimal = false;
            this.rightValueTextBox10.Location = new System.Drawing.Point(350, 269);
            this.rightValueTextBox10.MaxLength = 17;
            this.rightValueTextBox10.Name = StringDecoder.Default.Decode(~-1046345579 ^ 1045526906);
            this.validator.SetRequired(this.rightValueTextBox10, true);
            this.rightValueTextBox10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox10.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox10.TabIndex = 10;
            this.rightValueTextBox10.Text = StringDecoder.Default.Decode(~104558742 ^ -104560493);
            this.rightValueTextBox10.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox9
            // 
            this.leftValueTextBox9.AcceptNegative = false;
            this.leftValueTextBox9.AccessibleName = StringDecoder.Default.Decode(483668412 ^ 483960904);
            this.leftValueTextBox9.Format = StringDecoder.Default.Decode(-954350404 ^ -954351108);
            this.leftValueTextBox9.HasDecimal = false;
            this.leftValueTextBox9.Location = new System.Drawing.Point(20, 242);
            this.leftValueTextBox9.MaxLength = 17;
            this.leftValueTextBox9.Name = StringDecoder.Default.Decode(-2065875670 ^ -2066631726);
            this.validator.SetRequired(this.leftValueTextBox9, true);
            this.leftValueTextBox9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox9.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox9.TabIndex = 19;
            this.leftValueTextBox9.Text = StringDecoder.Default.Decode(-1435525781 ^ -1435526511);
            this.leftValueTextBox9.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox8
            // 
            this.leftValueTextBox8.AcceptNegative = false;
            this.leftValueTextBox8.AccessibleName = StringDecoder.Default.Decode(2012715298 ^ 2012939032);
            this.leftValueTextBox8.Format = StringDecoder.Default.Decode(-785065101 ^ -785064397);
            this.leftValueTextBox8.HasDecimal = false;
            this.leftValueTextBox8.Location = new System.Drawing.Point(20, 215);
            this.leftValueTextBox8.MaxLength = 17;
            this.leftValueTextBox8.Name = StringDecoder.Default.Decode(unchecked(-(1312398776)) ^ -1312101228);
            this.validator.SetRequired(this.leftValueTextBox8, true);
            this.leftValueTextBox8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox8.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox8.TabIndex = 18;
            this.leftValueTextBox8.Text = StringDecoder.Default.Decode(994147409 ^ 994147243);
            this.leftValueTextBox8.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox5
            // 
            this.leftValueTextBox5.AcceptNegative = false;
            this.leftValueTextBox5.AccessibleName = StringDecoder.Default.Decode(-1548764280 ^ -1549590018);
            this.leftValueTextBox5.Format = StringDecoder.Default.Decode(-1915102089 ^ -1915102921);
            this.leftValueTextBox5.HasDecimal = false;
            this.leftValueTextBox5.Location = new System.Drawing.Point(20, 134);
            this.leftValueTextBox5.MaxLength = 17;
            this.leftValueTextBox5.Name = StringDecoder.Default.Decode(unchecked(856544959 - -899942162) ^ 1757238111);
            this.validator.SetRequired(this.leftValueTextBox5, true);
            this.leftValueTextBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox5.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox5.TabIndex = 15;
            this.leftValueTextBox5.Text = StringDecoder.Default.Decode(-948475466 ^ -948474292);
            this.leftValueTextBox5.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox6
            // 
            this.leftValueTextBox6.AcceptNegative = false;
            this.leftValueTextBox6.AccessibleName = StringDecoder.Default.Decode(-1217072273 ^ -1216845313);
            this.leftValueTextBox6.Format = StringDecoder.Default.Decode(1079162343 ^ 1079160999);
            this.leftValueTextBox6.HasDecimal = false;
            this.leftValueTextBox6.Location = new System.Drawing.Point(20, 161);
            this.leftValueTextBox6.MaxLength = 17;
            this.leftValueTextBox6.Name = StringDecoder.Default.Decode(~1037563468 ^ -1037793509);
            this.validator.SetRequired(this.leftValueTextBox6, true);
            this.leftValueTextBox6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox6.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox6.TabIndex = 16;
            this.leftValueTextBox6.Text = StringDecoder.Default.Decode(1178129529 ^ 719633607 ^ 1826385732);
            this.leftValueTextBox6.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox7
            // 
            this.leftValueTextBox7.AcceptNegative = false;
            this.leftValueTextBox7.AccessibleName = StringDecoder.Default.Decode(-226477188 << 6 ^ -1610463828);
            this.leftValueTextBox7.Format = StringDecoder.Default.Decode(-877601422 ^ -877602766);
            this.leftValueTextBox7.HasDecimal = false;
            this.leftValueTextBox7.Location = new System.Drawing.Point(20, 188);
            this.leftValueTextBox7.MaxLength = 17;
            this.leftValueTextBox7.Name = StringDecoder.Default.Decode(unchecked(1926140698 + -1047873306) ^ 878035652);
            this.validator.SetRequired(this.leftValueTextBox7, true);
            this.leftValueTextBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox7.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox7.TabIndex = 17;
            this.leftValueTextBox7.Text = StringDecoder.Default.Decode(unchecked(-(345825113)) ^ -345823395);
            this.leftValueTextBox7.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox4
            // 
            this.leftValueTextBox4.AcceptNegative = false;
            this.leftValueTextBox4.AccessibleName = StringDecoder.Default.Decode(346546972 ^ 346782172);
            this.leftValueTextBox4.Format = StringDecoder.Default.Decode(unchecked(-(807976326)) ^ -807975110);
            this.leftValueTextBox4.HasDecimal = false;
            this.leftValueTextBox4.Location = new System.Drawing.Point(20, 107);
            this.leftValueTextBox4.MaxLength = 17;
            this.leftValueTextBox4.Name = StringDecoder.Default.Decode(170044174 ^ 170796402);
            this.validator.SetRequired(this.leftValueTextBox4, true);
            this.leftValueTextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox4.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox4.TabIndex = 14;
            this.leftValueTextBox4.Text = StringDecoder.Default.Decode(1168003964 ^ 1168004230);
            this.leftValueTextBox4.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox3
            // 
            this.leftValueTextBox3.AcceptNegative = false;
            this.leftValueTextBox3.AccessibleName = StringDecoder.Default.Decode(948062718 ^ 948884260);
            this.leftValueTextBox3.Format = StringDecoder.Default.Decode(667024832 ^ 854086197 ^ 355052213);
            this.leftValueTextBox3.HasDecimal = false;
            this.leftValueTextBox3.Location = new System.Drawing.Point(20, 80);
            this.leftValueTextBox3.MaxLength = 17;
            this.leftValueTextBox3.Name = StringDecoder.Default.Decode(~-1613724798 ^ 1612968475);
            this.validator.SetRequired(this.leftValueTextBox3, true);
            this.leftValueTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox3.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox3.TabIndex = 13;
            this.leftValueTextBox3.Text = StringDecoder.Default.Decode(-785065101 ^ -785064823);
            this.leftValueTextBox3.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // leftValueTextBox2
            // 
            this.leftValueTextBox2.AcceptNegative = false;
            this.leftValueTextBox2.AccessibleName = StringDecoder.Default.Decode(-785065101 ^ -784842357);
            this.leftValueTextBox2.Format = StringDecoder.Default.Decode(1549181892 ^ 1549182596);
            this.leftValueTextBox2.HasDecimal = false;
            this.leftValueTextBox2.Location = new System.Drawing.Point(20, 53);
            this.leftValueTextBox2.MaxLength = 17;
            this.leftValueTextBox2.Name = StringDecoder.Default.Decode(-877601422 ^ -876850380);
            this.validator.SetRequired(this.leftValueTextBox2, true);
            this.leftValueTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox2.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox2.TabIndex = 12;
            this.leftValueTextBox2.Text = StringDecoder.Default.Decode(1198137904 ^ 1198138826);
            this.leftValueTextBox2.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // extraTextBox1
            // 
            this.extraTextBox1.AcceptNegative = false;
            this.extraTextBox1.AccessibleName = StringDecoder.Default.Decode(-1933739638 >> 3 ^ -241486803);
            this.extraTextBox1.Format = StringDecoder.Default.Decode(-872298405 ^ -872297189);
            this.extraTextBox1.HasDecimal = false;
            this.extraTextBox1.Location = new System.Drawing.Point(285, 31);
            this.extraTextBox1.MaxLength = 17;
            this.extraTextBox1.Name = StringDecoder.Default.Decode(541223761 ^ 542041181);
            this.validator.SetRequired(this.extraTextBox1, true);
            this.extraTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.extraTextBox1.Size = new System.Drawing.Size(120, 21);
            this.extraTextBox1.TabIndex = 1;
            this.extraTextBox1.Text = StringDecoder.Default.Decode(1861977500 ^ 1861976678);
            this.extraTextBox1.TextChanged += new System.EventHandler(this.ExtraTextBox_TextChanged);
            // 
            // extraTextBox2
            // 
            this.extraTextBox2.AcceptNegative = false;
            this.extraTextBox2.AccessibleName = StringDecoder.Default.Decode(-777899477 ^ -777082553);
            this.extraTextBox2.Format = StringDecoder.Default.Decode(-1884560593 ^ -1884559761);
            this.extraTextBox2.HasDecimal = false;
            this.extraTextBox2.Location = new System.Drawing.Point(285, 58);
            this.extraTextBox2.MaxLength = 17;
            this.extraTextBox2.Name = StringDecoder.Default.Decode(-321626550 ^ -321334936);
            this.validator.SetRequired(this.extraTextBox2, true);
            this.extraTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.extraTextBox2.Size = new System.Drawing.Size(120, 21);
            this.extraTextBox2.TabIndex = 2;
            this.extraTextBox2.Text = StringDecoder.Default.Decode(1994744645 ^ 1994745023);
            this.extraTextBox2.TextChanged += new System.EventHandler(this.ExtraTextBox_TextChanged);
            // 
            // rightValueTextBox6
            // 
            this.rightValueTextBox6.AcceptNegative = false;
            this.rightValueTextBox6.AccessibleName = StringDecoder.Default.Decode(-1435525781 ^ -1436350813);
            this.rightValueTextBox6.Format = StringDecoder.Default.Decode(922751694 ^ 922752910);
            this.rightValueTextBox6.HasDecimal = false;
            this.rightValueTextBox6.Location = new System.Drawing.Point(350, 161);
            this.rightValueTextBox6.MaxLength = 17;
            this.rightValueTextBox6.Name = StringDecoder.Default.Decode(-1800961704 >> 3 ^ -224887403);
            this.validator.SetRequired(this.rightValueTextBox6, true);
            this.rightValueTextBox6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox6.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox6.TabIndex = 6;
            this.rightValueTextBox6.Text = StringDecoder.Default.Decode(unchecked(-(1596581626)) ^ -1596580100);
            this.rightValueTextBox6.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox5
            // 
            this.rightValueTextBox5.AcceptNegative = false;
            this.rightValueTextBox5.AccessibleName = StringDecoder.Default.Decode(-877601422 ^ -876854936);
            this.rightValueTextBox5.Format = StringDecoder.Default.Decode(1307431465 ^ 1307432809);
            this.rightValueTextBox5.HasDecimal = false;
            this.rightValueTextBox5.Location = new System.Drawing.Point(350, 134);
            this.rightValueTextBox5.MaxLength = 17;
            this.rightValueTextBox5.Name = StringDecoder.Default.Decode(875061464 ^ 874835312);
            this.validator.SetRequired(this.rightValueTextBox5, true);
            this.rightValueTextBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox5.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox5.TabIndex = 5;
            this.rightValueTextBox5.Text = StringDecoder.Default.Decode(-964567666 ^ -964568460);
            this.rightValueTextBox5.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox4
            // 
            this.rightValueTextBox4.AcceptNegative = false;
            this.rightValueTextBox4.AccessibleName = StringDecoder.Default.Decode(unchecked(1469225308 + -332738239) ^ 1135736527);
            this.rightValueTextBox4.Format = StringDecoder.Default.Decode(unchecked(-(-1898077380)) ^ 1898076548);
            this.rightValueTextBox4.HasDecimal = false;
            this.rightValueTextBox4.Location = new System.Drawing.Point(350, 107);
            this.rightValueTextBox4.MaxLength = 17;
            this.rightValueTextBox4.Name = StringDecoder.Default.Decode(unchecked(1926140698 + -1047873306) ^ 878035340);
            this.validator.SetRequired(this.rightValueTextBox4, true);
            this.rightValueTextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox4.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox4.TabIndex = 4;
            this.rightValueTextBox4.Text = StringDecoder.Default.Decode(unchecked(-1561875805 + 929472971) ^ -632403052);
            this.rightValueTextBox4.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueTextBox3
            // 
            this.rightValueTextBox3.AcceptNegative = false;
            this.rightValueTextBox3.AccessibleName = StringDecoder.Default.Decode(~-967980411 ^ 968796446);
            this.rightValueTextBox3.Format = StringDecoder.Default.Decode(632507157 ^ 632507989);
            this.rightValueTextBox3.HasDecimal = false;
            this.rightValueTextBox3.Location = new System.Drawing.Point(350, 80);
            this.rightValueTextBox3.MaxLength = 17;
            this.rightValueTextBox3.Name = StringDecoder.Default.Decode(unchecked(1988955134 + -1281636557) ^ 707026497);
            this.validator.SetRequired(this.rightValueTextBox3, true);
            this.rightValueTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rightValueTextBox3.Size = new System.Drawing.Size(120, 21);
            this.rightValueTextBox3.TabIndex = 3;
            this.rightValueTextBox3.Text = StringDecoder.Default.Decode(-321626550 ^ -321627728);
            this.rightValueTextBox3.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
            // 
            // rightValueLabel7
            // 
            this.rightValueLabel7.AutoSize = true;
            this.rightValueLabel7.Location = new System.Drawing.Point(476, 191);
            this.rightValueLabel7.Name = StringDecoder.Default.Decode(1345605820 >> 5 ^ 42068731);
            this.rightValueLabel7.Size = new System.Drawing.Size(62, 13);
            this.rightValueLabel7.TabIndex = 23;
            this.rightValueLabel7.Text = StringDecoder.Default.Decode(~-1046345579 ^ 1045523394);
            // 
            // actionButton
            // 
            this.actionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.actionButton.Location = new System.Drawing.Point(12, 346);
            this.actionButton.Name = StringDecoder.Default.Decode(unchecked(-(1099524981)) ^ -1099298743);
            this.actionButton.Size = new System.Drawing.Size(150, 23);
            this.actionButton.TabIndex = 8;
            this.actionButton.Text = StringDecoder.Default.Decode(1079162343 ^ 1079912767);
            this.actionButton.UseVisualStyleBackColor = true;
            this.actionButton.Click += new System.EventHandler(this.ActionButton_Click);
            // 
            // rightValueLabel1
            // 
            this.rightValueLabel1.AutoSize = true;
            this.rightValueLabel1.Location = new System.Drawing.Point(476, 29);
            this.rightValueLabel1.Name = StringDecoder.Default.Decode(~1076683889 ^ -1076688578);
            this.rightValueLabel1.Size = new System.Drawing.Size(199, 13);
            this.rightValueLabel1.TabIndex = 23;
            this.rightValueLabel1.Text = StringDecoder.Default.Decode(unchecked(-1903696146 + -114195696) ^ -2018118408);
            // 
            // rightValueLabel9
            // 
            this.rightValueLabel9.AutoSize = true;
            this.rightValueLabel9.Location = new System.Drawing.Point(476, 245);
            this.rightValueLabel9.Name = StringDecoder.Default.Decode(428726138 >> 2 ^ 107157804);
            this.rightValueLabel9.Size = new System.Drawing.Size(150, 13);
            this.rightValueLabel9.TabIndex = 23;
            this.rightValueLabel9.Text = StringDecoder.Default.Decode(unchecked(-(-1898077380)) ^ 1898889622);
            // 
            // rightValueLabel2
            // 
            this.rightValueLabel2.AutoSize = true;
            this.rightValueLabel2.Location = new System.Drawing.Point(476, 56);
            this.rightValueLabel2.Name = StringDecoder.Default.Decode(-1895174612 >> 5 ^ -59193283);
            this.rightValueLabel2.Size = new System.Drawing.Size(109, 13);
            this.rightValueLabel2.TabIndex = 23;
            this.rightValueLabel2.Text = StringDecoder.Default.Decode(811457094 >> 6 ^ 13495015);
            // 
            // rightValueLabel8
            // 
            this.rightValueLabel8.AutoSize = true;
            this.rightValueLabel8.Location = new System.Drawing.Point(476, 218);
            this.rightValueLabel8.Name = StringDecoder.Default.Decode(-1435525781 ^ -1436352291);
            this.rightValueLabel8.Size = new System.Drawing.Size(62, 13);
            this.rightValueLabel8.TabIndex = 23;
            this.rightValueLabel8.Text = StringDecoder.Default.Decode(1061529284 ^ 1061763852);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = StringDecoder.Default.Decode(~-967980411 ^ 967987640);
            this.tabControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(724, 340);
            this.tabControl.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = StringDecoder.Default.Decode(1345605820 >> 5 ^ 42059353);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(716, 314);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = StringDecoder.Default.Decode(144235526 ^ 143933926);
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.summaryTextBox3);
            this.groupBox1.Controls.Add(this.summaryTextBox2);
            this.groupBox1.Controls.Add(this.remarksTextBox);
            this.groupBox1.Controls.Add(this.remarksLabel);
            this.groupBox1.Controls.Add(this.mainComboBox);
            this.groupBox1.Controls.Add(this.mainComboBoxLabel);
            this.groupBox1.Controls.Add(this.separatorLabel);
            this.groupBox1.Controls.Add(this.typeLabel);
            this.groupBox1.Controls.Add(this.itemComboBox1);
            this.groupBox1.Controls.Add(this.itemComboBox2);
            this.groupBox1.Controls.Add(this.modeLabel);
            this.groupBox1.Controls.Add(this.modeComboBox);
            this.groupBox1.Controls.Add(this.codeTextBox);
            this.groupBox1.Controls.Add(this.codeLabel);
            this.groupBox1.Controls.Add(this.summaryTextBox4);
            this.groupBox1.Controls.Add(this.summaryLabel3);
            this.groupBox1.Controls.Add(this.summaryTextBox1);
            this.groupBox1.Controls.Add(this.summaryLabel2);
            this.groupBox1.Controls.Add(this.summaryLabel4);
            this.groupBox1.Controls.Add(this.summaryLabel1);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = StringDecoder.Default.Decode(922751694 ^ 923569972);
            this.groupBox1.Size = new System.Drawing.Size(700, 302);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // summaryTextBox3
            // 
            this.summaryTextBox3.AcceptNegative = false;
            this.summaryTextBox3.AccessibleName = StringDecoder.Default.Decode(1290231178 ^ 1290519454);
            this.summaryTextBox3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.summaryTextBox3.Format = StringDecoder.Default.Decode(unchecked(1469225308 + -332738239) ^ 1136488413);
            this.summaryTextBox3.HasDecimal = false;
            this.summaryTextBox3.Location = new System.Drawing.Point(29, 88);
            this.summaryTextBox3.MaxLength = 17;
            this.summaryTextBox3.Name = StringDecoder.Default.Decode(~-200805825 ^ 200578028);
            this.summaryTextBox3.ReadOnly = true;
            this.summaryTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.summaryTextBox3.Size = new System.Drawing.Size(120, 21);
            this.summaryTextBox3.TabIndex = 9;
            this.summaryTextBox3.Text = StringDecoder.Default.Decode(-964567666 ^ -964568460);
            // 
            // summaryTextBox2
            // 
            this.summaryTextBox2.AcceptNegative = false;
            this.summaryTextBox2.AccessibleName = StringDecoder.Default.Decode(1375875704 ^ 1376693310);
            this.summaryTextBox2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.summaryTextBox2.Format = StringDecoder.Default.Decode(-1416365556 ^ -1416364212);
            this.summaryTextBox2.HasDecimal = false;
            this.summaryTextBox2.Location = new System.Drawing.Point(29, 61);
            this.summaryTextBox2.MaxLength = 17;
            this.summaryTextBox2.Name = StringDecoder.Default.Decode(unchecked(-(-1517244830)) ^ 1516490740);
            this.summaryTextBox2.ReadOnly = true;
            this.summaryTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.summaryTextBox2.Size = new System.Drawing.Size(120, 21);
            this.summaryTextBox2.TabIndex = 8;
            this.summaryTextBox2.Text = StringDecoder.Default.Decode(unchecked(1279388893 + 1142834247) ^ -1872742690);
            // 
            // remarksTextBox
            // 
            this.remarksTextBox.AccessibleName = StringDecoder.Default.Decode(993018747 >> 4 ^ 61881457);
            this.remarksTextBox.Location = new System.Drawing.Point(386, 142);
            this.remarksTextBox.Multiline = true;
            this.remarksTextBox.Name = StringDecoder.Default.Decode(-925280436 ^ -925724360);
            this.remarksTextBox.Size = new System.Drawing.Size(200, 95);
            this.remarksTextBox.TabIndex = 5;
            // 
            // remarksLabel
            // 
            this.remarksLabel.AutoSize = true;
            this.remarksLabel.Location = new System.Drawing.Point(592, 142);
            this.remarksLabel.Name = StringDecoder.Default.Decode(unchecked(-(1099524981)) ^ -1099515591);
            this.remarksLabel.Size = new System.Drawing.Size(51, 13);
            this.remarksLabel.TabIndex = 34;
            this.remarksLabel.Text = StringDecoder.Default.Decode(unchecked(-1704178505 - 1243417761) ^ 1347385852);
            // 
            // mainComboBoxLabel
            // 
            this.mainComboBoxLabel.AutoSize = true;
            this.mainComboBoxLabel.Location = new System.Drawing.Point(592, 37);
            this.mainComboBoxLabel.Name = StringDecoder.Default.Decode(1178129529 ^ 719633607 ^ 1826385212);
            this.mainComboBoxLabel.Size = new System.Drawing.Size(58, 13);
            this.mainComboBoxLabel.TabIndex = 10;
            this.mainComboBoxLabel.Text = StringDecoder.Default.Decode(-351655097 ^ -351902633);
            // 
            // separatorLabel
            // 
            this.separatorLabel.AutoSize = true;
            this.separatorLabel.Location = new System.Drawing.Point(474, 64);
            this.separatorLabel.Name = StringDecoder.Default.Decode(-1812476915 ^ -1812469411);
            this.separatorLabel.Size = new System.Drawing.Size(25, 13);
            this.separatorLabel.TabIndex = 15;
            this.separatorLabel.Text = StringDecoder.Default.Decode(unchecked(1546810757 + 1155095977) ^ -1593329210);
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(592, 64);
            this.typeLabel.Name = StringDecoder.Default.Decode(2012715298 ^ 2012714868);
            this.typeLabel.Size = new System.Drawing.Size(32, 13);
            this.typeLabel.TabIndex = 15;
            this.typeLabel.Text = StringDecoder.Default.Decode(-758537276 ^ -758789840);
            // 
            // itemComboBox1
            // 
            this.itemComboBox1.AccessibleName = StringDecoder.Default.Decode(541223761 ^ 541212245);
            this.itemComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox1.FormattingEnabled = true;
            this.itemComboBox1.Items.AddRange(new object[] {
            StringDecoder.Default.Decode(1745344209 ^ 1745745841),
            StringDecoder.Default.Decode(483668412 ^ 484315342),
            StringDecoder.Default.Decode(176979950 >> 5 ^ 6177401),
            StringDecoder.Default.Decode(176979950 >> 5 ^ 6177387),
            StringDecoder.Default.Decode(-1933739638 >> 3 ^ -241332561),
            StringDecoder.Default.Decode(1061529284 ^ 1062176616),
            StringDecoder.Default.Decode(520529216 >> 2 ^ 130779372),
            StringDecoder.Default.Decode(158504609 ^ -149079393 ^ -26898952),
            StringDecoder.Default.Decode(~1076683889 ^ -1076282788),
            StringDecoder.Default.Decode(1168003964 ^ 1167356576),
            StringDecoder.Default.Decode(unchecked(-(1312398776)) ^ -1312013396),
            StringDecoder.Default.Decode(~1437605499 ^ -1438269324)});
            this.itemComboBox1.Location = new System.Drawing.Point(386, 61);
            this.itemComboBox1.Name = StringDecoder.Default.Decode(-1681968941 ^ -1682744825);
            this.itemComboBox1.Size = new System.Drawing.Size(82, 21);
            this.itemComboBox1.TabIndex = 2;
            // 
            // itemComboBox2
            // 
            this.itemComboBox2.AccessibleName = StringDecoder.Default.Decode(-1459781741 ^ -1459729493);
            this.itemComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox2.FormattingEnabled = true;
            this.itemComboBox2.IntegralHeight = false;
            this.itemComboBox2.Location = new System.Drawing.Point(504, 61);
            this.itemComboBox2.Name = StringDecoder.Default.Decode(1927249465 ^ 1926436091);
            this.itemComboBox2.Size = new System.Drawing.Size(82, 21);
            this.itemComboBox2.TabIndex = 1;
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(591, 118);
            this.modeLabel.Name = StringDecoder.Default.Decode(~-1384077923 ^ 1384079110);
            this.modeLabel.Size = new System.Drawing.Size(58, 13);
            this.modeLabel.TabIndex = 19;
            this.modeLabel.Text = StringDecoder.Default.Decode(408332891 >> 2 ^ 102361834);
            // 
            // codeTextBox
            // 
            this.codeTextBox.AccessibleName = StringDecoder.Default.Decode(-1719753468 ^ -1719824986);
            this.codeTextBox.Location = new System.Drawing.Point(386, 88);
            this.codeTextBox.Name = StringDecoder.Default.Decode(483668412 ^ 483962680);
            this.codeTextBox.Size = new System.Drawing.Size(200, 21);
            this.codeTextBox.TabIndex = 3;
            this.codeTextBox.TextChanged += new System.EventHandler(this.CodeTextBox_TextChanged);
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(591, 91);
            this.codeLabel.Name = StringDecoder.Default.Decode(~-1613724798 ^ 1613722189);
            this.codeLabel.Size = new System.Drawing.Size(80, 13);
            this.codeLabel.TabIndex = 22;
            this.codeLabel.Text = StringDecoder.Default.Decode(-1719753468 ^ -1720360282);
            // 
            // summaryLabel3
            // 
            this.summaryLabel3.AutoSize = true;
            this.summaryLabel3.Location = new System.Drawing.Point(155, 91);
            this.summaryLabel3.Name = StringDecoder.Default.Decode(811457094 >> 6 ^ 12658819);
            this.summaryLabel3.Size = new System.Drawing.Size(72, 13);
            this.summaryLabel3.TabIndex = 23;
            this.summaryLabel3.Text = StringDecoder.Default.Decode(unchecked(-1894780959 + 349886058) ^ -1545185047);
            // 
            // summaryLabel2
            // 
            this.summaryLabel2.AutoSize = true;
            this.summaryLabel2.Location = new System.Drawing.Point(155, 64);
            this.summaryLabel2.Name = StringDecoder.Default.Decode(-102519951 ^ -102514583);
            this.summaryLabel2.Size = new System.Drawing.Size(93, 13);
            this.summaryLabel2.TabIndex = 23;
            this.summaryLabel2.Text = StringDecoder.Default.Decode(-1491505953 ^ -1491733917);
            // 
            // summaryLabel4
            // 
            this.summaryLabel4.AutoSize = true;
            this.summaryLabel4.Location = new System.Drawing.Point(155, 118);
            this.summaryLabel4.Name = StringDecoder.Default.Decode(-253919207 ^ -253891789);
            this.summaryLabel4.Size = new System.Drawing.Size(142, 13);
            this.summaryLabel4.TabIndex = 23;
            this.summaryLabel4.Text = StringDecoder.Default.Decode(-777899477 ^ -777081655);
            // 
            // summaryLabel1
            // 
            this.summaryLabel1.AutoSize = true;
            this.summaryLabel1.Location = new System.Drawing.Point(155, 37);
            this.summaryLabel1.Name = StringDecoder.Default.Decode(428726138 >> 2 ^ 107167394);
            this.summaryLabel1.Size = new System.Drawing.Size(180, 13);
            this.summaryLabel1.TabIndex = 23;
            this.summaryLabel1.Text = StringDecoder.Default.Decode(unchecked(-(1312398776)) ^ -1312097580);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = StringDecoder.Default.Decode(unchecked(-(-2057710072)) ^ 2057716100);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(716, 314);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = StringDecoder.Default.Decode(-1459781741 ^ -1460543351);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.leftValueTextBox1);
            this.groupBox2.Controls.Add(this.leftValueLabel1);
            this.groupBox2.Controls.Add(this.rightValueTextBox10);
            this.groupBox2.Controls.Add(this.rightValueLabel10);
            this.groupBox2.Controls.Add(this.leftValueTextBox10);
            this.groupBox2.Controls.Add(this.leftValueLabel10);
            this.groupBox2.Controls.Add(this.leftValueTextBox9);
            this.groupBox2.Controls.Add(this.leftValueLabel9);
            this.groupBox2.Controls.Add(this.leftValueTextBox8);
            this.groupBox2.Controls.Add(this.leftValueLabel8);
            this.groupBox2.Controls.Add(this.leftValueTextBox5);
            this.groupBox2.Controls.Add(this.leftValueLabel5);
            this.groupBox2.Controls.Add(this.leftValueTextBox6);
            this.groupBox2.Controls.Add(this.leftValueLabel6);
            this.groupBox2.Controls.Add(this.leftValueTextBox7);
            this.groupBox2.Controls.Add(this.leftValueLabel7);
            this.groupBox2.Controls.Add(this.leftValueTextBox4);
            this.groupBox2.Controls.Add(this.leftValueLabel4);
            this.groupBox2.Controls.Add(this.leftValueTextBox3);
            this.groupBox2.Controls.Add(this.leftValueLabel3);
            this.groupBox2.Controls.Add(this.leftValueTextBox2);
            this.groupBox2.Controls.Add(this.leftValueLabel2);
            this.groupBox2.Controls.Add(this.rightValueTextBox1);
            this.groupBox2.Controls.Add(this.rightValueLabel7);
            this.groupBox2.Controls.Add(this.rightValueTextBox7);
            this.groupBox2.Controls.Add(this.rightValueLabel1);
            this.groupBox2.Controls.Add(this.rightValueLabel6);
            this.groupBox2.Controls.Add(this.rightValueLabel5);
            this.groupBox2.Controls.Add(this.rightValueLabel4);
            this.groupBox2.Controls.Add(this.rightValueLabel3);
            this.groupBox2.Controls.Add(this.rightValueLabel2);
            this.groupBox2.Controls.Add(this.rightValueTextBox6);
            this.groupBox2.Controls.Add(this.rightValueTextBox5);
            this.groupBox2.Controls.Add(this.rightValueTextBox4);
            this.groupBox2.Controls.Add(this.rightValueTextBox3);
            this.groupBox2.Controls.Add(this.rightValueTextBox2);
            this.groupBox2.Controls.Add(this.rightValueTextBox8);
            this.groupBox2.Controls.Add(this.rightValueLabel8);
            this.groupBox2.Controls.Add(this.rightValueLabel9);
            this.groupBox2.Controls.Add(this.rightValueTextBox9);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = StringDecoder.Default.Decode(1861977500 ^ 1861977814);
            this.groupBox2.Size = new System.Drawing.Size(700, 302);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // leftValueLabel1
            // 
            this.leftValueLabel1.AutoSize = true;
            this.leftValueLabel1.Location = new System.Drawing.Point(146, 29);
            this.leftValueLabel1.Name = StringDecoder.Default.Decode(unchecked(-(-1898077380)) ^ 1898081654);
            this.leftValueLabel1.Size = new System.Drawing.Size(80, 13);
            this.leftValueLabel1.TabIndex = 42;
            this.leftValueLabel1.Text = StringDecoder.Default.Decode(-1217072273 ^ -1216844753);
            // 
            // rightValueLabel10
            // 
            this.rightValueLabel10.AutoSize = true;
            this.rightValueLabel10.Location = new System.Drawing.Point(476, 272);
            this.rightValueLabel10.Name = StringDecoder.Default.Decode(1590776606 ^ 1590771208);
            this.rightValueLabel10.Size = new System.Drawing.Size(35, 13);
            this.rightValueLabel10.TabIndex = 43;
            this.rightValueLabel10.Text = StringDecoder.Default.Decode(~-1544833299 ^ 1545131634);
            // 
            // leftValueTextBox10
            // 
            this.leftValueTextBox10.AcceptNegative = false;
            this.leftValueTextBox10.AccessibleName = StringDecoder.Default.Decode(275406766 ^ 275169768);
            this.leftValueTextBox10.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.leftValueTextBox10.Format = StringDecoder.Default.Decode(unchecked(-(-2057710072)) ^ 2057710776);
            this.leftValueTextBox10.HasDecimal = false;
            this.leftValueTextBox10.Location = new System.Drawing.Point(20, 269);
            this.leftValueTextBox10.MaxLength = 17;
            this.leftValueTextBox10.Name = StringDecoder.Default.Decode(-1719753468 ^ -1720567178);
            this.leftValueTextBox10.ReadOnly = true;
            this.leftValueTextBox10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leftValueTextBox10.Size = new System.Drawing.Size(120, 21);
            this.leftValueTextBox10.TabIndex = 20;
            this.leftValueTextBox10.Text = StringDecoder.Default.Decode(-2058712238 ^ -2058711896);
            this.leftValueTextBox10.TextChanged += new System.EventHandler(this.ResultTextBox_TextChanged);
            // 
            // leftValueLabel10
            // 
            this.leftValueLabel10.AutoSize = true;
            this.leftValueLabel10.Location = new System.Drawing.Point(146, 272);
            this.leftValueLabel10.Name = StringDecoder.Default.Decode(~-1544833299 ^ 1544815464);
            this.leftValueLabel10.Size = new System.Drawing.Size(121, 13);
            this.leftValueLabel10.TabIndex = 32;
            this.leftValueLabel10.Text = StringDecoder.Default.Decode(unchecked(-1561875805 + 929472971) ^ -633154586);
            // 
            // leftValueLabel9
            // 
            this.leftValueLabel9.AutoSize = true;
            this.leftValueLabel9.Location = new System.Drawing.Point(146, 245);
            this.leftValueLabel9.Name = StringDecoder.Default.Decode(unchecked(-(2065779766)) ^ -2065787104);
            this.leftValueLabel9.Size = new System.Drawing.Size(189, 13);
            this.leftValueLabel9.TabIndex = 32;
            this.leftValueLabel9.Text = StringDecoder.Default.Decode(unchecked(1185986605 + -1007712080) ^ 179101537);
            // 
            // leftValueLabel8
            // 
            this.leftValueLabel8.AutoSize = true;
            this.leftValueLabel8.Location = new System.Drawing.Point(146, 218);
            this.leftValueLabel8.Name = StringDecoder.Default.Decode(-877601422 ^ -877620174);
            this.leftValueLabel8.Size = new System.Drawing.Size(168, 13);
            this.leftValueLabel8.TabIndex = 33;
            this.leftValueLabel8.Text = StringDecoder.Default.Decode(-954350404 ^ -955161416);
            // 
            // leftValueLabel5
            // 
            this.leftValueLabel5.AutoSize = true;
            this.leftValueLabel5.Location = new System.Drawing.Point(146, 137);
            this.leftValueLabel5.Name = StringDecoder.Default.Decode(2077970548 ^ -1550610043 ^ -666308293);
            this.leftValueLabel5.Size = new System.Drawing.Size(74, 13);
            this.leftValueLabel5.TabIndex = 34;
            this.leftValueLabel5.Text = StringDecoder.Default.Decode(993018747 >> 4 ^ 62891125);
            // 
            // leftValueLabel6
            // 
            this.leftValueLabel6.AutoSize = true;
            this.leftValueLabel6.Location = new System.Drawing.Point(146, 164);
            this.leftValueLabel6.Name = StringDecoder.Default.Decode(170044174 ^ 170051534);
            this.leftValueLabel6.Size = new System.Drawing.Size(74, 13);
            this.leftValueLabel6.TabIndex = 35;
            this.leftValueLabel6.Text = StringDecoder.Default.Decode(-415259143 ^ -416086617);
            // 
            // leftValueLabel7
            // 
            this.leftValueLabel7.AutoSize = true;
            this.leftValueLabel7.Location = new System.Drawing.Point(146, 191);
            this.leftValueLabel7.Name = StringDecoder.Default.Decode(247937210 ^ 247971646);
            this.leftValueLabel7.Size = new System.Drawing.Size(63, 13);
            this.leftValueLabel7.TabIndex = 35;
            this.leftValueLabel7.Text = StringDecoder.Default.Decode(1168003964 ^ 1167258368);
            // 
            // leftValueLabel4
            // 
            this.leftValueLabel4.AutoSize = true;
            this.leftValueLabel4.Location = new System.Drawing.Point(146, 110);
            this.leftValueLabel4.Name = StringDecoder.Default.Decode(-872298405 ^ -872333091);
            this.leftValueLabel4.Size = new System.Drawing.Size(71, 13);
            this.leftValueLabel4.TabIndex = 36;
            this.leftValueLabel4.Text = StringDecoder.Default.Decode(~-967980411 ^ 968791528);
            // 
            // leftValueLabel3
            // 
            this.leftValueLabel3.AutoSize = true;
            this.leftValueLabel3.Location = new System.Drawing.Point(146, 83);
            this.leftValueLabel3.Name = StringDecoder.Default.Decode(unchecked(-(-1898077380)) ^ 1898066440);
            this.leftValueLabel3.Size = new System.Drawing.Size(195, 13);
            this.leftValueLabel3.TabIndex = 38;
            this.leftValueLabel3.Text = StringDecoder.Default.Decode(unchecked(1926140698 + -1047873306) ^ 878046382);
            // 
            // leftValueLabel2
            // 
            this.leftValueLabel2.AutoSize = true;
            this.leftValueLabel2.Location = new System.Drawing.Point(146, 56);
            this.leftValueLabel2.Name = StringDecoder.Default.Decode(2012715298 ^ 2012722194);
            this.leftValueLabel2.Size = new System.Drawing.Size(92, 13);
            this.leftValueLabel2.TabIndex = 39;
            this.leftValueLabel2.Text = StringDecoder.Default.Decode(-2058712238 ^ -2058999214);
            // 
            // rightValueLabel6
            // 
            this.rightValueLabel6.AutoSize = true;
            this.rightValueLabel6.Location = new System.Drawing.Point(476, 164);
            this.rightValueLabel6.Name = StringDecoder.Default.Decode(1307431465 ^ 1307426039);
            this.rightValueLabel6.Size = new System.Drawing.Size(220, 13);
            this.rightValueLabel6.TabIndex = 23;
            this.rightValueLabel6.Text = StringDecoder.Default.Decode(812739800 ^ -1284414056 ^ -2096322458);
            // 
            // rightValueLabel5
            // 
            this.rightValueLabel5.AutoSize = true;
            this.rightValueLabel5.Location = new System.Drawing.Point(476, 137);
            this.rightValueLabel5.Name = StringDecoder.Default.Decode(unchecked(-1702711823 - -1384621116) ^ -318079189);
            this.rightValueLabel5.Size = new System.Drawing.Size(148, 13);
            this.rightValueLabel5.TabIndex = 23;
            this.rightValueLabel5.Text = StringDecoder.Default.Decode(1375875704 ^ 1376686850);
            // 
            // rightValueLabel4
            // 
            this.rightValueLabel4.AutoSize = true;
            this.rightValueLabel4.Location = new System.Drawing.Point(476, 110);
            this.rightValueLabel4.Name = StringDecoder.Default.Decode(-102519951 ^ -102513173);
            this.rightValueLabel4.Size = new System.Drawing.Size(63, 13);
            this.rightValueLabel4.TabIndex = 23;
            this.rightValueLabel4.Text = StringDecoder.Default.Decode(~-967980411 ^ 968791246);
            // 
            // rightValueLabel3
            // 
            this.rightValueLabel3.AutoSize = true;
            this.rightValueLabel3.Location = new System.Drawing.Point(476, 83);
            this.rightValueLabel3.Name = StringDecoder.Default.Decode(811457094 >> 6 ^ 12655213);
            this.rightValueLabel3.Size = new System.Drawing.Size(194, 13);
            this.rightValueLabel3.TabIndex = 23;
            this.rightValueLabel3.Text = StringDecoder.Default.Decode(-1450206819 ^ -1451018155);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = StringDecoder.Default.Decode(-872298405 ^ -872308317);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(716, 314);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = StringDecoder.Default.Decode(170044174 ^ 170609010);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.extraTextBox3);
            this.groupBox3.Controls.Add(this.extraLabel3);
            this.groupBox3.Controls.Add(this.extraTextBox1);
            this.groupBox3.Controls.Add(this.extraLabel1);
            this.groupBox3.Controls.Add(this.extraLabel2);
            this.groupBox3.Controls.Add(this.extraTextBox2);
            this.groupBox3.Location = new System.Drawing.Point(8, 6);
            this.groupBox3.Name = StringDecoder.Default.Decode(-102519951 ^ -102520709);
            this.groupBox3.Size = new System.Drawing.Size(700, 302);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // extraTextBox3
            // 
            this.extraTextBox3.AcceptNegative = false;
            this.extraTextBox3.AccessibleName = StringDecoder.Default.Decode(unchecked(-1903696146 + -114195696) ^ -2018117654);
            this.extraTextBox3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.extraTextBox3.Format = StringDecoder.Default.Decode(408332891 >> 2 ^ 102084566);
            this.extraTextBox3.HasDecimal = false;
            this.extraTextBox3.Location = new System.Drawing.Point(285, 85);
            this.extraTextBox3.MaxLength = 17;
            this.extraTextBox3.Name = StringDecoder.Default.Decode(~-200805825 ^ 200585166);
            this.extraTextBox3.ReadOnly = true;
            this.extraTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.extraTextBox3.Size = new System.Drawing.Size(120, 21);
            this.extraTextBox3.TabIndex = 3;
            this.extraTextBox3.Text = StringDecoder.Default.Decode(-793172157 ^ -793173831);
            // 
            // extraLabel3
            // 
            this.extraLabel3.AutoSize = true;
            this.extraLabel3.Location = new System.Drawing.Point(411, 88);
            this.extraLabel3.Name = StringDecoder.Default.Decode(423162119 << 6 ^ 1312583870);
            this.extraLabel3.Size = new System.Drawing.Size(100, 13);
            this.extraLabel3.TabIndex = 32;
            this.extraLabel3.Text = StringDecoder.Default.Decode(~-1070040343 ^ 1070278450);
            // 
            // extraLabel1
            // 
            this.extraLabel1.AutoSize = true;
            this.extraLabel1.Location = new System.Drawing.Point(411, 34);
            this.extraLabel1.Name = StringDecoder.Default.Decode(-1967434004 ^ -1967424376);
            this.extraLabel1.Size = new System.Drawing.Size(216, 13);
            this.extraLabel1.TabIndex = 23;
            this.extraLabel1.Text = StringDecoder.Default.Decode(423162119 << 6 ^ 1311826828);
            // 
            // extraLabel2
            // 
            this.extraLabel2.AutoSize = true;
            this.extraLabel2.Location = new System.Drawing.Point(411, 61);
            this.extraLabel2.Name = StringDecoder.Default.Decode(-2058712238 ^ -2058706494);
            this.extraLabel2.Size = new System.Drawing.Size(250, 13);
            this.extraLabel2.TabIndex = 23;
            this.extraLabel2.Text = StringDecoder.Default.Decode(-1719753468 ^ -1720580198);
            // 
            // TaxationDetailAddForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(724, 381);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.actionButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Default.Decode(1330167568 >> 3 ^ 166311292))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.Default.Decode(1927249465 ^ 1926487237);
            this.Text = StringDecoder.Default.Decode(unchecked(-1702711823 - -1384621116) ^ -318312185);
            this.Load += new System.EventHandler(this.TaxationDetailAddForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }


        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private ValdaLor.Controls.ValidatorExtender validator;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox7;
        private ValdaLor.Controls.EasyCompletionComboBox mainComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox modeComboBox;
        private ValdaLor.Controls.NumericTextBox summaryTextBox1;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox1;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox9;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox2;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox8;
        private ValdaLor.Controls.NumericTextBox summaryTextBox4;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox1;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox10;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox9;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox8;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox5;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox6;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox7;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox4;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox3;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox2;
        private ValdaLor.Controls.NumericTextBox extraTextBox1;
        private ValdaLor.Controls.NumericTextBox extraTextBox2;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox6;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox5;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox4;
        private ValdaLor.Controls.NumericTextBox rightValueTextBox3;
        private System.Windows.Forms.Label rightValueLabel7;
        private System.Windows.Forms.Button actionButton;
        private System.Windows.Forms.Label rightValueLabel1;
        private System.Windows.Forms.Label rightValueLabel9;
        private System.Windows.Forms.Label rightValueLabel2;
        private System.Windows.Forms.Label rightValueLabel8;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.NumericTextBox summaryTextBox3;
        private ValdaLor.Controls.NumericTextBox summaryTextBox2;
        private System.Windows.Forms.TextBox remarksTextBox;
        private System.Windows.Forms.Label remarksLabel;
        private System.Windows.Forms.Label mainComboBoxLabel;
        private System.Windows.Forms.Label separatorLabel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.ComboBox itemComboBox1;
        private System.Windows.Forms.ComboBox itemComboBox2;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.Label summaryLabel3;
        private System.Windows.Forms.Label summaryLabel2;
        private System.Windows.Forms.Label summaryLabel4;
        private System.Windows.Forms.Label summaryLabel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label leftValueLabel1;
        private System.Windows.Forms.Label rightValueLabel10;
        private ValdaLor.Controls.NumericTextBox leftValueTextBox10;
        private System.Windows.Forms.Label leftValueLabel10;
        private System.Windows.Forms.Label leftValueLabel9;
        private System.Windows.Forms.Label leftValueLabel8;
        private System.Windows.Forms.Label leftValueLabel5;
        private System.Windows.Forms.Label leftValueLabel6;
        private System.Windows.Forms.Label leftValueLabel7;
        private System.Windows.Forms.Label leftValueLabel4;
        private System.Windows.Forms.Label leftValueLabel3;
        private System.Windows.Forms.Label leftValueLabel2;
        private System.Windows.Forms.Label rightValueLabel6;
        private System.Windows.Forms.Label rightValueLabel5;
        private System.Windows.Forms.Label rightValueLabel4;
        private System.Windows.Forms.Label rightValueLabel3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private ValdaLor.Controls.NumericTextBox extraTextBox3;
        private System.Windows.Forms.Label extraLabel3;
        private System.Windows.Forms.Label extraLabel1;
        private System.Windows.Forms.Label extraLabel2;
    }
}
