namespace TalveBex.Framework
{
    public partial class PersonAddForm : ValdaLor.Forms.LocalForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonAddForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.page1GroupBox = new System.Windows.Forms.GroupBox();
            this.page1RefreshButton = new System.Windows.Forms.Button();
            this.page1Label1 = new System.Windows.Forms.Label();
            this.page1TextBox1 = new System.Windows.Forms.TextBox();
            this.page1Label2 = new System.Windows.Forms.Label();
            this.page1TextBox2 = new System.Windows.Forms.TextBox();
            this.page1Label3 = new System.Windows.Forms.Label();
            this.page1TextBox3 = new System.Windows.Forms.TextBox();
            this.page1ComboBox1 = new System.Windows.Forms.ComboBox();
            this.page1Label4 = new System.Windows.Forms.Label();
            this.page1ComboBox2 = new System.Windows.Forms.ComboBox();
            this.page1ComboBox3 = new System.Windows.Forms.ComboBox();
            this.page1ComboBox4 = new System.Windows.Forms.ComboBox();
            this.page1Label5 = new System.Windows.Forms.Label();
            this.page1TextBox4 = new System.Windows.Forms.TextBox();
            this.page1TextBox5 = new System.Windows.Forms.TextBox();
            this.page1Label6 = new System.Windows.Forms.Label();
            this.page1TextBox6 = new System.Windows.Forms.TextBox();
            this.page1TextBox7 = new System.Windows.Forms.TextBox();
            this.page1TextBox8 = new System.Windows.Forms.TextBox();
            this.page1TextBox9 = new System.Windows.Forms.TextBox();
            this.page1Label7 = new System.Windows.Forms.Label();
            this.page1Label8 = new System.Windows.Forms.Label();
            this.page1Label9 = new System.Windows.Forms.Label();
            this.page1Label10 = new System.Windows.Forms.Label();
            this.page1Label11 = new System.Windows.Forms.Label();
            this.page1TextBox10 = new System.Windows.Forms.TextBox();
            this.page1Label12 = new System.Windows.Forms.Label();
            this.page1Label13 = new System.Windows.Forms.Label();
            this.validatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.page3NumericTextBox = new ValdaLor.Controls.NumericTextBox();
            this.page3DatePicker = new ValdaLor.EasyDateTime();
            this.page4TextBox1 = new System.Windows.Forms.TextBox();
            this.page4NumericTextBox = new ValdaLor.Controls.NumericTextBox();
            this.page4DatePicker1 = new ValdaLor.EasyDateTime();
            this.page3TextBox1 = new System.Windows.Forms.TextBox();
            this.page4TextBox2 = new System.Windows.Forms.TextBox();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.page1TabPage = new System.Windows.Forms.TabPage();
            this.page2TabPage = new System.Windows.Forms.TabPage();
            this.page2GroupBox = new System.Windows.Forms.GroupBox();
            this.page2CompletionComboBox1 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.page2CompletionComboBox2 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.page2TextBox1 = new System.Windows.Forms.TextBox();
            this.page2Label1 = new System.Windows.Forms.Label();
            this.page2TextBox2 = new System.Windows.Forms.TextBox();
            this.page2Label2 = new System.Windows.Forms.Label();
            this.page2TextBox3 = new System.Windows.Forms.TextBox();
            this.page2TextBox4 = new System.Windows.Forms.TextBox();
            this.page2Label3 = new System.Windows.Forms.Label();
            this.page2Label4 = new System.Windows.Forms.Label();
            this.page2TextBox5 = new System.Windows.Forms.TextBox();
            this.page2TextBox6 = new System.Windows.Forms.TextBox();
            this.page2TextBox7 = new System.Windows.Forms.TextBox();
            this.page2Label5 = new System.Windows.Forms.Label();
            this.page2Label6 = new System.Windows.Forms.Label();
            this.page2Label7 = new System.Windows.Forms.Label();
            this.page2Label8 = new System.Windows.Forms.Label();
            this.page2TextBox8 = new System.Windows.Forms.TextBox();
            this.page2TextBox9 = new System.Windows.Forms.TextBox();
            this.page2Label9 = new System.Windows.Forms.Label();
            this.page2Label10 = new System.Windows.Forms.Label();
            this.page2TextBox10 = new System.Windows.Forms.TextBox();
            this.page2TextBox11 = new System.Windows.Forms.TextBox();
            this.page2TextBox12 = new System.Windows.Forms.TextBox();
            this.page2TextBox13 = new System.Windows.Forms.TextBox();
            this.page2Label11 = new System.Windows.Forms.Label();
            this.page2Label12 = new System.Windows.Forms.Label();
            this.page2Label13 = new System.Windows.Forms.Label();
            this.page3TabPage = new System.Windows.Forms.TabPage();
            this.page3GroupBox = new System.Windows.Forms.GroupBox();
            this.page3Label1 = new System.Windows.Forms.Label();
            this.page3Label2 = new System.Windows.Forms.Label();
            this.stopCameraPictureBox = new System.Windows.Forms.PictureBox();
            this.addPhotoPictureBox = new System.Windows.Forms.PictureBox();
            this.cameraPictureBox = new System.Windows.Forms.PictureBox();
            this.photoGroupBox = new System.Windows.Forms.GroupBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.page3Label3 = new System.Windows.Forms.Label();
            this.page3ComboBox1 = new System.Windows.Forms.ComboBox();
            this.page3Label4 = new System.Windows.Forms.Label();
            this.page3ComboBox2 = new System.Windows.Forms.ComboBox();
            this.page3Label5 = new System.Windows.Forms.Label();
            this.page3Label6 = new System.Windows.Forms.Label();
            this.page3TextBox2 = new System.Windows.Forms.TextBox();
            this.page3Label7 = new System.Windows.Forms.Label();
            this.page3TextBox3 = new System.Windows.Forms.TextBox();
            this.page3TextBox4 = new System.Windows.Forms.TextBox();
            this.page3TextBox5 = new System.Windows.Forms.TextBox();
            this.page3Label8 = new System.Windows.Forms.Label();
            this.page3Label9 = new System.Windows.Forms.Label();
            this.page4TabPage = new System.Windows.Forms.TabPage();
            this.page4GroupBox = new System.Windows.Forms.GroupBox();
            this.page4TextBox3 = new System.Windows.Forms.TextBox();
            this.page4Label1 = new System.Windows.Forms.Label();
            this.page4CompletionComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.page4Label2 = new System.Windows.Forms.Label();
            this.page4TextBox4 = new System.Windows.Forms.TextBox();
            this.page4Label3 = new System.Windows.Forms.Label();
            this.page4DatePicker2 = new ValdaLor.EasyDateTime();
            this.page4Label4 = new System.Windows.Forms.Label();
            this.page4Label5 = new System.Windows.Forms.Label();
            this.page4Label6 = new System.Windows.Forms.Label();
            this.page4Label7 = new System.Windows.Forms.Label();
            this.page4Label8 = new System.Windows.Forms.Label();
            this.page4ComboBox1 = new System.Windows.Forms.ComboBox();
            this.page4Label9 = new System.Windows.Forms.Label();
            this.page4ComboBox2 = new System.Windows.Forms.ComboBox();
            this.page4ComboBox3 = new System.Windows.Forms.ComboBox();
            this.page4ComboBox4 = new System.Windows.Forms.ComboBox();
            this.page4ComboBox5 = new System.Windows.Forms.ComboBox();
            this.page4ComboBox6 = new System.Windows.Forms.ComboBox();
            this.page4Label10 = new System.Windows.Forms.Label();
            this.page4Label11 = new System.Windows.Forms.Label();
            this.page4Label12 = new System.Windows.Forms.Label();
            this.page4TextBox5 = new System.Windows.Forms.TextBox();
            this.page4Label13 = new System.Windows.Forms.Label();
            this.page4Label14 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.page1GroupBox.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.page1TabPage.SuspendLayout();
            this.page2TabPage.SuspendLayout();
            this.page2GroupBox.SuspendLayout();
            this.page3TabPage.SuspendLayout();
            this.page3GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopCameraPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addPhotoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPictureBox)).BeginInit();
            this.photoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            this.page4TabPage.SuspendLayout();
            this.page4GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(448, 336);
            this.okButton.Name = Protection.StringDecoder.Decode(-1320466367 ^ -1320456487);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = Protection.StringDecoder.Decode(1345605820 >> 5 ^ 42037217);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(529, 336);
            this.cancelButton.Name = Protection.StringDecoder.Decode(176979950 >> 5 ^ 5549713);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = Protection.StringDecoder.Decode(1590776606 ^ 1590795930);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // page1GroupBox
            // 
            this.page1GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.page1GroupBox.Controls.Add(this.page1RefreshButton);
            this.page1GroupBox.Controls.Add(this.page1Label1);
            this.page1GroupBox.Controls.Add(this.page1TextBox1);
            this.page1GroupBox.Controls.Add(this.page1Label2);
            this.page1GroupBox.Controls.Add(this.page1TextBox2);
            this.page1GroupBox.Controls.Add(this.page1Label3);
            this.page1GroupBox.Controls.Add(this.page1TextBox3);
            this.page1GroupBox.Controls.Add(this.page1ComboBox1);
            this.page1GroupBox.Controls.Add(this.page1Label4);
            this.page1GroupBox.Controls.Add(this.page1ComboBox2);
            this.page1GroupBox.Controls.Add(this.page1ComboBox3);
            this.page1GroupBox.Controls.Add(this.page1ComboBox4);
            this.page1GroupBox.Controls.Add(this.page1Label5);
            this.page1GroupBox.Controls.Add(this.page1TextBox4);
            this.page1GroupBox.Controls.Add(this.page1TextBox5);
            this.page1GroupBox.Controls.Add(this.page1Label6);
            this.page1GroupBox.Controls.Add(this.page1TextBox6);
            this.page1GroupBox.Controls.Add(this.page1TextBox7);
            this.page1GroupBox.Controls.Add(this.page1TextBox8);
            this.page1GroupBox.Controls.Add(this.page1TextBox9);
            this.page1GroupBox.Controls.Add(this.page1Label7);
            this.page1GroupBox.Controls.Add(this.page1Label8);
            this.page1GroupBox.Controls.Add(this.page1Label9);
            this.page1GroupBox.Controls.Add(this.page1Label10);
            this.page1GroupBox.Controls.Add(this.page1Label11);
            this.page1GroupBox.Controls.Add(this.page1TextBox10);
            this.page1GroupBox.Controls.Add(this.page1Label12);
            this.page1GroupBox.Controls.Add(this.page1Label13);
            this.page1GroupBox.Location = new System.Drawing.Point(20, 17);
            this.page1GroupBox.Name = Protection.StringDecoder.Decode(247937210 ^ 247938032);
            this.page1GroupBox.Size = new System.Drawing.Size(569, 265);
            this.page1GroupBox.TabIndex = 0;
            this.page1GroupBox.TabStop = false;
            // 
            // page1RefreshButton
            // 
            this.page1RefreshButton.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.page1RefreshButton.Location = new System.Drawing.Point(308, 34);
            this.page1RefreshButton.Name = Protection.StringDecoder.Decode(1462897363 ^ 1462442121);
            this.page1RefreshButton.Size = new System.Drawing.Size(21, 21);
            this.page1RefreshButton.TabIndex = 1;
            this.page1RefreshButton.UseVisualStyleBackColor = true;
            this.page1RefreshButton.Click += new System.EventHandler(this.Page1RefreshButton_Click);
            // 
            // page1Label1
            // 
            this.page1Label1.AutoSize = true;
            this.page1Label1.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(1178129529 ^ 719633607 ^ 1826384696), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page1Label1.Location = new System.Drawing.Point(479, 37);
            this.page1Label1.Name = Protection.StringDecoder.Decode(1804126683 ^ 1804117215);
            this.page1Label1.Size = new System.Drawing.Size(80, 13);
            this.page1Label1.TabIndex = 51;
            this.page1Label1.Text = Protection.StringDecoder.Decode(-1635851588 ^ -1636489954);
            // 
            // page1TextBox1
            // 
            this.page1TextBox1.AccessibleName = Protection.StringDecoder.Decode(1198137904 ^ 1198066322);
            this.page1TextBox1.Location = new System.Drawing.Point(335, 34);
            this.page1TextBox1.MaxLength = 255;
            this.page1TextBox1.Name = Protection.StringDecoder.Decode(unchecked(-1903696146 + -114195696) ^ -2018332964);
            this.validatorExtender.SetRequired(this.page1TextBox1, true);
            this.page1TextBox1.Size = new System.Drawing.Size(138, 21);
            this.page1TextBox1.TabIndex = 0;
            this.page1TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // page1Label2
            // 
            this.page1Label2.AutoSize = true;
            this.page1Label2.Location = new System.Drawing.Point(479, 145);
            this.page1Label2.Name = Protection.StringDecoder.Decode(-785065101 ^ -785528565);
            this.page1Label2.Size = new System.Drawing.Size(40, 13);
            this.page1Label2.TabIndex = 29;
            this.page1Label2.Text = Protection.StringDecoder.Decode(-351655097 ^ -351061677);
            // 
            // page1TextBox2
            // 
            this.page1TextBox2.AccessibleName = Protection.StringDecoder.Decode(247937210 ^ 247730126);
            this.page1TextBox2.Location = new System.Drawing.Point(308, 142);
            this.page1TextBox2.MaxLength = 255;
            this.page1TextBox2.Name = Protection.StringDecoder.Decode(1375875704 ^ 1377509614);
            this.page1TextBox2.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox2.TabIndex = 5;
            // 
            // page1Label3
            // 
            this.page1Label3.AutoSize = true;
            this.page1Label3.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-877601422 ^ -877601036), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page1Label3.Location = new System.Drawing.Point(479, 118);
            this.page1Label3.Name = Protection.StringDecoder.Decode(-1150421054 ^ -1149966984);
            this.page1Label3.Size = new System.Drawing.Size(69, 13);
            this.page1Label3.TabIndex = 27;
            this.page1Label3.Text = Protection.StringDecoder.Decode(980341013 ^ 980927425);
            // 
            // page1TextBox3
            // 
            this.page1TextBox3.AccessibleName = Protection.StringDecoder.Decode(1330167568 >> 3 ^ 166346488);
            this.page1TextBox3.Location = new System.Drawing.Point(308, 115);
            this.page1TextBox3.MaxLength = 255;
            this.page1TextBox3.Name = Protection.StringDecoder.Decode(1804126683 ^ 1804715553);
            this.validatorExtender.SetRequired(this.page1TextBox3, true);
            this.page1TextBox3.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox3.TabIndex = 4;
            // 
            // page1ComboBox1
            // 
            this.page1ComboBox1.AccessibleName = Protection.StringDecoder.Decode(-351655097 ^ -351725817);
            this.page1ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page1ComboBox1.FormattingEnabled = true;
            this.page1ComboBox1.Location = new System.Drawing.Point(308, 61);
            this.page1ComboBox1.Name = Protection.StringDecoder.Decode(247937210 ^ 248306338);
            this.page1ComboBox1.Size = new System.Drawing.Size(165, 21);
            this.page1ComboBox1.TabIndex = 2;
            this.page1ComboBox1.SelectedIndexChanged += new System.EventHandler(this.Page1ComboBox1_SelectedIndexChanged);
            // 
            // page1Label4
            // 
            this.page1Label4.AutoSize = true;
            this.page1Label4.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-1877390468 ^ -1877391110), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page1Label4.Location = new System.Drawing.Point(479, 64);
            this.page1Label4.Name = Protection.StringDecoder.Decode(~1437605499 ^ -1437610878);
            this.page1Label4.Size = new System.Drawing.Size(65, 13);
            this.page1Label4.TabIndex = 26;
            this.page1Label4.Text = Protection.StringDecoder.Decode(2012715298 ^ 2012995510);
            // 
            // page1ComboBox2
            // 
            this.page1ComboBox2.AccessibleName = Protection.StringDecoder.Decode(-1877390468 ^ -1877312446);
            this.page1ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page1ComboBox2.FormattingEnabled = true;
            this.page1ComboBox2.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(2012715298 ^ 2012324364),
            Protection.StringDecoder.Decode(-846120889 >> 5 ^ -26607090),
            Protection.StringDecoder.Decode(unchecked(-(807976326)) ^ -808562552)});
            this.page1ComboBox2.Location = new System.Drawing.Point(23, 34);
            this.page1ComboBox2.Name = Protection.StringDecoder.Decode(-1915102089 ^ -1916743813);
            this.page1ComboBox2.Size = new System.Drawing.Size(165, 21);
            this.page1ComboBox2.TabIndex = 7;
            this.page1ComboBox2.SelectedIndexChanged += new System.EventHandler(this.Page1ComboBox2_SelectedIndexChanged);
            // 
            // page1ComboBox3
            // 
            this.page1ComboBox3.AccessibleName = Protection.StringDecoder.Decode(-777899477 ^ -777976509);
            this.page1ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page1ComboBox3.FormattingEnabled = true;
            this.page1ComboBox3.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1592923656),
            Protection.StringDecoder.Decode(1307431465 ^ 1307267547)});
            this.page1ComboBox3.Location = new System.Drawing.Point(23, 61);
            this.page1ComboBox3.Name = Protection.StringDecoder.Decode(1927249465 ^ 1925606675);
            this.page1ComboBox3.Size = new System.Drawing.Size(80, 21);
            this.page1ComboBox3.TabIndex = 9;
            // 
            // page1ComboBox4
            // 
            this.page1ComboBox4.AccessibleName = Protection.StringDecoder.Decode(1804126683 ^ 1804530069);
            this.page1ComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page1ComboBox4.FormattingEnabled = true;
            this.page1ComboBox4.Items.AddRange(new object[] {
            "",
            Protection.StringDecoder.Decode(-351655097 ^ -351711555),
            Protection.StringDecoder.Decode(667024832 ^ 854086197 ^ 355125779)});
            this.page1ComboBox4.Location = new System.Drawing.Point(109, 61);
            this.page1ComboBox4.Name = Protection.StringDecoder.Decode(-551650198 << 6 ^ -947516982);
            this.page1ComboBox4.Size = new System.Drawing.Size(79, 21);
            this.page1ComboBox4.TabIndex = 8;
            // 
            // page1Label5
            // 
            this.page1Label5.AutoSize = true;
            this.page1Label5.Location = new System.Drawing.Point(194, 64);
            this.page1Label5.Name = Protection.StringDecoder.Decode(1448029553 ^ 1448044299);
            this.page1Label5.Size = new System.Drawing.Size(83, 13);
            this.page1Label5.TabIndex = 9;
            this.page1Label5.Text = Protection.StringDecoder.Decode(unchecked(-1561875805 + 929472971) ^ -631808204);
            // 
            // page1TextBox4
            // 
            this.page1TextBox4.AccessibleName = Protection.StringDecoder.Decode(1823214336 ^ 1823423568);
            this.page1TextBox4.Location = new System.Drawing.Point(23, 142);
            this.page1TextBox4.MaxLength = 255;
            this.page1TextBox4.Name = Protection.StringDecoder.Decode(-226477188 << 6 ^ -1610440878);
            this.page1TextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page1TextBox4.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox4.TabIndex = 12;
            // 
            // page1TextBox5
            // 
            this.page1TextBox5.AccessibleName = Protection.StringDecoder.Decode(-964567666 ^ -964580702);
            this.page1TextBox5.Location = new System.Drawing.Point(23, 115);
            this.page1TextBox5.MaxLength = 255;
            this.page1TextBox5.Name = Protection.StringDecoder.Decode(541223761 ^ 541203561);
            this.page1TextBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page1TextBox5.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox5.TabIndex = 11;
            // 
            // page1Label6
            // 
            this.page1Label6.AutoSize = true;
            this.page1Label6.Location = new System.Drawing.Point(194, 145);
            this.page1Label6.Name = Protection.StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2057710748);
            this.page1Label6.Size = new System.Drawing.Size(36, 13);
            this.page1Label6.TabIndex = 0;
            this.page1Label6.Text = Protection.StringDecoder.Decode(~-1613724798 ^ 1612921887);
            // 
            // page1TextBox6
            // 
            this.page1TextBox6.AcceptsReturn = true;
            this.page1TextBox6.AccessibleName = Protection.StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -318102281);
            this.page1TextBox6.Location = new System.Drawing.Point(23, 196);
            this.page1TextBox6.Multiline = true;
            this.page1TextBox6.Name = Protection.StringDecoder.Decode(-877601422 ^ -877614188);
            this.page1TextBox6.Size = new System.Drawing.Size(450, 47);
            this.page1TextBox6.TabIndex = 14;
            // 
            // page1TextBox7
            // 
            this.page1TextBox7.AccessibleName = Protection.StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899184368);
            this.page1TextBox7.Location = new System.Drawing.Point(308, 169);
            this.page1TextBox7.MaxLength = 255;
            this.page1TextBox7.Name = Protection.StringDecoder.Decode(-415259143 ^ -415248191);
            this.page1TextBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page1TextBox7.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox7.TabIndex = 6;
            // 
            // page1TextBox8
            // 
            this.page1TextBox8.AccessibleName = Protection.StringDecoder.Decode(993018747 >> 4 ^ 61879149);
            this.page1TextBox8.Location = new System.Drawing.Point(23, 169);
            this.page1TextBox8.MaxLength = 255;
            this.page1TextBox8.Name = Protection.StringDecoder.Decode(428726138 >> 2 ^ 108684966);
            this.page1TextBox8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page1TextBox8.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox8.TabIndex = 13;
            // 
            // page1TextBox9
            // 
            this.page1TextBox9.AccessibleName = Protection.StringDecoder.Decode(1462897363 ^ 1463038607);
            this.page1TextBox9.Location = new System.Drawing.Point(23, 88);
            this.page1TextBox9.MaxLength = 255;
            this.page1TextBox9.Name = Protection.StringDecoder.Decode(428726138 >> 2 ^ 107100654);
            this.validatorExtender.SetRequired(this.page1TextBox9, true);
            this.page1TextBox9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page1TextBox9.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox9.TabIndex = 10;
            // 
            // page1Label7
            // 
            this.page1Label7.AutoSize = true;
            this.page1Label7.Location = new System.Drawing.Point(479, 199);
            this.page1Label7.Name = Protection.StringDecoder.Decode(unchecked(-1239677399 + -1004297193) ^ 2051007038);
            this.page1Label7.Size = new System.Drawing.Size(36, 13);
            this.page1Label7.TabIndex = 0;
            this.page1Label7.Text = Protection.StringDecoder.Decode(unchecked(-(-1517244830)) ^ 1517234016);
            // 
            // page1Label8
            // 
            this.page1Label8.AutoSize = true;
            this.page1Label8.Location = new System.Drawing.Point(194, 38);
            this.page1Label8.Name = Protection.StringDecoder.Decode(1927249465 ^ 1927280219);
            this.page1Label8.Size = new System.Drawing.Size(60, 13);
            this.page1Label8.TabIndex = 0;
            this.page1Label8.Text = Protection.StringDecoder.Decode(unchecked(1161954368 + -1381905580) ^ -218440680);
            // 
            // page1Label9
            // 
            this.page1Label9.AutoSize = true;
            this.page1Label9.Location = new System.Drawing.Point(479, 172);
            this.page1Label9.Name = Protection.StringDecoder.Decode(1927249465 ^ 1927240403);
            this.page1Label9.Size = new System.Drawing.Size(55, 13);
            this.page1Label9.TabIndex = 0;
            this.page1Label9.Text = Protection.StringDecoder.Decode(1345605820 >> 5 ^ 42063709);
            // 
            // page1Label10
            // 
            this.page1Label10.AutoSize = true;
            this.page1Label10.Location = new System.Drawing.Point(194, 91);
            this.page1Label10.Name = Protection.StringDecoder.Decode(-1217072273 ^ -1217069767);
            this.page1Label10.Size = new System.Drawing.Size(63, 13);
            this.page1Label10.TabIndex = 0;
            this.page1Label10.Text = Protection.StringDecoder.Decode(-1150421054 ^ -1149967262);
            // 
            // page1Label11
            // 
            this.page1Label11.AutoSize = true;
            this.page1Label11.Location = new System.Drawing.Point(194, 172);
            this.page1Label11.Name = Protection.StringDecoder.Decode(408332891 >> 2 ^ 102086694);
            this.page1Label11.Size = new System.Drawing.Size(36, 13);
            this.page1Label11.TabIndex = 0;
            this.page1Label11.Text = Protection.StringDecoder.Decode(170044174 ^ 170125128);
            // 
            // page1TextBox10
            // 
            this.page1TextBox10.AccessibleDescription = "";
            this.page1TextBox10.AccessibleName = Protection.StringDecoder.Decode(-1320466367 ^ -1320468713);
            this.page1TextBox10.Location = new System.Drawing.Point(308, 88);
            this.page1TextBox10.MaxLength = 255;
            this.page1TextBox10.Name = Protection.StringDecoder.Decode(-1915102089 ^ -1915114729);
            this.validatorExtender.SetRequired(this.page1TextBox10, true);
            this.page1TextBox10.Size = new System.Drawing.Size(165, 21);
            this.page1TextBox10.TabIndex = 3;
            // 
            // page1Label12
            // 
            this.page1Label12.AutoSize = true;
            this.page1Label12.Location = new System.Drawing.Point(194, 118);
            this.page1Label12.Name = Protection.StringDecoder.Decode(1804126683 ^ 1804126187);
            this.page1Label12.Size = new System.Drawing.Size(32, 13);
            this.page1Label12.TabIndex = 0;
            this.page1Label12.Text = Protection.StringDecoder.Decode(-527679507 ^ -527677275);
            // 
            // page1Label13
            // 
            this.page1Label13.AutoSize = true;
            this.page1Label13.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-1435525781 ^ -1435525395), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page1Label13.Location = new System.Drawing.Point(479, 91);
            this.page1Label13.Name = Protection.StringDecoder.Decode(1549181892 ^ 1547793186);
            this.page1Label13.Size = new System.Drawing.Size(24, 13);
            this.page1Label13.TabIndex = 0;
            this.page1Label13.Text = Protection.StringDecoder.Decode(1927249465 ^ 1927219639);
            // 
            // validatorExtender
            // 
            this.validatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorExtender_ValidatePro);
            // 
            // page3NumericTextBox
            // 
            this.page3NumericTextBox.AcceptNegative = false;
            this.page3NumericTextBox.AccessibleName = Protection.StringDecoder.Decode(unchecked(-(1596581626)) ^ -1596971992);
            this.page3NumericTextBox.Format = Protection.StringDecoder.Decode(~1436077993 ^ -1436076778);
            this.page3NumericTextBox.HasDecimal = false;
            this.page3NumericTextBox.Location = new System.Drawing.Point(373, 59);
            this.page3NumericTextBox.MaxLength = 2;
            this.page3NumericTextBox.Name = Protection.StringDecoder.Decode(~-1613724798 ^ 1614179699);
            this.validatorExtender.SetRequired(this.page3NumericTextBox, true);
            this.page3NumericTextBox.Size = new System.Drawing.Size(82, 21);
            this.page3NumericTextBox.TabIndex = 3;
            this.page3NumericTextBox.Text = Protection.StringDecoder.Decode(unchecked(-1894780959 + 349886058) ^ -1544896079);
            // 
            // page3DatePicker
            // 
            this.page3DatePicker.AccessibleName = Protection.StringDecoder.Decode(~-1070040343 ^ 1070039512);
            this.page3DatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.page3DatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.page3DatePicker.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(1968068309 ^ 1968067923), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page3DatePicker.Location = new System.Drawing.Point(290, 194);
            this.page3DatePicker.Name = Protection.StringDecoder.Decode(408332891 >> 2 ^ 102084170);
            this.validatorExtender.SetRequired(this.page3DatePicker, true);
            this.page3DatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page3DatePicker.Size = new System.Drawing.Size(165, 22);
            this.page3DatePicker.TabIndex = 8;
            this.page3DatePicker.UsePersianFormat = true;
            // 
            // page4TextBox1
            // 
            this.page4TextBox1.AccessibleDescription = "";
            this.page4TextBox1.AccessibleName = Protection.StringDecoder.Decode(-1681968941 ^ -1682175521);
            this.page4TextBox1.Location = new System.Drawing.Point(286, 89);
            this.page4TextBox1.MaxLength = 255;
            this.page4TextBox1.Name = Protection.StringDecoder.Decode(-1435525781 ^ -1435070767);
            this.validatorExtender.SetRequired(this.page4TextBox1, true);
            this.page4TextBox1.Size = new System.Drawing.Size(165, 21);
            this.page4TextBox1.TabIndex = 3;
            // 
            // page4NumericTextBox
            // 
            this.page4NumericTextBox.AcceptNegative = false;
            this.page4NumericTextBox.AccessibleName = Protection.StringDecoder.Decode(~-1046345579 ^ 1046400644);
            this.page4NumericTextBox.Format = Protection.StringDecoder.Decode(1804126683 ^ 1804127387);
            this.page4NumericTextBox.HasDecimal = false;
            this.page4NumericTextBox.Location = new System.Drawing.Point(105, 143);
            this.page4NumericTextBox.MaxLength = 4;
            this.page4NumericTextBox.Name = Protection.StringDecoder.Decode(-527679507 ^ -527094729);
            this.validatorExtender.SetRequired(this.page4NumericTextBox, true);
            this.page4NumericTextBox.Size = new System.Drawing.Size(82, 21);
            this.page4NumericTextBox.TabIndex = 12;
            this.page4NumericTextBox.Text = Protection.StringDecoder.Decode(2141036344 ^ 2141034690);
            // 
            // page4DatePicker1
            // 
            this.page4DatePicker1.AccessibleName = Protection.StringDecoder.Decode(-351655097 ^ -351061825);
            this.page4DatePicker1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.page4DatePicker1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.page4DatePicker1.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(2077970548 ^ -1550610043 ^ -666320265), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page4DatePicker1.Location = new System.Drawing.Point(22, 168);
            this.page4DatePicker1.Name = Protection.StringDecoder.Decode(1994744645 ^ 1996257125);
            this.validatorExtender.SetRequired(this.page4DatePicker1, true);
            this.page4DatePicker1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page4DatePicker1.Size = new System.Drawing.Size(165, 22);
            this.page4DatePicker1.TabIndex = 13;
            this.page4DatePicker1.UsePersianFormat = true;
            // 
            // page3TextBox1
            // 
            this.page3TextBox1.AcceptsReturn = true;
            this.page3TextBox1.AccessibleName = Protection.StringDecoder.Decode(~1037563468 ^ -1037159369);
            this.page3TextBox1.Location = new System.Drawing.Point(72, 194);
            this.page3TextBox1.MaxLength = 255;
            this.page3TextBox1.Multiline = true;
            this.page3TextBox1.Name = Protection.StringDecoder.Decode(unchecked(-209348555 + -1914442192) ^ -2124044905);
            this.validatorExtender.SetRequired(this.page3TextBox1, true);
            this.page3TextBox1.Size = new System.Drawing.Size(138, 50);
            this.page3TextBox1.TabIndex = 10;
            this.page3TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // page4TextBox2
            // 
            this.page4TextBox2.AccessibleName = Protection.StringDecoder.Decode(1375875704 ^ 1375799674);
            this.page4TextBox2.BackColor = System.Drawing.Color.White;
            this.page4TextBox2.Location = new System.Drawing.Point(286, 35);
            this.page4TextBox2.MaxLength = 255;
            this.page4TextBox2.Name = Protection.StringDecoder.Decode(428726138 >> 2 ^ 108684358);
            this.validatorExtender.SetRequired(this.page4TextBox2, true);
            this.page4TextBox2.Size = new System.Drawing.Size(47, 21);
            this.page4TextBox2.TabIndex = 1;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.page1TabPage);
            this.mainTabControl.Controls.Add(this.page2TabPage);
            this.mainTabControl.Controls.Add(this.page3TabPage);
            this.mainTabControl.Controls.Add(this.page4TabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = Protection.StringDecoder.Decode(-1303784569 ^ -1303791803);
            this.mainTabControl.RightToLeftLayout = true;
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(616, 325);
            this.mainTabControl.TabIndex = 0;
            // 
            // page1TabPage
            // 
            this.page1TabPage.Controls.Add(this.page1GroupBox);
            this.page1TabPage.Location = new System.Drawing.Point(4, 22);
            this.page1TabPage.Name = Protection.StringDecoder.Decode(unchecked(-(-1898077380)) ^ 1898067992);
            this.page1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.page1TabPage.Size = new System.Drawing.Size(608, 299);
            this.page1TabPage.TabIndex = 0;
            this.page1TabPage.Text = Protection.StringDecoder.Decode(-1681968941 ^ -1682723533);
            this.page1TabPage.UseVisualStyleBackColor = true;
            // 
            // page2TabPage
            // 
            this.page2TabPage.Controls.Add(this.page2GroupBox);
            this.page2TabPage.Location = new System.Drawing.Point(4, 22);
            this.page2TabPage.Name = Protection.StringDecoder.Decode(1462897363 ^ 1462919855);
            this.page2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.page2TabPage.Size = new System.Drawing.Size(608, 299);
            this.page2TabPage.TabIndex = 1;
            this.page2TabPage.Text = Protection.StringDecoder.Decode(811457094 >> 6 ^ 12649965);
            this.page2TabPage.UseVisualStyleBackColor = true;
            // 
            // page2GroupBox
            // 
            this.page2GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.page2GroupBox.Controls.Add(this.page2CompletionComboBox1);
            this.page2GroupBox.Controls.Add(this.page2CompletionComboBox2);
            this.page2GroupBox.Controls.Add(this.page2TextBox1);
            this.page2GroupBox.Controls.Add(this.page2Label1);
            this.page2GroupBox.Controls.Add(this.page2TextBox2);
            this.page2GroupBox.Controls.Add(this.page2Label2);
            this.page2GroupBox.Controls.Add(this.page2TextBox3);
            this.page2GroupBox.Controls.Add(this.page2TextBox4);
            this.page2GroupBox.Controls.Add(this.page2Label3);
            this.page2GroupBox.Controls.Add(this.page2Label4);
            this.page2GroupBox.Controls.Add(this.page2TextBox5);
            this.page2GroupBox.Controls.Add(this.page2TextBox6);
            this.page2GroupBox.Controls.Add(this.page2TextBox7);
            this.page2GroupBox.Controls.Add(this.page2Label5);
            this.page2GroupBox.Controls.Add(this.page2Label6);
            this.page2GroupBox.Controls.Add(this.page2Label7);
            this.page2GroupBox.Controls.Add(this.page2Label8);
            this.page2GroupBox.Controls.Add(this.page2TextBox8);
            this.page2GroupBox.Controls.Add(this.page2TextBox9);
            this.page2GroupBox.Controls.Add(this.page2Label9);
            this.page2GroupBox.Controls.Add(this.page2Label10);
            this.page2GroupBox.Controls.Add(this.page2TextBox10);
            this.page2GroupBox.Controls.Add(this.page2TextBox11);
            this.page2GroupBox.Controls.Add(this.page2TextBox12);
            this.page2GroupBox.Controls.Add(this.page2TextBox13);
            this.page2GroupBox.Controls.Add(this.page2Label11);
            this.page2GroupBox.Controls.Add(this.page2Label12);
            this.page2GroupBox.Controls.Add(this.page2Label13);
            this.page2GroupBox.Location = new System.Drawing.Point(20, 17);
            this.page2GroupBox.Name = Protection.StringDecoder.Decode(-1967434004 ^ -1967434266);
            this.page2GroupBox.Size = new System.Drawing.Size(569, 265);
            this.page2GroupBox.TabIndex = 1;
            this.page2GroupBox.TabStop = false;
            // 
            // page2CompletionComboBox1
            // 
            this.page2CompletionComboBox1.AccessibleName = Protection.StringDecoder.Decode(-1548764280 ^ -1549171918);
            this.page2CompletionComboBox1.DropDownHeight = 300;
            this.page2CompletionComboBox1.FormattingEnabled = true;
            this.page2CompletionComboBox1.HighlightMatches = false;
            this.page2CompletionComboBox1.IntegralHeight = false;
            this.page2CompletionComboBox1.Items.AddRange(unchecked(new object[] {
            Protection.StringDecoder.Decode(-954350404 ^ -955925708),
            Protection.StringDecoder.Decode(993018747 >> 4 ^ 61569949),
            Protection.StringDecoder.Decode(-(-2057710072) ^ 2059294260),
            Protection.StringDecoder.Decode(-2058712238 ^ -2058161012),
            Protection.StringDecoder.Decode(-181260811 ^ -181775867),
            Protection.StringDecoder.Decode(-1877390468 ^ -1878969214),
            Protection.StringDecoder.Decode(75937559 ^ 77477657),
            Protection.StringDecoder.Decode(1475742669 ^ 1475251155),
            Protection.StringDecoder.Decode(541223761 ^ 542829439),
            Protection.StringDecoder.Decode(~-1544833299 ^ 1544341834),
            Protection.StringDecoder.Decode(-1367278326 ^ -1365738114),
            Protection.StringDecoder.Decode(-1561875805 + 929472971 ^ -631845634),
            Protection.StringDecoder.Decode(-(1312398776) ^ -1310792986),
            Protection.StringDecoder.Decode(-(-1899181560) ^ 1898689850),
            Protection.StringDecoder.Decode(994147409 ^ 995753091),
            Protection.StringDecoder.Decode(-1635851588 ^ -1637457314),
            Protection.StringDecoder.Decode(1279388893 + 1142834247 ^ -1871138770),
            Protection.StringDecoder.Decode(960989332 ^ 962529676),
            Protection.StringDecoder.Decode(632507157 ^ 632015421),
            Protection.StringDecoder.Decode(-793172157 ^ -794712463),
            Protection.StringDecoder.Decode(~104558742 ^ -103018961),
            Protection.StringDecoder.Decode(-(345825113) ^ -344219151),
            Protection.StringDecoder.Decode(~104558742 ^ -103019003),
            Protection.StringDecoder.Decode(2012715298 ^ 2012158138),
            Protection.StringDecoder.Decode(1590776606 ^ 1590284980),
            Protection.StringDecoder.Decode(-(-1899181560) ^ 1898689602),
            Protection.StringDecoder.Decode(1345605820 >> 5 ^ 43590473),
            Protection.StringDecoder.Decode(~1037563468 ^ -1037006767),
            Protection.StringDecoder.Decode(2108210135 - 993256913 ^ 1114396660),
            Protection.StringDecoder.Decode(-925280436 ^ -926821046),
            Protection.StringDecoder.Decode(-527679507 ^ -527122949)}));
            this.page2CompletionComboBox1.Location = new System.Drawing.Point(23, 115);
            this.page2CompletionComboBox1.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.page2CompletionComboBox1.Name = Protection.StringDecoder.Decode(-1915102089 ^ -1916707241);
            this.page2CompletionComboBox1.Size = new System.Drawing.Size(165, 21);
            this.page2CompletionComboBox1.TabIndex = 11;
            // 
            // page2CompletionComboBox2
            // 
            this.page2CompletionComboBox2.AccessibleName = Protection.StringDecoder.Decode(158504609 ^ -149079393 ^ -25774080);
            this.page2CompletionComboBox2.DropDownHeight = 300;
            this.page2CompletionComboBox2.FormattingEnabled = true;
            this.page2CompletionComboBox2.HighlightMatches = false;
            this.page2CompletionComboBox2.IntegralHeight = false;
            this.page2CompletionComboBox2.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(-102519951 ^ -102395513),
            Protection.StringDecoder.Decode(75937559 ^ 77570893),
            Protection.StringDecoder.Decode(-321626550 ^ -322090454),
            Protection.StringDecoder.Decode(1198137904 ^ 1198732886),
            Protection.StringDecoder.Decode(922751694 ^ 924386978)});
            this.page2CompletionComboBox2.Location = new System.Drawing.Point(23, 88);
            this.page2CompletionComboBox2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.page2CompletionComboBox2.MaxLength = 3;
            this.page2CompletionComboBox2.Name = Protection.StringDecoder.Decode(-1933739638 >> 3 ^ -242304189);
            this.page2CompletionComboBox2.Size = new System.Drawing.Size(46, 21);
            this.page2CompletionComboBox2.TabIndex = 10;
            // 
            // page2TextBox1
            // 
            this.page2TextBox1.AcceptsReturn = true;
            this.page2TextBox1.AccessibleName = Protection.StringDecoder.Decode(1198137904 ^ 1198070390);
            this.page2TextBox1.Location = new System.Drawing.Point(23, 196);
            this.page2TextBox1.Multiline = true;
            this.page2TextBox1.Name = Protection.StringDecoder.Decode(275406766 ^ 274831834);
            this.page2TextBox1.Size = new System.Drawing.Size(457, 47);
            this.page2TextBox1.TabIndex = 14;
            // 
            // page2Label1
            // 
            this.page2Label1.AutoSize = true;
            this.page2Label1.Location = new System.Drawing.Point(486, 199);
            this.page2Label1.Name = Protection.StringDecoder.Decode(-785065101 ^ -785083853);
            this.page2Label1.Size = new System.Drawing.Size(51, 13);
            this.page2Label1.TabIndex = 45;
            this.page2Label1.Text = Protection.StringDecoder.Decode(unchecked(1988955134 + -1281636557) ^ 707324635);
            // 
            // page2TextBox2
            // 
            this.page2TextBox2.AccessibleName = Protection.StringDecoder.Decode(~-1384077923 ^ 1384080978);
            this.page2TextBox2.Location = new System.Drawing.Point(23, 34);
            this.page2TextBox2.MaxLength = 255;
            this.page2TextBox2.Name = Protection.StringDecoder.Decode(-954350404 ^ -954355696);
            this.page2TextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox2.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox2.TabIndex = 6;
            // 
            // page2Label2
            // 
            this.page2Label2.AutoSize = true;
            this.page2Label2.Location = new System.Drawing.Point(194, 37);
            this.page2Label2.Name = Protection.StringDecoder.Decode(-1915102089 ^ -1915119861);
            this.page2Label2.Size = new System.Drawing.Size(88, 13);
            this.page2Label2.TabIndex = 39;
            this.page2Label2.Text = Protection.StringDecoder.Decode(-846120889 >> 5 ^ -26411910);
            // 
            // page2TextBox3
            // 
            this.page2TextBox3.AccessibleName = Protection.StringDecoder.Decode(275406766 ^ 275991440);
            this.page2TextBox3.Location = new System.Drawing.Point(75, 88);
            this.page2TextBox3.MaxLength = 2;
            this.page2TextBox3.Name = Protection.StringDecoder.Decode(1330167568 >> 3 ^ 166724458);
            this.page2TextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox3.Size = new System.Drawing.Size(30, 21);
            this.page2TextBox3.TabIndex = 9;
            // 
            // page2TextBox4
            // 
            this.page2TextBox4.AccessibleName = Protection.StringDecoder.Decode(1549181892 ^ 1549112376);
            this.page2TextBox4.Location = new System.Drawing.Point(128, 88);
            this.page2TextBox4.MaxLength = 6;
            this.page2TextBox4.Name = Protection.StringDecoder.Decode(-954350404 ^ -955985886);
            this.page2TextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox4.Size = new System.Drawing.Size(60, 21);
            this.page2TextBox4.TabIndex = 8;
            // 
            // page2Label3
            // 
            this.page2Label3.AutoSize = true;
            this.page2Label3.Location = new System.Drawing.Point(194, 118);
            this.page2Label3.Name = Protection.StringDecoder.Decode(-1416365556 ^ -1416372538);
            this.page2Label3.Size = new System.Drawing.Size(90, 13);
            this.page2Label3.TabIndex = 37;
            this.page2Label3.Text = Protection.StringDecoder.Decode(346546972 ^ 348059556);
            // 
            // page2Label4
            // 
            this.page2Label4.AutoSize = true;
            this.page2Label4.Location = new System.Drawing.Point(194, 91);
            this.page2Label4.Name = Protection.StringDecoder.Decode(~-1544833299 ^ 1544867404);
            this.page2Label4.Size = new System.Drawing.Size(91, 13);
            this.page2Label4.TabIndex = 37;
            this.page2Label4.Text = Protection.StringDecoder.Decode(423162119 << 6 ^ 1311069466);
            // 
            // page2TextBox5
            // 
            this.page2TextBox5.AccessibleName = Protection.StringDecoder.Decode(-1967434004 ^ -1967624496);
            this.page2TextBox5.Location = new System.Drawing.Point(23, 142);
            this.page2TextBox5.MaxLength = 255;
            this.page2TextBox5.Name = Protection.StringDecoder.Decode(unchecked(1161954368 + -1381905580) ^ -218440856);
            this.page2TextBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.page2TextBox5.Size = new System.Drawing.Size(80, 21);
            this.page2TextBox5.TabIndex = 13;
            // 
            // page2TextBox6
            // 
            this.page2TextBox6.AccessibleName = Protection.StringDecoder.Decode(-954350404 ^ -954270570);
            this.page2TextBox6.Location = new System.Drawing.Point(108, 142);
            this.page2TextBox6.MaxLength = 255;
            this.page2TextBox6.Name = Protection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 179918287);
            this.page2TextBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.page2TextBox6.Size = new System.Drawing.Size(80, 21);
            this.page2TextBox6.TabIndex = 12;
            // 
            // page2TextBox7
            // 
            this.page2TextBox7.AccessibleName = Protection.StringDecoder.Decode(-777899477 ^ -777908635);
            this.page2TextBox7.Location = new System.Drawing.Point(23, 61);
            this.page2TextBox7.MaxLength = 255;
            this.page2TextBox7.Name = Protection.StringDecoder.Decode(-872298405 ^ -872301505);
            this.page2TextBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox7.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox7.TabIndex = 7;
            // 
            // page2Label5
            // 
            this.page2Label5.AutoSize = true;
            this.page2Label5.Location = new System.Drawing.Point(194, 145);
            this.page2Label5.Name = Protection.StringDecoder.Decode(1933921780 << 4 ^ 878199542);
            this.page2Label5.Size = new System.Drawing.Size(93, 13);
            this.page2Label5.TabIndex = 37;
            this.page2Label5.Text = Protection.StringDecoder.Decode(464622313 ^ 464029645);
            // 
            // page2Label6
            // 
            this.page2Label6.AutoSize = true;
            this.page2Label6.Location = new System.Drawing.Point(111, 91);
            this.page2Label6.Name = Protection.StringDecoder.Decode(-1450206819 ^ -1450238255);
            this.page2Label6.Size = new System.Drawing.Size(11, 13);
            this.page2Label6.TabIndex = 37;
            this.page2Label6.Text = Protection.StringDecoder.Decode(176979950 >> 5 ^ 6177231);
            // 
            // page2Label7
            // 
            this.page2Label7.AutoSize = true;
            this.page2Label7.Location = new System.Drawing.Point(194, 64);
            this.page2Label7.Name = Protection.StringDecoder.Decode(-1416365556 ^ -1416372388);
            this.page2Label7.Size = new System.Drawing.Size(116, 13);
            this.page2Label7.TabIndex = 37;
            this.page2Label7.Text = Protection.StringDecoder.Decode(144235526 ^ 144222544);
            // 
            // page2Label8
            // 
            this.page2Label8.AutoSize = true;
            this.page2Label8.Location = new System.Drawing.Point(486, 37);
            this.page2Label8.Name = Protection.StringDecoder.Decode(-1877390468 ^ -1877401514);
            this.page2Label8.Size = new System.Drawing.Size(75, 13);
            this.page2Label8.TabIndex = 30;
            this.page2Label8.Text = Protection.StringDecoder.Decode(408332891 >> 2 ^ 102081776);
            // 
            // page2TextBox8
            // 
            this.page2TextBox8.AccessibleName = Protection.StringDecoder.Decode(144235526 ^ 144436144);
            this.page2TextBox8.Location = new System.Drawing.Point(315, 115);
            this.page2TextBox8.MaxLength = 255;
            this.page2TextBox8.Name = Protection.StringDecoder.Decode(1823214336 ^ 1823212548);
            this.page2TextBox8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox8.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox8.TabIndex = 3;
            // 
            // page2TextBox9
            // 
            this.page2TextBox9.AccessibleName = Protection.StringDecoder.Decode(unchecked(-(-1898077380)) ^ 1898015554);
            this.page2TextBox9.Location = new System.Drawing.Point(315, 34);
            this.page2TextBox9.MaxLength = 255;
            this.page2TextBox9.Name = Protection.StringDecoder.Decode(811457094 >> 6 ^ 14180909);
            this.page2TextBox9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox9.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox9.TabIndex = 0;
            // 
            // page2Label9
            // 
            this.page2Label9.AutoSize = true;
            this.page2Label9.Location = new System.Drawing.Point(486, 118);
            this.page2Label9.Name = Protection.StringDecoder.Decode(1375875704 ^ 1375886516);
            this.page2Label9.Size = new System.Drawing.Size(62, 13);
            this.page2Label9.TabIndex = 36;
            this.page2Label9.Text = Protection.StringDecoder.Decode(unchecked(-(-1517244830)) ^ 1517248390);
            // 
            // page2Label10
            // 
            this.page2Label10.AutoSize = true;
            this.page2Label10.Location = new System.Drawing.Point(486, 91);
            this.page2Label10.Name = Protection.StringDecoder.Decode(1927249465 ^ 1927222009);
            this.page2Label10.Size = new System.Drawing.Size(47, 13);
            this.page2Label10.TabIndex = 27;
            this.page2Label10.Text = Protection.StringDecoder.Decode(1475742669 ^ 1475741069);
            // 
            // page2TextBox10
            // 
            this.page2TextBox10.AccessibleName = Protection.StringDecoder.Decode(-1635851588 ^ -1635848332);
            this.page2TextBox10.Location = new System.Drawing.Point(315, 88);
            this.page2TextBox10.MaxLength = 255;
            this.page2TextBox10.Name = Protection.StringDecoder.Decode(~1037563468 ^ -1036968751);
            this.page2TextBox10.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox10.TabIndex = 2;
            // 
            // page2TextBox11
            // 
            this.page2TextBox11.AccessibleName = Protection.StringDecoder.Decode(~1437605499 ^ -1438000802);
            this.page2TextBox11.Location = new System.Drawing.Point(315, 169);
            this.page2TextBox11.MaxLength = 255;
            this.page2TextBox11.Name = Protection.StringDecoder.Decode(-1967434004 ^ -1968410952);
            this.page2TextBox11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox11.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox11.TabIndex = 5;
            // 
            // page2TextBox12
            // 
            this.page2TextBox12.AccessibleName = Protection.StringDecoder.Decode(-1635851588 ^ -1635852626);
            this.page2TextBox12.Location = new System.Drawing.Point(315, 142);
            this.page2TextBox12.MaxLength = 255;
            this.page2TextBox12.Name = Protection.StringDecoder.Decode(unchecked(-(2065779766)) ^ -2065774708);
            this.page2TextBox12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox12.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox12.TabIndex = 4;
            // 
            // page2TextBox13
            // 
            this.page2TextBox13.AccessibleName = Protection.StringDecoder.Decode(-1435525781 ^ -1435718923);
            this.page2TextBox13.Location = new System.Drawing.Point(315, 61);
            this.page2TextBox13.MaxLength = 255;
            this.page2TextBox13.Name = Protection.StringDecoder.Decode(unchecked(1926140698 + -1047873306) ^ 876729650);
            this.page2TextBox13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page2TextBox13.Size = new System.Drawing.Size(165, 21);
            this.page2TextBox13.TabIndex = 1;
            // 
            // page2Label11
            // 
            this.page2Label11.AutoSize = true;
            this.page2Label11.Location = new System.Drawing.Point(486, 172);
            this.page2Label11.Name = Protection.StringDecoder.Decode(270083595 ^ 270082953);
            this.page2Label11.Size = new System.Drawing.Size(52, 13);
            this.page2Label11.TabIndex = 29;
            this.page2Label11.Text = Protection.StringDecoder.Decode(1061529284 ^ 1062378944);
            // 
            // page2Label12
            // 
            this.page2Label12.AutoSize = true;
            this.page2Label12.Location = new System.Drawing.Point(486, 64);
            this.page2Label12.Name = Protection.StringDecoder.Decode(unchecked(-(-1693323376)) ^ 1693339546);
            this.page2Label12.Size = new System.Drawing.Size(65, 13);
            this.page2Label12.TabIndex = 28;
            this.page2Label12.Text = Protection.StringDecoder.Decode(875061464 ^ 875624876);
            // 
            // page2Label13
            // 
            this.page2Label13.AutoSize = true;
            this.page2Label13.Location = new System.Drawing.Point(486, 145);
            this.page2Label13.Name = Protection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178269231);
            this.page2Label13.Size = new System.Drawing.Size(83, 13);
            this.page2Label13.TabIndex = 29;
            this.page2Label13.Text = Protection.StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899184400);
            // 
            // page3TabPage
            // 
            this.page3TabPage.Controls.Add(this.page3GroupBox);
            this.page3TabPage.Location = new System.Drawing.Point(4, 22);
            this.page3TabPage.Name = Protection.StringDecoder.Decode(unchecked(-1704178505 - 1243417761) ^ 1347365358);
            this.page3TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.page3TabPage.Size = new System.Drawing.Size(608, 299);
            this.page3TabPage.TabIndex = 2;
            this.page3TabPage.Text = Protection.StringDecoder.Decode(176979950 >> 5 ^ 5076611);
            this.page3TabPage.UseVisualStyleBackColor = true;
            // 
            // page3GroupBox
            // 
            this.page3GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.page3GroupBox.Controls.Add(this.page3Label1);
            this.page3GroupBox.Controls.Add(this.page3TextBox1);
            this.page3GroupBox.Controls.Add(this.page3DatePicker);
            this.page3GroupBox.Controls.Add(this.page3Label2);
            this.page3GroupBox.Controls.Add(this.stopCameraPictureBox);
            this.page3GroupBox.Controls.Add(this.addPhotoPictureBox);
            this.page3GroupBox.Controls.Add(this.cameraPictureBox);
            this.page3GroupBox.Controls.Add(this.photoGroupBox);
            this.page3GroupBox.Controls.Add(this.page3NumericTextBox);
            this.page3GroupBox.Controls.Add(this.page3Label3);
            this.page3GroupBox.Controls.Add(this.page3ComboBox1);
            this.page3GroupBox.Controls.Add(this.page3Label4);
            this.page3GroupBox.Controls.Add(this.page3ComboBox2);
            this.page3GroupBox.Controls.Add(this.page3Label5);
            this.page3GroupBox.Controls.Add(this.page3Label6);
            this.page3GroupBox.Controls.Add(this.page3TextBox2);
            this.page3GroupBox.Controls.Add(this.page3Label7);
            this.page3GroupBox.Controls.Add(this.page3TextBox3);
            this.page3GroupBox.Controls.Add(this.page3TextBox4);
            this.page3GroupBox.Controls.Add(this.page3TextBox5);
            this.page3GroupBox.Controls.Add(this.page3Label8);
            this.page3GroupBox.Controls.Add(this.page3Label9);
            this.page3GroupBox.Location = new System.Drawing.Point(20, 17);
            this.page3GroupBox.Name = Protection.StringDecoder.Decode(-181260811 ^ -181261367);
            this.page3GroupBox.Size = new System.Drawing.Size(569, 265);
            this.page3GroupBox.TabIndex = 2;
            this.page3GroupBox.TabStop = false;
            // 
            // page3Label1
            // 
            this.page3Label1.AutoSize = true;
            this.page3Label1.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(1861977500 ^ 1861977626), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page3Label1.Location = new System.Drawing.Point(216, 199);
            this.page3Label1.Name = Protection.StringDecoder.Decode(-1548764280 ^ -1548308974);
            this.page3Label1.Size = new System.Drawing.Size(35, 13);
            this.page3Label1.TabIndex = 60;
            this.page3Label1.Text = Protection.StringDecoder.Decode(-1367278326 ^ -1365645146);
            // 
            // page3Label2
            // 
            this.page3Label2.AutoSize = true;
            this.page3Label2.Location = new System.Drawing.Point(461, 199);
            this.page3Label2.Name = Protection.StringDecoder.Decode(~-1384077923 ^ 1384082074);
            this.page3Label2.Size = new System.Drawing.Size(52, 13);
            this.page3Label2.TabIndex = 58;
            this.page3Label2.Text = Protection.StringDecoder.Decode(-1416365556 ^ -1416958026);
            // 
            // stopCameraPictureBox
            // 
            this.stopCameraPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stopCameraPictureBox.Image = global::TalveBex.Properties.Resources.Stop;
            this.stopCameraPictureBox.Location = new System.Drawing.Point(28, 110);
            this.stopCameraPictureBox.Name = Protection.StringDecoder.Decode(unchecked(856544959 - -899942162) ^ 1755891717);
            this.stopCameraPictureBox.Size = new System.Drawing.Size(32, 32);
            this.stopCameraPictureBox.TabIndex = 56;
            this.stopCameraPictureBox.TabStop = false;
            this.stopCameraPictureBox.Tag = "";
            this.toolTip.SetToolTip(this.stopCameraPictureBox, Protection.StringDecoder.Decode(-2065875670 ^ -2067519278));
            this.stopCameraPictureBox.Click += new System.EventHandler(this.StopCameraPictureBox_Click);
            // 
            // addPhotoPictureBox
            // 
            this.addPhotoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addPhotoPictureBox.Image = global::TalveBex.Properties.Resources.AddCircle_32;
            this.addPhotoPictureBox.Location = new System.Drawing.Point(28, 72);
            this.addPhotoPictureBox.Name = Protection.StringDecoder.Decode(1475742669 ^ 1475288515);
            this.addPhotoPictureBox.Size = new System.Drawing.Size(32, 32);
            this.addPhotoPictureBox.TabIndex = 56;
            this.addPhotoPictureBox.TabStop = false;
            this.addPhotoPictureBox.Tag = "";
            this.toolTip.SetToolTip(this.addPhotoPictureBox, Protection.StringDecoder.Decode(1994744645 ^ 1996256617));
            this.addPhotoPictureBox.Click += new System.EventHandler(this.AddPhotoPictureBox_Click);
            // 
            // cameraPictureBox
            // 
            this.cameraPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cameraPictureBox.Image = global::TalveBex.Properties.Resources.Webcam_32;
            this.cameraPictureBox.Location = new System.Drawing.Point(28, 34);
            this.cameraPictureBox.Name = Protection.StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2059354046);
            this.cameraPictureBox.Size = new System.Drawing.Size(32, 32);
            this.cameraPictureBox.TabIndex = 56;
            this.cameraPictureBox.TabStop = false;
            this.cameraPictureBox.Tag = "";
            this.toolTip.SetToolTip(this.cameraPictureBox, Protection.StringDecoder.Decode(~634727282 ^ -634141977));
            this.cameraPictureBox.Click += new System.EventHandler(this.CameraPictureBox_Click);
            // 
            // photoGroupBox
            // 
            this.photoGroupBox.Controls.Add(this.photoPictureBox);
            this.photoGroupBox.Location = new System.Drawing.Point(73, 28);
            this.photoGroupBox.Name = Protection.StringDecoder.Decode(1448029553 ^ 1448028297);
            this.photoGroupBox.Size = new System.Drawing.Size(140, 157);
            this.photoGroupBox.TabIndex = 11;
            this.photoGroupBox.TabStop = false;
            this.photoGroupBox.Text = Protection.StringDecoder.Decode(-777899477 ^ -777390993);
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.photoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoPictureBox.Image = global::TalveBex.Properties.Resources.Emp;
            this.photoPictureBox.Location = new System.Drawing.Point(3, 17);
            this.photoPictureBox.Name = Protection.StringDecoder.Decode(unchecked(-1903696146 + -114195696) ^ -2019524728);
            this.photoPictureBox.Size = new System.Drawing.Size(134, 137);
            this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.photoPictureBox.TabIndex = 0;
            this.photoPictureBox.TabStop = false;
            this.photoPictureBox.Click += new System.EventHandler(this.AddPhotoPictureBox_Click);
            // 
            // page3Label3
            // 
            this.page3Label3.AutoSize = true;
            this.page3Label3.Location = new System.Drawing.Point(461, 62);
            this.page3Label3.Name = Protection.StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2057717542);
            this.page3Label3.Size = new System.Drawing.Size(70, 13);
            this.page3Label3.TabIndex = 55;
            this.page3Label3.Text = Protection.StringDecoder.Decode(158504609 ^ -149079393 ^ -25773404);
            // 
            // page3ComboBox1
            // 
            this.page3ComboBox1.AccessibleName = Protection.StringDecoder.Decode(1079162343 ^ 1079281905);
            this.page3ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page3ComboBox1.FormattingEnabled = true;
            this.page3ComboBox1.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(-1915102089 ^ -1914707513),
            Protection.StringDecoder.Decode(-1812476915 ^ -1812902095)});
            this.page3ComboBox1.Location = new System.Drawing.Point(373, 32);
            this.page3ComboBox1.Name = Protection.StringDecoder.Decode(1198137904 ^ 1198732426);
            this.page3ComboBox1.Size = new System.Drawing.Size(82, 21);
            this.page3ComboBox1.TabIndex = 2;
            // 
            // page3Label4
            // 
            this.page3Label4.AutoSize = true;
            this.page3Label4.Location = new System.Drawing.Point(461, 35);
            this.page3Label4.Name = Protection.StringDecoder.Decode(-1459781741 ^ -1459794399);
            this.page3Label4.Size = new System.Drawing.Size(70, 13);
            this.page3Label4.TabIndex = 53;
            this.page3Label4.Text = Protection.StringDecoder.Decode(270083595 ^ 268447955);
            // 
            // page3ComboBox2
            // 
            this.page3ComboBox2.AccessibleName = Protection.StringDecoder.Decode(-1320466367 ^ -1320652775);
            this.page3ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page3ComboBox2.FormattingEnabled = true;
            this.page3ComboBox2.Items.AddRange(unchecked(new object[] {
            Protection.StringDecoder.Decode(-1884560593 ^ -1884463003),
            Protection.StringDecoder.Decode(-(-1693323376) ^ 1692963600),
            Protection.StringDecoder.Decode(1988955134 + -1281636557 ^ 707678303),
            Protection.StringDecoder.Decode(-948475466 ^ -948874230),
            Protection.StringDecoder.Decode(1275744235 - 1203576093 ^ 72069462),
            Protection.StringDecoder.Decode(1804126683 ^ 1804487189),
            Protection.StringDecoder.Decode(960989332 ^ 960564040)}));
            this.page3ComboBox2.Location = new System.Drawing.Point(290, 86);
            this.page3ComboBox2.Name = Protection.StringDecoder.Decode(~-1384077923 ^ 1382435984);
            this.page3ComboBox2.Size = new System.Drawing.Size(165, 21);
            this.page3ComboBox2.TabIndex = 4;
            // 
            // page3Label5
            // 
            this.page3Label5.AutoSize = true;
            this.page3Label5.Location = new System.Drawing.Point(461, 89);
            this.page3Label5.Name = Protection.StringDecoder.Decode(-925280436 ^ -925276622);
            this.page3Label5.Size = new System.Drawing.Size(79, 13);
            this.page3Label5.TabIndex = 29;
            this.page3Label5.Text = Protection.StringDecoder.Decode(-954350404 ^ -955984974);
            // 
            // page3Label6
            // 
            this.page3Label6.AutoSize = true;
            this.page3Label6.Location = new System.Drawing.Point(461, 116);
            this.page3Label6.Name = Protection.StringDecoder.Decode(-1877390468 ^ -1877400090);
            this.page3Label6.Size = new System.Drawing.Size(102, 13);
            this.page3Label6.TabIndex = 33;
            this.page3Label6.Text = Protection.StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1898586838);
            // 
            // page3TextBox2
            // 
            this.page3TextBox2.AccessibleName = Protection.StringDecoder.Decode(464622313 ^ 464642503);
            this.page3TextBox2.Location = new System.Drawing.Point(290, 167);
            this.page3TextBox2.MaxLength = 255;
            this.page3TextBox2.Name = Protection.StringDecoder.Decode(-1719753468 ^ -1721257390);
            this.page3TextBox2.Size = new System.Drawing.Size(165, 21);
            this.page3TextBox2.TabIndex = 7;
            // 
            // page3Label7
            // 
            this.page3Label7.AutoSize = true;
            this.page3Label7.Location = new System.Drawing.Point(461, 226);
            this.page3Label7.Name = Protection.StringDecoder.Decode(1462897363 ^ 1462904673);
            this.page3Label7.Size = new System.Drawing.Size(76, 13);
            this.page3Label7.TabIndex = 32;
            this.page3Label7.Text = Protection.StringDecoder.Decode(~-967980411 ^ 967516686);
            // 
            // page3TextBox3
            // 
            this.page3TextBox3.AccessibleName = Protection.StringDecoder.Decode(-1933739638 >> 3 ^ -241920083);
            this.page3TextBox3.Location = new System.Drawing.Point(290, 140);
            this.page3TextBox3.MaxLength = 255;
            this.page3TextBox3.Name = Protection.StringDecoder.Decode(1590776606 ^ 1591549542);
            this.page3TextBox3.Size = new System.Drawing.Size(165, 21);
            this.page3TextBox3.TabIndex = 6;
            // 
            // page3TextBox4
            // 
            this.page3TextBox4.AccessibleName = Protection.StringDecoder.Decode(275406766 ^ 275343320);
            this.page3TextBox4.Location = new System.Drawing.Point(290, 113);
            this.page3TextBox4.MaxLength = 255;
            this.page3TextBox4.Name = Protection.StringDecoder.Decode(unchecked(-(1596581626)) ^ -1596283656);
            this.page3TextBox4.Size = new System.Drawing.Size(165, 21);
            this.page3TextBox4.TabIndex = 5;
            // 
            // page3TextBox5
            // 
            this.page3TextBox5.AccessibleName = Protection.StringDecoder.Decode(-1444247061 << 5 ^ 1028785582);
            this.page3TextBox5.Location = new System.Drawing.Point(290, 223);
            this.page3TextBox5.MaxLength = 255;
            this.page3TextBox5.Name = Protection.StringDecoder.Decode(1198137904 ^ 1198732708);
            this.page3TextBox5.Size = new System.Drawing.Size(165, 21);
            this.page3TextBox5.TabIndex = 9;
            // 
            // page3Label8
            // 
            this.page3Label8.AutoSize = true;
            this.page3Label8.Location = new System.Drawing.Point(461, 170);
            this.page3Label8.Name = Protection.StringDecoder.Decode(unchecked(1988955134 + -1281636557) ^ 707287877);
            this.page3Label8.Size = new System.Drawing.Size(48, 13);
            this.page3Label8.TabIndex = 37;
            this.page3Label8.Text = Protection.StringDecoder.Decode(812739800 ^ -1284414056 ^ -2095505684);
            // 
            // page3Label9
            // 
            this.page3Label9.AutoSize = true;
            this.page3Label9.Location = new System.Drawing.Point(461, 143);
            this.page3Label9.Name = Protection.StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899216254);
            this.page3Label9.Size = new System.Drawing.Size(77, 13);
            this.page3Label9.TabIndex = 35;
            this.page3Label9.Text = Protection.StringDecoder.Decode(632507157 ^ 631921877);
            // 
            // page4TabPage
            // 
            this.page4TabPage.Controls.Add(this.page4GroupBox);
            this.page4TabPage.Location = new System.Drawing.Point(4, 22);
            this.page4TabPage.Name = Protection.StringDecoder.Decode(-1812476915 ^ -1812486211);
            this.page4TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.page4TabPage.Size = new System.Drawing.Size(608, 299);
            this.page4TabPage.TabIndex = 3;
            this.page4TabPage.Text = Protection.StringDecoder.Decode(520529216 >> 2 ^ 131645068);
            this.page4TabPage.UseVisualStyleBackColor = true;
            // 
            // page4GroupBox
            // 
            this.page4GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.page4GroupBox.Controls.Add(this.page4TextBox3);
            this.page4GroupBox.Controls.Add(this.page4Label1);
            this.page4GroupBox.Controls.Add(this.page4CompletionComboBox);
            this.page4GroupBox.Controls.Add(this.page4Label2);
            this.page4GroupBox.Controls.Add(this.page4TextBox2);
            this.page4GroupBox.Controls.Add(this.page4TextBox4);
            this.page4GroupBox.Controls.Add(this.page4Label3);
            this.page4GroupBox.Controls.Add(this.page4DatePicker2);
            this.page4GroupBox.Controls.Add(this.page4Label4);
            this.page4GroupBox.Controls.Add(this.page4DatePicker1);
            this.page4GroupBox.Controls.Add(this.page4Label5);
            this.page4GroupBox.Controls.Add(this.page4NumericTextBox);
            this.page4GroupBox.Controls.Add(this.page4Label6);
            this.page4GroupBox.Controls.Add(this.page4Label7);
            this.page4GroupBox.Controls.Add(this.page4Label8);
            this.page4GroupBox.Controls.Add(this.page4ComboBox1);
            this.page4GroupBox.Controls.Add(this.page4Label9);
            this.page4GroupBox.Controls.Add(this.page4ComboBox2);
            this.page4GroupBox.Controls.Add(this.page4ComboBox3);
            this.page4GroupBox.Controls.Add(this.page4ComboBox4);
            this.page4GroupBox.Controls.Add(this.page4ComboBox5);
            this.page4GroupBox.Controls.Add(this.page4ComboBox6);
            this.page4GroupBox.Controls.Add(this.page4Label10);
            this.page4GroupBox.Controls.Add(this.page4Label11);
            this.page4GroupBox.Controls.Add(this.page4Label12);
            this.page4GroupBox.Controls.Add(this.page4TextBox5);
            this.page4GroupBox.Controls.Add(this.page4Label13);
            this.page4GroupBox.Controls.Add(this.page4TextBox1);
            this.page4GroupBox.Controls.Add(this.page4Label14);
            this.page4GroupBox.Location = new System.Drawing.Point(20, 17);
            this.page4GroupBox.Name = Protection.StringDecoder.Decode(2012715298 ^ 2012738314);
            this.page4GroupBox.Size = new System.Drawing.Size(569, 265);
            this.page4GroupBox.TabIndex = 1;
            this.page4GroupBox.TabStop = false;
            // 
            // page4TextBox3
            // 
            this.page4TextBox3.AccessibleName = Protection.StringDecoder.Decode(unchecked(-1903696146 + -114195696) ^ -2017832822);
            this.page4TextBox3.Location = new System.Drawing.Point(286, 197);
            this.page4TextBox3.MaxLength = 255;
            this.page4TextBox3.Name = Protection.StringDecoder.Decode(491565248 ^ 492152630);
            this.page4TextBox3.Size = new System.Drawing.Size(165, 21);
            this.page4TextBox3.TabIndex = 7;
            // 
            // page4Label1
            // 
            this.page4Label1.AutoSize = true;
            this.page4Label1.Location = new System.Drawing.Point(457, 200);
            this.page4Label1.Name = Protection.StringDecoder.Decode(247937210 ^ 247928202);
            this.page4Label1.Size = new System.Drawing.Size(74, 13);
            this.page4Label1.TabIndex = 67;
            this.page4Label1.Text = Protection.StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -317502915);
            // 
            // page4CompletionComboBox
            // 
            this.page4CompletionComboBox.AccessibleName = Protection.StringDecoder.Decode(1745344209 ^ 1744957035);
            this.page4CompletionComboBox.DropDownHeight = 300;
            this.page4CompletionComboBox.DropDownWidth = 200;
            this.page4CompletionComboBox.FormattingEnabled = true;
            this.page4CompletionComboBox.HighlightMatches = false;
            this.page4CompletionComboBox.IntegralHeight = false;
            this.page4CompletionComboBox.Location = new System.Drawing.Point(339, 35);
            this.page4CompletionComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.page4CompletionComboBox.MaxLength = 255;
            this.page4CompletionComboBox.Name = Protection.StringDecoder.Decode(1345605820 >> 5 ^ 43563701);
            this.page4CompletionComboBox.Size = new System.Drawing.Size(112, 21);
            this.page4CompletionComboBox.TabIndex = 0;
            this.page4CompletionComboBox.SelectedIndexChanged += new System.EventHandler(this.Page4CompletionComboBox_SelectedIndexChanged);
            // 
            // page4Label2
            // 
            this.page4Label2.AutoSize = true;
            this.page4Label2.Location = new System.Drawing.Point(457, 38);
            this.page4Label2.Name = Protection.StringDecoder.Decode(170044174 ^ 170051096);
            this.page4Label2.Size = new System.Drawing.Size(71, 13);
            this.page4Label2.TabIndex = 65;
            this.page4Label2.Text = Protection.StringDecoder.Decode(-1877390468 ^ -1879026884);
            // 
            // page4TextBox4
            // 
            this.page4TextBox4.AccessibleName = Protection.StringDecoder.Decode(~1076683889 ^ -1076878772);
            this.page4TextBox4.Location = new System.Drawing.Point(22, 89);
            this.page4TextBox4.MaxLength = 255;
            this.page4TextBox4.Name = Protection.StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099985699);
            this.page4TextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page4TextBox4.Size = new System.Drawing.Size(165, 21);
            this.page4TextBox4.TabIndex = 10;
            // 
            // page4Label3
            // 
            this.page4Label3.AutoSize = true;
            this.page4Label3.Location = new System.Drawing.Point(193, 92);
            this.page4Label3.Name = Protection.StringDecoder.Decode(812739800 ^ -1284414056 ^ -2097118760);
            this.page4Label3.Size = new System.Drawing.Size(64, 13);
            this.page4Label3.TabIndex = 62;
            this.page4Label3.Text = Protection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1592539706);
            // 
            // page4DatePicker2
            // 
            this.page4DatePicker2.AccessibleName = Protection.StringDecoder.Decode(~1494061677 ^ -1494518304);
            this.page4DatePicker2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.page4DatePicker2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.page4DatePicker2.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-777899477 ^ -777899603), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page4DatePicker2.Location = new System.Drawing.Point(22, 195);
            this.page4DatePicker2.Name = Protection.StringDecoder.Decode(-846120889 >> 5 ^ -25849516);
            this.page4DatePicker2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page4DatePicker2.Size = new System.Drawing.Size(165, 22);
            this.page4DatePicker2.TabIndex = 14;
            this.page4DatePicker2.UsePersianFormat = true;
            // 
            // page4Label4
            // 
            this.page4Label4.AutoSize = true;
            this.page4Label4.Location = new System.Drawing.Point(193, 200);
            this.page4Label4.Name = Protection.StringDecoder.Decode(-1884560593 ^ -1884584455);
            this.page4Label4.Size = new System.Drawing.Size(73, 13);
            this.page4Label4.TabIndex = 60;
            this.page4Label4.Text = Protection.StringDecoder.Decode(1968068309 ^ 1968656039);
            // 
            // page4Label5
            // 
            this.page4Label5.AutoSize = true;
            this.page4Label5.Location = new System.Drawing.Point(193, 173);
            this.page4Label5.Name = Protection.StringDecoder.Decode(-954350404 ^ -954359006);
            this.page4Label5.Size = new System.Drawing.Size(78, 13);
            this.page4Label5.TabIndex = 60;
            this.page4Label5.Text = Protection.StringDecoder.Decode(-226477188 << 6 ^ -1609054288);
            // 
            // page4Label6
            // 
            this.page4Label6.AutoSize = true;
            this.page4Label6.Location = new System.Drawing.Point(193, 146);
            this.page4Label6.Name = Protection.StringDecoder.Decode(-1722123590 ^ -1722147406);
            this.page4Label6.Size = new System.Drawing.Size(69, 13);
            this.page4Label6.TabIndex = 57;
            this.page4Label6.Text = Protection.StringDecoder.Decode(922751694 ^ 924387868);
            // 
            // page4Label7
            // 
            this.page4Label7.AutoSize = true;
            this.page4Label7.Location = new System.Drawing.Point(457, 146);
            this.page4Label7.Name = Protection.StringDecoder.Decode(~1076683889 ^ -1076678194);
            this.page4Label7.Size = new System.Drawing.Size(70, 13);
            this.page4Label7.TabIndex = 29;
            this.page4Label7.Text = Protection.StringDecoder.Decode(875061464 ^ 875657256);
            // 
            // page4Label8
            // 
            this.page4Label8.AutoSize = true;
            this.page4Label8.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2057710206), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page4Label8.Location = new System.Drawing.Point(457, 119);
            this.page4Label8.Name = Protection.StringDecoder.Decode(346546972 ^ 346540408);
            this.page4Label8.Size = new System.Drawing.Size(101, 13);
            this.page4Label8.TabIndex = 27;
            this.page4Label8.Text = Protection.StringDecoder.Decode(unchecked(-(1596581626)) ^ -1597046774);
            // 
            // page4ComboBox1
            // 
            this.page4ComboBox1.AccessibleName = Protection.StringDecoder.Decode(unchecked(1161954368 + -1381905580) ^ -220137630);
            this.page4ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page4ComboBox1.FormattingEnabled = true;
            this.page4ComboBox1.Items.AddRange(unchecked(new object[] {
            Protection.StringDecoder.Decode(346546972 ^ 346925836),
            Protection.StringDecoder.Decode(-785065101 ^ -784428221),
            Protection.StringDecoder.Decode(2108210135 - 993256913 ^ 1115594314),
            Protection.StringDecoder.Decode(-1320466367 ^ -1320301549),
            Protection.StringDecoder.Decode(-1320466367 ^ -1321139977),
            Protection.StringDecoder.Decode(-846120889 >> 5 ^ -26820338),
            Protection.StringDecoder.Decode(1926140698 + -1047873306 ^ 878692494),
            Protection.StringDecoder.Decode(1283519245 - -1186934943 ^ -1824086282),
            Protection.StringDecoder.Decode(-954350404 ^ -954310630),
            Protection.StringDecoder.Decode(-2098359381 ^ -2098522399),
            Protection.StringDecoder.Decode(312821437 ^ 312722341),
            Protection.StringDecoder.Decode(1168003964 ^ 1167948724),
            Protection.StringDecoder.Decode(187141105 ^ 619649569 ^ 802074436),
            Protection.StringDecoder.Decode(1283519245 - -1186934943 ^ -1824086078),
            Protection.StringDecoder.Decode(2077970548 ^ -1550610043 ^ -665959073),
            Protection.StringDecoder.Decode(1198137904 ^ 1198303152),
            Protection.StringDecoder.Decode(1475742669 ^ 1475383031),
            Protection.StringDecoder.Decode(-1894780959 + 349886058 ^ -1544797567),
            Protection.StringDecoder.Decode(-1884560593 ^ -1884807717)}));
            this.page4ComboBox1.Location = new System.Drawing.Point(286, 62);
            this.page4ComboBox1.Name = Protection.StringDecoder.Decode(-1722123590 ^ -1723636844);
            this.page4ComboBox1.Size = new System.Drawing.Size(165, 21);
            this.page4ComboBox1.TabIndex = 2;
            // 
            // page4Label9
            // 
            this.page4Label9.AutoSize = true;
            this.page4Label9.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-351655097 ^ -351655743), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page4Label9.Location = new System.Drawing.Point(457, 65);
            this.page4Label9.Name = Protection.StringDecoder.Decode(1088587136 ^ 1088597776);
            this.page4Label9.Size = new System.Drawing.Size(71, 13);
            this.page4Label9.TabIndex = 26;
            this.page4Label9.Text = Protection.StringDecoder.Decode(-785065101 ^ -785530313);
            // 
            // page4ComboBox2
            // 
            this.page4ComboBox2.AccessibleName = Protection.StringDecoder.Decode(922751694 ^ 922954588);
            this.page4ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page4ComboBox2.DropDownWidth = 300;
            this.page4ComboBox2.FormattingEnabled = true;
            this.page4ComboBox2.Items.AddRange(unchecked(new object[] {
            Protection.StringDecoder.Decode(-1450206819 ^ -1450631589),
            Protection.StringDecoder.Decode(-(-1899181560) ^ 1899344406),
            Protection.StringDecoder.Decode(1198137904 ^ 1198303840),
            Protection.StringDecoder.Decode(-1367278326 ^ -1366919824),
            Protection.StringDecoder.Decode(~1437605499 ^ -1438029524),
            Protection.StringDecoder.Decode(-209348555 + -1914442192 ^ -2123428091),
            Protection.StringDecoder.Decode(-1895174612 >> 5 ^ -58800791),
            Protection.StringDecoder.Decode(-351655097 ^ -351493679),
            Protection.StringDecoder.Decode(-2098359381 ^ -2098521783),
            Protection.StringDecoder.Decode(980341013 ^ 979917349),
            Protection.StringDecoder.Decode(-1435525781 ^ -1436166759)}));
            this.page4ComboBox2.Location = new System.Drawing.Point(22, 35);
            this.page4ComboBox2.Name = Protection.StringDecoder.Decode(-226477188 << 6 ^ -1609054628);
            this.page4ComboBox2.Size = new System.Drawing.Size(165, 21);
            this.page4ComboBox2.TabIndex = 8;
            // 
            // page4ComboBox3
            // 
            this.page4ComboBox3.AccessibleName = Protection.StringDecoder.Decode(960989332 ^ 960803278);
            this.page4ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page4ComboBox3.FormattingEnabled = true;
            this.page4ComboBox3.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(-181260811 ^ -181136575),
            Protection.StringDecoder.Decode(483668412 ^ 483571236),
            Protection.StringDecoder.Decode(-253919207 ^ -254081099),
            Protection.StringDecoder.Decode(-415259143 ^ -415686031),
            Protection.StringDecoder.Decode(1178129529 ^ 719633607 ^ 1826287364)});
            this.page4ComboBox3.Location = new System.Drawing.Point(286, 170);
            this.page4ComboBox3.Name = Protection.StringDecoder.Decode(-1444247061 << 5 ^ 1028138210);
            this.page4ComboBox3.Size = new System.Drawing.Size(165, 21);
            this.page4ComboBox3.TabIndex = 6;
            // 
            // page4ComboBox4
            // 
            this.page4ComboBox4.AccessibleName = Protection.StringDecoder.Decode(1994744645 ^ 1996258229);
            this.page4ComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page4ComboBox4.FormattingEnabled = true;
            this.page4ComboBox4.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(~1076683889 ^ -1076550354),
            Protection.StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2057350806),
            Protection.StringDecoder.Decode(-551650198 << 6 ^ -946233860),
            Protection.StringDecoder.Decode(-1491505953 ^ -1491080361),
            Protection.StringDecoder.Decode(1290231178 ^ 1289967234),
            Protection.StringDecoder.Decode(1168003964 ^ 1167617512)});
            this.page4ComboBox4.Location = new System.Drawing.Point(286, 143);
            this.page4ComboBox4.Name = Protection.StringDecoder.Decode(unchecked(-1704178505 - 1243417761) ^ 1347836338);
            this.page4ComboBox4.Size = new System.Drawing.Size(165, 21);
            this.page4ComboBox4.TabIndex = 5;
            // 
            // page4ComboBox5
            // 
            this.page4ComboBox5.AccessibleName = Protection.StringDecoder.Decode(-1416365556 ^ -1416576212);
            this.page4ComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page4ComboBox5.DropDownWidth = 300;
            this.page4ComboBox5.FormattingEnabled = true;
            this.page4ComboBox5.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(1057651064 ^ 1057683992),
            Protection.StringDecoder.Decode(~-200805825 ^ 201230444),
            Protection.StringDecoder.Decode(667024832 ^ 854086197 ^ 355412429),
            Protection.StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899344686)});
            this.page4ComboBox5.Location = new System.Drawing.Point(286, 116);
            this.page4ComboBox5.Name = Protection.StringDecoder.Decode(491565248 ^ 492153090);
            this.page4ComboBox5.Size = new System.Drawing.Size(165, 21);
            this.page4ComboBox5.TabIndex = 4;
            // 
            // page4ComboBox6
            // 
            this.page4ComboBox6.AccessibleName = Protection.StringDecoder.Decode(-777899477 ^ -777974907);
            this.page4ComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page4ComboBox6.FormattingEnabled = true;
            this.page4ComboBox6.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(unchecked(1926140698 + -1047873306) ^ 878692234),
            Protection.StringDecoder.Decode(1475742669 ^ 1475360005),
            Protection.StringDecoder.Decode(158504609 ^ -149079393 ^ -26663016),
            Protection.StringDecoder.Decode(-1435525781 ^ -1435917313),
            Protection.StringDecoder.Decode(-415259143 ^ -415683001)});
            this.page4ComboBox6.Location = new System.Drawing.Point(22, 62);
            this.page4ComboBox6.Name = Protection.StringDecoder.Decode(811457094 >> 6 ^ 14184077);
            this.page4ComboBox6.Size = new System.Drawing.Size(165, 21);
            this.page4ComboBox6.TabIndex = 9;
            // 
            // page4Label10
            // 
            this.page4Label10.AutoSize = true;
            this.page4Label10.Location = new System.Drawing.Point(193, 65);
            this.page4Label10.Name = Protection.StringDecoder.Decode(unchecked(-1408756045 + -752578939) ^ 2133626666);
            this.page4Label10.Size = new System.Drawing.Size(49, 13);
            this.page4Label10.TabIndex = 9;
            this.page4Label10.Text = Protection.StringDecoder.Decode(unchecked(1279388893 + 1142834247) ^ -1871107880);
            // 
            // page4Label11
            // 
            this.page4Label11.AutoSize = true;
            this.page4Label11.Location = new System.Drawing.Point(193, 38);
            this.page4Label11.Name = Protection.StringDecoder.Decode(-2098359381 ^ -2098355359);
            this.page4Label11.Size = new System.Drawing.Size(81, 13);
            this.page4Label11.TabIndex = 0;
            this.page4Label11.Text = Protection.StringDecoder.Decode(-1719753468 ^ -1721254122);
            // 
            // page4Label12
            // 
            this.page4Label12.AutoSize = true;
            this.page4Label12.Location = new System.Drawing.Point(457, 173);
            this.page4Label12.Name = Protection.StringDecoder.Decode(1927249465 ^ 1927223377);
            this.page4Label12.Size = new System.Drawing.Size(59, 13);
            this.page4Label12.TabIndex = 0;
            this.page4Label12.Text = Protection.StringDecoder.Decode(-1416365556 ^ -1416961992);
            // 
            // page4TextBox5
            // 
            this.page4TextBox5.AccessibleDescription = "";
            this.page4TextBox5.AccessibleName = Protection.StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099584175);
            this.page4TextBox5.Location = new System.Drawing.Point(22, 116);
            this.page4TextBox5.MaxLength = 255;
            this.page4TextBox5.Name = Protection.StringDecoder.Decode(-351655097 ^ -351063785);
            this.page4TextBox5.Size = new System.Drawing.Size(165, 21);
            this.page4TextBox5.TabIndex = 11;
            // 
            // page4Label13
            // 
            this.page4Label13.AutoSize = true;
            this.page4Label13.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -318090837), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page4Label13.Location = new System.Drawing.Point(193, 119);
            this.page4Label13.Name = Protection.StringDecoder.Decode(-1459781741 ^ -1459793859);
            this.page4Label13.Size = new System.Drawing.Size(47, 13);
            this.page4Label13.TabIndex = 0;
            this.page4Label13.Text = Protection.StringDecoder.Decode(144235526 ^ 142722670);
            // 
            // page4Label14
            // 
            this.page4Label14.AutoSize = true;
            this.page4Label14.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(423162119 << 6 ^ 1312571974), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.page4Label14.Location = new System.Drawing.Point(457, 92);
            this.page4Label14.Name = Protection.StringDecoder.Decode(-1416365556 ^ -1416398678);
            this.page4Label14.Size = new System.Drawing.Size(64, 13);
            this.page4Label14.TabIndex = 0;
            this.page4Label14.Text = Protection.StringDecoder.Decode(464622313 ^ 464029847);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = Protection.StringDecoder.Decode(346546972 ^ 348060040);
            // 
            // PersonAddForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(616, 371);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Protection.StringDecoder.Decode(unchecked(2108210135 - 993256913) ^ 1114928280))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Protection.StringDecoder.Decode(1823214336 ^ 1823805878);
            this.Text = Protection.StringDecoder.Decode(312821437 ^ 314334313);
            this.Load += new System.EventHandler(this.PersonAddForm_Load);
            this.page1GroupBox.ResumeLayout(false);
            this.page1GroupBox.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.page1TabPage.ResumeLayout(false);
            this.page2TabPage.ResumeLayout(false);
            this.page2GroupBox.ResumeLayout(false);
            this.page2GroupBox.PerformLayout();
            this.page3TabPage.ResumeLayout(false);
            this.page3GroupBox.ResumeLayout(false);
            this.page3GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopCameraPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addPhotoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPictureBox)).EndInit();
            this.photoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            this.page4TabPage.ResumeLayout(false);
            this.page4GroupBox.ResumeLayout(false);
            this.page4GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox page1GroupBox;
        private System.Windows.Forms.Button page1RefreshButton;
        private System.Windows.Forms.Label page1Label1;
        private System.Windows.Forms.TextBox page1TextBox1;
        private System.Windows.Forms.Label page1Label2;
        private System.Windows.Forms.TextBox page1TextBox2;
        private System.Windows.Forms.Label page1Label3;
        private System.Windows.Forms.TextBox page1TextBox3;
        private System.Windows.Forms.ComboBox page1ComboBox1;
        private System.Windows.Forms.Label page1Label4;
        private System.Windows.Forms.ComboBox page1ComboBox2;
        private System.Windows.Forms.ComboBox page1ComboBox3;
        private System.Windows.Forms.ComboBox page1ComboBox4;
        private System.Windows.Forms.Label page1Label5;
        private System.Windows.Forms.TextBox page1TextBox4;
        private System.Windows.Forms.TextBox page1TextBox5;
        private System.Windows.Forms.Label page1Label6;
        private System.Windows.Forms.TextBox page1TextBox6;
        private System.Windows.Forms.TextBox page1TextBox7;
        private System.Windows.Forms.TextBox page1TextBox8;
        private System.Windows.Forms.TextBox page1TextBox9;
        private System.Windows.Forms.Label page1Label7;
        private System.Windows.Forms.Label page1Label8;
        private System.Windows.Forms.Label page1Label9;
        private System.Windows.Forms.Label page1Label10;
        private System.Windows.Forms.Label page1Label11;
        private System.Windows.Forms.TextBox page1TextBox10;
        private System.Windows.Forms.Label page1Label12;
        private System.Windows.Forms.Label page1Label13;
        private ValdaLor.Controls.ValidatorExtender validatorExtender;
        private ValdaLor.Controls.NumericTextBox page3NumericTextBox;
        private ValdaLor.EasyDateTime page3DatePicker;
        private System.Windows.Forms.TextBox page4TextBox1;
        private ValdaLor.Controls.NumericTextBox page4NumericTextBox;
        private ValdaLor.EasyDateTime page4DatePicker1;
        private System.Windows.Forms.TextBox page3TextBox1;
        private System.Windows.Forms.TextBox page4TextBox2;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage page1TabPage;
        private System.Windows.Forms.TabPage page2TabPage;
        private System.Windows.Forms.GroupBox page2GroupBox;
        private ValdaLor.Controls.EasyCompletionComboBox page2CompletionComboBox1;
        private ValdaLor.Controls.EasyCompletionComboBox page2CompletionComboBox2;
        private System.Windows.Forms.TextBox page2TextBox1;
        private System.Windows.Forms.Label page2Label1;
        private System.Windows.Forms.TextBox page2TextBox2;
        private System.Windows.Forms.Label page2Label2;
        private System.Windows.Forms.TextBox page2TextBox3;
        private System.Windows.Forms.TextBox page2TextBox4;
        private System.Windows.Forms.Label page2Label3;
        private System.Windows.Forms.Label page2Label4;
        private System.Windows.Forms.TextBox page2TextBox5;
        private System.Windows.Forms.TextBox page2TextBox6;
        private System.Windows.Forms.TextBox page2TextBox7;
        private System.Windows.Forms.Label page2Label5;
        private System.Windows.Forms.Label page2Label6;
        private System.Windows.Forms.Label page2Label7;
        private System.Windows.Forms.Label page2Label8;
        private System.Windows.Forms.TextBox page2TextBox8;
        private System.Windows.Forms.TextBox page2TextBox9;
        private System.Windows.Forms.Label page2Label9;
        private System.Windows.Forms.Label page2Label10;
        private System.Windows.Forms.TextBox page2TextBox10;
        private System.Windows.Forms.TextBox page2TextBox11;
        private System.Windows.Forms.TextBox page2TextBox12;
        private System.Windows.Forms.TextBox page2TextBox13;
        private System.Windows.Forms.Label page2Label11;
        private System.Windows.Forms.Label page2Label12;
        private System.Windows.Forms.Label page2Label13;
        private System.Windows.Forms.TabPage page3TabPage;
        private System.Windows.Forms.GroupBox page3GroupBox;
        private System.Windows.Forms.Label page3Label1;
        private System.Windows.Forms.Label page3Label2;
        private System.Windows.Forms.PictureBox stopCameraPictureBox;
        private System.Windows.Forms.PictureBox addPhotoPictureBox;
        private System.Windows.Forms.PictureBox cameraPictureBox;
        private System.Windows.Forms.GroupBox photoGroupBox;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private System.Windows.Forms.Label page3Label3;
        private System.Windows.Forms.ComboBox page3ComboBox1;
        private System.Windows.Forms.Label page3Label4;
        private System.Windows.Forms.ComboBox page3ComboBox2;
        private System.Windows.Forms.Label page3Label5;
        private System.Windows.Forms.Label page3Label6;
        private System.Windows.Forms.TextBox page3TextBox2;
        private System.Windows.Forms.Label page3Label7;
        private System.Windows.Forms.TextBox page3TextBox3;
        private System.Windows.Forms.TextBox page3TextBox4;
        private System.Windows.Forms.TextBox page3TextBox5;
        private System.Windows.Forms.Label page3Label8;
        private System.Windows.Forms.Label page3Label9;
        private System.Windows.Forms.TabPage page4TabPage;
        private System.Windows.Forms.GroupBox page4GroupBox;
        private System.Windows.Forms.TextBox page4TextBox3;
        private System.Windows.Forms.Label page4Label1;
        private ValdaLor.Controls.EasyCompletionComboBox page4CompletionComboBox;
        private System.Windows.Forms.Label page4Label2;
        private System.Windows.Forms.TextBox page4TextBox4;
        private System.Windows.Forms.Label page4Label3;
        private ValdaLor.EasyDateTime page4DatePicker2;
        private System.Windows.Forms.Label page4Label4;
        private System.Windows.Forms.Label page4Label5;
        private System.Windows.Forms.Label page4Label6;
        private System.Windows.Forms.Label page4Label7;
        private System.Windows.Forms.Label page4Label8;
        private System.Windows.Forms.ComboBox page4ComboBox1;
        private System.Windows.Forms.Label page4Label9;
        private System.Windows.Forms.ComboBox page4ComboBox2;
        private System.Windows.Forms.ComboBox page4ComboBox3;
        private System.Windows.Forms.ComboBox page4ComboBox4;
        private System.Windows.Forms.ComboBox page4ComboBox5;
        private System.Windows.Forms.ComboBox page4ComboBox6;
        private System.Windows.Forms.Label page4Label10;
        private System.Windows.Forms.Label page4Label11;
        private System.Windows.Forms.Label page4Label12;
        private System.Windows.Forms.TextBox page4TextBox5;
        private System.Windows.Forms.Label page4Label13;
        private System.Windows.Forms.Label page4Label14;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
