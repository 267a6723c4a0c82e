namespace ValdaLor.SettingsUC
{
    partial class FactorSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxA4;
        private System.Windows.Forms.ComboBox comboBoxRoll;
        private System.Windows.Forms.ComboBox comboBoxA5;
        private System.Windows.Forms.ComboBox comboBoxRasmi;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.WebBrowser webBrowser1;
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
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxRasmi = new System.Windows.Forms.ComboBox();
            this.comboBoxRoll = new System.Windows.Forms.ComboBox();
            this.comboBoxA5 = new System.Windows.Forms.ComboBox();
            this.comboBoxA4 = new System.Windows.Forms.ComboBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.btnConfirm);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.comboBoxRasmi);
            this.groupBox1.Controls.Add(this.comboBoxRoll);
            this.groupBox1.Controls.Add(this.comboBoxA5);
            this.groupBox1.Controls.Add(this.comboBoxA4);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Location = new System.Drawing.Point(29, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 151);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Paper Template";
            // 
            // comboBoxRasmi
            // 
            this.comboBoxRasmi.AccessibleName = "1351";
            this.comboBoxRasmi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRasmi.FormattingEnabled = true;
            this.comboBoxRasmi.Items.AddRange(new object[] {
            "Applying Export Style",
            "Multiple currency",
            "«Increase Price»",
            "Increase,Changes by Unit",
            "Discount,Allowance",
            "Pieces of A6 with Print Header"});
            this.comboBoxRasmi.Location = new System.Drawing.Point(90, 114);
            this.comboBoxRasmi.Name = "comboBoxRasmi";
            this.comboBoxRasmi.Size = new System.Drawing.Size(140, 21);
            this.comboBoxRasmi.TabIndex = 1;
            this.comboBoxRasmi.SelectedIndexChanged += new System.EventHandler(this.Changes2);
            // 
            // comboBoxRoll
            // 
            this.comboBoxRoll.AccessibleName = "1351";
            this.comboBoxRoll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoll.FormattingEnabled = true;
            this.comboBoxRoll.Items.AddRange(new object[] {
            "With Time,12 number",
            "With Time,Component",
            "With Time,Unit price",
            "Time,with register number,12 numbers",
            "With Time,Unit and Price",
            "Time,With Register Number, Unit Price and , Components"});
            this.comboBoxRoll.Location = new System.Drawing.Point(90, 85);
            this.comboBoxRoll.Name = "comboBoxRoll";
            this.comboBoxRoll.Size = new System.Drawing.Size(140, 21);
            this.comboBoxRoll.TabIndex = 1;
            this.comboBoxRoll.SelectedIndexChanged += new System.EventHandler(this.Changes2);
            // 
            // comboBoxA5
            // 
            this.comboBoxA5.AccessibleName = "1351";
            this.comboBoxA5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxA5.FormattingEnabled = true;
            this.comboBoxA5.Items.AddRange(new object[] {
            "With Time 12 number. G",
            "Time,12 Numbers,Components",
            "Time,12 numbers,yearI",
            "With Time,12 number,TID",
            "Time;12 Numbers;Unit Price",
            "Time;Fish register number;Unit Price;Fish Register Number"});
            this.comboBoxA5.Location = new System.Drawing.Point(90, 56);
            this.comboBoxA5.Name = "comboBoxA5";
            this.comboBoxA5.Size = new System.Drawing.Size(140, 21);
            this.comboBoxA5.TabIndex = 1;
            this.comboBoxA5.SelectedIndexChanged += new System.EventHandler(this.Changes2);
            // 
            // comboBoxA4
            // 
            this.comboBoxA4.AccessibleName = "1351";
            this.comboBoxA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxA4.FormattingEnabled = true;
            this.comboBoxA4.Items.AddRange(new object[] {
            "With Time,12 numbers",
            "With Time,Components",
            "Changes by Unit",
            "Discount",
            "Unit and price",
            "Unit and Volume"});
            this.comboBoxA4.Location = new System.Drawing.Point(90, 27);
            this.comboBoxA4.Name = "comboBoxA4";
            this.comboBoxA4.Size = new System.Drawing.Size(140, 21);
            this.comboBoxA4.TabIndex = 1;
            this.comboBoxA4.SelectedIndexChanged += new System.EventHandler(this.Changes2);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(246, 86);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(91, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.Text = "Roll(44mm)";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.changeTemplate);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(266, 57);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "A4(21cm)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.changeTemplate);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(246, 115);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(91, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "Rasmi(14cm)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.changeTemplate);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(266, 28);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 17);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.Text = "A5(14cm)";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.changeTemplate);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfirm.Location = new System.Drawing.Point(12, 451);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(120, 37);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "Register";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.webBrowser1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(481, 433);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "witness";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 17);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(475, 413);
            this.webBrowser1.TabIndex = 0;
            // 
            // FactorSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FactorSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
