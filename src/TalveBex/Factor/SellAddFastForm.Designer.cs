namespace TalveBex.Factor
{
	partial class SellAddFastForm
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.validatorExtender2 = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.easyToolTip1 = new ValdaLor.Controls.EasyToolTip();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.chkToolTaxAndDiscountActive = new ValdaLor.Controls.ToolStripCheckBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txSN = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dtSelect = new ValdaLor.EasyDateTime();
			this.label3 = new System.Windows.Forms.Label();
			this.cmPerson = new ValdaLor.Controls.EasyCompletionComboBox();
			this.kNwjvLmJnPp = new System.Windows.Forms.Button();
			this.btnProvider = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.txDiscribe = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.JKhjj9xiyXv = new System.Windows.Forms.ComboBox();
			this.C48janQOa2s = new System.Windows.Forms.GroupBox();
			this.LCWja3Bw1jC = new System.Windows.Forms.RadioButton();
			this.jk3jaz52c35 = new System.Windows.Forms.RadioButton();
			this.a8gjaHVGM5B = new System.Windows.Forms.RadioButton();
			this.KlmjauxAPCE = new System.Windows.Forms.CheckBox();
			this.QwDjjYI2elF = new System.Windows.Forms.Label();
			this.KsajjVhHD9C = new System.Windows.Forms.Label();
			this.Xmpja0JfGbk = new System.Windows.Forms.Label();
			this.cmbName = new ValdaLor.Controls.EasyCompletionComboBox();
			this.cmbDesc = new ValdaLor.Controls.EasyCompletionComboBox();
			this.txtBarcode = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.spcja63vjsC = new System.Windows.Forms.TextBox();
			this.ES5jaWSgZji = new System.Windows.Forms.Button();
			this.UaSjvske51D = new System.Windows.Forms.Button();
			this.iOdjvykPi43 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.txtAmount = new ValdaLor.Controls.NumericTextBox();
			this.qj6ja70wWGl = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtPrice = new ValdaLor.Controls.NumericTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.uWHjjLMHeMi = new ValdaLor.Controls.NumericTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.J3yjjNZGxQU = new ValdaLor.Controls.NumericTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtDiscount = new ValdaLor.Controls.NumericTextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.TuIjvAfiHJg = new ValdaLor.Controls.NumericTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtCoin = new ValdaLor.Controls.NumericTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.rRDjj1e9oaS = new ValdaLor.Controls.NumericTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.JFwjjX1KWEk = new System.Windows.Forms.TextBox();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.zQJjaprst7f = new System.Windows.Forms.ToolStripButton();
			this.SKCjahWXL0G = new System.Windows.Forms.ToolStripButton();
			this.NsZja4VsHfB = new System.Windows.Forms.ToolStripButton();
			this.RwMjat1WKTL = new System.Windows.Forms.ToolStripButton();
			this.TpbjaKQ8bLs = new System.Windows.Forms.ToolStripButton();
			this.ECDjarawBUa = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_Tedad = new System.Windows.Forms.ToolStripComboBox();
			this.LsvCommodities = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.WSOjjw3sxpG = new ValdaLor.Controls.NumericTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.kAhjj258DVb = new ValdaLor.Controls.NumericTextBox();
			this.beEjjEtOe9h = new ValdaLor.Controls.NumericTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Hk1jjBgo2bc = new ValdaLor.Controls.NumericTextBox();
			this.AW1jjfnhFRC = new ValdaLor.Controls.NumericTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.ALVjvkwCF2S = new System.Windows.Forms.Label();
			this.uZ7jj0HIJvC = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.cmCost = new System.Windows.Forms.ComboBox();
			this.cbFundsThV = new System.Windows.Forms.ComboBox();
			this.pAyjvgx5XR1 = new System.Windows.Forms.Label();
			this.j5CjvI2mQTn = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.nmJyACash = new ValdaLor.Controls.NumericTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.nmcash = new ValdaLor.Controls.NumericTextBox();
			this.grpDis = new System.Windows.Forms.GroupBox();
			this.cDjjjJlohrb = new System.Windows.Forms.Button();
			this.oK7jvadlqL2 = new System.Windows.Forms.Button();
			this.HtHjvVDjlKH = new System.Windows.Forms.Label();
			this.LsvDisCommodities = new System.Windows.Forms.ListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.fepjvY2ay0J = new System.Windows.Forms.Label();
			this.kdFjvfhcJs2 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.pinjj6Fqsgd = new System.Windows.Forms.Button();
			this.oJWjjqmwSw6 = new System.Windows.Forms.Button();
			this.LqEjjW157lY = new System.Windows.Forms.Button();
			this.weijjmKs71Y = new System.Windows.Forms.Button();
			this.FQvjj3dqUYN = new System.Windows.Forms.Button();
			this.MnuSave = new System.Windows.Forms.Button();
			this.MnuPrint = new System.Windows.Forms.Button();
			this.MnuEdit = new System.Windows.Forms.Button();
			this.btnAddPos = new System.Windows.Forms.Button();
			this.btnEditPos = new System.Windows.Forms.Button();
			this.btnPrintSetting = new System.Windows.Forms.Button();
			this.btnBankSetting = new System.Windows.Forms.Button();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.C48janQOa2s.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpDis.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButton2,
			this.toolStripSeparator2,
			this.chkToolTaxAndDiscountActive});
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Text = "کالای جدید";
			this.toolStripButton1.Click += new System.EventHandler(this.D7TjFX6UybL);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Text = "فاکتور جدید (Ctrl+N)";
			this.toolStripButton2.Click += new System.EventHandler(this.jlDjF5k72O6);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// chkToolTaxAndDiscountActive
			// 
			this.chkToolTaxAndDiscountActive.Name = "chkToolTaxAndDiscountActive";
			this.chkToolTaxAndDiscountActive.Text = "تخفیف و مالیات هر کالا";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.C48janQOa2s);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.LsvCommodities);
			this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 25);
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Size = new System.Drawing.Size(1000, 695);
			this.splitContainer1.SplitterDistance = 255;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.JKhjj9xiyXv);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txDiscribe);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.btnProvider);
			this.groupBox1.Controls.Add(this.kNwjvLmJnPp);
			this.groupBox1.Controls.Add(this.cmPerson);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.dtSelect);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txSN);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 80;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabIndex = 1;
			this.groupBox1.Text = "مشخصات فاکتور";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(905, 22);
			this.label1.Size = new System.Drawing.Size(80, 20);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "شماره فاکتور:";
			// 
			// txSN
			// 
			this.validatorExtender2.SetRequired(this.txSN, true);
			this.txSN.Location = new System.Drawing.Point(780, 20);
			this.txSN.Size = new System.Drawing.Size(120, 23);
			this.txSN.Name = "txSN";
			this.txSN.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(700, 22);
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "تاریخ:";
			// 
			// dtSelect
			// 
			this.validatorExtender2.SetRequired(this.dtSelect, true);
			this.dtSelect.Location = new System.Drawing.Point(570, 20);
			this.dtSelect.Size = new System.Drawing.Size(125, 23);
			this.dtSelect.Name = "dtSelect";
			this.dtSelect.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(490, 22);
			this.label3.Size = new System.Drawing.Size(70, 20);
			this.label3.Name = "label3";
			this.label3.TabIndex = 6;
			this.label3.Text = "مشتری:";
			// 
			// cmPerson
			// 
			this.validatorExtender2.SetRequired(this.cmPerson, true);
			this.cmPerson.Location = new System.Drawing.Point(250, 20);
			this.cmPerson.Size = new System.Drawing.Size(235, 23);
			this.cmPerson.Name = "cmPerson";
			this.cmPerson.TabIndex = 7;
			this.cmPerson.SelectedIndexChanged += new System.EventHandler(this.CustomerComboBox_SelectedIndexChanged);
			// 
			// kNwjvLmJnPp
			// 
			this.kNwjvLmJnPp.Enabled = false;
			this.kNwjvLmJnPp.Location = new System.Drawing.Point(170, 19);
			this.kNwjvLmJnPp.Size = new System.Drawing.Size(75, 25);
			this.kNwjvLmJnPp.Name = "kNwjvLmJnPp";
			this.kNwjvLmJnPp.TabIndex = 8;
			this.kNwjvLmJnPp.Text = "مشخصات";
			this.kNwjvLmJnPp.Click += new System.EventHandler(this.ShowPersonButton_Click);
			// 
			// btnProvider
			// 
			this.btnProvider.Location = new System.Drawing.Point(90, 19);
			this.btnProvider.Size = new System.Drawing.Size(75, 25);
			this.btnProvider.Name = "btnProvider";
			this.btnProvider.TabIndex = 9;
			this.btnProvider.Text = "مشتری جدید";
			this.btnProvider.Click += new System.EventHandler(this.tEcjFdSySYW);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(905, 52);
			this.label4.Size = new System.Drawing.Size(80, 20);
			this.label4.Name = "label4";
			this.label4.TabIndex = 10;
			this.label4.Text = "توضیحات:";
			// 
			// txDiscribe
			// 
			this.txDiscribe.Location = new System.Drawing.Point(250, 50);
			this.txDiscribe.Size = new System.Drawing.Size(650, 23);
			this.txDiscribe.Name = "txDiscribe";
			this.txDiscribe.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(170, 52);
			this.label5.Size = new System.Drawing.Size(75, 20);
			this.label5.Name = "label5";
			this.label5.TabIndex = 12;
			this.label5.Text = "قالب چاپ:";
			// 
			// JKhjj9xiyXv
			// 
			this.JKhjj9xiyXv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.JKhjj9xiyXv.Items.AddRange(new object[] {
			"A4",
			"A5",
			"حرارتی"});
			this.JKhjj9xiyXv.Location = new System.Drawing.Point(10, 50);
			this.JKhjj9xiyXv.Size = new System.Drawing.Size(155, 23);
			this.JKhjj9xiyXv.Name = "JKhjj9xiyXv";
			this.JKhjj9xiyXv.TabIndex = 13;
			// 
			// C48janQOa2s
			// 
			this.C48janQOa2s.Controls.Add(this.JFwjjX1KWEk);
			this.C48janQOa2s.Controls.Add(this.label15);
			this.C48janQOa2s.Controls.Add(this.rRDjj1e9oaS);
			this.C48janQOa2s.Controls.Add(this.label14);
			this.C48janQOa2s.Controls.Add(this.txtCoin);
			this.C48janQOa2s.Controls.Add(this.label13);
			this.C48janQOa2s.Controls.Add(this.TuIjvAfiHJg);
			this.C48janQOa2s.Controls.Add(this.label51);
			this.C48janQOa2s.Controls.Add(this.txtDiscount);
			this.C48janQOa2s.Controls.Add(this.label12);
			this.C48janQOa2s.Controls.Add(this.J3yjjNZGxQU);
			this.C48janQOa2s.Controls.Add(this.label11);
			this.C48janQOa2s.Controls.Add(this.uWHjjLMHeMi);
			this.C48janQOa2s.Controls.Add(this.label10);
			this.C48janQOa2s.Controls.Add(this.txtPrice);
			this.C48janQOa2s.Controls.Add(this.label9);
			this.C48janQOa2s.Controls.Add(this.qj6ja70wWGl);
			this.C48janQOa2s.Controls.Add(this.txtAmount);
			this.C48janQOa2s.Controls.Add(this.label8);
			this.C48janQOa2s.Controls.Add(this.iOdjvykPi43);
			this.C48janQOa2s.Controls.Add(this.UaSjvske51D);
			this.C48janQOa2s.Controls.Add(this.ES5jaWSgZji);
			this.C48janQOa2s.Controls.Add(this.spcja63vjsC);
			this.C48janQOa2s.Controls.Add(this.label7);
			this.C48janQOa2s.Controls.Add(this.txtBarcode);
			this.C48janQOa2s.Controls.Add(this.cmbDesc);
			this.C48janQOa2s.Controls.Add(this.cmbName);
			this.C48janQOa2s.Controls.Add(this.Xmpja0JfGbk);
			this.C48janQOa2s.Controls.Add(this.KsajjVhHD9C);
			this.C48janQOa2s.Controls.Add(this.QwDjjYI2elF);
			this.C48janQOa2s.Controls.Add(this.KlmjauxAPCE);
			this.C48janQOa2s.Controls.Add(this.a8gjaHVGM5B);
			this.C48janQOa2s.Controls.Add(this.jk3jaz52c35);
			this.C48janQOa2s.Controls.Add(this.LCWja3Bw1jC);
			this.C48janQOa2s.Dock = System.Windows.Forms.DockStyle.Fill;
			this.C48janQOa2s.Name = "C48janQOa2s";
			this.C48janQOa2s.TabIndex = 14;
			this.C48janQOa2s.Text = "کالا";
			// 
			// LCWja3Bw1jC
			// 
			this.LCWja3Bw1jC.Checked = true;
			this.LCWja3Bw1jC.Location = new System.Drawing.Point(870, 20);
			this.LCWja3Bw1jC.Size = new System.Drawing.Size(110, 22);
			this.LCWja3Bw1jC.Name = "LCWja3Bw1jC";
			this.LCWja3Bw1jC.TabIndex = 15;
			this.LCWja3Bw1jC.Text = "جستجو با نام";
			this.LCWja3Bw1jC.CheckedChanged += new System.EventHandler(this.J19jFLxUmbK);
			// 
			// jk3jaz52c35
			// 
			this.jk3jaz52c35.Location = new System.Drawing.Point(750, 20);
			this.jk3jaz52c35.Size = new System.Drawing.Size(110, 22);
			this.jk3jaz52c35.Name = "jk3jaz52c35";
			this.jk3jaz52c35.TabIndex = 16;
			this.jk3jaz52c35.Text = "جستجو با بارکد";
			this.jk3jaz52c35.CheckedChanged += new System.EventHandler(this.J19jFLxUmbK);
			// 
			// a8gjaHVGM5B
			// 
			this.a8gjaHVGM5B.Location = new System.Drawing.Point(630, 20);
			this.a8gjaHVGM5B.Size = new System.Drawing.Size(115, 22);
			this.a8gjaHVGM5B.Name = "a8gjaHVGM5B";
			this.a8gjaHVGM5B.TabIndex = 17;
			this.a8gjaHVGM5B.Text = "ورود کد / بارکد";
			this.a8gjaHVGM5B.CheckedChanged += new System.EventHandler(this.J19jFLxUmbK);
			// 
			// KlmjauxAPCE
			// 
			this.KlmjauxAPCE.Checked = true;
			this.KlmjauxAPCE.Location = new System.Drawing.Point(430, 20);
			this.KlmjauxAPCE.Size = new System.Drawing.Size(190, 22);
			this.KlmjauxAPCE.Name = "KlmjauxAPCE";
			this.KlmjauxAPCE.TabIndex = 18;
			this.KlmjauxAPCE.Text = "جمع کالاهای یکسان در یک ردیف";
			// 
			// QwDjjYI2elF
			// 
			this.QwDjjYI2elF.Location = new System.Drawing.Point(905, 52);
			this.QwDjjYI2elF.Size = new System.Drawing.Size(80, 20);
			this.QwDjjYI2elF.Name = "QwDjjYI2elF";
			this.QwDjjYI2elF.TabIndex = 19;
			this.QwDjjYI2elF.Text = "نام کالا:";
			// 
			// KsajjVhHD9C
			// 
			this.KsajjVhHD9C.Visible = false;
			this.KsajjVhHD9C.Location = new System.Drawing.Point(905, 52);
			this.KsajjVhHD9C.Size = new System.Drawing.Size(80, 20);
			this.KsajjVhHD9C.Name = "KsajjVhHD9C";
			this.KsajjVhHD9C.TabIndex = 20;
			this.KsajjVhHD9C.Text = "بارکد:";
			// 
			// Xmpja0JfGbk
			// 
			this.Xmpja0JfGbk.Visible = false;
			this.Xmpja0JfGbk.Location = new System.Drawing.Point(905, 52);
			this.Xmpja0JfGbk.Size = new System.Drawing.Size(80, 20);
			this.Xmpja0JfGbk.Name = "Xmpja0JfGbk";
			this.Xmpja0JfGbk.TabIndex = 21;
			this.Xmpja0JfGbk.Text = "کد / بارکد:";
			// 
			// cmbName
			// 
			this.cmbName.Name = "cmbName";
			this.validatorExtender1.SetRequired(this.cmbName, true);
			this.cmbName.Location = new System.Drawing.Point(560, 50);
			this.cmbName.Size = new System.Drawing.Size(340, 23);
			this.cmbName.TabIndex = 22;
			this.cmbName.SelectedIndexChanged += new System.EventHandler(this.dMbjFA8O6mT);
			// 
			// cmbDesc
			// 
			this.cmbDesc.Enabled = false;
			this.cmbDesc.Visible = false;
			this.validatorExtender1.SetRequired(this.cmbDesc, true);
			this.cmbDesc.Location = new System.Drawing.Point(560, 50);
			this.cmbDesc.Size = new System.Drawing.Size(340, 23);
			this.cmbDesc.Name = "cmbDesc";
			this.cmbDesc.TabIndex = 23;
			this.cmbDesc.SelectedIndexChanged += new System.EventHandler(this.ew1jF1xFIta);
			// 
			// txtBarcode
			// 
			this.txtBarcode.Enabled = false;
			this.txtBarcode.Visible = false;
			this.validatorExtender1.SetRequired(this.txtBarcode, true);
			this.txtBarcode.Location = new System.Drawing.Point(560, 50);
			this.txtBarcode.Size = new System.Drawing.Size(340, 23);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.TabIndex = 24;
			this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarcodeKeyDown);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(480, 52);
			this.label7.Size = new System.Drawing.Size(75, 20);
			this.label7.Name = "label7";
			this.label7.TabIndex = 25;
			this.label7.Text = "موجودی:";
			// 
			// spcja63vjsC
			// 
			this.spcja63vjsC.ReadOnly = true;
			this.spcja63vjsC.Location = new System.Drawing.Point(380, 50);
			this.spcja63vjsC.Size = new System.Drawing.Size(95, 23);
			this.spcja63vjsC.Name = "spcja63vjsC";
			this.spcja63vjsC.TabIndex = 26;
			// 
			// ES5jaWSgZji
			// 
			this.ES5jaWSgZji.Enabled = false;
			this.ES5jaWSgZji.Location = new System.Drawing.Point(280, 49);
			this.ES5jaWSgZji.Size = new System.Drawing.Size(95, 25);
			this.ES5jaWSgZji.Name = "ES5jaWSgZji";
			this.ES5jaWSgZji.TabIndex = 27;
			this.ES5jaWSgZji.Text = "قیمت ها";
			this.ES5jaWSgZji.Click += new System.EventHandler(this.ShowPrice_Click);
			// 
			// UaSjvske51D
			// 
			this.UaSjvske51D.Enabled = false;
			this.UaSjvske51D.Location = new System.Drawing.Point(180, 49);
			this.UaSjvske51D.Size = new System.Drawing.Size(95, 25);
			this.UaSjvske51D.Name = "UaSjvske51D";
			this.UaSjvske51D.TabIndex = 28;
			this.UaSjvske51D.Text = "توضیح کالا";
			this.UaSjvske51D.Click += new System.EventHandler(this.FillFromSelection_Click);
			// 
			// iOdjvykPi43
			// 
			this.iOdjvykPi43.Enabled = false;
			this.iOdjvykPi43.Location = new System.Drawing.Point(80, 49);
			this.iOdjvykPi43.Size = new System.Drawing.Size(95, 25);
			this.iOdjvykPi43.Name = "iOdjvykPi43";
			this.iOdjvykPi43.TabIndex = 29;
			this.iOdjvykPi43.Text = "ویرایش کالا";
			this.iOdjvykPi43.Click += new System.EventHandler(this.EditProduct_Click);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(905, 84);
			this.label8.Size = new System.Drawing.Size(80, 20);
			this.label8.Name = "label8";
			this.label8.TabIndex = 30;
			this.label8.Text = "تعداد:";
			// 
			// txtAmount
			// 
			this.txtAmount.Name = "txtAmount";
			this.validatorExtender1.SetRequired(this.txtAmount, true);
			this.txtAmount.Location = new System.Drawing.Point(820, 82);
			this.txtAmount.Size = new System.Drawing.Size(80, 23);
			this.txtAmount.TabIndex = 31;
			this.txtAmount.TextChanged += new System.EventHandler(this.Quantity_TextChanged);
			// 
			// qj6ja70wWGl
			// 
			this.qj6ja70wWGl.Location = new System.Drawing.Point(745, 84);
			this.qj6ja70wWGl.Size = new System.Drawing.Size(70, 20);
			this.qj6ja70wWGl.Name = "qj6ja70wWGl";
			this.qj6ja70wWGl.TabIndex = 32;
			this.qj6ja70wWGl.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(665, 84);
			this.label9.Size = new System.Drawing.Size(75, 20);
			this.label9.Name = "label9";
			this.label9.TabIndex = 33;
			this.label9.Text = "قیمت واحد:";
			// 
			// txtPrice
			// 
			this.txtPrice.Name = "txtPrice";
			this.validatorExtender1.SetRequired(this.txtPrice, true);
			this.txtPrice.Location = new System.Drawing.Point(560, 82);
			this.txtPrice.Size = new System.Drawing.Size(100, 23);
			this.txtPrice.TabIndex = 34;
			this.txtPrice.TextChanged += new System.EventHandler(this.Price_TextChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(480, 84);
			this.label10.Size = new System.Drawing.Size(75, 20);
			this.label10.Name = "label10";
			this.label10.TabIndex = 35;
			this.label10.Text = "مبلغ کل:";
			// 
			// uWHjjLMHeMi
			// 
			this.uWHjjLMHeMi.ReadOnly = true;
			this.uWHjjLMHeMi.Location = new System.Drawing.Point(360, 82);
			this.uWHjjLMHeMi.Size = new System.Drawing.Size(115, 23);
			this.uWHjjLMHeMi.Name = "uWHjjLMHeMi";
			this.uWHjjLMHeMi.TabIndex = 36;
			this.uWHjjLMHeMi.TextChanged += new System.EventHandler(this.Amounts_TextChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(905, 116);
			this.label11.Size = new System.Drawing.Size(80, 20);
			this.label11.Name = "label11";
			this.label11.TabIndex = 37;
			this.label11.Text = "درصد تخفیف:";
			// 
			// J3yjjNZGxQU
			// 
			this.J3yjjNZGxQU.Location = new System.Drawing.Point(820, 114);
			this.J3yjjNZGxQU.Size = new System.Drawing.Size(80, 23);
			this.J3yjjNZGxQU.Name = "J3yjjNZGxQU";
			this.J3yjjNZGxQU.TabIndex = 38;
			this.J3yjjNZGxQU.TextChanged += new System.EventHandler(this.DiscountPercent_TextChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(745, 116);
			this.label12.Size = new System.Drawing.Size(70, 20);
			this.label12.Name = "label12";
			this.label12.TabIndex = 39;
			this.label12.Text = "تخفیف:";
			// 
			// txtDiscount
			// 
			this.txtDiscount.Name = "txtDiscount";
			this.validatorExtender1.SetRequired(this.txtDiscount, true);
			this.txtDiscount.Location = new System.Drawing.Point(640, 114);
			this.txtDiscount.Size = new System.Drawing.Size(100, 23);
			this.txtDiscount.TabIndex = 40;
			this.txtDiscount.TextChanged += new System.EventHandler(this.Amounts_TextChanged);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(560, 116);
			this.label51.Size = new System.Drawing.Size(75, 20);
			this.label51.Name = "label51";
			this.label51.TabIndex = 41;
			this.label51.Text = "درصد مالیات:";
			// 
			// TuIjvAfiHJg
			// 
			this.TuIjvAfiHJg.Location = new System.Drawing.Point(480, 114);
			this.TuIjvAfiHJg.Size = new System.Drawing.Size(75, 23);
			this.TuIjvAfiHJg.Name = "TuIjvAfiHJg";
			this.TuIjvAfiHJg.TabIndex = 42;
			this.TuIjvAfiHJg.TextChanged += new System.EventHandler(this.PercentTextBox_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(400, 116);
			this.label13.Size = new System.Drawing.Size(75, 20);
			this.label13.Name = "label13";
			this.label13.TabIndex = 43;
			this.label13.Text = "مالیات:";
			// 
			// txtCoin
			// 
			this.txtCoin.Name = "txtCoin";
			this.validatorExtender1.SetRequired(this.txtCoin, true);
			this.txtCoin.Location = new System.Drawing.Point(300, 114);
			this.txtCoin.Size = new System.Drawing.Size(95, 23);
			this.txtCoin.TabIndex = 44;
			this.txtCoin.TextChanged += new System.EventHandler(this.Amounts_TextChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(220, 116);
			this.label14.Size = new System.Drawing.Size(75, 20);
			this.label14.Name = "label14";
			this.label14.TabIndex = 45;
			this.label14.Text = "جمع ردیف:";
			// 
			// rRDjj1e9oaS
			// 
			this.rRDjj1e9oaS.ReadOnly = true;
			this.rRDjj1e9oaS.Location = new System.Drawing.Point(100, 114);
			this.rRDjj1e9oaS.Size = new System.Drawing.Size(115, 23);
			this.rRDjj1e9oaS.Name = "rRDjj1e9oaS";
			this.rRDjj1e9oaS.TabIndex = 46;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(905, 148);
			this.label15.Size = new System.Drawing.Size(80, 20);
			this.label15.Name = "label15";
			this.label15.TabIndex = 47;
			this.label15.Text = "توضیحات:";
			// 
			// JFwjjX1KWEk
			// 
			this.JFwjjX1KWEk.Location = new System.Drawing.Point(100, 146);
			this.JFwjjX1KWEk.Size = new System.Drawing.Size(800, 23);
			this.JFwjjX1KWEk.Name = "JFwjjX1KWEk";
			this.JFwjjX1KWEk.TabIndex = 48;
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.zQJjaprst7f,
			this.SKCjahWXL0G,
			this.NsZja4VsHfB,
			this.RwMjat1WKTL,
			this.TpbjaKQ8bLs,
			this.ECDjarawBUa,
			this.toolStrip_Tedad});
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip2.Name = "toolStrip2";
			// 
			// zQJjaprst7f
			// 
			this.zQJjaprst7f.Enabled = false;
			this.zQJjaprst7f.Name = "zQJjaprst7f";
			this.zQJjaprst7f.Text = "ویرایش ردیف (Ctrl+E)";
			this.zQJjaprst7f.Click += new System.EventHandler(this.HgAjFDJm9BK);
			// 
			// SKCjahWXL0G
			// 
			this.SKCjahWXL0G.Enabled = false;
			this.SKCjahWXL0G.Name = "SKCjahWXL0G";
			this.SKCjahWXL0G.Text = "حذف ردیف (Ctrl+D)";
			this.SKCjahWXL0G.Click += new System.EventHandler(this.MKtjFsHe3Ap);
			// 
			// NsZja4VsHfB
			// 
			this.NsZja4VsHfB.Enabled = false;
			this.NsZja4VsHfB.Name = "NsZja4VsHfB";
			this.NsZja4VsHfB.Text = "اول";
			this.NsZja4VsHfB.Click += new System.EventHandler(this.MoveTop_Click);
			// 
			// RwMjat1WKTL
			// 
			this.RwMjat1WKTL.Enabled = false;
			this.RwMjat1WKTL.Name = "RwMjat1WKTL";
			this.RwMjat1WKTL.Text = "بالا";
			this.RwMjat1WKTL.Click += new System.EventHandler(this.MoveUp_Click);
			// 
			// TpbjaKQ8bLs
			// 
			this.TpbjaKQ8bLs.Enabled = false;
			this.TpbjaKQ8bLs.Name = "TpbjaKQ8bLs";
			this.TpbjaKQ8bLs.Text = "پایین";
			this.TpbjaKQ8bLs.Click += new System.EventHandler(this.MoveDown_Click);
			// 
			// ECDjarawBUa
			// 
			this.ECDjarawBUa.Enabled = false;
			this.ECDjarawBUa.Name = "ECDjarawBUa";
			this.ECDjarawBUa.Text = "آخر";
			this.ECDjarawBUa.Click += new System.EventHandler(this.MoveBottom_Click);
			// 
			// toolStrip_Tedad
			// 
			this.toolStrip_Tedad.Name = "toolStrip_Tedad";
			// 
			// LsvCommodities
			// 
			this.LsvCommodities.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LsvCommodities.FullRowSelect = true;
			this.LsvCommodities.GridLines = true;
			this.LsvCommodities.HideSelection = false;
			this.LsvCommodities.View = System.Windows.Forms.View.Details;
			this.LsvCommodities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7,
			this.columnHeader8,
			this.columnHeader9,
			this.columnHeader16});
			this.LsvCommodities.Name = "LsvCommodities";
			this.LsvCommodities.TabIndex = 49;
			this.LsvCommodities.SelectedIndexChanged += new System.EventHandler(this.ItemsListSelectedIndexChanged);
			this.LsvCommodities.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ItemsList_ColumnClick);
			this.LsvCommodities.DoubleClick += new System.EventHandler(this.ItemsList_AutoSize);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ردیف";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "کالا";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "واحد";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "تعداد";
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "قیمت واحد";
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "مبلغ کل";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "تخفیف";
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "مالیات";
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "جمع";
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "توضیحات";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnBankSetting);
			this.panel1.Controls.Add(this.btnPrintSetting);
			this.panel1.Controls.Add(this.btnEditPos);
			this.panel1.Controls.Add(this.btnAddPos);
			this.panel1.Controls.Add(this.MnuEdit);
			this.panel1.Controls.Add(this.MnuPrint);
			this.panel1.Controls.Add(this.MnuSave);
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Controls.Add(this.grpDis);
			this.panel1.Controls.Add(this.nmcash);
			this.panel1.Controls.Add(this.label21);
			this.panel1.Controls.Add(this.nmJyACash);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.j5CjvI2mQTn);
			this.panel1.Controls.Add(this.pAyjvgx5XR1);
			this.panel1.Controls.Add(this.cbFundsThV);
			this.panel1.Controls.Add(this.cmCost);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.uZ7jj0HIJvC);
			this.panel1.Controls.Add(this.ALVjvkwCF2S);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.AW1jjfnhFRC);
			this.panel1.Controls.Add(this.Hk1jjBgo2bc);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.beEjjEtOe9h);
			this.panel1.Controls.Add(this.kAhjj258DVb);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.WSOjjw3sxpG);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Height = 225;
			this.panel1.Name = "panel1";
			this.panel1.TabIndex = 50;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(905, 8);
			this.label16.Size = new System.Drawing.Size(80, 20);
			this.label16.Name = "label16";
			this.label16.TabIndex = 51;
			this.label16.Text = "جمع:";
			// 
			// WSOjjw3sxpG
			// 
			this.WSOjjw3sxpG.ReadOnly = true;
			this.WSOjjw3sxpG.Location = new System.Drawing.Point(790, 6);
			this.WSOjjw3sxpG.Size = new System.Drawing.Size(110, 23);
			this.WSOjjw3sxpG.Name = "WSOjjw3sxpG";
			this.WSOjjw3sxpG.TabIndex = 52;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(905, 38);
			this.label17.Size = new System.Drawing.Size(80, 20);
			this.label17.Name = "label17";
			this.label17.TabIndex = 53;
			this.label17.Text = "درصد تخفیف:";
			// 
			// kAhjj258DVb
			// 
			this.kAhjj258DVb.Location = new System.Drawing.Point(840, 36);
			this.kAhjj258DVb.Size = new System.Drawing.Size(60, 23);
			this.kAhjj258DVb.Name = "kAhjj258DVb";
			this.kAhjj258DVb.TabIndex = 54;
			this.kAhjj258DVb.TextChanged += new System.EventHandler(this.BXhjFeScGf0);
			// 
			// beEjjEtOe9h
			// 
			this.beEjjEtOe9h.Location = new System.Drawing.Point(730, 36);
			this.beEjjEtOe9h.Size = new System.Drawing.Size(105, 23);
			this.beEjjEtOe9h.Name = "beEjjEtOe9h";
			this.beEjjEtOe9h.TabIndex = 55;
			this.beEjjEtOe9h.TextChanged += new System.EventHandler(this.C2AjFkhSSMJ);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(905, 68);
			this.label6.Size = new System.Drawing.Size(80, 20);
			this.label6.Name = "label6";
			this.label6.TabIndex = 56;
			this.label6.Text = "درصد مالیات:";
			// 
			// Hk1jjBgo2bc
			// 
			this.Hk1jjBgo2bc.Location = new System.Drawing.Point(840, 66);
			this.Hk1jjBgo2bc.Size = new System.Drawing.Size(60, 23);
			this.Hk1jjBgo2bc.Name = "Hk1jjBgo2bc";
			this.Hk1jjBgo2bc.TabIndex = 57;
			this.Hk1jjBgo2bc.TextChanged += new System.EventHandler(this.fr6jFGyHMq6);
			// 
			// AW1jjfnhFRC
			// 
			this.AW1jjfnhFRC.Location = new System.Drawing.Point(730, 66);
			this.AW1jjfnhFRC.Size = new System.Drawing.Size(105, 23);
			this.AW1jjfnhFRC.Name = "AW1jjfnhFRC";
			this.AW1jjfnhFRC.TabIndex = 58;
			this.AW1jjfnhFRC.TextChanged += new System.EventHandler(this.C2AjFkhSSMJ);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(905, 98);
			this.label18.Size = new System.Drawing.Size(80, 20);
			this.label18.Name = "label18";
			this.label18.TabIndex = 59;
			this.label18.Text = "تعداد کل:";
			// 
			// ALVjvkwCF2S
			// 
			this.ALVjvkwCF2S.Location = new System.Drawing.Point(730, 98);
			this.ALVjvkwCF2S.Size = new System.Drawing.Size(170, 20);
			this.ALVjvkwCF2S.Name = "ALVjvkwCF2S";
			this.ALVjvkwCF2S.TabIndex = 60;
			this.ALVjvkwCF2S.Text = "0";
			// 
			// uZ7jj0HIJvC
			// 
			this.uZ7jj0HIJvC.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.uZ7jj0HIJvC.Location = new System.Drawing.Point(730, 128);
			this.uZ7jj0HIJvC.Size = new System.Drawing.Size(250, 25);
			this.uZ7jj0HIJvC.Name = "uZ7jj0HIJvC";
			this.uZ7jj0HIJvC.TabIndex = 61;
			this.uZ7jj0HIJvC.Text = "";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(640, 8);
			this.label19.Size = new System.Drawing.Size(80, 20);
			this.label19.Name = "label19";
			this.label19.TabIndex = 62;
			this.label19.Text = "نحوه دریافت:";
			// 
			// cmCost
			// 
			this.cmCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmCost.Items.AddRange(new object[] {
			"نسیه",
			"نقدی / بانک",
			"کارتخوان",
			"چند دریافت"});
			this.cmCost.Location = new System.Drawing.Point(480, 6);
			this.cmCost.Size = new System.Drawing.Size(155, 23);
			this.cmCost.Name = "cmCost";
			this.cmCost.TabIndex = 63;
			this.cmCost.SelectedIndexChanged += new System.EventHandler(this.PaymentType_SelectedIndexChanged);
			// 
			// cbFundsThV
			// 
			this.cbFundsThV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFundsThV.Enabled = false;
			this.cbFundsThV.Location = new System.Drawing.Point(480, 36);
			this.cbFundsThV.Size = new System.Drawing.Size(155, 23);
			this.cbFundsThV.Name = "cbFundsThV";
			this.cbFundsThV.TabIndex = 64;
			// 
			// pAyjvgx5XR1
			// 
			this.pAyjvgx5XR1.Enabled = false;
			this.pAyjvgx5XR1.Location = new System.Drawing.Point(640, 68);
			this.pAyjvgx5XR1.Size = new System.Drawing.Size(80, 20);
			this.pAyjvgx5XR1.Name = "pAyjvgx5XR1";
			this.pAyjvgx5XR1.TabIndex = 65;
			this.pAyjvgx5XR1.Text = "شرح دریافت:";
			// 
			// j5CjvI2mQTn
			// 
			this.j5CjvI2mQTn.Enabled = false;
			this.j5CjvI2mQTn.Location = new System.Drawing.Point(480, 66);
			this.j5CjvI2mQTn.Size = new System.Drawing.Size(155, 23);
			this.j5CjvI2mQTn.Name = "j5CjvI2mQTn";
			this.j5CjvI2mQTn.TabIndex = 66;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(640, 98);
			this.label20.Size = new System.Drawing.Size(80, 20);
			this.label20.Name = "label20";
			this.label20.TabIndex = 67;
			this.label20.Text = "از صندوق:";
			// 
			// nmJyACash
			// 
			this.nmJyACash.Location = new System.Drawing.Point(480, 96);
			this.nmJyACash.Size = new System.Drawing.Size(155, 23);
			this.nmJyACash.Name = "nmJyACash";
			this.nmJyACash.TabIndex = 68;
			this.nmJyACash.Text = "0";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(640, 128);
			this.label21.Size = new System.Drawing.Size(80, 20);
			this.label21.Name = "label21";
			this.label21.TabIndex = 69;
			this.label21.Text = "نقد:";
			// 
			// nmcash
			// 
			this.nmcash.Location = new System.Drawing.Point(480, 126);
			this.nmcash.Size = new System.Drawing.Size(155, 23);
			this.nmcash.Name = "nmcash";
			this.nmcash.TabIndex = 70;
			this.nmcash.Text = "0";
			// 
			// grpDis
			// 
			this.grpDis.Controls.Add(this.kdFjvfhcJs2);
			this.grpDis.Controls.Add(this.fepjvY2ay0J);
			this.grpDis.Controls.Add(this.LsvDisCommodities);
			this.grpDis.Controls.Add(this.HtHjvVDjlKH);
			this.grpDis.Controls.Add(this.oK7jvadlqL2);
			this.grpDis.Controls.Add(this.cDjjjJlohrb);
			this.grpDis.Location = new System.Drawing.Point(10, 2);
			this.grpDis.Size = new System.Drawing.Size(460, 155);
			this.grpDis.Name = "grpDis";
			this.grpDis.TabIndex = 71;
			this.grpDis.Text = "دریافت ها";
			// 
			// cDjjjJlohrb
			// 
			this.cDjjjJlohrb.Enabled = false;
			this.cDjjjJlohrb.Location = new System.Drawing.Point(370, 18);
			this.cDjjjJlohrb.Size = new System.Drawing.Size(80, 25);
			this.cDjjjJlohrb.Name = "cDjjjJlohrb";
			this.cDjjjJlohrb.TabIndex = 72;
			this.cDjjjJlohrb.Text = "افزودن";
			this.cDjjjJlohrb.Click += new System.EventHandler(this.AddReceipt_Click);
			// 
			// oK7jvadlqL2
			// 
			this.oK7jvadlqL2.Enabled = false;
			this.oK7jvadlqL2.Location = new System.Drawing.Point(285, 18);
			this.oK7jvadlqL2.Size = new System.Drawing.Size(80, 25);
			this.oK7jvadlqL2.Name = "oK7jvadlqL2";
			this.oK7jvadlqL2.TabIndex = 73;
			this.oK7jvadlqL2.Text = "حذف";
			this.oK7jvadlqL2.Click += new System.EventHandler(this.DeleteReceipt_Click);
			// 
			// HtHjvVDjlKH
			// 
			this.HtHjvVDjlKH.Location = new System.Drawing.Point(200, 22);
			this.HtHjvVDjlKH.Size = new System.Drawing.Size(80, 20);
			this.HtHjvVDjlKH.Name = "HtHjvVDjlKH";
			this.HtHjvVDjlKH.TabIndex = 74;
			this.HtHjvVDjlKH.Text = "0";
			// 
			// LsvDisCommodities
			// 
			this.LsvDisCommodities.FullRowSelect = true;
			this.LsvDisCommodities.GridLines = true;
			this.LsvDisCommodities.HideSelection = false;
			this.LsvDisCommodities.View = System.Windows.Forms.View.Details;
			this.LsvDisCommodities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader10,
			this.columnHeader11,
			this.columnHeader12,
			this.columnHeader13,
			this.columnHeader14,
			this.columnHeader15});
			this.LsvDisCommodities.Location = new System.Drawing.Point(8, 48);
			this.LsvDisCommodities.Size = new System.Drawing.Size(444, 80);
			this.LsvDisCommodities.Name = "LsvDisCommodities";
			this.LsvDisCommodities.TabIndex = 75;
			this.LsvDisCommodities.SelectedIndexChanged += new System.EventHandler(this.ReceiptsList_SelectedIndexChanged);
			this.LsvDisCommodities.DoubleClick += new System.EventHandler(this.ReceiptsList_AutoSize);
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "شماره";
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "تاریخ";
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "مبلغ";
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "نوع";
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "بانک";
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "شرح";
			// 
			// fepjvY2ay0J
			// 
			this.fepjvY2ay0J.Location = new System.Drawing.Point(240, 130);
			this.fepjvY2ay0J.Size = new System.Drawing.Size(210, 20);
			this.fepjvY2ay0J.Name = "fepjvY2ay0J";
			this.fepjvY2ay0J.TabIndex = 76;
			this.fepjvY2ay0J.Text = "";
			// 
			// kdFjvfhcJs2
			// 
			this.kdFjvfhcJs2.Location = new System.Drawing.Point(8, 130);
			this.kdFjvfhcJs2.Size = new System.Drawing.Size(225, 20);
			this.kdFjvfhcJs2.Name = "kdFjvfhcJs2";
			this.kdFjvfhcJs2.TabIndex = 77;
			this.kdFjvfhcJs2.Text = "";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Controls.Add(this.pinjj6Fqsgd, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.oJWjjqmwSw6, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.LqEjjW157lY, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.weijjmKs71Y, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.FQvjj3dqUYN, 5, 0);
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 160);
			this.tableLayoutPanel1.Size = new System.Drawing.Size(970, 30);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.TabIndex = 78;
			// 
			// pinjj6Fqsgd
			// 
			this.pinjj6Fqsgd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pinjj6Fqsgd.Enabled = false;
			this.pinjj6Fqsgd.Visible = false;
			this.pinjj6Fqsgd.Name = "pinjj6Fqsgd";
			this.pinjj6Fqsgd.TabIndex = 79;
			this.pinjj6Fqsgd.Text = "";
			this.pinjj6Fqsgd.Click += new System.EventHandler(this.FactorButton1_Click);
			// 
			// oJWjjqmwSw6
			// 
			this.oJWjjqmwSw6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oJWjjqmwSw6.Enabled = false;
			this.oJWjjqmwSw6.Visible = false;
			this.oJWjjqmwSw6.Name = "oJWjjqmwSw6";
			this.oJWjjqmwSw6.TabIndex = 80;
			this.oJWjjqmwSw6.Text = "";
			this.oJWjjqmwSw6.Click += new System.EventHandler(this.FactorButton2_Click);
			// 
			// LqEjjW157lY
			// 
			this.LqEjjW157lY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LqEjjW157lY.Enabled = false;
			this.LqEjjW157lY.Visible = false;
			this.LqEjjW157lY.Name = "LqEjjW157lY";
			this.LqEjjW157lY.TabIndex = 81;
			this.LqEjjW157lY.Text = "";
			this.LqEjjW157lY.Click += new System.EventHandler(this.FactorButton3_Click);
			// 
			// weijjmKs71Y
			// 
			this.weijjmKs71Y.Dock = System.Windows.Forms.DockStyle.Fill;
			this.weijjmKs71Y.Enabled = false;
			this.weijjmKs71Y.Visible = false;
			this.weijjmKs71Y.Name = "weijjmKs71Y";
			this.weijjmKs71Y.TabIndex = 82;
			this.weijjmKs71Y.Text = "";
			this.weijjmKs71Y.Click += new System.EventHandler(this.FactorButton4_Click);
			// 
			// FQvjj3dqUYN
			// 
			this.FQvjj3dqUYN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FQvjj3dqUYN.Enabled = false;
			this.FQvjj3dqUYN.Visible = false;
			this.FQvjj3dqUYN.Name = "FQvjj3dqUYN";
			this.FQvjj3dqUYN.TabIndex = 83;
			this.FQvjj3dqUYN.Text = "";
			this.FQvjj3dqUYN.Click += new System.EventHandler(this.FactorButton5_Click);
			// 
			// MnuSave
			// 
			this.MnuSave.Location = new System.Drawing.Point(880, 193);
			this.MnuSave.Size = new System.Drawing.Size(100, 28);
			this.MnuSave.Name = "MnuSave";
			this.MnuSave.TabIndex = 84;
			this.MnuSave.Text = "ثبت (F10)";
			this.MnuSave.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// MnuPrint
			// 
			this.MnuPrint.Location = new System.Drawing.Point(775, 193);
			this.MnuPrint.Size = new System.Drawing.Size(100, 28);
			this.MnuPrint.Name = "MnuPrint";
			this.MnuPrint.TabIndex = 85;
			this.MnuPrint.Text = "ثبت و چاپ (F11)";
			this.MnuPrint.Click += new System.EventHandler(this.SavePrintButton_Click);
			// 
			// MnuEdit
			// 
			this.MnuEdit.Location = new System.Drawing.Point(670, 193);
			this.MnuEdit.Size = new System.Drawing.Size(100, 28);
			this.MnuEdit.Name = "MnuEdit";
			this.MnuEdit.TabIndex = 86;
			this.MnuEdit.Text = "ویرایش کالا";
			this.MnuEdit.Click += new System.EventHandler(this.EditProduct_Click);
			// 
			// btnAddPos
			// 
			this.btnAddPos.Location = new System.Drawing.Point(565, 193);
			this.btnAddPos.Size = new System.Drawing.Size(100, 28);
			this.btnAddPos.Name = "btnAddPos";
			this.btnAddPos.TabIndex = 87;
			this.btnAddPos.Text = "کارتخوان (F12)";
			this.btnAddPos.Click += new System.EventHandler(this.PosSendButton_Click);
			// 
			// btnEditPos
			// 
			this.btnEditPos.Location = new System.Drawing.Point(460, 193);
			this.btnEditPos.Size = new System.Drawing.Size(100, 28);
			this.btnEditPos.Name = "btnEditPos";
			this.btnEditPos.TabIndex = 88;
			this.btnEditPos.Text = "کارتخوان دوم";
			this.btnEditPos.Click += new System.EventHandler(this.PosButton_Click);
			// 
			// btnPrintSetting
			// 
			this.btnPrintSetting.Visible = false;
			this.btnPrintSetting.Location = new System.Drawing.Point(355, 193);
			this.btnPrintSetting.Size = new System.Drawing.Size(100, 28);
			this.btnPrintSetting.Name = "btnPrintSetting";
			this.btnPrintSetting.TabIndex = 89;
			this.btnPrintSetting.Text = "تنظیمات چاپ";
			// 
			// btnBankSetting
			// 
			this.btnBankSetting.Visible = false;
			this.btnBankSetting.Location = new System.Drawing.Point(250, 193);
			this.btnBankSetting.Size = new System.Drawing.Size(100, 28);
			this.btnBankSetting.Name = "btnBankSetting";
			this.btnBankSetting.TabIndex = 90;
			this.btnBankSetting.Text = "تنظیمات بانک";
			// 
			// validatorExtender1
			// 
			this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorValidatePro);
			// 
			// validatorExtender2
			// 
			this.validatorExtender2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.SellAddFastForm_OnValidatePro);
			// 
			// SellAddFastForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 720);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.KeyPreview = true;
			this.Name = "SellAddFastForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "فروش سریع";
			this.Load += new System.EventHandler(this.SellAddFastForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SellAddFastForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ub4jFy52bEJ);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.grpDis.ResumeLayout(false);
			this.grpDis.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.C48janQOa2s.ResumeLayout(false);
			this.C48janQOa2s.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox txSN;
		private ValdaLor.EasyDateTime dtSelect;
		private ValdaLor.Controls.EasyCompletionComboBox cmPerson;
		private System.Windows.Forms.Button kNwjvLmJnPp;
		private System.Windows.Forms.TextBox txDiscribe;
		private System.Windows.Forms.ComboBox JKhjj9xiyXv;
		private System.Windows.Forms.GroupBox C48janQOa2s;
		private System.Windows.Forms.RadioButton LCWja3Bw1jC;
		private System.Windows.Forms.RadioButton jk3jaz52c35;
		private System.Windows.Forms.RadioButton a8gjaHVGM5B;
		private System.Windows.Forms.CheckBox KlmjauxAPCE;
		private System.Windows.Forms.Label QwDjjYI2elF;
		private System.Windows.Forms.Label KsajjVhHD9C;
		private System.Windows.Forms.Label Xmpja0JfGbk;
		private ValdaLor.Controls.EasyCompletionComboBox cmbName;
		private ValdaLor.Controls.EasyCompletionComboBox cmbDesc;
		private System.Windows.Forms.TextBox txtBarcode;
		private System.Windows.Forms.TextBox spcja63vjsC;
		private System.Windows.Forms.Button ES5jaWSgZji;
		private System.Windows.Forms.Button UaSjvske51D;
		private System.Windows.Forms.Button iOdjvykPi43;
		private ValdaLor.Controls.NumericTextBox txtAmount;
		private System.Windows.Forms.Label qj6ja70wWGl;
		private ValdaLor.Controls.NumericTextBox txtPrice;
		private ValdaLor.Controls.NumericTextBox uWHjjLMHeMi;
		private ValdaLor.Controls.NumericTextBox J3yjjNZGxQU;
		private ValdaLor.Controls.NumericTextBox txtDiscount;
		private ValdaLor.Controls.NumericTextBox TuIjvAfiHJg;
		private ValdaLor.Controls.NumericTextBox txtCoin;
		private ValdaLor.Controls.NumericTextBox rRDjj1e9oaS;
		private System.Windows.Forms.TextBox JFwjjX1KWEk;
		private System.Windows.Forms.ToolStripButton zQJjaprst7f;
		private System.Windows.Forms.ToolStripButton SKCjahWXL0G;
		private System.Windows.Forms.ToolStripButton NsZja4VsHfB;
		private System.Windows.Forms.ToolStripButton RwMjat1WKTL;
		private System.Windows.Forms.ToolStripButton TpbjaKQ8bLs;
		private System.Windows.Forms.ToolStripButton ECDjarawBUa;
		private ValdaLor.Controls.NumericTextBox WSOjjw3sxpG;
		private ValdaLor.Controls.NumericTextBox kAhjj258DVb;
		private ValdaLor.Controls.NumericTextBox beEjjEtOe9h;
		private ValdaLor.Controls.NumericTextBox Hk1jjBgo2bc;
		private ValdaLor.Controls.NumericTextBox AW1jjfnhFRC;
		private System.Windows.Forms.Label ALVjvkwCF2S;
		private System.Windows.Forms.Label uZ7jj0HIJvC;
		private System.Windows.Forms.ComboBox cmCost;
		private System.Windows.Forms.ComboBox cbFundsThV;
		private System.Windows.Forms.Label pAyjvgx5XR1;
		private System.Windows.Forms.TextBox j5CjvI2mQTn;
		private ValdaLor.Controls.NumericTextBox nmJyACash;
		private ValdaLor.Controls.NumericTextBox nmcash;
		private System.Windows.Forms.Button cDjjjJlohrb;
		private System.Windows.Forms.Button oK7jvadlqL2;
		private System.Windows.Forms.Label HtHjvVDjlKH;
		private System.Windows.Forms.Label fepjvY2ay0J;
		private System.Windows.Forms.Label kdFjvfhcJs2;
		private System.Windows.Forms.Button pinjj6Fqsgd;
		private System.Windows.Forms.Button oJWjjqmwSw6;
		private System.Windows.Forms.Button LqEjjW157lY;
		private System.Windows.Forms.Button weijjmKs71Y;
		private System.Windows.Forms.Button FQvjj3dqUYN;
	}
}
