/*
 * A user control that edits the A4 print fonts and logo size, shows a live HTML preview, and saves
 * the values to the Settings table. Init must run first: it takes the parent form's DisplayInfo
 * and fills the buttons from the '#'-separated FontText and ExtraFontText. Each edit changes Info
 * and then redraws the preview through the parent's PrintMethod(0). SaveFonts copies Info's values
 * into Utils.DisplayData and writes two settings strings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System.Drawing.Printing;

namespace ValdaLor.SettingsUC
{
    public class A4Settings : UserControl
    {
        /// <summary>
        /// Set by Init from the parent. All edits collect here until SaveFonts copies them into
        /// Utils.DisplayData.
        /// </summary>
        private DisplayInfo Info;
        private MainSettingsForm Par;

        private IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox grpPreview;
        private WebBrowser webBKhatT;
        private GroupBox grpFonts;
        private Label lblPixel;
        private Label lblLogoSize;
        private Button DIFont;
        private Label lblDIFont;
        private Button SFont;
        private Button DFont;
        private Button FFont;
        private Button BFont;
        private Label lblSFont;
        private Label lblDFont;
        private Label lblFFont;
        private Label lblBFont;
        private NumericTextBox LogoSize;
        private FontDialog fontDialog1;
        private Button SaveFonts;
        private GroupBox grpExtraFonts;
        private Button DSFont;
        private Label lblDSFont;

        public A4Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FontText must split into at least five parts and ExtraFontText into at least one, or the
        /// indexing below throws.
        /// </summary>
        public void Init(MainSettingsForm parent)
        {
            Par = parent;
            Info = Par.Info;

            LogoSize.Leave += LogoSize_Leave;
            string[] s = Info.FontText.Split(new char[] { '#' });
            
            LogoSize.Text = Info.LogoSizeA4;
            BFont.Text = s[0];
            FFont.Text = s[1];
            DFont.Text = s[2];
            DIFont.Text = s[3];
            SFont.Text = s[4];
            string[] es = Info.ExtraFontText.Split(new char[] { '#' });
            DSFont.Text = es[0];
        }

        /// <summary>
        /// Does nothing until Init has set Par, so an early VisibleChanged leaves the preview
        /// empty.
        /// </summary>
        public void PrintMethod()
        {
            if (Par != null)
                webBKhatT.DocumentText = Par.PrintMethod(0);
        }

        /// <summary>
        /// Clamps the logo size to 30..500. For example, 12 becomes "30" and 800 becomes "500" in
        /// both Info and the box. An in-range value is stored as the typed text.
        /// </summary>
        private void LogoSize_Leave(object sender, EventArgs e)
        {
            int sw = (int)LogoSize.GetValue();
            if (sw < 30)
            {
                Info.LogoSizeA4 = "30";
                LogoSize.Text = "30";
                PrintMethod();
                return;
            }
            if (sw > 500)
            {
                Info.LogoSizeA4 = "500";
                LogoSize.Text = "500";
                PrintMethod();
                return;
            }
            
            Info.LogoSizeA4 = LogoSize.Text;
            PrintMethod();
        }

        private void Font_Click(object sender, EventArgs e)
        {
            // The button's Tag selects the Info.Fonts slot: BFont 0, FFont 1, DFont 2, DIFont 3,
            // SFont 4.
            int i = int.Parse(((Button)sender).Tag.ToString());
            fontDialog1.Font = Info.Fonts[i];
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                FontConverter fc = new FontConverter();
                // The button shows the current-culture string, but SaveFonts stores the
                // invariant-culture form.
                string t = fc.ConvertToString(fontDialog1.Font);
                ((Button)sender).Text = t;
                Info.Fonts[i] = fontDialog1.Font;
                PrintMethod();
            }
        }

        /// <summary>
        /// Always edits ExtraFonts slot 0 and does not refresh the preview.
        /// </summary>
        private void ExtraFont_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = Info.ExtraFonts[0];
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                FontConverter fc = new FontConverter();
                string t = fc.ConvertToString(fontDialog1.Font);
                ((Button)sender).Text = t;
                Info.ExtraFonts[0] = fontDialog1.Font;
            }
        }

        /// <summary>
        /// The A4Settings string holds fifteen fonts, each followed by '#': slots 0-4 come from
        /// Info and 5-14 from Utils.DisplayData unchanged. After them come the A4, A5 and Fish logo
        /// sizes and FishWidth, joined by ';'.
        /// </summary>
        private void SaveFonts_Click(object sender, EventArgs e)
        {
            Utils.OpenConnection();

            FontConverter converter = new FontConverter();
            string text = "";
            for (int i = 0; i < 5; i++)
            {
                ValdaLor.Code.Utils.DisplayData.Fonts[i] = Info.Fonts[i];
                text += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Info.Fonts[i]) + "#";
            }

            string text1 = "";
            for (int i = 5; i < 10; i++)
            {
                text1 += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + "#";
            }
            string text2 = "";
            for (int i = 10; i < 15; i++)
            {
                text2 += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + "#";
            }

            Utils.DisplayData.LogoSizeA4 = Info.LogoSizeA4;

            // Example tail: with LogoSizeA4 "120", LogoSizeA5 "80", LogoSizeFish "60" and
            // FishWidth 300, the string ends "#120;80;60;300".
            string t = text + text1 + text2 + Info.LogoSizeA4 + ";" + Utils.DisplayData.LogoSizeA5 + ";" + Utils.DisplayData.LogoSizeFish + ";" + Utils.DisplayData.FishWidth;

            // Single quotes are doubled so the value stays one SQL string literal. With no WHERE
            // clause, every Settings row is updated.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("Update Settings set A4Settings='" + t.Replace("'", "''") + "'");

            string text3 = "";
            // Copies all three extra fonts, even though this control edits only slot 0.
            for (int i = 0; i < 3; i++)
            {
                Utils.DisplayData.ExtraFonts[i] = Info.ExtraFonts[i];
                text3 += converter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Info.ExtraFonts[i]) + "#";
            }

            TalveBex.Common.SqlHelper.ExecuteNonQuery("Update Settings set ExtraA4Settings='" + text3.Replace("'", "''") + "'");
            TalveBex.Common.SqlHelper.Connection.Close();

            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره شد", "عملیات موفق", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Refreshes the preview whenever the control becomes visible. Exceptions are swallowed so
        /// that showing the control does not fail.
        /// </summary>
        private void EasyA4Settings_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Disposing && this.Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch {}
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons' Tag values are the font indexes that Font_Click reads. The extra-fonts
        /// group starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.grpExtraFonts = new GroupBox();
            this.DSFont = new Button();
            this.lblDSFont = new Label();
            this.grpFonts = new GroupBox();
            this.lblPixel = new Label();
            this.lblLogoSize = new Label();
            this.DIFont = new Button();
            this.lblDIFont = new Label();
            this.SFont = new Button();
            this.DFont = new Button();
            this.FFont = new Button();
            this.BFont = new Button();
            this.lblSFont = new Label();
            this.lblDFont = new Label();
            this.lblFFont = new Label();
            this.lblBFont = new Label();
            this.LogoSize = new NumericTextBox();
            this.SaveFonts = new Button();
            this.grpPreview = new GroupBox();
            this.webBKhatT = new WebBrowser();
            this.fontDialog1 = new FontDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpExtraFonts.SuspendLayout();
            this.grpFonts.SuspendLayout();
            this.grpPreview.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.grpExtraFonts);
            this.splitContainer1.Panel1.Controls.Add(this.grpFonts);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.BackColor = Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.SaveFonts);
            this.splitContainer1.Panel2.Controls.Add(this.grpPreview);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(900, 500);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 3;
            // 
            // grpExtraFonts
            // 
            this.grpExtraFonts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpExtraFonts.Controls.Add(this.DSFont);
            this.grpExtraFonts.Controls.Add(this.lblDSFont);
            this.grpExtraFonts.Location = new Point(29, 225);
            this.grpExtraFonts.Name = "grpExtraFonts";
            this.grpExtraFonts.Size = new Size(360, 68);
            this.grpExtraFonts.TabIndex = 8;
            this.grpExtraFonts.TabStop = false;
            this.grpExtraFonts.Text = "Extra fonts";
            this.grpExtraFonts.Visible = false;
            // 
            // DSFont
            // 
            this.DSFont.AccessibleName = "DSFont";
            this.DSFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DSFont.BackColor = SystemColors.Info;
            this.DSFont.Cursor = Cursors.Hand;
            this.DSFont.FlatAppearance.BorderColor = Color.Black;
            this.DSFont.FlatStyle = FlatStyle.Flat;
            this.DSFont.Location = new Point(70, 25);
            this.DSFont.Name = "DSFont";
            this.DSFont.Size = new Size(160, 23);
            this.DSFont.TabIndex = 1;
            this.DSFont.Tag = "0";
            this.DSFont.TextAlign = ContentAlignment.MiddleLeft;
            this.DSFont.UseVisualStyleBackColor = false;
            this.DSFont.Click += new EventHandler(this.ExtraFont_Click);
            // 
            // lblDSFont
            // 
            this.lblDSFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDSFont.AutoSize = true;
            this.lblDSFont.Location = new Point(236, 30);
            this.lblDSFont.Name = "lblDSFont";
            this.lblDSFont.Size = new Size(70, 13);
            this.lblDSFont.TabIndex = 0;
            this.lblDSFont.Text = "Extra font:";
            // 
            // grpFonts
            // 
            this.grpFonts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpFonts.Controls.Add(this.lblPixel);
            this.grpFonts.Controls.Add(this.lblLogoSize);
            this.grpFonts.Controls.Add(this.DIFont);
            this.grpFonts.Controls.Add(this.lblDIFont);
            this.grpFonts.Controls.Add(this.SFont);
            this.grpFonts.Controls.Add(this.DFont);
            this.grpFonts.Controls.Add(this.FFont);
            this.grpFonts.Controls.Add(this.BFont);
            this.grpFonts.Controls.Add(this.lblSFont);
            this.grpFonts.Controls.Add(this.lblDFont);
            this.grpFonts.Controls.Add(this.lblFFont);
            this.grpFonts.Controls.Add(this.lblBFont);
            this.grpFonts.Controls.Add(this.LogoSize);
            this.grpFonts.Location = new Point(29, 9);
            this.grpFonts.Name = "grpFonts";
            this.grpFonts.Size = new Size(360, 210);
            this.grpFonts.TabIndex = 7;
            this.grpFonts.TabStop = false;
            this.grpFonts.Text = "Fonts";
            // 
            // lblPixel
            // 
            this.lblPixel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblPixel.AutoSize = true;
            this.lblPixel.Location = new Point(24, 30);
            this.lblPixel.Name = "lblPixel";
            this.lblPixel.Size = new Size(40, 13);
            this.lblPixel.TabIndex = 26;
            this.lblPixel.Text = "pixel";
            // 
            // lblLogoSize
            // 
            this.lblLogoSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLogoSize.AutoSize = true;
            this.lblLogoSize.Location = new Point(236, 30);
            this.lblLogoSize.Name = "lblLogoSize";
            this.lblLogoSize.Size = new Size(98, 13);
            this.lblLogoSize.TabIndex = 21;
            this.lblLogoSize.Text = "Logo size:";
            // 
            // DIFont
            // 
            this.DIFont.AccessibleName = "DIFont";
            this.DIFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DIFont.BackColor = SystemColors.Info;
            this.DIFont.Cursor = Cursors.Hand;
            this.DIFont.FlatAppearance.BorderColor = Color.Black;
            this.DIFont.FlatStyle = FlatStyle.Flat;
            this.DIFont.Location = new Point(70, 141);
            this.DIFont.Name = "DIFont";
            this.DIFont.Size = new Size(160, 23);
            this.DIFont.TabIndex = 9;
            this.DIFont.Tag = "3";
            this.DIFont.TextAlign = ContentAlignment.MiddleLeft;
            this.DIFont.UseVisualStyleBackColor = false;
            this.DIFont.Click += new EventHandler(this.Font_Click);
            // 
            // lblDIFont
            // 
            this.lblDIFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDIFont.AutoSize = true;
            this.lblDIFont.Location = new Point(236, 146);
            this.lblDIFont.Name = "lblDIFont";
            this.lblDIFont.Size = new Size(70, 13);
            this.lblDIFont.TabIndex = 19;
            this.lblDIFont.Text = "Detail item font:";
            // 
            // SFont
            // 
            this.SFont.AccessibleName = "SFont";
            this.SFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SFont.BackColor = SystemColors.Info;
            this.SFont.Cursor = Cursors.Hand;
            this.SFont.FlatAppearance.BorderColor = Color.Black;
            this.SFont.FlatStyle = FlatStyle.Flat;
            this.SFont.Location = new Point(70, 170);
            this.SFont.Name = "SFont";
            this.SFont.Size = new Size(160, 23);
            this.SFont.TabIndex = 11;
            this.SFont.Tag = "4";
            this.SFont.TextAlign = ContentAlignment.MiddleLeft;
            this.SFont.UseVisualStyleBackColor = false;
            this.SFont.Click += new EventHandler(this.Font_Click);
            // 
            // DFont
            // 
            this.DFont.AccessibleName = "DFont";
            this.DFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DFont.BackColor = SystemColors.Info;
            this.DFont.Cursor = Cursors.Hand;
            this.DFont.FlatAppearance.BorderColor = Color.Black;
            this.DFont.FlatStyle = FlatStyle.Flat;
            this.DFont.Location = new Point(70, 112);
            this.DFont.Name = "DFont";
            this.DFont.Size = new Size(160, 23);
            this.DFont.TabIndex = 7;
            this.DFont.Tag = "2";
            this.DFont.TextAlign = ContentAlignment.MiddleLeft;
            this.DFont.UseVisualStyleBackColor = false;
            this.DFont.Click += new EventHandler(this.Font_Click);
            // 
            // FFont
            // 
            this.FFont.AccessibleName = "FFont";
            this.FFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.FFont.BackColor = SystemColors.Info;
            this.FFont.Cursor = Cursors.Hand;
            this.FFont.FlatAppearance.BorderColor = Color.Black;
            this.FFont.FlatStyle = FlatStyle.Flat;
            this.FFont.Location = new Point(70, 83);
            this.FFont.Name = "FFont";
            this.FFont.Size = new Size(160, 23);
            this.FFont.TabIndex = 5;
            this.FFont.Tag = "1";
            this.FFont.TextAlign = ContentAlignment.MiddleLeft;
            this.FFont.UseVisualStyleBackColor = false;
            this.FFont.Click += new EventHandler(this.Font_Click);
            // 
            // BFont
            // 
            this.BFont.AccessibleName = "BFont";
            this.BFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BFont.BackColor = SystemColors.Info;
            this.BFont.Cursor = Cursors.Hand;
            this.BFont.FlatAppearance.BorderColor = Color.Black;
            this.BFont.FlatStyle = FlatStyle.Flat;
            this.BFont.Location = new Point(70, 54);
            this.BFont.Name = "BFont";
            this.BFont.Size = new Size(160, 23);
            this.BFont.TabIndex = 3;
            this.BFont.Tag = "0";
            this.BFont.TextAlign = ContentAlignment.MiddleLeft;
            this.BFont.UseVisualStyleBackColor = false;
            this.BFont.Click += new EventHandler(this.Font_Click);
            // 
            // lblSFont
            // 
            this.lblSFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSFont.AutoSize = true;
            this.lblSFont.Location = new Point(236, 175);
            this.lblSFont.Name = "lblSFont";
            this.lblSFont.Size = new Size(83, 13);
            this.lblSFont.TabIndex = 14;
            this.lblSFont.Text = "Summary font:";
            // 
            // lblDFont
            // 
            this.lblDFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDFont.AutoSize = true;
            this.lblDFont.Location = new Point(236, 117);
            this.lblDFont.Name = "lblDFont";
            this.lblDFont.Size = new Size(65, 13);
            this.lblDFont.TabIndex = 13;
            this.lblDFont.Text = "Detail font:";
            // 
            // lblFFont
            // 
            this.lblFFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblFFont.AutoSize = true;
            this.lblFFont.Location = new Point(236, 88);
            this.lblFFont.Name = "lblFFont";
            this.lblFFont.Size = new Size(61, 13);
            this.lblFFont.TabIndex = 12;
            this.lblFFont.Text = "Footer font:";
            // 
            // lblBFont
            // 
            this.lblBFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBFont.AutoSize = true;
            this.lblBFont.Location = new Point(236, 59);
            this.lblBFont.Name = "lblBFont";
            this.lblBFont.Size = new Size(53, 13);
            this.lblBFont.TabIndex = 11;
            this.lblBFont.Text = "Base font:";
            // 
            // LogoSize
            // 
            this.LogoSize.AcceptNegative = false;
            this.LogoSize.AccessibleName = "LogoSize";
            this.LogoSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LogoSize.Format = "0";
            this.LogoSize.HasDecimal = false;
            this.LogoSize.Location = new Point(70, 27);
            this.LogoSize.MaxLength = 17;
            this.LogoSize.Name = "LogoSize";
            this.LogoSize.RightToLeft = RightToLeft.No;
            this.LogoSize.Size = new Size(160, 21);
            this.LogoSize.TabIndex = 1;
            // 
            // SaveFonts
            // 
            this.SaveFonts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SaveFonts.Location = new Point(3, 460);
            this.SaveFonts.Name = "SaveFonts";
            this.SaveFonts.Size = new Size(120, 37);
            this.SaveFonts.TabIndex = 3;
            this.SaveFonts.Text = "Save";
            this.SaveFonts.UseVisualStyleBackColor = true;
            this.SaveFonts.Click += new EventHandler(this.SaveFonts_Click);
            // 
            // grpPreview
            // 
            this.grpPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpPreview.Controls.Add(this.webBKhatT);
            this.grpPreview.Location = new Point(3, 9);
            this.grpPreview.Margin = new Padding(3, 10, 3, 3);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new Size(490, 445);
            this.grpPreview.TabIndex = 1;
            this.grpPreview.TabStop = false;
            this.grpPreview.Text = "Preview";
            // 
            // webBKhatT
            // 
            this.webBKhatT.Dock = DockStyle.Fill;
            this.webBKhatT.Location = new Point(3, 17);
            this.webBKhatT.MinimumSize = new Size(20, 20);
            this.webBKhatT.Name = "webBKhatT";
            this.webBKhatT.Size = new Size(484, 425);
            this.webBKhatT.TabIndex = 3;
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.fontDialog1.ShowEffects = false;
            // 
            // A4Settings
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "A4Settings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.VisibleChanged += new EventHandler(this.EasyA4Settings_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpExtraFonts.ResumeLayout(false);
            this.grpExtraFonts.PerformLayout();
            this.grpFonts.ResumeLayout(false);
            this.grpFonts.PerformLayout();
            this.grpPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
