namespace ValdaLor.ToolsUC
{
    partial class ShabaTools
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button generateButton;
        private System.Windows.Forms.TextBox shebaTextBox;
        private System.Windows.Forms.GroupBox mainGroupBox;
        private System.Windows.Forms.TextBox numberBox;
        private System.Windows.Forms.Label shebaLabel;
        private System.Windows.Forms.Label accountLabel;
        private System.Windows.Forms.ComboBox bankComboBox;
        private System.Windows.Forms.Label bankLabel;
        private ValdaLor.Controls.ValidatorExtender validatorExtender;
        private System.Windows.Forms.Label accountNumberLabel;
        private System.Windows.Forms.TextBox accountNumberTextBox;
        private System.Windows.Forms.TextBox fourthPartBox;
        private System.Windows.Forms.TextBox thirdPartBox;
        private System.Windows.Forms.TextBox secondPartBox;
        private System.Windows.Forms.TextBox firstPartBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.generateButton = new System.Windows.Forms.Button();
            this.shebaTextBox = new System.Windows.Forms.TextBox();
            this.mainGroupBox = new System.Windows.Forms.GroupBox();
            this.bankComboBox = new System.Windows.Forms.ComboBox();
            this.accountNumberLabel = new System.Windows.Forms.Label();
            this.shebaLabel = new System.Windows.Forms.Label();
            this.bankLabel = new System.Windows.Forms.Label();
            this.accountLabel = new System.Windows.Forms.Label();
            this.accountNumberTextBox = new System.Windows.Forms.TextBox();
            this.fourthPartBox = new System.Windows.Forms.TextBox();
            this.thirdPartBox = new System.Windows.Forms.TextBox();
            this.secondPartBox = new System.Windows.Forms.TextBox();
            this.firstPartBox = new System.Windows.Forms.TextBox();
            this.numberBox = new System.Windows.Forms.TextBox();
            this.validatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // generateButton
            // 
            this.generateButton.Location = new System.Drawing.Point(24, 78);
            this.generateButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968067711);
            this.generateButton.Size = new System.Drawing.Size(218, 45);
            this.generateButton.TabIndex = 6;
            this.generateButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59227397);
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.GenerateButton_Click);
            // 
            // shebaTextBox
            // 
            this.shebaTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.shebaTextBox.Location = new System.Drawing.Point(24, 156);
            this.shebaTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307432887);
            this.shebaTextBox.ReadOnly = true;
            this.shebaTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.shebaTextBox.Size = new System.Drawing.Size(218, 21);
            this.shebaTextBox.TabIndex = 8;
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.bankComboBox);
            this.mainGroupBox.Controls.Add(this.accountNumberLabel);
            this.mainGroupBox.Controls.Add(this.shebaLabel);
            this.mainGroupBox.Controls.Add(this.bankLabel);
            this.mainGroupBox.Controls.Add(this.accountLabel);
            this.mainGroupBox.Controls.Add(this.accountNumberTextBox);
            this.mainGroupBox.Controls.Add(this.shebaTextBox);
            this.mainGroupBox.Controls.Add(this.generateButton);
            this.mainGroupBox.Controls.Add(this.fourthPartBox);
            this.mainGroupBox.Controls.Add(this.thirdPartBox);
            this.mainGroupBox.Controls.Add(this.secondPartBox);
            this.mainGroupBox.Controls.Add(this.firstPartBox);
            this.mainGroupBox.Controls.Add(this.numberBox);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050992394);
            this.mainGroupBox.Size = new System.Drawing.Size(378, 197);
            this.mainGroupBox.TabIndex = 5;
            this.mainGroupBox.TabStop = false;
            this.mainGroupBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609641334);
            // 
            // bankComboBox
            // 
            this.bankComboBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872741140);
            this.bankComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankComboBox.FormattingEnabled = true;
            this.bankComboBox.Items.AddRange(new object[] {
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915104209),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1693323376) ^ 1693325324),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1185986605 + -1007712080 ^ 178276429),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168006092),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200803776),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925278336),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351657135),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527681781),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061531598),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-2057710072) ^ 2057707738),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548766530),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884558777),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593058650),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968067005),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436076192),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1852958146),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012713184),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355051707),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877975200),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351654781),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141034646),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719750884),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980343593),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076683774),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065877126),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144234084),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877974846),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544831884),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144234178),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590778348)});
            this.bankComboBox.Location = new System.Drawing.Point(24, 24);
            this.bankComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878264796);
            this.bankComboBox.Size = new System.Drawing.Size(218, 21);
            this.bankComboBox.TabIndex = 0;
            this.bankComboBox.SelectedIndexChanged += new System.EventHandler(this.BankComboBox_SelectedIndexChanged);
            // 
            // accountNumberLabel
            // 
            this.accountNumberLabel.AutoSize = true;
            this.accountNumberLabel.Location = new System.Drawing.Point(248, 132);
            this.accountNumberLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079160963);
            this.accountNumberLabel.Size = new System.Drawing.Size(120, 13);
            this.accountNumberLabel.TabIndex = 7;
            this.accountNumberLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1898077380) ^ 1898074410);
            // 
            // shebaLabel
            // 
            this.shebaLabel.AutoSize = true;
            this.shebaLabel.Location = new System.Drawing.Point(248, 159);
            this.shebaLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384079328);
            this.shebaLabel.Size = new System.Drawing.Size(62, 13);
            this.shebaLabel.TabIndex = 7;
            this.shebaLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303781985);
            // 
            // bankLabel
            // 
            this.bankLabel.AutoSize = true;
            this.bankLabel.Location = new System.Drawing.Point(248, 27);
            this.bankLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170042686);
            this.bankLabel.Size = new System.Drawing.Size(47, 13);
            this.bankLabel.TabIndex = 7;
            this.bankLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247936762);
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.Location = new System.Drawing.Point(248, 54);
            this.accountLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099523363);
            this.accountLabel.Size = new System.Drawing.Size(75, 13);
            this.accountLabel.TabIndex = 7;
            this.accountLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967433590);
            // 
            // accountNumberTextBox
            // 
            this.accountNumberTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.accountNumberTextBox.Location = new System.Drawing.Point(24, 129);
            this.accountNumberTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058713646);
            this.accountNumberTextBox.ReadOnly = true;
            this.accountNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.accountNumberTextBox.Size = new System.Drawing.Size(218, 21);
            this.accountNumberTextBox.TabIndex = 7;
            // 
            // fourthPartBox
            // 
            this.fourthPartBox.Location = new System.Drawing.Point(202, 51);
            this.fourthPartBox.MaxLength = 3;
            this.fourthPartBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75938401);
            this.validatorExtender.SetRequired(this.fourthPartBox, true);
            this.fourthPartBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fourthPartBox.Size = new System.Drawing.Size(40, 21);
            this.fourthPartBox.TabIndex = 4;
            this.fourthPartBox.Visible = false;
            // 
            // thirdPartBox
            // 
            this.thirdPartBox.Location = new System.Drawing.Point(126, 51);
            this.thirdPartBox.MaxLength = 8;
            this.thirdPartBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884557747);
            this.validatorExtender.SetRequired(this.thirdPartBox, true);
            this.thirdPartBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.thirdPartBox.Size = new System.Drawing.Size(70, 21);
            this.thirdPartBox.TabIndex = 3;
            this.thirdPartBox.Visible = false;
            // 
            // secondPartBox
            // 
            this.secondPartBox.Location = new System.Drawing.Point(80, 51);
            this.secondPartBox.MaxLength = 3;
            this.secondPartBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777896091);
            this.validatorExtender.SetRequired(this.secondPartBox, true);
            this.secondPartBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.secondPartBox.Size = new System.Drawing.Size(40, 21);
            this.secondPartBox.TabIndex = 2;
            this.secondPartBox.Visible = false;
            // 
            // firstPartBox
            // 
            this.firstPartBox.Location = new System.Drawing.Point(24, 51);
            this.firstPartBox.MaxLength = 4;
            this.firstPartBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318087401);
            this.validatorExtender.SetRequired(this.firstPartBox, true);
            this.firstPartBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.firstPartBox.Size = new System.Drawing.Size(50, 21);
            this.firstPartBox.TabIndex = 1;
            this.firstPartBox.Visible = false;
            // 
            // numberBox
            // 
            this.numberBox.Location = new System.Drawing.Point(24, 51);
            this.numberBox.MaxLength = 18;
            this.numberBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178275241);
            this.validatorExtender.SetRequired(this.numberBox, true);
            this.numberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numberBox.Size = new System.Drawing.Size(218, 21);
            this.numberBox.TabIndex = 5;
            // 
            // validatorExtender
            // 
            this.validatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // ShabaTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainGroupBox);
            this.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136486683), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875064908);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(378, 197);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
