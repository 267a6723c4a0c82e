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
            this.GroupLabel2 = new System.Windows.Forms.GroupBox();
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
            this.CboCardingType = new System.Windows.Forms.ComboBox();
            this.page1ComboBox4 = new System.Windows.Forms.ComboBox();
            this.page1Label5 = new System.Windows.Forms.Label();
            this.page1TextBox4 = new System.Windows.Forms.TextBox();
            this.TxtCardNo = new System.Windows.Forms.TextBox();
            this.page1Label6 = new System.Windows.Forms.Label();
            this.page1TextBox6 = new System.Windows.Forms.TextBox();
            this.page1TextBox7 = new System.Windows.Forms.TextBox();
            this.page1TextBox8 = new System.Windows.Forms.TextBox();
            this.TxtEmpNo = new System.Windows.Forms.TextBox();
            this.page1Label7 = new System.Windows.Forms.Label();
            this.page1Label8 = new System.Windows.Forms.Label();
            this.page1Label9 = new System.Windows.Forms.Label();
            this.LabEmpNo = new System.Windows.Forms.Label();
            this.page1Label11 = new System.Windows.Forms.Label();
            this.PersonName = new System.Windows.Forms.TextBox();
            this.LabCardNo = new System.Windows.Forms.Label();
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
            this.TxtJobDescription = new System.Windows.Forms.TextBox();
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
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.lblLastname = new System.Windows.Forms.Label();
            this.txtMother = new System.Windows.Forms.TextBox();
            this.lblMother = new System.Windows.Forms.Label();
            this.txtIdNumber = new System.Windows.Forms.TextBox();
            this.lblIdNumber = new System.Windows.Forms.Label();
            this.txtBirthCert = new System.Windows.Forms.TextBox();
            this.lblBirthCert = new System.Windows.Forms.Label();
            this.cboShenasname = new System.Windows.Forms.ComboBox();
            this.lblShenasname = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.txtBirthplace = new System.Windows.Forms.TextBox();
            this.lblBirthplace = new System.Windows.Forms.Label();
            this.txtNationalCode = new System.Windows.Forms.TextBox();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.txNationalIDCopy = new System.Windows.Forms.TextBox();
            this.lblNationalIDCopy = new System.Windows.Forms.Label();
            this.cboSex = new System.Windows.Forms.ComboBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.cbIsLady = new System.Windows.Forms.ComboBox();
            this.lblIsLady = new System.Windows.Forms.Label();
            this.cboMaritalStatus = new System.Windows.Forms.ComboBox();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.cboEzdevaj = new System.Windows.Forms.ComboBox();
            this.lblEzdevaj = new System.Windows.Forms.Label();
            this.TxWife = new System.Windows.Forms.TextBox();
            this.lblWife = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.CivilDate = new ValdaLor.EasyDateTime();
            this.lblCivilDate = new System.Windows.Forms.Label();
            this.txtProccessDate = new System.Windows.Forms.TextBox();
            this.lblProccessDate = new System.Windows.Forms.Label();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cboWard = new System.Windows.Forms.ComboBox();
            this.lblWard = new System.Windows.Forms.Label();
            this.cboPost = new System.Windows.Forms.ComboBox();
            this.lblPost = new System.Windows.Forms.Label();
            this.cboJab = new System.Windows.Forms.ComboBox();
            this.lblJab = new System.Windows.Forms.Label();
            this.cboKar = new System.Windows.Forms.ComboBox();
            this.lblKar = new System.Windows.Forms.Label();
            this.cboShaghelGroup = new System.Windows.Forms.ComboBox();
            this.lblShaghelGroup = new System.Windows.Forms.Label();
            this.cboMaharat = new System.Windows.Forms.ComboBox();
            this.lblMaharat = new System.Windows.Forms.Label();
            this.cboNoeEstekhdam = new System.Windows.Forms.ComboBox();
            this.lblNoeEstekhdam = new System.Windows.Forms.Label();
            this.cboEmployStyle = new System.Windows.Forms.ComboBox();
            this.lblEmployStyle = new System.Windows.Forms.Label();
            this.cboVaziat = new System.Windows.Forms.ComboBox();
            this.lblVaziat = new System.Windows.Forms.Label();
            this.choice_work_place_states = new System.Windows.Forms.ComboBox();
            this.lblChoiceworkplacestates = new System.Windows.Forms.Label();
            this.cboBranch = new System.Windows.Forms.ComboBox();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cboHoze = new System.Windows.Forms.ComboBox();
            this.lblHoze = new System.Windows.Forms.Label();
            this.cboMahalKhedmat = new System.Windows.Forms.ComboBox();
            this.lblMahalKhedmat = new System.Windows.Forms.Label();
            this.cboSalesChannel = new System.Windows.Forms.ComboBox();
            this.lblSalesChannel = new System.Windows.Forms.Label();
            this.cboPersonel = new System.Windows.Forms.ComboBox();
            this.lblPersonel = new System.Windows.Forms.Label();
            this.txtHireDate = new ValdaLor.EasyDateTime();
            this.lblHireDate = new System.Windows.Forms.Label();
            this.mskDateExpired = new ValdaLor.EasyDateTime();
            this.lblDateExpired = new System.Windows.Forms.Label();
            this.EndWorkDate = new ValdaLor.EasyDateTime();
            this.lblEndWorkDate = new System.Windows.Forms.Label();
            this.cboSabeghe = new System.Windows.Forms.ComboBox();
            this.lblSabeghe = new System.Windows.Forms.Label();
            this.txtShomareSabt = new System.Windows.Forms.TextBox();
            this.lblEmployer = new System.Windows.Forms.Label();
            this.txtStamp = new System.Windows.Forms.TextBox();
            this.lblStamp = new System.Windows.Forms.Label();
            this.cboNoeMozd = new System.Windows.Forms.ComboBox();
            this.lblNoeMozd = new System.Windows.Forms.Label();
            this.cboMashmoul = new System.Windows.Forms.ComboBox();
            this.lblMashmoul = new System.Windows.Forms.Label();
            this.cboKosoratMaliat = new System.Windows.Forms.ComboBox();
            this.lblKosoratMaliat = new System.Windows.Forms.Label();
            this.cboMazaya = new System.Windows.Forms.ComboBox();
            this.lblMazaya = new System.Windows.Forms.Label();
            this.cboMomafiat = new System.Windows.Forms.ComboBox();
            this.lblMomafiat = new System.Windows.Forms.Label();
            this.cboTabaeat = new System.Windows.Forms.ComboBox();
            this.lblTabaeat = new System.Windows.Forms.Label();
            this.cboTarikhBime = new System.Windows.Forms.ComboBox();
            this.lblTarikhBime = new System.Windows.Forms.Label();
            this.cboBimeLevel = new System.Windows.Forms.ComboBox();
            this.lblBimeLevel = new System.Windows.Forms.Label();
            this.cboFogheBime = new System.Windows.Forms.ComboBox();
            this.lblFogheBime = new System.Windows.Forms.Label();
            this.dtpInsuranceEnd = new ValdaLor.EasyDateTime();
            this.lblInsuranceEnd = new System.Windows.Forms.Label();
            this.cboTasahfat = new System.Windows.Forms.ComboBox();
            this.lblTasahfat = new System.Windows.Forms.Label();
            this.cboMaghta = new System.Windows.Forms.ComboBox();
            this.lblMaghta = new System.Windows.Forms.Label();
            this.cboMadrak = new System.Windows.Forms.ComboBox();
            this.lblMadrak = new System.Windows.Forms.Label();
            this.cboReshteh = new System.Windows.Forms.ComboBox();
            this.lblReshteh = new System.Windows.Forms.Label();
            this.cboTahsilDate = new System.Windows.Forms.ComboBox();
            this.lblTahsilDate = new System.Windows.Forms.Label();
            this.cboVazeEntezamSarbazi = new System.Windows.Forms.ComboBox();
            this.lblVazeEntezamSarbazi = new System.Windows.Forms.Label();
            this.txDuty = new System.Windows.Forms.TextBox();
            this.lblDuty = new System.Windows.Forms.Label();
            this.txWorkDomain = new System.Windows.Forms.TextBox();
            this.lblWorkDomain = new System.Windows.Forms.Label();
            this.txMajor = new System.Windows.Forms.TextBox();
            this.lblMajor = new System.Windows.Forms.Label();
            this.txJobs = new System.Windows.Forms.TextBox();
            this.lblJobs = new System.Windows.Forms.Label();
            this.txEducationLevel = new System.Windows.Forms.TextBox();
            this.lblEducationLevel = new System.Windows.Forms.Label();
            this.txEducation = new System.Windows.Forms.TextBox();
            this.lblEducation = new System.Windows.Forms.Label();
            this.txZn1 = new System.Windows.Forms.TextBox();
            this.lblZn1 = new System.Windows.Forms.Label();
            this.txZn2 = new System.Windows.Forms.TextBox();
            this.lblZn2 = new System.Windows.Forms.Label();
            this.txZn3 = new System.Windows.Forms.TextBox();
            this.lblZn3 = new System.Windows.Forms.Label();
            this.txZn4 = new System.Windows.Forms.TextBox();
            this.lblZn4 = new System.Windows.Forms.Label();
            this.txZn5 = new System.Windows.Forms.TextBox();
            this.lblZn5 = new System.Windows.Forms.Label();
            this.txZn6 = new System.Windows.Forms.TextBox();
            this.lblZn6 = new System.Windows.Forms.Label();
            this.txZn7 = new System.Windows.Forms.TextBox();
            this.lblZn7 = new System.Windows.Forms.Label();
            this.txZn8 = new System.Windows.Forms.TextBox();
            this.lblZn8 = new System.Windows.Forms.Label();
            this.txZn9 = new System.Windows.Forms.TextBox();
            this.lblZn9 = new System.Windows.Forms.Label();
            this.txZn10 = new System.Windows.Forms.TextBox();
            this.lblZn10 = new System.Windows.Forms.Label();
            this.txZn11 = new System.Windows.Forms.TextBox();
            this.lblZn11 = new System.Windows.Forms.Label();
            this.txZn12 = new System.Windows.Forms.TextBox();
            this.lblZn12 = new System.Windows.Forms.Label();
            this.txZn13s = new System.Windows.Forms.TextBox();
            this.lblZn13s = new System.Windows.Forms.Label();
            this.txZn14 = new System.Windows.Forms.TextBox();
            this.lblZn14 = new System.Windows.Forms.Label();
            this.txZn15 = new System.Windows.Forms.TextBox();
            this.lblZn15 = new System.Windows.Forms.Label();
            this.txZn16 = new System.Windows.Forms.TextBox();
            this.lblZn16 = new System.Windows.Forms.Label();
            this.txZn17 = new System.Windows.Forms.TextBox();
            this.lblZn17 = new System.Windows.Forms.Label();
            this.txZn18 = new System.Windows.Forms.TextBox();
            this.lblZn18 = new System.Windows.Forms.Label();
            this.txEN17 = new System.Windows.Forms.TextBox();
            this.lblEN17 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblTextBox1 = new System.Windows.Forms.Label();
            this.texttr5 = new System.Windows.Forms.TextBox();
            this.lblTexttr5 = new System.Windows.Forms.Label();
            this.pass_person = new System.Windows.Forms.TextBox();
            this.lblPassperson = new System.Windows.Forms.Label();
            this.tbIsPilot = new System.Windows.Forms.TextBox();
            this.lblIsPilot = new System.Windows.Forms.Label();
            this.tbWorkhistState = new System.Windows.Forms.TextBox();
            this.lblWorkhistState = new System.Windows.Forms.Label();
            this.tbAp = new System.Windows.Forms.TextBox();
            this.lblAp = new System.Windows.Forms.Label();
            this.txB5 = new System.Windows.Forms.TextBox();
            this.lblB5 = new System.Windows.Forms.Label();
            this.txB6 = new System.Windows.Forms.TextBox();
            this.lblB6 = new System.Windows.Forms.Label();
            this.TxDscChng = new System.Windows.Forms.TextBox();
            this.lblDscChng = new System.Windows.Forms.Label();
            this.txStup = new System.Windows.Forms.TextBox();
            this.lblStup = new System.Windows.Forms.Label();
            this.txB9 = new System.Windows.Forms.TextBox();
            this.lblB9 = new System.Windows.Forms.Label();
            this.txB10 = new System.Windows.Forms.TextBox();
            this.lblB10 = new System.Windows.Forms.Label();
            this.txB11 = new System.Windows.Forms.TextBox();
            this.lblB11 = new System.Windows.Forms.Label();
            this.txB14 = new System.Windows.Forms.TextBox();
            this.lblB14 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GroupLabel2.SuspendLayout();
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
            // GroupLabel2
            // 
            this.GroupLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupLabel2.Controls.Add(this.page1RefreshButton);
            this.GroupLabel2.Controls.Add(this.page1Label1);
            this.GroupLabel2.Controls.Add(this.page1TextBox1);
            this.GroupLabel2.Controls.Add(this.page1Label2);
            this.GroupLabel2.Controls.Add(this.page1TextBox2);
            this.GroupLabel2.Controls.Add(this.page1Label3);
            this.GroupLabel2.Controls.Add(this.page1TextBox3);
            this.GroupLabel2.Controls.Add(this.page1ComboBox1);
            this.GroupLabel2.Controls.Add(this.page1Label4);
            this.GroupLabel2.Controls.Add(this.page1ComboBox2);
            this.GroupLabel2.Controls.Add(this.CboCardingType);
            this.GroupLabel2.Controls.Add(this.page1ComboBox4);
            this.GroupLabel2.Controls.Add(this.page1Label5);
            this.GroupLabel2.Controls.Add(this.page1TextBox4);
            this.GroupLabel2.Controls.Add(this.TxtCardNo);
            this.GroupLabel2.Controls.Add(this.page1Label6);
            this.GroupLabel2.Controls.Add(this.page1TextBox6);
            this.GroupLabel2.Controls.Add(this.page1TextBox7);
            this.GroupLabel2.Controls.Add(this.page1TextBox8);
            this.GroupLabel2.Controls.Add(this.TxtEmpNo);
            this.GroupLabel2.Controls.Add(this.page1Label7);
            this.GroupLabel2.Controls.Add(this.page1Label8);
            this.GroupLabel2.Controls.Add(this.page1Label9);
            this.GroupLabel2.Controls.Add(this.LabEmpNo);
            this.GroupLabel2.Controls.Add(this.page1Label11);
            this.GroupLabel2.Controls.Add(this.PersonName);
            this.GroupLabel2.Controls.Add(this.LabCardNo);
            this.GroupLabel2.Controls.Add(this.page1Label13);
            this.GroupLabel2.Location = new System.Drawing.Point(20, 17);
            this.GroupLabel2.Name = Protection.StringDecoder.Decode(247937210 ^ 247938032);
            this.GroupLabel2.Size = new System.Drawing.Size(569, 265);
            this.GroupLabel2.TabIndex = 0;
            this.GroupLabel2.TabStop = false;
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
            // CboCardingType
            // 
            this.CboCardingType.AccessibleName = Protection.StringDecoder.Decode(-777899477 ^ -777976509);
            this.CboCardingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboCardingType.FormattingEnabled = true;
            this.CboCardingType.Items.AddRange(new object[] {
            Protection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1592923656),
            Protection.StringDecoder.Decode(1307431465 ^ 1307267547)});
            this.CboCardingType.Location = new System.Drawing.Point(23, 61);
            this.CboCardingType.Name = Protection.StringDecoder.Decode(1927249465 ^ 1925606675);
            this.CboCardingType.Size = new System.Drawing.Size(80, 21);
            this.CboCardingType.TabIndex = 9;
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
            // TxtCardNo
            // 
            this.TxtCardNo.AccessibleName = Protection.StringDecoder.Decode(-964567666 ^ -964580702);
            this.TxtCardNo.Location = new System.Drawing.Point(23, 115);
            this.TxtCardNo.MaxLength = 255;
            this.TxtCardNo.Name = Protection.StringDecoder.Decode(541223761 ^ 541203561);
            this.TxtCardNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtCardNo.Size = new System.Drawing.Size(165, 21);
            this.TxtCardNo.TabIndex = 11;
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
            // TxtEmpNo
            // 
            this.TxtEmpNo.AccessibleName = Protection.StringDecoder.Decode(1462897363 ^ 1463038607);
            this.TxtEmpNo.Location = new System.Drawing.Point(23, 88);
            this.TxtEmpNo.MaxLength = 255;
            this.TxtEmpNo.Name = Protection.StringDecoder.Decode(428726138 >> 2 ^ 107100654);
            this.validatorExtender.SetRequired(this.TxtEmpNo, true);
            this.TxtEmpNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtEmpNo.Size = new System.Drawing.Size(165, 21);
            this.TxtEmpNo.TabIndex = 10;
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
            // LabEmpNo
            // 
            this.LabEmpNo.AutoSize = true;
            this.LabEmpNo.Location = new System.Drawing.Point(194, 91);
            this.LabEmpNo.Name = Protection.StringDecoder.Decode(-1217072273 ^ -1217069767);
            this.LabEmpNo.Size = new System.Drawing.Size(63, 13);
            this.LabEmpNo.TabIndex = 0;
            this.LabEmpNo.Text = Protection.StringDecoder.Decode(-1150421054 ^ -1149967262);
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
            // PersonName
            // 
            this.PersonName.AccessibleDescription = "";
            this.PersonName.AccessibleName = Protection.StringDecoder.Decode(-1320466367 ^ -1320468713);
            this.PersonName.Location = new System.Drawing.Point(308, 88);
            this.PersonName.MaxLength = 255;
            this.PersonName.Name = Protection.StringDecoder.Decode(-1915102089 ^ -1915114729);
            this.validatorExtender.SetRequired(this.PersonName, true);
            this.PersonName.Size = new System.Drawing.Size(165, 21);
            this.PersonName.TabIndex = 3;
            // 
            // LabCardNo
            // 
            this.LabCardNo.AutoSize = true;
            this.LabCardNo.Location = new System.Drawing.Point(194, 118);
            this.LabCardNo.Name = Protection.StringDecoder.Decode(1804126683 ^ 1804126187);
            this.LabCardNo.Size = new System.Drawing.Size(32, 13);
            this.LabCardNo.TabIndex = 0;
            this.LabCardNo.Text = Protection.StringDecoder.Decode(-527679507 ^ -527677275);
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
            this.page1TabPage.Controls.Add(this.GroupLabel2);
            this.page1TabPage.Controls.Add(this.txtLastname);
            this.page1TabPage.Controls.Add(this.lblLastname);
            this.page1TabPage.Controls.Add(this.txtMother);
            this.page1TabPage.Controls.Add(this.lblMother);
            this.page1TabPage.Controls.Add(this.txtIdNumber);
            this.page1TabPage.Controls.Add(this.lblIdNumber);
            this.page1TabPage.Controls.Add(this.txtBirthCert);
            this.page1TabPage.Controls.Add(this.lblBirthCert);
            this.page1TabPage.Controls.Add(this.cboShenasname);
            this.page1TabPage.Controls.Add(this.lblShenasname);
            this.page1TabPage.Controls.Add(this.txtBirthDate);
            this.page1TabPage.Controls.Add(this.lblBirthDate);
            this.page1TabPage.Controls.Add(this.txtBirthplace);
            this.page1TabPage.Controls.Add(this.lblBirthplace);
            this.page1TabPage.Controls.Add(this.txtNationalCode);
            this.page1TabPage.Controls.Add(this.lblNationalCode);
            this.page1TabPage.Controls.Add(this.txNationalIDCopy);
            this.page1TabPage.Controls.Add(this.lblNationalIDCopy);
            this.page1TabPage.Controls.Add(this.cboSex);
            this.page1TabPage.Controls.Add(this.lblSex);
            this.page1TabPage.Controls.Add(this.cbIsLady);
            this.page1TabPage.Controls.Add(this.lblIsLady);
            this.page1TabPage.Controls.Add(this.cboMaritalStatus);
            this.page1TabPage.Controls.Add(this.lblMaritalStatus);
            this.page1TabPage.Controls.Add(this.cboEzdevaj);
            this.page1TabPage.Controls.Add(this.lblEzdevaj);
            this.page1TabPage.Controls.Add(this.TxWife);
            this.page1TabPage.Controls.Add(this.lblWife);
            this.page1TabPage.Controls.Add(this.txtTel);
            this.page1TabPage.Controls.Add(this.lblTel);
            this.page1TabPage.Controls.Add(this.txtMobile);
            this.page1TabPage.Controls.Add(this.lblMobile);
            this.page1TabPage.Controls.Add(this.txtAddress);
            this.page1TabPage.Controls.Add(this.lblAddress);
            this.page1TabPage.Controls.Add(this.CivilDate);
            this.page1TabPage.Controls.Add(this.lblCivilDate);
            this.page1TabPage.AutoScroll = true;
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
            this.page2TabPage.Controls.Add(this.txtProccessDate);
            this.page2TabPage.Controls.Add(this.lblProccessDate);
            this.page2TabPage.Controls.Add(this.cboUnit);
            this.page2TabPage.Controls.Add(this.lblUnit);
            this.page2TabPage.Controls.Add(this.cboWard);
            this.page2TabPage.Controls.Add(this.lblWard);
            this.page2TabPage.Controls.Add(this.cboPost);
            this.page2TabPage.Controls.Add(this.lblPost);
            this.page2TabPage.Controls.Add(this.cboJab);
            this.page2TabPage.Controls.Add(this.lblJab);
            this.page2TabPage.Controls.Add(this.cboKar);
            this.page2TabPage.Controls.Add(this.lblKar);
            this.page2TabPage.Controls.Add(this.cboShaghelGroup);
            this.page2TabPage.Controls.Add(this.lblShaghelGroup);
            this.page2TabPage.Controls.Add(this.cboMaharat);
            this.page2TabPage.Controls.Add(this.lblMaharat);
            this.page2TabPage.Controls.Add(this.cboNoeEstekhdam);
            this.page2TabPage.Controls.Add(this.lblNoeEstekhdam);
            this.page2TabPage.Controls.Add(this.cboEmployStyle);
            this.page2TabPage.Controls.Add(this.lblEmployStyle);
            this.page2TabPage.Controls.Add(this.cboVaziat);
            this.page2TabPage.Controls.Add(this.lblVaziat);
            this.page2TabPage.Controls.Add(this.choice_work_place_states);
            this.page2TabPage.Controls.Add(this.lblChoiceworkplacestates);
            this.page2TabPage.Controls.Add(this.cboBranch);
            this.page2TabPage.Controls.Add(this.lblBranch);
            this.page2TabPage.Controls.Add(this.cboHoze);
            this.page2TabPage.Controls.Add(this.lblHoze);
            this.page2TabPage.Controls.Add(this.cboMahalKhedmat);
            this.page2TabPage.Controls.Add(this.lblMahalKhedmat);
            this.page2TabPage.Controls.Add(this.cboSalesChannel);
            this.page2TabPage.Controls.Add(this.lblSalesChannel);
            this.page2TabPage.Controls.Add(this.cboPersonel);
            this.page2TabPage.Controls.Add(this.lblPersonel);
            this.page2TabPage.Controls.Add(this.txtHireDate);
            this.page2TabPage.Controls.Add(this.lblHireDate);
            this.page2TabPage.Controls.Add(this.mskDateExpired);
            this.page2TabPage.Controls.Add(this.lblDateExpired);
            this.page2TabPage.Controls.Add(this.EndWorkDate);
            this.page2TabPage.Controls.Add(this.lblEndWorkDate);
            this.page2TabPage.Controls.Add(this.cboSabeghe);
            this.page2TabPage.Controls.Add(this.lblSabeghe);
            this.page2TabPage.Controls.Add(this.txtShomareSabt);
            this.page2TabPage.Controls.Add(this.lblEmployer);
            this.page2TabPage.Controls.Add(this.txtStamp);
            this.page2TabPage.Controls.Add(this.lblStamp);
            this.page2TabPage.Controls.Add(this.cboNoeMozd);
            this.page2TabPage.Controls.Add(this.lblNoeMozd);
            this.page2TabPage.Controls.Add(this.cboMashmoul);
            this.page2TabPage.Controls.Add(this.lblMashmoul);
            this.page2TabPage.Controls.Add(this.cboKosoratMaliat);
            this.page2TabPage.Controls.Add(this.lblKosoratMaliat);
            this.page2TabPage.Controls.Add(this.cboMazaya);
            this.page2TabPage.Controls.Add(this.lblMazaya);
            this.page2TabPage.Controls.Add(this.cboMomafiat);
            this.page2TabPage.Controls.Add(this.lblMomafiat);
            this.page2TabPage.Controls.Add(this.cboTabaeat);
            this.page2TabPage.Controls.Add(this.lblTabaeat);
            this.page2TabPage.Controls.Add(this.cboTarikhBime);
            this.page2TabPage.Controls.Add(this.lblTarikhBime);
            this.page2TabPage.Controls.Add(this.cboBimeLevel);
            this.page2TabPage.Controls.Add(this.lblBimeLevel);
            this.page2TabPage.Controls.Add(this.cboFogheBime);
            this.page2TabPage.Controls.Add(this.lblFogheBime);
            this.page2TabPage.Controls.Add(this.dtpInsuranceEnd);
            this.page2TabPage.Controls.Add(this.lblInsuranceEnd);
            this.page2TabPage.Controls.Add(this.cboTasahfat);
            this.page2TabPage.Controls.Add(this.lblTasahfat);
            this.page2TabPage.Controls.Add(this.cboMaghta);
            this.page2TabPage.Controls.Add(this.lblMaghta);
            this.page2TabPage.Controls.Add(this.cboMadrak);
            this.page2TabPage.Controls.Add(this.lblMadrak);
            this.page2TabPage.Controls.Add(this.cboReshteh);
            this.page2TabPage.Controls.Add(this.lblReshteh);
            this.page2TabPage.Controls.Add(this.cboTahsilDate);
            this.page2TabPage.Controls.Add(this.lblTahsilDate);
            this.page2TabPage.Controls.Add(this.cboVazeEntezamSarbazi);
            this.page2TabPage.Controls.Add(this.lblVazeEntezamSarbazi);
            this.page2TabPage.Controls.Add(this.txDuty);
            this.page2TabPage.Controls.Add(this.lblDuty);
            this.page2TabPage.Controls.Add(this.txWorkDomain);
            this.page2TabPage.Controls.Add(this.lblWorkDomain);
            this.page2TabPage.Controls.Add(this.txMajor);
            this.page2TabPage.Controls.Add(this.lblMajor);
            this.page2TabPage.Controls.Add(this.txJobs);
            this.page2TabPage.Controls.Add(this.lblJobs);
            this.page2TabPage.Controls.Add(this.txEducationLevel);
            this.page2TabPage.Controls.Add(this.lblEducationLevel);
            this.page2TabPage.Controls.Add(this.txEducation);
            this.page2TabPage.Controls.Add(this.lblEducation);
            this.page2TabPage.Controls.Add(this.txZn1);
            this.page2TabPage.Controls.Add(this.lblZn1);
            this.page2TabPage.Controls.Add(this.txZn2);
            this.page2TabPage.Controls.Add(this.lblZn2);
            this.page2TabPage.Controls.Add(this.txZn3);
            this.page2TabPage.Controls.Add(this.lblZn3);
            this.page2TabPage.Controls.Add(this.txZn4);
            this.page2TabPage.Controls.Add(this.lblZn4);
            this.page2TabPage.Controls.Add(this.txZn5);
            this.page2TabPage.Controls.Add(this.lblZn5);
            this.page2TabPage.Controls.Add(this.txZn6);
            this.page2TabPage.Controls.Add(this.lblZn6);
            this.page2TabPage.Controls.Add(this.txZn7);
            this.page2TabPage.Controls.Add(this.lblZn7);
            this.page2TabPage.Controls.Add(this.txZn8);
            this.page2TabPage.Controls.Add(this.lblZn8);
            this.page2TabPage.Controls.Add(this.txZn9);
            this.page2TabPage.Controls.Add(this.lblZn9);
            this.page2TabPage.Controls.Add(this.txZn10);
            this.page2TabPage.Controls.Add(this.lblZn10);
            this.page2TabPage.Controls.Add(this.txZn11);
            this.page2TabPage.Controls.Add(this.lblZn11);
            this.page2TabPage.Controls.Add(this.txZn12);
            this.page2TabPage.Controls.Add(this.lblZn12);
            this.page2TabPage.Controls.Add(this.txZn13s);
            this.page2TabPage.Controls.Add(this.lblZn13s);
            this.page2TabPage.Controls.Add(this.txZn14);
            this.page2TabPage.Controls.Add(this.lblZn14);
            this.page2TabPage.Controls.Add(this.txZn15);
            this.page2TabPage.Controls.Add(this.lblZn15);
            this.page2TabPage.Controls.Add(this.txZn16);
            this.page2TabPage.Controls.Add(this.lblZn16);
            this.page2TabPage.Controls.Add(this.txZn17);
            this.page2TabPage.Controls.Add(this.lblZn17);
            this.page2TabPage.Controls.Add(this.txZn18);
            this.page2TabPage.Controls.Add(this.lblZn18);
            this.page2TabPage.Controls.Add(this.txEN17);
            this.page2TabPage.Controls.Add(this.lblEN17);
            this.page2TabPage.Controls.Add(this.textBox1);
            this.page2TabPage.Controls.Add(this.lblTextBox1);
            this.page2TabPage.Controls.Add(this.texttr5);
            this.page2TabPage.Controls.Add(this.lblTexttr5);
            this.page2TabPage.Controls.Add(this.pass_person);
            this.page2TabPage.Controls.Add(this.lblPassperson);
            this.page2TabPage.Controls.Add(this.tbIsPilot);
            this.page2TabPage.Controls.Add(this.lblIsPilot);
            this.page2TabPage.Controls.Add(this.tbWorkhistState);
            this.page2TabPage.Controls.Add(this.lblWorkhistState);
            this.page2TabPage.Controls.Add(this.tbAp);
            this.page2TabPage.Controls.Add(this.lblAp);
            this.page2TabPage.Controls.Add(this.txB5);
            this.page2TabPage.Controls.Add(this.lblB5);
            this.page2TabPage.Controls.Add(this.txB6);
            this.page2TabPage.Controls.Add(this.lblB6);
            this.page2TabPage.Controls.Add(this.TxDscChng);
            this.page2TabPage.Controls.Add(this.lblDscChng);
            this.page2TabPage.Controls.Add(this.txStup);
            this.page2TabPage.Controls.Add(this.lblStup);
            this.page2TabPage.Controls.Add(this.txB9);
            this.page2TabPage.Controls.Add(this.lblB9);
            this.page2TabPage.Controls.Add(this.txB10);
            this.page2TabPage.Controls.Add(this.lblB10);
            this.page2TabPage.Controls.Add(this.txB11);
            this.page2TabPage.Controls.Add(this.lblB11);
            this.page2TabPage.Controls.Add(this.txB14);
            this.page2TabPage.Controls.Add(this.lblB14);
            this.page2TabPage.AutoScroll = true;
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
            this.page2GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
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
            this.page2GroupBox.Controls.Add(this.TxtJobDescription);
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
            // TxtJobDescription
            // 
            this.TxtJobDescription.AccessibleName = Protection.StringDecoder.Decode(unchecked(-(-1898077380)) ^ 1898015554);
            this.TxtJobDescription.Location = new System.Drawing.Point(315, 34);
            this.TxtJobDescription.MaxLength = 255;
            this.TxtJobDescription.Name = Protection.StringDecoder.Decode(811457094 >> 6 ^ 14180909);
            this.TxtJobDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtJobDescription.Size = new System.Drawing.Size(165, 21);
            this.TxtJobDescription.TabIndex = 0;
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
            // txtLastname
            // 
            this.txtLastname.Location = new System.Drawing.Point(308, 290);
            this.txtLastname.MaxLength = 255;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(165, 21);
            this.txtLastname.TabIndex = 20;
            // 
            // lblLastname
            // 
            this.lblLastname.AutoSize = true;
            this.lblLastname.Location = new System.Drawing.Point(479, 293);
            this.lblLastname.Name = "lblLastname";
            this.lblLastname.TabIndex = 0;
            this.lblLastname.Text = "نام خانوادگی";
            // 
            // txtMother
            // 
            this.txtMother.Location = new System.Drawing.Point(23, 290);
            this.txtMother.MaxLength = 255;
            this.txtMother.Name = "txtMother";
            this.txtMother.Size = new System.Drawing.Size(165, 21);
            this.txtMother.TabIndex = 21;
            // 
            // lblMother
            // 
            this.lblMother.AutoSize = true;
            this.lblMother.Location = new System.Drawing.Point(194, 293);
            this.lblMother.Name = "lblMother";
            this.lblMother.TabIndex = 0;
            this.lblMother.Text = "نام مادر";
            // 
            // txtIdNumber
            // 
            this.txtIdNumber.Location = new System.Drawing.Point(308, 317);
            this.txtIdNumber.MaxLength = 255;
            this.txtIdNumber.Name = "txtIdNumber";
            this.txtIdNumber.Size = new System.Drawing.Size(165, 21);
            this.txtIdNumber.TabIndex = 22;
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.AutoSize = true;
            this.lblIdNumber.Location = new System.Drawing.Point(479, 320);
            this.lblIdNumber.Name = "lblIdNumber";
            this.lblIdNumber.TabIndex = 0;
            this.lblIdNumber.Text = "شماره شناسایی";
            // 
            // txtBirthCert
            // 
            this.txtBirthCert.Location = new System.Drawing.Point(23, 317);
            this.txtBirthCert.MaxLength = 255;
            this.txtBirthCert.Name = "txtBirthCert";
            this.txtBirthCert.Size = new System.Drawing.Size(165, 21);
            this.txtBirthCert.TabIndex = 23;
            // 
            // lblBirthCert
            // 
            this.lblBirthCert.AutoSize = true;
            this.lblBirthCert.Location = new System.Drawing.Point(194, 320);
            this.lblBirthCert.Name = "lblBirthCert";
            this.lblBirthCert.TabIndex = 0;
            this.lblBirthCert.Text = "شماره شناسنامه";
            // 
            // cboShenasname
            // 
            this.cboShenasname.FormattingEnabled = true;
            this.cboShenasname.Location = new System.Drawing.Point(308, 344);
            this.cboShenasname.Name = "cboShenasname";
            this.cboShenasname.Size = new System.Drawing.Size(165, 21);
            this.cboShenasname.TabIndex = 24;
            // 
            // lblShenasname
            // 
            this.lblShenasname.AutoSize = true;
            this.lblShenasname.Location = new System.Drawing.Point(479, 347);
            this.lblShenasname.Name = "lblShenasname";
            this.lblShenasname.TabIndex = 0;
            this.lblShenasname.Text = "سری شناسنامه";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.Location = new System.Drawing.Point(23, 344);
            this.txtBirthDate.MaxLength = 255;
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(165, 21);
            this.txtBirthDate.TabIndex = 25;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(194, 347);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.TabIndex = 0;
            this.lblBirthDate.Text = "تاریخ تولد";
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.Location = new System.Drawing.Point(308, 371);
            this.txtBirthplace.MaxLength = 255;
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.Size = new System.Drawing.Size(165, 21);
            this.txtBirthplace.TabIndex = 26;
            // 
            // lblBirthplace
            // 
            this.lblBirthplace.AutoSize = true;
            this.lblBirthplace.Location = new System.Drawing.Point(479, 374);
            this.lblBirthplace.Name = "lblBirthplace";
            this.lblBirthplace.TabIndex = 0;
            this.lblBirthplace.Text = "محل تولد";
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.Location = new System.Drawing.Point(23, 371);
            this.txtNationalCode.MaxLength = 255;
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.Size = new System.Drawing.Size(165, 21);
            this.txtNationalCode.TabIndex = 27;
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.AutoSize = true;
            this.lblNationalCode.Location = new System.Drawing.Point(194, 374);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.TabIndex = 0;
            this.lblNationalCode.Text = "کد ملی";
            // 
            // txNationalIDCopy
            // 
            this.txNationalIDCopy.Location = new System.Drawing.Point(308, 398);
            this.txNationalIDCopy.MaxLength = 255;
            this.txNationalIDCopy.Name = "txNationalIDCopy";
            this.txNationalIDCopy.Size = new System.Drawing.Size(165, 21);
            this.txNationalIDCopy.TabIndex = 28;
            // 
            // lblNationalIDCopy
            // 
            this.lblNationalIDCopy.AutoSize = true;
            this.lblNationalIDCopy.Location = new System.Drawing.Point(479, 401);
            this.lblNationalIDCopy.Name = "lblNationalIDCopy";
            this.lblNationalIDCopy.TabIndex = 0;
            this.lblNationalIDCopy.Text = "کپی کارت ملی";
            // 
            // cboSex
            // 
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(23, 398);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(165, 21);
            this.cboSex.TabIndex = 29;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(194, 401);
            this.lblSex.Name = "lblSex";
            this.lblSex.TabIndex = 0;
            this.lblSex.Text = "جنسیت";
            // 
            // cbIsLady
            // 
            this.cbIsLady.FormattingEnabled = true;
            this.cbIsLady.Location = new System.Drawing.Point(308, 425);
            this.cbIsLady.Name = "cbIsLady";
            this.cbIsLady.Size = new System.Drawing.Size(165, 21);
            this.cbIsLady.TabIndex = 30;
            // 
            // lblIsLady
            // 
            this.lblIsLady.AutoSize = true;
            this.lblIsLady.Location = new System.Drawing.Point(479, 428);
            this.lblIsLady.Name = "lblIsLady";
            this.lblIsLady.TabIndex = 0;
            this.lblIsLady.Text = "بانوی سرپرست";
            // 
            // cboMaritalStatus
            // 
            this.cboMaritalStatus.FormattingEnabled = true;
            this.cboMaritalStatus.Location = new System.Drawing.Point(23, 425);
            this.cboMaritalStatus.Name = "cboMaritalStatus";
            this.cboMaritalStatus.Size = new System.Drawing.Size(165, 21);
            this.cboMaritalStatus.TabIndex = 31;
            // 
            // lblMaritalStatus
            // 
            this.lblMaritalStatus.AutoSize = true;
            this.lblMaritalStatus.Location = new System.Drawing.Point(194, 428);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.TabIndex = 0;
            this.lblMaritalStatus.Text = "وضعیت تاهل";
            // 
            // cboEzdevaj
            // 
            this.cboEzdevaj.FormattingEnabled = true;
            this.cboEzdevaj.Location = new System.Drawing.Point(308, 452);
            this.cboEzdevaj.Name = "cboEzdevaj";
            this.cboEzdevaj.Size = new System.Drawing.Size(165, 21);
            this.cboEzdevaj.TabIndex = 32;
            // 
            // lblEzdevaj
            // 
            this.lblEzdevaj.AutoSize = true;
            this.lblEzdevaj.Location = new System.Drawing.Point(479, 455);
            this.lblEzdevaj.Name = "lblEzdevaj";
            this.lblEzdevaj.TabIndex = 0;
            this.lblEzdevaj.Text = "ازدواج";
            // 
            // TxWife
            // 
            this.TxWife.Location = new System.Drawing.Point(23, 452);
            this.TxWife.MaxLength = 255;
            this.TxWife.Name = "TxWife";
            this.TxWife.Size = new System.Drawing.Size(165, 21);
            this.TxWife.TabIndex = 33;
            // 
            // lblWife
            // 
            this.lblWife.AutoSize = true;
            this.lblWife.Location = new System.Drawing.Point(194, 455);
            this.lblWife.Name = "lblWife";
            this.lblWife.TabIndex = 0;
            this.lblWife.Text = "نام همسر";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(308, 479);
            this.txtTel.MaxLength = 255;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(165, 21);
            this.txtTel.TabIndex = 34;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(479, 482);
            this.lblTel.Name = "lblTel";
            this.lblTel.TabIndex = 0;
            this.lblTel.Text = "تلفن";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(23, 479);
            this.txtMobile.MaxLength = 255;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(165, 21);
            this.txtMobile.TabIndex = 35;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(194, 482);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.TabIndex = 0;
            this.lblMobile.Text = "موبایل";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(308, 506);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(165, 21);
            this.txtAddress.TabIndex = 36;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(479, 509);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "آدرس";
            // 
            // CivilDate
            // 
            this.CivilDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CivilDate.Location = new System.Drawing.Point(23, 506);
            this.CivilDate.Name = "CivilDate";
            this.CivilDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CivilDate.Size = new System.Drawing.Size(165, 22);
            this.CivilDate.TabIndex = 37;
            this.CivilDate.UsePersianFormat = true;
            // 
            // lblCivilDate
            // 
            this.lblCivilDate.AutoSize = true;
            this.lblCivilDate.Location = new System.Drawing.Point(194, 509);
            this.lblCivilDate.Name = "lblCivilDate";
            this.lblCivilDate.TabIndex = 0;
            this.lblCivilDate.Text = "تاریخ صدور";
            // 
            // txtProccessDate
            // 
            this.txtProccessDate.Location = new System.Drawing.Point(308, 290);
            this.txtProccessDate.MaxLength = 255;
            this.txtProccessDate.Name = "txtProccessDate";
            this.txtProccessDate.Size = new System.Drawing.Size(165, 21);
            this.txtProccessDate.TabIndex = 20;
            // 
            // lblProccessDate
            // 
            this.lblProccessDate.AutoSize = true;
            this.lblProccessDate.Location = new System.Drawing.Point(479, 293);
            this.lblProccessDate.Name = "lblProccessDate";
            this.lblProccessDate.TabIndex = 0;
            this.lblProccessDate.Text = "شماره پرونده";
            // 
            // cboUnit
            // 
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Location = new System.Drawing.Point(23, 290);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(165, 21);
            this.cboUnit.TabIndex = 21;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(194, 293);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 0;
            this.lblUnit.Text = "واحد";
            // 
            // cboWard
            // 
            this.cboWard.FormattingEnabled = true;
            this.cboWard.Location = new System.Drawing.Point(308, 317);
            this.cboWard.Name = "cboWard";
            this.cboWard.Size = new System.Drawing.Size(165, 21);
            this.cboWard.TabIndex = 22;
            // 
            // lblWard
            // 
            this.lblWard.AutoSize = true;
            this.lblWard.Location = new System.Drawing.Point(479, 320);
            this.lblWard.Name = "lblWard";
            this.lblWard.TabIndex = 0;
            this.lblWard.Text = "بخش";
            // 
            // cboPost
            // 
            this.cboPost.FormattingEnabled = true;
            this.cboPost.Location = new System.Drawing.Point(23, 317);
            this.cboPost.Name = "cboPost";
            this.cboPost.Size = new System.Drawing.Size(165, 21);
            this.cboPost.TabIndex = 23;
            // 
            // lblPost
            // 
            this.lblPost.AutoSize = true;
            this.lblPost.Location = new System.Drawing.Point(194, 320);
            this.lblPost.Name = "lblPost";
            this.lblPost.TabIndex = 0;
            this.lblPost.Text = "پست";
            // 
            // cboJab
            // 
            this.cboJab.FormattingEnabled = true;
            this.cboJab.Location = new System.Drawing.Point(308, 344);
            this.cboJab.Name = "cboJab";
            this.cboJab.Size = new System.Drawing.Size(165, 21);
            this.cboJab.TabIndex = 24;
            // 
            // lblJab
            // 
            this.lblJab.AutoSize = true;
            this.lblJab.Location = new System.Drawing.Point(479, 347);
            this.lblJab.Name = "lblJab";
            this.lblJab.TabIndex = 0;
            this.lblJab.Text = "شغل";
            // 
            // cboKar
            // 
            this.cboKar.FormattingEnabled = true;
            this.cboKar.Location = new System.Drawing.Point(23, 344);
            this.cboKar.Name = "cboKar";
            this.cboKar.Size = new System.Drawing.Size(165, 21);
            this.cboKar.TabIndex = 25;
            // 
            // lblKar
            // 
            this.lblKar.AutoSize = true;
            this.lblKar.Location = new System.Drawing.Point(194, 347);
            this.lblKar.Name = "lblKar";
            this.lblKar.TabIndex = 0;
            this.lblKar.Text = "کار";
            // 
            // cboShaghelGroup
            // 
            this.cboShaghelGroup.FormattingEnabled = true;
            this.cboShaghelGroup.Location = new System.Drawing.Point(308, 371);
            this.cboShaghelGroup.Name = "cboShaghelGroup";
            this.cboShaghelGroup.Size = new System.Drawing.Size(165, 21);
            this.cboShaghelGroup.TabIndex = 26;
            // 
            // lblShaghelGroup
            // 
            this.lblShaghelGroup.AutoSize = true;
            this.lblShaghelGroup.Location = new System.Drawing.Point(479, 374);
            this.lblShaghelGroup.Name = "lblShaghelGroup";
            this.lblShaghelGroup.TabIndex = 0;
            this.lblShaghelGroup.Text = "گروه شغلی";
            // 
            // cboMaharat
            // 
            this.cboMaharat.FormattingEnabled = true;
            this.cboMaharat.Location = new System.Drawing.Point(23, 371);
            this.cboMaharat.Name = "cboMaharat";
            this.cboMaharat.Size = new System.Drawing.Size(165, 21);
            this.cboMaharat.TabIndex = 27;
            // 
            // lblMaharat
            // 
            this.lblMaharat.AutoSize = true;
            this.lblMaharat.Location = new System.Drawing.Point(194, 374);
            this.lblMaharat.Name = "lblMaharat";
            this.lblMaharat.TabIndex = 0;
            this.lblMaharat.Text = "مهارت";
            // 
            // cboNoeEstekhdam
            // 
            this.cboNoeEstekhdam.FormattingEnabled = true;
            this.cboNoeEstekhdam.Location = new System.Drawing.Point(308, 398);
            this.cboNoeEstekhdam.Name = "cboNoeEstekhdam";
            this.cboNoeEstekhdam.Size = new System.Drawing.Size(165, 21);
            this.cboNoeEstekhdam.TabIndex = 28;
            // 
            // lblNoeEstekhdam
            // 
            this.lblNoeEstekhdam.AutoSize = true;
            this.lblNoeEstekhdam.Location = new System.Drawing.Point(479, 401);
            this.lblNoeEstekhdam.Name = "lblNoeEstekhdam";
            this.lblNoeEstekhdam.TabIndex = 0;
            this.lblNoeEstekhdam.Text = "نوع استخدام";
            // 
            // cboEmployStyle
            // 
            this.cboEmployStyle.FormattingEnabled = true;
            this.cboEmployStyle.Location = new System.Drawing.Point(23, 398);
            this.cboEmployStyle.Name = "cboEmployStyle";
            this.cboEmployStyle.Size = new System.Drawing.Size(165, 21);
            this.cboEmployStyle.TabIndex = 29;
            // 
            // lblEmployStyle
            // 
            this.lblEmployStyle.AutoSize = true;
            this.lblEmployStyle.Location = new System.Drawing.Point(194, 401);
            this.lblEmployStyle.Name = "lblEmployStyle";
            this.lblEmployStyle.TabIndex = 0;
            this.lblEmployStyle.Text = "شیوه استخدام";
            // 
            // cboVaziat
            // 
            this.cboVaziat.FormattingEnabled = true;
            this.cboVaziat.Location = new System.Drawing.Point(308, 425);
            this.cboVaziat.Name = "cboVaziat";
            this.cboVaziat.Size = new System.Drawing.Size(165, 21);
            this.cboVaziat.TabIndex = 30;
            // 
            // lblVaziat
            // 
            this.lblVaziat.AutoSize = true;
            this.lblVaziat.Location = new System.Drawing.Point(479, 428);
            this.lblVaziat.Name = "lblVaziat";
            this.lblVaziat.TabIndex = 0;
            this.lblVaziat.Text = "وضعیت";
            // 
            // choice_work_place_states
            // 
            this.choice_work_place_states.FormattingEnabled = true;
            this.choice_work_place_states.Location = new System.Drawing.Point(23, 425);
            this.choice_work_place_states.Name = "choice_work_place_states";
            this.choice_work_place_states.Size = new System.Drawing.Size(165, 21);
            this.choice_work_place_states.TabIndex = 31;
            // 
            // lblChoiceworkplacestates
            // 
            this.lblChoiceworkplacestates.AutoSize = true;
            this.lblChoiceworkplacestates.Location = new System.Drawing.Point(194, 428);
            this.lblChoiceworkplacestates.Name = "lblChoiceworkplacestates";
            this.lblChoiceworkplacestates.TabIndex = 0;
            this.lblChoiceworkplacestates.Text = "وضعیت محل کار";
            // 
            // cboBranch
            // 
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Location = new System.Drawing.Point(308, 452);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new System.Drawing.Size(165, 21);
            this.cboBranch.TabIndex = 32;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(479, 455);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.TabIndex = 0;
            this.lblBranch.Text = "شعبه";
            // 
            // cboHoze
            // 
            this.cboHoze.FormattingEnabled = true;
            this.cboHoze.Location = new System.Drawing.Point(23, 452);
            this.cboHoze.Name = "cboHoze";
            this.cboHoze.Size = new System.Drawing.Size(165, 21);
            this.cboHoze.TabIndex = 33;
            // 
            // lblHoze
            // 
            this.lblHoze.AutoSize = true;
            this.lblHoze.Location = new System.Drawing.Point(194, 455);
            this.lblHoze.Name = "lblHoze";
            this.lblHoze.TabIndex = 0;
            this.lblHoze.Text = "حوزه";
            // 
            // cboMahalKhedmat
            // 
            this.cboMahalKhedmat.FormattingEnabled = true;
            this.cboMahalKhedmat.Location = new System.Drawing.Point(308, 479);
            this.cboMahalKhedmat.Name = "cboMahalKhedmat";
            this.cboMahalKhedmat.Size = new System.Drawing.Size(165, 21);
            this.cboMahalKhedmat.TabIndex = 34;
            // 
            // lblMahalKhedmat
            // 
            this.lblMahalKhedmat.AutoSize = true;
            this.lblMahalKhedmat.Location = new System.Drawing.Point(479, 482);
            this.lblMahalKhedmat.Name = "lblMahalKhedmat";
            this.lblMahalKhedmat.TabIndex = 0;
            this.lblMahalKhedmat.Text = "محل خدمت";
            // 
            // cboSalesChannel
            // 
            this.cboSalesChannel.FormattingEnabled = true;
            this.cboSalesChannel.Location = new System.Drawing.Point(23, 479);
            this.cboSalesChannel.Name = "cboSalesChannel";
            this.cboSalesChannel.Size = new System.Drawing.Size(165, 21);
            this.cboSalesChannel.TabIndex = 35;
            // 
            // lblSalesChannel
            // 
            this.lblSalesChannel.AutoSize = true;
            this.lblSalesChannel.Location = new System.Drawing.Point(194, 482);
            this.lblSalesChannel.Name = "lblSalesChannel";
            this.lblSalesChannel.TabIndex = 0;
            this.lblSalesChannel.Text = "کانال فروش";
            // 
            // cboPersonel
            // 
            this.cboPersonel.FormattingEnabled = true;
            this.cboPersonel.Location = new System.Drawing.Point(308, 506);
            this.cboPersonel.Name = "cboPersonel";
            this.cboPersonel.Size = new System.Drawing.Size(165, 21);
            this.cboPersonel.TabIndex = 36;
            // 
            // lblPersonel
            // 
            this.lblPersonel.AutoSize = true;
            this.lblPersonel.Location = new System.Drawing.Point(479, 509);
            this.lblPersonel.Name = "lblPersonel";
            this.lblPersonel.TabIndex = 0;
            this.lblPersonel.Text = "نوع پرسنل";
            // 
            // txtHireDate
            // 
            this.txtHireDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHireDate.Location = new System.Drawing.Point(23, 506);
            this.txtHireDate.Name = "txtHireDate";
            this.txtHireDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHireDate.Size = new System.Drawing.Size(165, 22);
            this.txtHireDate.TabIndex = 37;
            this.txtHireDate.UsePersianFormat = true;
            // 
            // lblHireDate
            // 
            this.lblHireDate.AutoSize = true;
            this.lblHireDate.Location = new System.Drawing.Point(194, 509);
            this.lblHireDate.Name = "lblHireDate";
            this.lblHireDate.TabIndex = 0;
            this.lblHireDate.Text = "تاریخ استخدام";
            // 
            // mskDateExpired
            // 
            this.mskDateExpired.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskDateExpired.Location = new System.Drawing.Point(308, 533);
            this.mskDateExpired.Name = "mskDateExpired";
            this.mskDateExpired.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDateExpired.Size = new System.Drawing.Size(165, 22);
            this.mskDateExpired.TabIndex = 38;
            this.mskDateExpired.UsePersianFormat = true;
            // 
            // lblDateExpired
            // 
            this.lblDateExpired.AutoSize = true;
            this.lblDateExpired.Location = new System.Drawing.Point(479, 536);
            this.lblDateExpired.Name = "lblDateExpired";
            this.lblDateExpired.TabIndex = 0;
            this.lblDateExpired.Text = "تاریخ پایان قرارداد";
            // 
            // EndWorkDate
            // 
            this.EndWorkDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EndWorkDate.Location = new System.Drawing.Point(23, 533);
            this.EndWorkDate.Name = "EndWorkDate";
            this.EndWorkDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EndWorkDate.Size = new System.Drawing.Size(165, 22);
            this.EndWorkDate.TabIndex = 39;
            this.EndWorkDate.UsePersianFormat = true;
            // 
            // lblEndWorkDate
            // 
            this.lblEndWorkDate.AutoSize = true;
            this.lblEndWorkDate.Location = new System.Drawing.Point(194, 536);
            this.lblEndWorkDate.Name = "lblEndWorkDate";
            this.lblEndWorkDate.TabIndex = 0;
            this.lblEndWorkDate.Text = "تاریخ ترک کار";
            // 
            // cboSabeghe
            // 
            this.cboSabeghe.FormattingEnabled = true;
            this.cboSabeghe.Location = new System.Drawing.Point(308, 560);
            this.cboSabeghe.Name = "cboSabeghe";
            this.cboSabeghe.Size = new System.Drawing.Size(165, 21);
            this.cboSabeghe.TabIndex = 40;
            // 
            // lblSabeghe
            // 
            this.lblSabeghe.AutoSize = true;
            this.lblSabeghe.Location = new System.Drawing.Point(479, 563);
            this.lblSabeghe.Name = "lblSabeghe";
            this.lblSabeghe.TabIndex = 0;
            this.lblSabeghe.Text = "سابقه";
            // 
            // txtShomareSabt
            // 
            this.txtShomareSabt.Location = new System.Drawing.Point(23, 560);
            this.txtShomareSabt.MaxLength = 255;
            this.txtShomareSabt.Name = "txtShomareSabt";
            this.txtShomareSabt.Size = new System.Drawing.Size(165, 21);
            this.txtShomareSabt.TabIndex = 41;
            // 
            // lblEmployer
            // 
            this.lblEmployer.AutoSize = true;
            this.lblEmployer.Location = new System.Drawing.Point(194, 563);
            this.lblEmployer.Name = "lblEmployer";
            this.lblEmployer.TabIndex = 0;
            this.lblEmployer.Text = "شماره ثبت کارفرما";
            // 
            // txtStamp
            // 
            this.txtStamp.Location = new System.Drawing.Point(308, 587);
            this.txtStamp.MaxLength = 255;
            this.txtStamp.Name = "txtStamp";
            this.txtStamp.Size = new System.Drawing.Size(165, 21);
            this.txtStamp.TabIndex = 42;
            // 
            // lblStamp
            // 
            this.lblStamp.AutoSize = true;
            this.lblStamp.Location = new System.Drawing.Point(479, 590);
            this.lblStamp.Name = "lblStamp";
            this.lblStamp.TabIndex = 0;
            this.lblStamp.Text = "مهر";
            // 
            // cboNoeMozd
            // 
            this.cboNoeMozd.FormattingEnabled = true;
            this.cboNoeMozd.Location = new System.Drawing.Point(23, 587);
            this.cboNoeMozd.Name = "cboNoeMozd";
            this.cboNoeMozd.Size = new System.Drawing.Size(165, 21);
            this.cboNoeMozd.TabIndex = 43;
            // 
            // lblNoeMozd
            // 
            this.lblNoeMozd.AutoSize = true;
            this.lblNoeMozd.Location = new System.Drawing.Point(194, 590);
            this.lblNoeMozd.Name = "lblNoeMozd";
            this.lblNoeMozd.TabIndex = 0;
            this.lblNoeMozd.Text = "نوع مزد";
            // 
            // cboMashmoul
            // 
            this.cboMashmoul.FormattingEnabled = true;
            this.cboMashmoul.Location = new System.Drawing.Point(308, 614);
            this.cboMashmoul.Name = "cboMashmoul";
            this.cboMashmoul.Size = new System.Drawing.Size(165, 21);
            this.cboMashmoul.TabIndex = 44;
            // 
            // lblMashmoul
            // 
            this.lblMashmoul.AutoSize = true;
            this.lblMashmoul.Location = new System.Drawing.Point(479, 617);
            this.lblMashmoul.Name = "lblMashmoul";
            this.lblMashmoul.TabIndex = 0;
            this.lblMashmoul.Text = "مشمول بیمه";
            // 
            // cboKosoratMaliat
            // 
            this.cboKosoratMaliat.FormattingEnabled = true;
            this.cboKosoratMaliat.Location = new System.Drawing.Point(23, 614);
            this.cboKosoratMaliat.Name = "cboKosoratMaliat";
            this.cboKosoratMaliat.Size = new System.Drawing.Size(165, 21);
            this.cboKosoratMaliat.TabIndex = 45;
            // 
            // lblKosoratMaliat
            // 
            this.lblKosoratMaliat.AutoSize = true;
            this.lblKosoratMaliat.Location = new System.Drawing.Point(194, 617);
            this.lblKosoratMaliat.Name = "lblKosoratMaliat";
            this.lblKosoratMaliat.TabIndex = 0;
            this.lblKosoratMaliat.Text = "کسورات مالیات";
            // 
            // cboMazaya
            // 
            this.cboMazaya.FormattingEnabled = true;
            this.cboMazaya.Location = new System.Drawing.Point(308, 641);
            this.cboMazaya.Name = "cboMazaya";
            this.cboMazaya.Size = new System.Drawing.Size(165, 21);
            this.cboMazaya.TabIndex = 46;
            // 
            // lblMazaya
            // 
            this.lblMazaya.AutoSize = true;
            this.lblMazaya.Location = new System.Drawing.Point(479, 644);
            this.lblMazaya.Name = "lblMazaya";
            this.lblMazaya.TabIndex = 0;
            this.lblMazaya.Text = "مزایا";
            // 
            // cboMomafiat
            // 
            this.cboMomafiat.FormattingEnabled = true;
            this.cboMomafiat.Location = new System.Drawing.Point(23, 641);
            this.cboMomafiat.Name = "cboMomafiat";
            this.cboMomafiat.Size = new System.Drawing.Size(165, 21);
            this.cboMomafiat.TabIndex = 47;
            // 
            // lblMomafiat
            // 
            this.lblMomafiat.AutoSize = true;
            this.lblMomafiat.Location = new System.Drawing.Point(194, 644);
            this.lblMomafiat.Name = "lblMomafiat";
            this.lblMomafiat.TabIndex = 0;
            this.lblMomafiat.Text = "معافیت";
            // 
            // cboTabaeat
            // 
            this.cboTabaeat.FormattingEnabled = true;
            this.cboTabaeat.Location = new System.Drawing.Point(308, 668);
            this.cboTabaeat.Name = "cboTabaeat";
            this.cboTabaeat.Size = new System.Drawing.Size(165, 21);
            this.cboTabaeat.TabIndex = 48;
            // 
            // lblTabaeat
            // 
            this.lblTabaeat.AutoSize = true;
            this.lblTabaeat.Location = new System.Drawing.Point(479, 671);
            this.lblTabaeat.Name = "lblTabaeat";
            this.lblTabaeat.TabIndex = 0;
            this.lblTabaeat.Text = "تابعیت";
            // 
            // cboTarikhBime
            // 
            this.cboTarikhBime.FormattingEnabled = true;
            this.cboTarikhBime.Location = new System.Drawing.Point(23, 668);
            this.cboTarikhBime.Name = "cboTarikhBime";
            this.cboTarikhBime.Size = new System.Drawing.Size(165, 21);
            this.cboTarikhBime.TabIndex = 49;
            // 
            // lblTarikhBime
            // 
            this.lblTarikhBime.AutoSize = true;
            this.lblTarikhBime.Location = new System.Drawing.Point(194, 671);
            this.lblTarikhBime.Name = "lblTarikhBime";
            this.lblTarikhBime.TabIndex = 0;
            this.lblTarikhBime.Text = "تاریخ بیمه";
            // 
            // cboBimeLevel
            // 
            this.cboBimeLevel.FormattingEnabled = true;
            this.cboBimeLevel.Location = new System.Drawing.Point(308, 695);
            this.cboBimeLevel.Name = "cboBimeLevel";
            this.cboBimeLevel.Size = new System.Drawing.Size(165, 21);
            this.cboBimeLevel.TabIndex = 50;
            // 
            // lblBimeLevel
            // 
            this.lblBimeLevel.AutoSize = true;
            this.lblBimeLevel.Location = new System.Drawing.Point(479, 698);
            this.lblBimeLevel.Name = "lblBimeLevel";
            this.lblBimeLevel.TabIndex = 0;
            this.lblBimeLevel.Text = "سطح بیمه";
            // 
            // cboFogheBime
            // 
            this.cboFogheBime.FormattingEnabled = true;
            this.cboFogheBime.Location = new System.Drawing.Point(23, 695);
            this.cboFogheBime.Name = "cboFogheBime";
            this.cboFogheBime.Size = new System.Drawing.Size(165, 21);
            this.cboFogheBime.TabIndex = 51;
            // 
            // lblFogheBime
            // 
            this.lblFogheBime.AutoSize = true;
            this.lblFogheBime.Location = new System.Drawing.Point(194, 698);
            this.lblFogheBime.Name = "lblFogheBime";
            this.lblFogheBime.TabIndex = 0;
            this.lblFogheBime.Text = "فوق بیمه";
            // 
            // dtpInsuranceEnd
            // 
            this.dtpInsuranceEnd.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpInsuranceEnd.Location = new System.Drawing.Point(308, 722);
            this.dtpInsuranceEnd.Name = "dtpInsuranceEnd";
            this.dtpInsuranceEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpInsuranceEnd.Size = new System.Drawing.Size(165, 22);
            this.dtpInsuranceEnd.TabIndex = 52;
            this.dtpInsuranceEnd.UsePersianFormat = true;
            // 
            // lblInsuranceEnd
            // 
            this.lblInsuranceEnd.AutoSize = true;
            this.lblInsuranceEnd.Location = new System.Drawing.Point(479, 725);
            this.lblInsuranceEnd.Name = "lblInsuranceEnd";
            this.lblInsuranceEnd.TabIndex = 0;
            this.lblInsuranceEnd.Text = "پایان بیمه";
            // 
            // cboTasahfat
            // 
            this.cboTasahfat.FormattingEnabled = true;
            this.cboTasahfat.Location = new System.Drawing.Point(23, 722);
            this.cboTasahfat.Name = "cboTasahfat";
            this.cboTasahfat.Size = new System.Drawing.Size(165, 21);
            this.cboTasahfat.TabIndex = 53;
            // 
            // lblTasahfat
            // 
            this.lblTasahfat.AutoSize = true;
            this.lblTasahfat.Location = new System.Drawing.Point(194, 725);
            this.lblTasahfat.Name = "lblTasahfat";
            this.lblTasahfat.TabIndex = 0;
            this.lblTasahfat.Text = "تسهیلات";
            // 
            // cboMaghta
            // 
            this.cboMaghta.FormattingEnabled = true;
            this.cboMaghta.Location = new System.Drawing.Point(308, 749);
            this.cboMaghta.Name = "cboMaghta";
            this.cboMaghta.Size = new System.Drawing.Size(165, 21);
            this.cboMaghta.TabIndex = 54;
            // 
            // lblMaghta
            // 
            this.lblMaghta.AutoSize = true;
            this.lblMaghta.Location = new System.Drawing.Point(479, 752);
            this.lblMaghta.Name = "lblMaghta";
            this.lblMaghta.TabIndex = 0;
            this.lblMaghta.Text = "مقطع تحصیلی";
            // 
            // cboMadrak
            // 
            this.cboMadrak.FormattingEnabled = true;
            this.cboMadrak.Location = new System.Drawing.Point(23, 749);
            this.cboMadrak.Name = "cboMadrak";
            this.cboMadrak.Size = new System.Drawing.Size(165, 21);
            this.cboMadrak.TabIndex = 55;
            // 
            // lblMadrak
            // 
            this.lblMadrak.AutoSize = true;
            this.lblMadrak.Location = new System.Drawing.Point(194, 752);
            this.lblMadrak.Name = "lblMadrak";
            this.lblMadrak.TabIndex = 0;
            this.lblMadrak.Text = "مدرک تحصیلی";
            // 
            // cboReshteh
            // 
            this.cboReshteh.FormattingEnabled = true;
            this.cboReshteh.Location = new System.Drawing.Point(308, 776);
            this.cboReshteh.Name = "cboReshteh";
            this.cboReshteh.Size = new System.Drawing.Size(165, 21);
            this.cboReshteh.TabIndex = 56;
            // 
            // lblReshteh
            // 
            this.lblReshteh.AutoSize = true;
            this.lblReshteh.Location = new System.Drawing.Point(479, 779);
            this.lblReshteh.Name = "lblReshteh";
            this.lblReshteh.TabIndex = 0;
            this.lblReshteh.Text = "رشته تحصیلی";
            // 
            // cboTahsilDate
            // 
            this.cboTahsilDate.FormattingEnabled = true;
            this.cboTahsilDate.Location = new System.Drawing.Point(23, 776);
            this.cboTahsilDate.Name = "cboTahsilDate";
            this.cboTahsilDate.Size = new System.Drawing.Size(165, 21);
            this.cboTahsilDate.TabIndex = 57;
            // 
            // lblTahsilDate
            // 
            this.lblTahsilDate.AutoSize = true;
            this.lblTahsilDate.Location = new System.Drawing.Point(194, 779);
            this.lblTahsilDate.Name = "lblTahsilDate";
            this.lblTahsilDate.TabIndex = 0;
            this.lblTahsilDate.Text = "تاریخ تحصیل";
            // 
            // cboVazeEntezamSarbazi
            // 
            this.cboVazeEntezamSarbazi.FormattingEnabled = true;
            this.cboVazeEntezamSarbazi.Location = new System.Drawing.Point(308, 803);
            this.cboVazeEntezamSarbazi.Name = "cboVazeEntezamSarbazi";
            this.cboVazeEntezamSarbazi.Size = new System.Drawing.Size(165, 21);
            this.cboVazeEntezamSarbazi.TabIndex = 58;
            // 
            // lblVazeEntezamSarbazi
            // 
            this.lblVazeEntezamSarbazi.AutoSize = true;
            this.lblVazeEntezamSarbazi.Location = new System.Drawing.Point(479, 806);
            this.lblVazeEntezamSarbazi.Name = "lblVazeEntezamSarbazi";
            this.lblVazeEntezamSarbazi.TabIndex = 0;
            this.lblVazeEntezamSarbazi.Text = "وضعیت نظام وظیفه";
            // 
            // txDuty
            // 
            this.txDuty.Location = new System.Drawing.Point(23, 803);
            this.txDuty.MaxLength = 255;
            this.txDuty.Name = "txDuty";
            this.txDuty.Size = new System.Drawing.Size(165, 21);
            this.txDuty.TabIndex = 59;
            // 
            // lblDuty
            // 
            this.lblDuty.AutoSize = true;
            this.lblDuty.Location = new System.Drawing.Point(194, 806);
            this.lblDuty.Name = "lblDuty";
            this.lblDuty.TabIndex = 0;
            this.lblDuty.Text = "شماره وظیفه";
            // 
            // txWorkDomain
            // 
            this.txWorkDomain.Location = new System.Drawing.Point(308, 830);
            this.txWorkDomain.MaxLength = 255;
            this.txWorkDomain.Name = "txWorkDomain";
            this.txWorkDomain.Size = new System.Drawing.Size(165, 21);
            this.txWorkDomain.TabIndex = 60;
            // 
            // lblWorkDomain
            // 
            this.lblWorkDomain.AutoSize = true;
            this.lblWorkDomain.Location = new System.Drawing.Point(479, 833);
            this.lblWorkDomain.Name = "lblWorkDomain";
            this.lblWorkDomain.TabIndex = 0;
            this.lblWorkDomain.Text = "حوزه کاری";
            // 
            // txMajor
            // 
            this.txMajor.Location = new System.Drawing.Point(23, 830);
            this.txMajor.MaxLength = 255;
            this.txMajor.Name = "txMajor";
            this.txMajor.Size = new System.Drawing.Size(165, 21);
            this.txMajor.TabIndex = 61;
            // 
            // lblMajor
            // 
            this.lblMajor.AutoSize = true;
            this.lblMajor.Location = new System.Drawing.Point(194, 833);
            this.lblMajor.Name = "lblMajor";
            this.lblMajor.TabIndex = 0;
            this.lblMajor.Text = "رشته";
            // 
            // txJobs
            // 
            this.txJobs.Location = new System.Drawing.Point(308, 857);
            this.txJobs.MaxLength = 255;
            this.txJobs.Name = "txJobs";
            this.txJobs.Size = new System.Drawing.Size(165, 21);
            this.txJobs.TabIndex = 62;
            // 
            // lblJobs
            // 
            this.lblJobs.AutoSize = true;
            this.lblJobs.Location = new System.Drawing.Point(479, 860);
            this.lblJobs.Name = "lblJobs";
            this.lblJobs.TabIndex = 0;
            this.lblJobs.Text = "مشاغل";
            // 
            // txEducationLevel
            // 
            this.txEducationLevel.Location = new System.Drawing.Point(23, 857);
            this.txEducationLevel.MaxLength = 255;
            this.txEducationLevel.Name = "txEducationLevel";
            this.txEducationLevel.Size = new System.Drawing.Size(165, 21);
            this.txEducationLevel.TabIndex = 63;
            // 
            // lblEducationLevel
            // 
            this.lblEducationLevel.AutoSize = true;
            this.lblEducationLevel.Location = new System.Drawing.Point(194, 860);
            this.lblEducationLevel.Name = "lblEducationLevel";
            this.lblEducationLevel.TabIndex = 0;
            this.lblEducationLevel.Text = "سطح تحصیلات";
            // 
            // txEducation
            // 
            this.txEducation.Location = new System.Drawing.Point(308, 884);
            this.txEducation.MaxLength = 255;
            this.txEducation.Name = "txEducation";
            this.txEducation.Size = new System.Drawing.Size(165, 21);
            this.txEducation.TabIndex = 64;
            // 
            // lblEducation
            // 
            this.lblEducation.AutoSize = true;
            this.lblEducation.Location = new System.Drawing.Point(479, 887);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.TabIndex = 0;
            this.lblEducation.Text = "تحصیلات";
            // 
            // txZn1
            // 
            this.txZn1.Location = new System.Drawing.Point(23, 884);
            this.txZn1.MaxLength = 255;
            this.txZn1.Name = "txZn1";
            this.txZn1.Size = new System.Drawing.Size(165, 21);
            this.txZn1.TabIndex = 65;
            // 
            // lblZn1
            // 
            this.lblZn1.AutoSize = true;
            this.lblZn1.Location = new System.Drawing.Point(194, 887);
            this.lblZn1.Name = "lblZn1";
            this.lblZn1.TabIndex = 0;
            this.lblZn1.Text = "زمینه 1";
            // 
            // txZn2
            // 
            this.txZn2.Location = new System.Drawing.Point(308, 911);
            this.txZn2.MaxLength = 255;
            this.txZn2.Name = "txZn2";
            this.txZn2.Size = new System.Drawing.Size(165, 21);
            this.txZn2.TabIndex = 66;
            // 
            // lblZn2
            // 
            this.lblZn2.AutoSize = true;
            this.lblZn2.Location = new System.Drawing.Point(479, 914);
            this.lblZn2.Name = "lblZn2";
            this.lblZn2.TabIndex = 0;
            this.lblZn2.Text = "زمینه 2";
            // 
            // txZn3
            // 
            this.txZn3.Location = new System.Drawing.Point(23, 911);
            this.txZn3.MaxLength = 255;
            this.txZn3.Name = "txZn3";
            this.txZn3.Size = new System.Drawing.Size(165, 21);
            this.txZn3.TabIndex = 67;
            // 
            // lblZn3
            // 
            this.lblZn3.AutoSize = true;
            this.lblZn3.Location = new System.Drawing.Point(194, 914);
            this.lblZn3.Name = "lblZn3";
            this.lblZn3.TabIndex = 0;
            this.lblZn3.Text = "زمینه 3";
            // 
            // txZn4
            // 
            this.txZn4.Location = new System.Drawing.Point(308, 938);
            this.txZn4.MaxLength = 255;
            this.txZn4.Name = "txZn4";
            this.txZn4.Size = new System.Drawing.Size(165, 21);
            this.txZn4.TabIndex = 68;
            // 
            // lblZn4
            // 
            this.lblZn4.AutoSize = true;
            this.lblZn4.Location = new System.Drawing.Point(479, 941);
            this.lblZn4.Name = "lblZn4";
            this.lblZn4.TabIndex = 0;
            this.lblZn4.Text = "زمینه 4";
            // 
            // txZn5
            // 
            this.txZn5.Location = new System.Drawing.Point(23, 938);
            this.txZn5.MaxLength = 255;
            this.txZn5.Name = "txZn5";
            this.txZn5.Size = new System.Drawing.Size(165, 21);
            this.txZn5.TabIndex = 69;
            // 
            // lblZn5
            // 
            this.lblZn5.AutoSize = true;
            this.lblZn5.Location = new System.Drawing.Point(194, 941);
            this.lblZn5.Name = "lblZn5";
            this.lblZn5.TabIndex = 0;
            this.lblZn5.Text = "زمینه 5";
            // 
            // txZn6
            // 
            this.txZn6.Location = new System.Drawing.Point(308, 965);
            this.txZn6.MaxLength = 255;
            this.txZn6.Name = "txZn6";
            this.txZn6.Size = new System.Drawing.Size(165, 21);
            this.txZn6.TabIndex = 70;
            // 
            // lblZn6
            // 
            this.lblZn6.AutoSize = true;
            this.lblZn6.Location = new System.Drawing.Point(479, 968);
            this.lblZn6.Name = "lblZn6";
            this.lblZn6.TabIndex = 0;
            this.lblZn6.Text = "زمینه 6";
            // 
            // txZn7
            // 
            this.txZn7.Location = new System.Drawing.Point(23, 965);
            this.txZn7.MaxLength = 255;
            this.txZn7.Name = "txZn7";
            this.txZn7.Size = new System.Drawing.Size(165, 21);
            this.txZn7.TabIndex = 71;
            // 
            // lblZn7
            // 
            this.lblZn7.AutoSize = true;
            this.lblZn7.Location = new System.Drawing.Point(194, 968);
            this.lblZn7.Name = "lblZn7";
            this.lblZn7.TabIndex = 0;
            this.lblZn7.Text = "زمینه 7";
            // 
            // txZn8
            // 
            this.txZn8.Location = new System.Drawing.Point(308, 992);
            this.txZn8.MaxLength = 255;
            this.txZn8.Name = "txZn8";
            this.txZn8.Size = new System.Drawing.Size(165, 21);
            this.txZn8.TabIndex = 72;
            // 
            // lblZn8
            // 
            this.lblZn8.AutoSize = true;
            this.lblZn8.Location = new System.Drawing.Point(479, 995);
            this.lblZn8.Name = "lblZn8";
            this.lblZn8.TabIndex = 0;
            this.lblZn8.Text = "زمینه 8";
            // 
            // txZn9
            // 
            this.txZn9.Location = new System.Drawing.Point(23, 992);
            this.txZn9.MaxLength = 255;
            this.txZn9.Name = "txZn9";
            this.txZn9.Size = new System.Drawing.Size(165, 21);
            this.txZn9.TabIndex = 73;
            // 
            // lblZn9
            // 
            this.lblZn9.AutoSize = true;
            this.lblZn9.Location = new System.Drawing.Point(194, 995);
            this.lblZn9.Name = "lblZn9";
            this.lblZn9.TabIndex = 0;
            this.lblZn9.Text = "زمینه 9";
            // 
            // txZn10
            // 
            this.txZn10.Location = new System.Drawing.Point(308, 1019);
            this.txZn10.MaxLength = 255;
            this.txZn10.Name = "txZn10";
            this.txZn10.Size = new System.Drawing.Size(165, 21);
            this.txZn10.TabIndex = 74;
            // 
            // lblZn10
            // 
            this.lblZn10.AutoSize = true;
            this.lblZn10.Location = new System.Drawing.Point(479, 1022);
            this.lblZn10.Name = "lblZn10";
            this.lblZn10.TabIndex = 0;
            this.lblZn10.Text = "زمینه 10";
            // 
            // txZn11
            // 
            this.txZn11.Location = new System.Drawing.Point(23, 1019);
            this.txZn11.MaxLength = 255;
            this.txZn11.Name = "txZn11";
            this.txZn11.Size = new System.Drawing.Size(165, 21);
            this.txZn11.TabIndex = 75;
            // 
            // lblZn11
            // 
            this.lblZn11.AutoSize = true;
            this.lblZn11.Location = new System.Drawing.Point(194, 1022);
            this.lblZn11.Name = "lblZn11";
            this.lblZn11.TabIndex = 0;
            this.lblZn11.Text = "زمینه 11";
            // 
            // txZn12
            // 
            this.txZn12.Location = new System.Drawing.Point(308, 1046);
            this.txZn12.MaxLength = 255;
            this.txZn12.Name = "txZn12";
            this.txZn12.Size = new System.Drawing.Size(165, 21);
            this.txZn12.TabIndex = 76;
            // 
            // lblZn12
            // 
            this.lblZn12.AutoSize = true;
            this.lblZn12.Location = new System.Drawing.Point(479, 1049);
            this.lblZn12.Name = "lblZn12";
            this.lblZn12.TabIndex = 0;
            this.lblZn12.Text = "زمینه 12";
            // 
            // txZn13s
            // 
            this.txZn13s.Location = new System.Drawing.Point(23, 1046);
            this.txZn13s.MaxLength = 255;
            this.txZn13s.Name = "txZn13s";
            this.txZn13s.Size = new System.Drawing.Size(165, 21);
            this.txZn13s.TabIndex = 77;
            // 
            // lblZn13s
            // 
            this.lblZn13s.AutoSize = true;
            this.lblZn13s.Location = new System.Drawing.Point(194, 1049);
            this.lblZn13s.Name = "lblZn13s";
            this.lblZn13s.TabIndex = 0;
            this.lblZn13s.Text = "زمینه 13";
            // 
            // txZn14
            // 
            this.txZn14.Location = new System.Drawing.Point(308, 1073);
            this.txZn14.MaxLength = 255;
            this.txZn14.Name = "txZn14";
            this.txZn14.Size = new System.Drawing.Size(165, 21);
            this.txZn14.TabIndex = 78;
            // 
            // lblZn14
            // 
            this.lblZn14.AutoSize = true;
            this.lblZn14.Location = new System.Drawing.Point(479, 1076);
            this.lblZn14.Name = "lblZn14";
            this.lblZn14.TabIndex = 0;
            this.lblZn14.Text = "زمینه 14";
            // 
            // txZn15
            // 
            this.txZn15.Location = new System.Drawing.Point(23, 1073);
            this.txZn15.MaxLength = 255;
            this.txZn15.Name = "txZn15";
            this.txZn15.Size = new System.Drawing.Size(165, 21);
            this.txZn15.TabIndex = 79;
            // 
            // lblZn15
            // 
            this.lblZn15.AutoSize = true;
            this.lblZn15.Location = new System.Drawing.Point(194, 1076);
            this.lblZn15.Name = "lblZn15";
            this.lblZn15.TabIndex = 0;
            this.lblZn15.Text = "زمینه 15";
            // 
            // txZn16
            // 
            this.txZn16.Location = new System.Drawing.Point(308, 1100);
            this.txZn16.MaxLength = 255;
            this.txZn16.Name = "txZn16";
            this.txZn16.Size = new System.Drawing.Size(165, 21);
            this.txZn16.TabIndex = 80;
            // 
            // lblZn16
            // 
            this.lblZn16.AutoSize = true;
            this.lblZn16.Location = new System.Drawing.Point(479, 1103);
            this.lblZn16.Name = "lblZn16";
            this.lblZn16.TabIndex = 0;
            this.lblZn16.Text = "زمینه 16";
            // 
            // txZn17
            // 
            this.txZn17.Location = new System.Drawing.Point(23, 1100);
            this.txZn17.MaxLength = 255;
            this.txZn17.Name = "txZn17";
            this.txZn17.Size = new System.Drawing.Size(165, 21);
            this.txZn17.TabIndex = 81;
            // 
            // lblZn17
            // 
            this.lblZn17.AutoSize = true;
            this.lblZn17.Location = new System.Drawing.Point(194, 1103);
            this.lblZn17.Name = "lblZn17";
            this.lblZn17.TabIndex = 0;
            this.lblZn17.Text = "زمینه 17";
            // 
            // txZn18
            // 
            this.txZn18.Location = new System.Drawing.Point(308, 1127);
            this.txZn18.MaxLength = 255;
            this.txZn18.Name = "txZn18";
            this.txZn18.Size = new System.Drawing.Size(165, 21);
            this.txZn18.TabIndex = 82;
            // 
            // lblZn18
            // 
            this.lblZn18.AutoSize = true;
            this.lblZn18.Location = new System.Drawing.Point(479, 1130);
            this.lblZn18.Name = "lblZn18";
            this.lblZn18.TabIndex = 0;
            this.lblZn18.Text = "زمینه 18";
            // 
            // txEN17
            // 
            this.txEN17.Location = new System.Drawing.Point(23, 1127);
            this.txEN17.MaxLength = 255;
            this.txEN17.Name = "txEN17";
            this.txEN17.Size = new System.Drawing.Size(165, 21);
            this.txEN17.TabIndex = 83;
            // 
            // lblEN17
            // 
            this.lblEN17.AutoSize = true;
            this.lblEN17.Location = new System.Drawing.Point(194, 1130);
            this.lblEN17.Name = "lblEN17";
            this.lblEN17.TabIndex = 0;
            this.lblEN17.Text = "نوع";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(308, 1154);
            this.textBox1.MaxLength = 255;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(165, 21);
            this.textBox1.TabIndex = 84;
            // 
            // lblTextBox1
            // 
            this.lblTextBox1.AutoSize = true;
            this.lblTextBox1.Location = new System.Drawing.Point(479, 1157);
            this.lblTextBox1.Name = "lblTextBox1";
            this.lblTextBox1.TabIndex = 0;
            this.lblTextBox1.Text = "نام کوتاه";
            // 
            // texttr5
            // 
            this.texttr5.Location = new System.Drawing.Point(23, 1154);
            this.texttr5.MaxLength = 255;
            this.texttr5.Name = "texttr5";
            this.texttr5.Size = new System.Drawing.Size(165, 21);
            this.texttr5.TabIndex = 85;
            // 
            // lblTexttr5
            // 
            this.lblTexttr5.AutoSize = true;
            this.lblTexttr5.Location = new System.Drawing.Point(194, 1157);
            this.lblTexttr5.Name = "lblTexttr5";
            this.lblTexttr5.TabIndex = 0;
            this.lblTexttr5.Text = "شماره واحد";
            // 
            // pass_person
            // 
            this.pass_person.Location = new System.Drawing.Point(308, 1181);
            this.pass_person.MaxLength = 255;
            this.pass_person.Name = "pass_person";
            this.pass_person.Size = new System.Drawing.Size(165, 21);
            this.pass_person.TabIndex = 86;
            // 
            // lblPassperson
            // 
            this.lblPassperson.AutoSize = true;
            this.lblPassperson.Location = new System.Drawing.Point(479, 1184);
            this.lblPassperson.Name = "lblPassperson";
            this.lblPassperson.TabIndex = 0;
            this.lblPassperson.Text = "شماره کارمند";
            // 
            // tbIsPilot
            // 
            this.tbIsPilot.Location = new System.Drawing.Point(23, 1181);
            this.tbIsPilot.MaxLength = 255;
            this.tbIsPilot.Name = "tbIsPilot";
            this.tbIsPilot.Size = new System.Drawing.Size(165, 21);
            this.tbIsPilot.TabIndex = 87;
            // 
            // lblIsPilot
            // 
            this.lblIsPilot.AutoSize = true;
            this.lblIsPilot.Location = new System.Drawing.Point(194, 1184);
            this.lblIsPilot.Name = "lblIsPilot";
            this.lblIsPilot.TabIndex = 0;
            this.lblIsPilot.Text = "آزمایشی";
            // 
            // tbWorkhistState
            // 
            this.tbWorkhistState.Location = new System.Drawing.Point(308, 1208);
            this.tbWorkhistState.MaxLength = 255;
            this.tbWorkhistState.Name = "tbWorkhistState";
            this.tbWorkhistState.Size = new System.Drawing.Size(165, 21);
            this.tbWorkhistState.TabIndex = 88;
            // 
            // lblWorkhistState
            // 
            this.lblWorkhistState.AutoSize = true;
            this.lblWorkhistState.Location = new System.Drawing.Point(479, 1211);
            this.lblWorkhistState.Name = "lblWorkhistState";
            this.lblWorkhistState.TabIndex = 0;
            this.lblWorkhistState.Text = "وضعیت کارمند";
            // 
            // tbAp
            // 
            this.tbAp.Location = new System.Drawing.Point(23, 1208);
            this.tbAp.MaxLength = 255;
            this.tbAp.Name = "tbAp";
            this.tbAp.Size = new System.Drawing.Size(165, 21);
            this.tbAp.TabIndex = 89;
            // 
            // lblAp
            // 
            this.lblAp.AutoSize = true;
            this.lblAp.Location = new System.Drawing.Point(194, 1211);
            this.lblAp.Name = "lblAp";
            this.lblAp.TabIndex = 0;
            this.lblAp.Text = "مجوز";
            // 
            // txB5
            // 
            this.txB5.Location = new System.Drawing.Point(308, 1235);
            this.txB5.MaxLength = 255;
            this.txB5.Name = "txB5";
            this.txB5.Size = new System.Drawing.Size(165, 21);
            this.txB5.TabIndex = 90;
            // 
            // lblB5
            // 
            this.lblB5.AutoSize = true;
            this.lblB5.Location = new System.Drawing.Point(479, 1238);
            this.lblB5.Name = "lblB5";
            this.lblB5.TabIndex = 0;
            this.lblB5.Text = "اطلاعات ۵";
            // 
            // txB6
            // 
            this.txB6.Location = new System.Drawing.Point(23, 1235);
            this.txB6.MaxLength = 255;
            this.txB6.Name = "txB6";
            this.txB6.Size = new System.Drawing.Size(165, 21);
            this.txB6.TabIndex = 91;
            // 
            // lblB6
            // 
            this.lblB6.AutoSize = true;
            this.lblB6.Location = new System.Drawing.Point(194, 1238);
            this.lblB6.Name = "lblB6";
            this.lblB6.TabIndex = 0;
            this.lblB6.Text = "اطلاعات ۶";
            // 
            // TxDscChng
            // 
            this.TxDscChng.Location = new System.Drawing.Point(308, 1262);
            this.TxDscChng.MaxLength = 255;
            this.TxDscChng.Name = "TxDscChng";
            this.TxDscChng.Size = new System.Drawing.Size(165, 21);
            this.TxDscChng.TabIndex = 92;
            // 
            // lblDscChng
            // 
            this.lblDscChng.AutoSize = true;
            this.lblDscChng.Location = new System.Drawing.Point(479, 1265);
            this.lblDscChng.Name = "lblDscChng";
            this.lblDscChng.TabIndex = 0;
            this.lblDscChng.Text = "شرح تغییرات";
            // 
            // txStup
            // 
            this.txStup.Location = new System.Drawing.Point(23, 1262);
            this.txStup.MaxLength = 255;
            this.txStup.Name = "txStup";
            this.txStup.Size = new System.Drawing.Size(165, 21);
            this.txStup.TabIndex = 93;
            // 
            // lblStup
            // 
            this.lblStup.AutoSize = true;
            this.lblStup.Location = new System.Drawing.Point(194, 1265);
            this.lblStup.Name = "lblStup";
            this.lblStup.TabIndex = 0;
            this.lblStup.Text = "تنظیم";
            // 
            // txB9
            // 
            this.txB9.Location = new System.Drawing.Point(308, 1289);
            this.txB9.MaxLength = 255;
            this.txB9.Name = "txB9";
            this.txB9.Size = new System.Drawing.Size(165, 21);
            this.txB9.TabIndex = 94;
            // 
            // lblB9
            // 
            this.lblB9.AutoSize = true;
            this.lblB9.Location = new System.Drawing.Point(479, 1292);
            this.lblB9.Name = "lblB9";
            this.lblB9.TabIndex = 0;
            this.lblB9.Text = "اطلاعات ۹";
            // 
            // txB10
            // 
            this.txB10.Location = new System.Drawing.Point(23, 1289);
            this.txB10.MaxLength = 255;
            this.txB10.Name = "txB10";
            this.txB10.Size = new System.Drawing.Size(165, 21);
            this.txB10.TabIndex = 95;
            // 
            // lblB10
            // 
            this.lblB10.AutoSize = true;
            this.lblB10.Location = new System.Drawing.Point(194, 1292);
            this.lblB10.Name = "lblB10";
            this.lblB10.TabIndex = 0;
            this.lblB10.Text = "اطلاعات ۱۰";
            // 
            // txB11
            // 
            this.txB11.Location = new System.Drawing.Point(308, 1316);
            this.txB11.MaxLength = 255;
            this.txB11.Name = "txB11";
            this.txB11.Size = new System.Drawing.Size(165, 21);
            this.txB11.TabIndex = 96;
            // 
            // lblB11
            // 
            this.lblB11.AutoSize = true;
            this.lblB11.Location = new System.Drawing.Point(479, 1319);
            this.lblB11.Name = "lblB11";
            this.lblB11.TabIndex = 0;
            this.lblB11.Text = "اطلاعات ۱۱";
            // 
            // txB14
            // 
            this.txB14.Location = new System.Drawing.Point(23, 1316);
            this.txB14.MaxLength = 255;
            this.txB14.Name = "txB14";
            this.txB14.Size = new System.Drawing.Size(165, 21);
            this.txB14.TabIndex = 97;
            // 
            // lblB14
            // 
            this.lblB14.AutoSize = true;
            this.lblB14.Location = new System.Drawing.Point(194, 1319);
            this.lblB14.Name = "lblB14";
            this.lblB14.TabIndex = 0;
            this.lblB14.Text = "اطلاعات ۱۴";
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
            this.GroupLabel2.ResumeLayout(false);
            this.GroupLabel2.PerformLayout();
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
        private System.Windows.Forms.GroupBox GroupLabel2;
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
        private System.Windows.Forms.ComboBox CboCardingType;
        private System.Windows.Forms.ComboBox page1ComboBox4;
        private System.Windows.Forms.Label page1Label5;
        private System.Windows.Forms.TextBox page1TextBox4;
        private System.Windows.Forms.TextBox TxtCardNo;
        private System.Windows.Forms.Label page1Label6;
        private System.Windows.Forms.TextBox page1TextBox6;
        private System.Windows.Forms.TextBox page1TextBox7;
        private System.Windows.Forms.TextBox page1TextBox8;
        private System.Windows.Forms.TextBox TxtEmpNo;
        private System.Windows.Forms.Label page1Label7;
        private System.Windows.Forms.Label page1Label8;
        private System.Windows.Forms.Label page1Label9;
        private System.Windows.Forms.Label LabEmpNo;
        private System.Windows.Forms.Label page1Label11;
        private System.Windows.Forms.TextBox PersonName;
        private System.Windows.Forms.Label LabCardNo;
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
        private System.Windows.Forms.TextBox TxtJobDescription;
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
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.Label lblLastname;
        private System.Windows.Forms.TextBox txtMother;
        private System.Windows.Forms.Label lblMother;
        private System.Windows.Forms.TextBox txtIdNumber;
        private System.Windows.Forms.Label lblIdNumber;
        private System.Windows.Forms.TextBox txtBirthCert;
        private System.Windows.Forms.Label lblBirthCert;
        private System.Windows.Forms.ComboBox cboShenasname;
        private System.Windows.Forms.Label lblShenasname;
        private System.Windows.Forms.TextBox txtBirthDate;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.TextBox txtBirthplace;
        private System.Windows.Forms.Label lblBirthplace;
        private System.Windows.Forms.TextBox txtNationalCode;
        private System.Windows.Forms.Label lblNationalCode;
        private System.Windows.Forms.TextBox txNationalIDCopy;
        private System.Windows.Forms.Label lblNationalIDCopy;
        private System.Windows.Forms.ComboBox cboSex;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.ComboBox cbIsLady;
        private System.Windows.Forms.Label lblIsLady;
        private System.Windows.Forms.ComboBox cboMaritalStatus;
        private System.Windows.Forms.Label lblMaritalStatus;
        private System.Windows.Forms.ComboBox cboEzdevaj;
        private System.Windows.Forms.Label lblEzdevaj;
        private System.Windows.Forms.TextBox TxWife;
        private System.Windows.Forms.Label lblWife;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private ValdaLor.EasyDateTime CivilDate;
        private System.Windows.Forms.Label lblCivilDate;
        private System.Windows.Forms.TextBox txtProccessDate;
        private System.Windows.Forms.Label lblProccessDate;
        private System.Windows.Forms.ComboBox cboUnit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cboWard;
        private System.Windows.Forms.Label lblWard;
        private System.Windows.Forms.ComboBox cboPost;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.ComboBox cboJab;
        private System.Windows.Forms.Label lblJab;
        private System.Windows.Forms.ComboBox cboKar;
        private System.Windows.Forms.Label lblKar;
        private System.Windows.Forms.ComboBox cboShaghelGroup;
        private System.Windows.Forms.Label lblShaghelGroup;
        private System.Windows.Forms.ComboBox cboMaharat;
        private System.Windows.Forms.Label lblMaharat;
        private System.Windows.Forms.ComboBox cboNoeEstekhdam;
        private System.Windows.Forms.Label lblNoeEstekhdam;
        private System.Windows.Forms.ComboBox cboEmployStyle;
        private System.Windows.Forms.Label lblEmployStyle;
        private System.Windows.Forms.ComboBox cboVaziat;
        private System.Windows.Forms.Label lblVaziat;
        private System.Windows.Forms.ComboBox choice_work_place_states;
        private System.Windows.Forms.Label lblChoiceworkplacestates;
        private System.Windows.Forms.ComboBox cboBranch;
        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.ComboBox cboHoze;
        private System.Windows.Forms.Label lblHoze;
        private System.Windows.Forms.ComboBox cboMahalKhedmat;
        private System.Windows.Forms.Label lblMahalKhedmat;
        private System.Windows.Forms.ComboBox cboSalesChannel;
        private System.Windows.Forms.Label lblSalesChannel;
        private System.Windows.Forms.ComboBox cboPersonel;
        private System.Windows.Forms.Label lblPersonel;
        private ValdaLor.EasyDateTime txtHireDate;
        private System.Windows.Forms.Label lblHireDate;
        private ValdaLor.EasyDateTime mskDateExpired;
        private System.Windows.Forms.Label lblDateExpired;
        private ValdaLor.EasyDateTime EndWorkDate;
        private System.Windows.Forms.Label lblEndWorkDate;
        private System.Windows.Forms.ComboBox cboSabeghe;
        private System.Windows.Forms.Label lblSabeghe;
        private System.Windows.Forms.TextBox txtShomareSabt;
        private System.Windows.Forms.Label lblEmployer;
        private System.Windows.Forms.TextBox txtStamp;
        private System.Windows.Forms.Label lblStamp;
        private System.Windows.Forms.ComboBox cboNoeMozd;
        private System.Windows.Forms.Label lblNoeMozd;
        private System.Windows.Forms.ComboBox cboMashmoul;
        private System.Windows.Forms.Label lblMashmoul;
        private System.Windows.Forms.ComboBox cboKosoratMaliat;
        private System.Windows.Forms.Label lblKosoratMaliat;
        private System.Windows.Forms.ComboBox cboMazaya;
        private System.Windows.Forms.Label lblMazaya;
        private System.Windows.Forms.ComboBox cboMomafiat;
        private System.Windows.Forms.Label lblMomafiat;
        private System.Windows.Forms.ComboBox cboTabaeat;
        private System.Windows.Forms.Label lblTabaeat;
        private System.Windows.Forms.ComboBox cboTarikhBime;
        private System.Windows.Forms.Label lblTarikhBime;
        private System.Windows.Forms.ComboBox cboBimeLevel;
        private System.Windows.Forms.Label lblBimeLevel;
        private System.Windows.Forms.ComboBox cboFogheBime;
        private System.Windows.Forms.Label lblFogheBime;
        private ValdaLor.EasyDateTime dtpInsuranceEnd;
        private System.Windows.Forms.Label lblInsuranceEnd;
        private System.Windows.Forms.ComboBox cboTasahfat;
        private System.Windows.Forms.Label lblTasahfat;
        private System.Windows.Forms.ComboBox cboMaghta;
        private System.Windows.Forms.Label lblMaghta;
        private System.Windows.Forms.ComboBox cboMadrak;
        private System.Windows.Forms.Label lblMadrak;
        private System.Windows.Forms.ComboBox cboReshteh;
        private System.Windows.Forms.Label lblReshteh;
        private System.Windows.Forms.ComboBox cboTahsilDate;
        private System.Windows.Forms.Label lblTahsilDate;
        private System.Windows.Forms.ComboBox cboVazeEntezamSarbazi;
        private System.Windows.Forms.Label lblVazeEntezamSarbazi;
        private System.Windows.Forms.TextBox txDuty;
        private System.Windows.Forms.Label lblDuty;
        private System.Windows.Forms.TextBox txWorkDomain;
        private System.Windows.Forms.Label lblWorkDomain;
        private System.Windows.Forms.TextBox txMajor;
        private System.Windows.Forms.Label lblMajor;
        private System.Windows.Forms.TextBox txJobs;
        private System.Windows.Forms.Label lblJobs;
        private System.Windows.Forms.TextBox txEducationLevel;
        private System.Windows.Forms.Label lblEducationLevel;
        private System.Windows.Forms.TextBox txEducation;
        private System.Windows.Forms.Label lblEducation;
        private System.Windows.Forms.TextBox txZn1;
        private System.Windows.Forms.Label lblZn1;
        private System.Windows.Forms.TextBox txZn2;
        private System.Windows.Forms.Label lblZn2;
        private System.Windows.Forms.TextBox txZn3;
        private System.Windows.Forms.Label lblZn3;
        private System.Windows.Forms.TextBox txZn4;
        private System.Windows.Forms.Label lblZn4;
        private System.Windows.Forms.TextBox txZn5;
        private System.Windows.Forms.Label lblZn5;
        private System.Windows.Forms.TextBox txZn6;
        private System.Windows.Forms.Label lblZn6;
        private System.Windows.Forms.TextBox txZn7;
        private System.Windows.Forms.Label lblZn7;
        private System.Windows.Forms.TextBox txZn8;
        private System.Windows.Forms.Label lblZn8;
        private System.Windows.Forms.TextBox txZn9;
        private System.Windows.Forms.Label lblZn9;
        private System.Windows.Forms.TextBox txZn10;
        private System.Windows.Forms.Label lblZn10;
        private System.Windows.Forms.TextBox txZn11;
        private System.Windows.Forms.Label lblZn11;
        private System.Windows.Forms.TextBox txZn12;
        private System.Windows.Forms.Label lblZn12;
        private System.Windows.Forms.TextBox txZn13s;
        private System.Windows.Forms.Label lblZn13s;
        private System.Windows.Forms.TextBox txZn14;
        private System.Windows.Forms.Label lblZn14;
        private System.Windows.Forms.TextBox txZn15;
        private System.Windows.Forms.Label lblZn15;
        private System.Windows.Forms.TextBox txZn16;
        private System.Windows.Forms.Label lblZn16;
        private System.Windows.Forms.TextBox txZn17;
        private System.Windows.Forms.Label lblZn17;
        private System.Windows.Forms.TextBox txZn18;
        private System.Windows.Forms.Label lblZn18;
        private System.Windows.Forms.TextBox txEN17;
        private System.Windows.Forms.Label lblEN17;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblTextBox1;
        private System.Windows.Forms.TextBox texttr5;
        private System.Windows.Forms.Label lblTexttr5;
        private System.Windows.Forms.TextBox pass_person;
        private System.Windows.Forms.Label lblPassperson;
        private System.Windows.Forms.TextBox tbIsPilot;
        private System.Windows.Forms.Label lblIsPilot;
        private System.Windows.Forms.TextBox tbWorkhistState;
        private System.Windows.Forms.Label lblWorkhistState;
        private System.Windows.Forms.TextBox tbAp;
        private System.Windows.Forms.Label lblAp;
        private System.Windows.Forms.TextBox txB5;
        private System.Windows.Forms.Label lblB5;
        private System.Windows.Forms.TextBox txB6;
        private System.Windows.Forms.Label lblB6;
        private System.Windows.Forms.TextBox TxDscChng;
        private System.Windows.Forms.Label lblDscChng;
        private System.Windows.Forms.TextBox txStup;
        private System.Windows.Forms.Label lblStup;
        private System.Windows.Forms.TextBox txB9;
        private System.Windows.Forms.Label lblB9;
        private System.Windows.Forms.TextBox txB10;
        private System.Windows.Forms.Label lblB10;
        private System.Windows.Forms.TextBox txB11;
        private System.Windows.Forms.Label lblB11;
        private System.Windows.Forms.TextBox txB14;
        private System.Windows.Forms.Label lblB14;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
