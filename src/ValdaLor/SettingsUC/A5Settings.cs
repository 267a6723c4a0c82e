/*
 * Edits the A5 settings held in the parent form's DisplayInfo: a logo size, the fonts at indices
 * 5–9 of its Fonts list and one extra receipt font. Init must run first; it takes that DisplayInfo
 * and fills the buttons from the '#'-separated FontText and ExtraFontText strings. Logo and font
 * edits write into it and re-render the HTML preview via the parent's PrintMethod(1). Save copies
 * them into Utils.DisplayData and rewrites both strings in the database.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
	public class A5Settings : UserControl
	{
		private DisplayInfo info;
		private MainSettingsForm parent;
		private System.ComponentModel.IContainer components;
		private SplitContainer splitContainer1;
		private GroupBox groupBox2;
		private WebBrowser webBrowser1;
		private GroupBox groupBox1;
		private Label label7;
		private Label label6;
		private Button font9txt;
		private Label label4;
		private Button font10txt;
		private Button font8txt;
		private Button font7txt;
		private Button font6txt;
		private Label label5;
		private Label label3;
		private Label label2;
		private Label label1;
		private NumericTextBox LogoSizeA5txt;
		private FontDialog fontView;
		private Button btnOk;
		private GroupBox groupBox3;
		private Button fishTxt;
		private Label label8;
		
		public A5Settings()
		{
			InitializeComponent();
		}
		
		public void Init(MainSettingsForm parent)
		{
			this.parent = parent;
			info = this.parent.Info;
			
			LogoSizeA5txt.Leave += LogoSizeTxt;
			
			// The split matches what btnOk_Click writes. FontText starts with 15 fonts, and fields
			// 5–9 belong to this page. Field 1 of ExtraFontText is the receipt font.
			char[] sep = {(char)35};
			string[] fonts = info.FontText.Split(sep);
			LogoSizeA5txt.Text = info.LogoSizeA5;
			font6txt.Text = fonts[5];
			font7txt.Text = fonts[6];
			font8txt.Text = fonts[7];
			font9txt.Text = fonts[8];
			font10txt.Text = fonts[9];
			string[] fonts1 = info.ExtraFontText.Split(sep);
			fishTxt.Text = fonts1[1];
		}
		
		/// <summary>
		/// This does nothing until Init sets parent, so a VisibleChanged event before Init only
		/// skips the preview.
		/// </summary>
		public void PrintMethod()
		{
			if (parent != null) {
				webBrowser1.DocumentText = parent.PrintMethod(1);
			}
		}
		
		/// <summary>
		/// Runs when the logo box loses focus. For example, 20 becomes 50, 600 becomes 500 and 120
		/// is kept as typed.
		/// </summary>
		private void LogoSizeTxt(object sender, EventArgs e)
		{
			int logoSizeTemp = (int)LogoSizeA5txt.GetValue();
			if(logoSizeTemp < 30){
				info.LogoSizeA5 = "50";
				LogoSizeA5txt.Text = "50";
				PrintMethod();
			}else if(logoSizeTemp > 500){
				info.LogoSizeA5 = "500";
				LogoSizeA5txt.Text = "500";
				PrintMethod();
			}else{
				info.LogoSizeA5 = LogoSizeA5txt.Text;
				PrintMethod();
			}
		}
		
		private void FontBtns_Click(object sender, EventArgs e)
		{
			// The button's Tag ("5" to "9") is its index into info.Fonts, so one handler serves
			// all five buttons.
			int index = int.Parse(((Control)sender).Tag.ToString());
			fontView.Font = info.Fonts[index];
			if (fontView.ShowDialog() == DialogResult.OK) {
				string fontStr = new FontConverter().ConvertToString(fontView.Font);
				((Control)sender).Text = fontStr;
				info.Fonts[index] = fontView.Font;
				PrintMethod();
			}
		}
		
		private void FontBtnsExtra_Click(object sender, EventArgs e)
		{
			fontView.Font = info.ExtraFonts[1];
			if (fontView.ShowDialog() == DialogResult.OK) {
				string fontStr = new FontConverter().ConvertToString(fontView.Font);
				((Control)sender).Text = fontStr;
				info.ExtraFonts[1] = fontView.Font;
			}
		}
		
		private void btnOk_Click(object sender, EventArgs e)
		{
			Utils.OpenConnection();
			// Only fonts 5–9 and the A5 size come from this page. Fonts 0–4 and 10–14 and the
			// other sizes are re-read from Utils.DisplayData so their values are kept. The
			// invariant culture keeps the stored text independent of the machine's locale.
			FontConverter converter = new FontConverter();
			String str = "";
			for(int i=0; i<5; i++)
			{
				str += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + "#";
			}
			String str2 = "";
			for(int i=5; i<10;i++)
			{
				Utils.DisplayData.Fonts[i] = info.Fonts[i];
				str2 += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, info.Fonts[i]) + "#";
			}
			String str3 = "";
			for(int i=10; i<15; i++)
			{
				str3 += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + "#";
			}
			Utils.DisplayData.LogoSizeA5 = info.LogoSizeA5;
			String str5 = str + str2 + str3 +Utils.DisplayData.LogoSizeA4+ "#" + info.LogoSizeA5 + "#" + Utils.DisplayData.LogoSizeFish + "#" + Utils.DisplayData.FishWidth;
			// Single quotes are doubled to keep font names inside the SQL literal. The UPDATE has
			// no WHERE clause, so every DisplayInfo row gets this text.
			TalveBex.Common.SqlHelper.ExecuteNonQuery(String.Concat("UPDATE DisplayInfo SET FontText = '", str5.Replace("'", "''"), "'"));
			String str6 = "";
			for(int i=0; i<3; i++) {
				Utils.DisplayData.ExtraFonts[i] = info.ExtraFonts[i];
				str6 = str6 + converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, info.ExtraFonts[i]) + "#";
			}
			TalveBex.Common.SqlHelper.ExecuteNonQuery(String.Concat("UPDATE DisplayInfo SET ExtraFontText = '", str6.Replace("'", "''"), "'"));
			TalveBex.Common.SqlHelper.Connection.Close();
			MessageBoxFa.Show("تنظیمات با موفقیت انجام شد.", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}
		
		private void A5Settings_VisibleChanged(object sender, EventArgs e)
		{
			// Re-renders the preview each time the page is shown, and any rendering exception is
			// ignored.
			if (!this.Disposing && this.Visible) {
				try{
				PrintMethod();
				}catch{}
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The font buttons' Tag values 5–9 drive FontBtns_Click, and the receipt group starts
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer1 = new SplitContainer();
			this.groupBox1 = new GroupBox();
			this.label7 = new Label();
			this.label6 = new Label();
			this.font9txt = new Button();
			this.label4 = new Label();
			this.font10txt = new Button();
			this.font8txt = new Button();
			this.font7txt = new Button();
			this.font6txt = new Button();
			this.label5 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.LogoSizeA5txt = new NumericTextBox();
			this.btnOk = new Button();
			this.groupBox2 = new GroupBox();
			this.webBrowser1 = new WebBrowser();
			this.fontView = new FontDialog();
			this.groupBox3 = new GroupBox();
			this.fishTxt = new Button();
			this.label8 = new Label();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel1.BackColor = Color.White;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
			this.splitContainer1.Panel2.BackColor = Color.White;
			this.splitContainer1.Panel2.Controls.Add(this.btnOk);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
			this.splitContainer1.Size = new Size(900, 500);
			this.splitContainer1.SplitterDistance = 400;
			this.splitContainer1.TabIndex = 3;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.font9txt);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.font10txt);
			this.groupBox1.Controls.Add(this.font8txt);
			this.groupBox1.Controls.Add(this.font7txt);
			this.groupBox1.Controls.Add(this.font6txt);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.LogoSizeA5txt);
			this.groupBox1.Location = new Point(29, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(360, 210);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "A5";
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(24, 30);
			this.label7.Name = "label7";
			this.label7.Size = new Size(40, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Pixel";
			// 
			// label6
			// 
			this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(236, 30);
			this.label6.Name = "label6";
			this.label6.Size = new Size(98, 13);
			this.label6.TabIndex = 21;
			this.label6.Text = "Logo size";
			// 
			// font9txt
			// 
			this.font9txt.AccessibleName = "Font 9";
			this.font9txt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.font9txt.BackColor = SystemColors.Info;
			this.font9txt.Cursor = Cursors.Hand;
			this.font9txt.FlatAppearance.BorderColor = Color.Black;
			this.font9txt.FlatStyle = FlatStyle.Flat;
			this.font9txt.Location = new Point(70, 141);
			this.font9txt.Name = "font9txt";
			this.font9txt.Size = new Size(160, 23);
			this.font9txt.TabIndex = 9;
			this.font9txt.Tag = "8";
			this.font9txt.TextAlign = ContentAlignment.MiddleLeft;
			this.font9txt.UseVisualStyleBackColor = false;
			this.font9txt.Click += new EventHandler(this.FontBtns_Click);
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(236, 146);
			this.label4.Name = "label4";
			this.label4.Size = new Size(70, 13);
			this.label4.TabIndex = 19;
			this.label4.Text = "Font 4";
			// 
			// font10txt
			// 
			this.font10txt.AccessibleName = "Font 10";
			this.font10txt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.font10txt.BackColor = SystemColors.Info;
			this.font10txt.Cursor = Cursors.Hand;
			this.font10txt.FlatAppearance.BorderColor = Color.Black;
			this.font10txt.FlatStyle = FlatStyle.Flat;
			this.font10txt.Location = new Point(70, 170);
			this.font10txt.Name = "font10txt";
			this.font10txt.Size = new Size(160, 23);
			this.font10txt.TabIndex = 11;
			this.font10txt.Tag = "9";
			this.font10txt.TextAlign = ContentAlignment.MiddleLeft;
			this.font10txt.UseVisualStyleBackColor = false;
			this.font10txt.Click += new EventHandler(this.FontBtns_Click);
			// 
			// font8txt
			// 
			this.font8txt.AccessibleName = "Font 8";
			this.font8txt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.font8txt.BackColor = SystemColors.Info;
			this.font8txt.Cursor = Cursors.Hand;
			this.font8txt.FlatAppearance.BorderColor = Color.Black;
			this.font8txt.FlatStyle = FlatStyle.Flat;
			this.font8txt.Location = new Point(70, 112);
			this.font8txt.Name = "font8txt";
			this.font8txt.Size = new Size(160, 23);
			this.font8txt.TabIndex = 7;
			this.font8txt.Tag = "7";
			this.font8txt.TextAlign = ContentAlignment.MiddleLeft;
			this.font8txt.UseVisualStyleBackColor = false;
			this.font8txt.Click += new EventHandler(this.FontBtns_Click);
			// 
			// font7txt
			// 
			this.font7txt.AccessibleName = "Font 7";
			this.font7txt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.font7txt.BackColor = SystemColors.Info;
			this.font7txt.Cursor = Cursors.Hand;
			this.font7txt.FlatAppearance.BorderColor = Color.Black;
			this.font7txt.FlatStyle = FlatStyle.Flat;
			this.font7txt.Location = new Point(70, 83);
			this.font7txt.Name = "font7txt";
			this.font7txt.Size = new Size(160, 23);
			this.font7txt.TabIndex = 5;
			this.font7txt.Tag = "6";
			this.font7txt.TextAlign = ContentAlignment.MiddleLeft;
			this.font7txt.UseVisualStyleBackColor = false;
			this.font7txt.Click += new EventHandler(this.FontBtns_Click);
			// 
			// font6txt
			// 
			this.font6txt.AccessibleName = "Font 6";
			this.font6txt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.font6txt.BackColor = SystemColors.Info;
			this.font6txt.Cursor = Cursors.Hand;
			this.font6txt.FlatAppearance.BorderColor = Color.Black;
			this.font6txt.FlatStyle = FlatStyle.Flat;
			this.font6txt.Location = new Point(70, 54);
			this.font6txt.Name = "font6txt";
			this.font6txt.Size = new Size(160, 23);
			this.font6txt.TabIndex = 3;
			this.font6txt.Tag = "5";
			this.font6txt.TextAlign = ContentAlignment.MiddleLeft;
			this.font6txt.UseVisualStyleBackColor = false;
			this.font6txt.Click += new EventHandler(this.FontBtns_Click);
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(236, 175);
			this.label5.Name = "label5";
			this.label5.Size = new Size(83, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "Font 5";
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(236, 117);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Font 3";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(236, 88);
			this.label2.Name = "label2";
			this.label2.Size = new Size(61, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Font 2";
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(236, 59);
			this.label1.Name = "label1";
			this.label1.Size = new Size(53, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Font 1";
			// 
			// LogoSizeA5txt
			// 
			this.LogoSizeA5txt.AcceptNegative = false;
			this.LogoSizeA5txt.AccessibleName = "Logo size";
			this.LogoSizeA5txt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.LogoSizeA5txt.Format = "0";
			this.LogoSizeA5txt.HasDecimal = false;
			this.LogoSizeA5txt.Location = new Point(70, 27);
			this.LogoSizeA5txt.MaxLength = 17;
			this.LogoSizeA5txt.Name = "LogoSizeA5txt";
			this.LogoSizeA5txt.RightToLeft = RightToLeft.No;
			this.LogoSizeA5txt.Size = new Size(160, 21);
			this.LogoSizeA5txt.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnOk.Location = new Point(3, 460);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(120, 37);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "Save";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox2.Controls.Add(this.webBrowser1);
			this.groupBox2.Location = new Point(3, 9);
			this.groupBox2.Margin = new Padding(3, 10, 3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(490, 445);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Preview";
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = DockStyle.Fill;
			this.webBrowser1.Location = new Point(3, 17);
			this.webBrowser1.MinimumSize = new Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new Size(484, 425);
			this.webBrowser1.TabIndex = 3;
			// 
			// fontView
			// 
			this.fontView.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.fontView.ShowEffects = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.groupBox3.Controls.Add(this.fishTxt);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Location = new Point(29, 225);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(360, 68);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Receipt";
			this.groupBox3.Visible = false;
			// 
			// fishTxt
			// 
			this.fishTxt.AccessibleName = "Font 6";
			this.fishTxt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.fishTxt.BackColor = SystemColors.Info;
			this.fishTxt.Cursor = Cursors.Hand;
			this.fishTxt.FlatAppearance.BorderColor = Color.Black;
			this.fishTxt.FlatStyle = FlatStyle.Flat;
			this.fishTxt.Location = new Point(70, 25);
			this.fishTxt.Name = "fishTxt";
			this.fishTxt.Size = new Size(160, 23);
			this.fishTxt.TabIndex = 1;
			this.fishTxt.Tag = "1";
			this.fishTxt.TextAlign = ContentAlignment.MiddleLeft;
			this.fishTxt.UseVisualStyleBackColor = false;
			this.fishTxt.Click += new EventHandler(this.FontBtnsExtra_Click);
			// 
			// label8
			// 
			this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(236, 30);
			this.label8.Name = "label8";
			this.label8.Size = new Size(70, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Receipt font";
			// 
			// A5Settings
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "A5Settings";
			this.RightToLeft = RightToLeft.Yes;
			this.Size = new Size(900, 500);
			this.VisibleChanged += new EventHandler(this.A5Settings_VisibleChanged);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
