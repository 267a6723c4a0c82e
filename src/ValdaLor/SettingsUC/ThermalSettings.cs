/*
 * Lets the user choose five thermal-print fonts, one extra font, a logo size and a print width,
 * shows a print preview in an embedded browser, and saves the values to the database. After
 * construction, Init must be called with the parent form. Init takes the settings object from that
 * form, fills the buttons and boxes from '#'-separated font text, and hooks the two Leave
 * handlers. Each edit writes into that settings object and redraws the preview through the
 * parent's PrintMethod. Saving copies the thermal values into Utils.DisplayData, turns the fonts
 * into invariant-culture text and runs two non-query commands on an opened connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    public class ThermalSettings : UserControl
    {
        /// <summary>
        /// Settings object taken from the parent form in Init; edits go here until SaveButton_Click
        /// copies them into Utils.DisplayData.
        /// </summary>
        private DisplayInfo displayInfo;
        private MainSettingsForm parentForm;
        private IContainer components;
        private SplitContainer splitContainer;
        private GroupBox previewGroupBox;
        private WebBrowser previewBrowser;
        private GroupBox fontsGroupBox;
        private Label logoSizeUnitLabel;
        private Label widthUnitLabel;
        private Label widthLabel;
        private NumericTextBox widthTextBox;
        private Label logoSizeLabel;
        private Button font4Button;
        private Label font4Label;
        private Button font5Button;
        private Button font3Button;
        private Button font2Button;
        private Button font1Button;
        private Label font5Label;
        private Label font3Label;
        private Label font2Label;
        private Label font1Label;
        private NumericTextBox logoSizeTextBox;
        private FontDialog fontDialog;
        private Button saveButton;
        private GroupBox extraFontGroupBox;
        private Button extraFontButton;
        private Label extraFontLabel;

        public ThermalSettings()
        {
            InitializeComponent();
            // The extra-font group is hidden at design time and shown only for the Queue software
            // setting.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Queue)
            {
                extraFontGroupBox.Visible = true;
            }
        }

        public void Init(MainSettingsForm parent)
        {
            // Returns before any handler is hooked or any field is filled if the designer controls
            // were not created.
            if (logoSizeTextBox == null)
            {
                return;
            }
            parentForm = parent;
            displayInfo = parentForm.Info;
            logoSizeTextBox.Leave += LogoSizeTextBox_Leave;
            widthTextBox.Leave += WidthTextBox_Leave;

            char[] separator = { '#' };
            // FontText must split into at least 15 segments, because slots 10 to 14 are read here;
            // with fewer segments the indexing throws. ExtraFontText likewise needs at least 3
            // segments for slot 2.
            string[] fontTexts = displayInfo.FontText.Split(separator);
            font1Button.Text = fontTexts[10];
            font2Button.Text = fontTexts[11];
            font3Button.Text = fontTexts[12];
            font4Button.Text = fontTexts[13];
            font5Button.Text = fontTexts[14];
            widthTextBox.Text = displayInfo.FishWidth;
            logoSizeTextBox.Text = displayInfo.LogoSizeFish;

            string[] extraFontTexts = displayInfo.ExtraFontText.Split(separator);
            extraFontButton.Text = extraFontTexts[2];
        }

        public void PrintMethod()
        {
            // Does nothing before Init, since parentForm is still null; the returned text becomes
            // the browser's HTML.
            if (parentForm != null)
            {
                previewBrowser.DocumentText = parentForm.PrintMethod(2);
            }
        }

        private void LogoSizeTextBox_Leave(object sender, EventArgs e)
        {
            int logoSize = (int)logoSizeTextBox.GetValue();
            // Accepts 15 to 200 inclusive and stores the box text as typed; for example, 10 or 250
            // clears both the stored value and the box, while 120 is kept. Every branch refreshes
            // the preview.
            if (logoSize < 15)
            {
                displayInfo.LogoSizeFish = "";
                logoSizeTextBox.Text = "";
                PrintMethod();
                return;
            }
            if (logoSize > 200)
            {
                displayInfo.LogoSizeFish = "";
                logoSizeTextBox.Text = "";
                PrintMethod();
                return;
            }
            displayInfo.LogoSizeFish = logoSizeTextBox.Text;
            PrintMethod();
        }

        private void WidthTextBox_Leave(object sender, EventArgs e)
        {
            int width = (int)widthTextBox.GetValue();
            // Same pattern as the logo size but with a 50 to 100 inclusive range; 49 clears, 100
            // is kept.
            if (width < 50)
            {
                displayInfo.FishWidth = "";
                widthTextBox.Text = "";
                PrintMethod();
                return;
            }
            if (width > 100)
            {
                displayInfo.FishWidth = "";
                widthTextBox.Text = "";
                PrintMethod();
                return;
            }
            displayInfo.FishWidth = widthTextBox.Text;
            PrintMethod();
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
            Control button = (Control)sender;
            // The button's Tag is parsed as the index into displayInfo.Fonts that this button
            // edits, so one handler serves all five font buttons.
            int index = int.Parse(button.Tag.ToString());
            fontDialog.Font = displayInfo.Fonts[index];
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                string fontText = new FontConverter().ConvertToString(fontDialog.Font);
                button.Text = fontText;
                displayInfo.Fonts[index] = fontDialog.Font;
                PrintMethod();
            }
        }

        private void ExtraFontButton_Click(object sender, EventArgs e)
        {
            // Edits only extra-font slot 2, the same slot Init shows, and unlike the main fonts
            // does not refresh the preview.
            fontDialog.Font = displayInfo.ExtraFonts[2];
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                string fontText = new FontConverter().ConvertToString(fontDialog.Font);
                ((Control)sender).Text = fontText;
                displayInfo.ExtraFonts[2] = fontDialog.Font;
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            FontConverter converter = new FontConverter();

            // Fonts 0 to 9 are re-serialized unchanged from Utils.DisplayData, so the saved text
            // keeps all fifteen slots in order while only 10 to 14 come from this screen.
            string firstFonts = "";
            for (int i = 0; i < 5; i++)
            {
                // The invariant culture keeps number formats such as the font size independent of
                // the machine's regional settings.
                firstFonts += converter.ConvertToString(null, CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + "";
            }

            string secondFonts = "";
            for (int i = 5; i < 10; i++)
            {
                secondFonts += converter.ConvertToString(null, CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + "";
            }

            string thermalFonts = "";
            for (int i = 10; i < 15; i++)
            {
                Utils.DisplayData.Fonts[i] = displayInfo.Fonts[i];
                thermalFonts += converter.ConvertToString(null, CultureInfo.InvariantCulture, displayInfo.Fonts[i]) + "";
            }

            Utils.DisplayData.LogoSizeFish = displayInfo.LogoSizeFish;
            Utils.DisplayData.FishWidth = displayInfo.FishWidth;

            // A4 and A5 logo sizes come from the shared data untouched; only the thermal logo size
            // and width come from this screen.
            string fontText = firstFonts + secondFonts + thermalFonts
                + Utils.DisplayData.LogoSizeA4 + ""
                + Utils.DisplayData.LogoSizeA5 + ""
                + displayInfo.LogoSizeFish + ""
                + displayInfo.FishWidth;
            TalveBex.Common.SqlHelper.ExecuteNonQuery("" + fontText + "");

            string extraFontText = "";
            // All three extra fonts are copied and saved, not only slot 2.
            for (int i = 0; i < 3; i++)
            {
                Utils.DisplayData.ExtraFonts[i] = displayInfo.ExtraFonts[i];
                extraFontText += converter.ConvertToString(null, CultureInfo.InvariantCulture, displayInfo.ExtraFonts[i]) + "";
            }
            TalveBex.Common.SqlHelper.ExecuteNonQuery("" + extraFontText + "");

            TalveBex.Common.SqlHelper.Connection.Close();
            MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void ThermalSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Redraws the preview whenever the control becomes visible; any exception is swallowed
            // so that showing the page still succeeds.
            if (!Disposing && Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch
                {
                }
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
        /// Layout is suspended while the right-to-left tree is built and resumed at the end. The
        /// extra-font group starts hidden, and VisibleChanged is wired to the preview refresh.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer = new SplitContainer();
            fontsGroupBox = new GroupBox();
            logoSizeUnitLabel = new Label();
            widthUnitLabel = new Label();
            widthLabel = new Label();
            widthTextBox = new NumericTextBox();
            logoSizeLabel = new Label();
            font4Button = new Button();
            font4Label = new Label();
            font5Button = new Button();
            font3Button = new Button();
            font2Button = new Button();
            font1Button = new Button();
            font5Label = new Label();
            font3Label = new Label();
            font2Label = new Label();
            font1Label = new Label();
            logoSizeTextBox = new NumericTextBox();
            saveButton = new Button();
            previewGroupBox = new GroupBox();
            previewBrowser = new WebBrowser();
            fontDialog = new FontDialog();
            extraFontGroupBox = new GroupBox();
            extraFontButton = new Button();
            extraFontLabel = new Label();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            fontsGroupBox.SuspendLayout();
            previewGroupBox.SuspendLayout();
            extraFontGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.IsSplitterFixed = true;
            splitContainer.Location = new Point(0, 0);
            splitContainer.Name = "";
            splitContainer.Panel1.AutoScroll = true;
            splitContainer.Panel1.BackColor = Color.White;
            splitContainer.Panel1.Controls.Add(extraFontGroupBox);
            splitContainer.Panel1.Controls.Add(fontsGroupBox);
            splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer.Panel2.BackColor = Color.White;
            splitContainer.Panel2.Controls.Add(saveButton);
            splitContainer.Panel2.Controls.Add(previewGroupBox);
            splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer.Size = new Size(900, 500);
            splitContainer.SplitterDistance = 400;
            splitContainer.TabIndex = 3;
            // 
            // fontsGroupBox
            // 
            fontsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fontsGroupBox.Controls.Add(logoSizeUnitLabel);
            fontsGroupBox.Controls.Add(widthUnitLabel);
            fontsGroupBox.Controls.Add(widthLabel);
            fontsGroupBox.Controls.Add(widthTextBox);
            fontsGroupBox.Controls.Add(logoSizeLabel);
            fontsGroupBox.Controls.Add(font4Button);
            fontsGroupBox.Controls.Add(font4Label);
            fontsGroupBox.Controls.Add(font5Button);
            fontsGroupBox.Controls.Add(font3Button);
            fontsGroupBox.Controls.Add(font2Button);
            fontsGroupBox.Controls.Add(font1Button);
            fontsGroupBox.Controls.Add(font5Label);
            fontsGroupBox.Controls.Add(font3Label);
            fontsGroupBox.Controls.Add(font2Label);
            fontsGroupBox.Controls.Add(font1Label);
            fontsGroupBox.Controls.Add(logoSizeTextBox);
            fontsGroupBox.Location = new Point(29, 9);
            fontsGroupBox.Name = "";
            fontsGroupBox.Size = new Size(360, 235);
            fontsGroupBox.TabIndex = 8;
            fontsGroupBox.TabStop = false;
            fontsGroupBox.Text = "";
            // 
            // logoSizeUnitLabel
            // 
            logoSizeUnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoSizeUnitLabel.AutoSize = true;
            logoSizeUnitLabel.Location = new Point(24, 57);
            logoSizeUnitLabel.Name = "";
            logoSizeUnitLabel.Size = new Size(40, 13);
            logoSizeUnitLabel.TabIndex = 25;
            logoSizeUnitLabel.Text = "";
            // 
            // widthUnitLabel
            // 
            widthUnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            widthUnitLabel.AutoSize = true;
            widthUnitLabel.Location = new Point(14, 30);
            widthUnitLabel.Name = "";
            widthUnitLabel.Size = new Size(50, 13);
            widthUnitLabel.TabIndex = 24;
            widthUnitLabel.Text = "";
            // 
            // widthLabel
            // 
            widthLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            widthLabel.AutoSize = true;
            widthLabel.Location = new Point(236, 30);
            widthLabel.Name = "";
            widthLabel.Size = new Size(105, 13);
            widthLabel.TabIndex = 23;
            widthLabel.Text = "";
            // 
            // widthTextBox
            // 
            widthTextBox.AcceptNegative = false;
            widthTextBox.AccessibleName = "";
            widthTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            widthTextBox.Format = "";
            widthTextBox.HasDecimal = false;
            widthTextBox.Location = new Point(70, 27);
            widthTextBox.MaxLength = 17;
            widthTextBox.Name = "";
            widthTextBox.RightToLeft = RightToLeft.No;
            widthTextBox.Size = new Size(160, 21);
            widthTextBox.TabIndex = 1;
            // 
            // logoSizeLabel
            // 
            logoSizeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoSizeLabel.AutoSize = true;
            logoSizeLabel.Location = new Point(236, 57);
            logoSizeLabel.Name = "";
            logoSizeLabel.Size = new Size(98, 13);
            logoSizeLabel.TabIndex = 21;
            logoSizeLabel.Text = "";
            // 
            // font4Button
            // 
            font4Button.AccessibleName = "";
            font4Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font4Button.BackColor = SystemColors.Info;
            font4Button.Cursor = Cursors.Hand;
            font4Button.FlatAppearance.BorderColor = Color.Black;
            font4Button.FlatStyle = FlatStyle.Flat;
            font4Button.Location = new Point(70, 168);
            font4Button.Name = "";
            font4Button.Size = new Size(160, 23);
            font4Button.TabIndex = 9;
            font4Button.Tag = "";
            font4Button.TextAlign = ContentAlignment.MiddleLeft;
            font4Button.UseVisualStyleBackColor = false;
            font4Button.Click += FontButton_Click;
            // 
            // font4Label
            // 
            font4Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font4Label.AutoSize = true;
            font4Label.Location = new Point(236, 173);
            font4Label.Name = "";
            font4Label.Size = new Size(70, 13);
            font4Label.TabIndex = 19;
            font4Label.Text = "";
            // 
            // font5Button
            // 
            font5Button.AccessibleName = "";
            font5Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font5Button.BackColor = SystemColors.Info;
            font5Button.Cursor = Cursors.Hand;
            font5Button.FlatAppearance.BorderColor = Color.Black;
            font5Button.FlatStyle = FlatStyle.Flat;
            font5Button.Location = new Point(70, 197);
            font5Button.Name = "";
            font5Button.Size = new Size(160, 23);
            font5Button.TabIndex = 11;
            font5Button.Tag = "";
            font5Button.TextAlign = ContentAlignment.MiddleLeft;
            font5Button.UseVisualStyleBackColor = false;
            font5Button.Click += FontButton_Click;
            // 
            // font3Button
            // 
            font3Button.AccessibleName = "";
            font3Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font3Button.BackColor = SystemColors.Info;
            font3Button.Cursor = Cursors.Hand;
            font3Button.FlatAppearance.BorderColor = Color.Black;
            font3Button.FlatStyle = FlatStyle.Flat;
            font3Button.Location = new Point(70, 139);
            font3Button.Name = "";
            font3Button.Size = new Size(160, 23);
            font3Button.TabIndex = 7;
            font3Button.Tag = "";
            font3Button.TextAlign = ContentAlignment.MiddleLeft;
            font3Button.UseVisualStyleBackColor = false;
            font3Button.Click += FontButton_Click;
            // 
            // font2Button
            // 
            font2Button.AccessibleName = "";
            font2Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font2Button.BackColor = SystemColors.Info;
            font2Button.Cursor = Cursors.Hand;
            font2Button.FlatAppearance.BorderColor = Color.Black;
            font2Button.FlatStyle = FlatStyle.Flat;
            font2Button.Location = new Point(70, 110);
            font2Button.Name = "";
            font2Button.Size = new Size(160, 23);
            font2Button.TabIndex = 5;
            font2Button.Tag = "";
            font2Button.TextAlign = ContentAlignment.MiddleLeft;
            font2Button.UseVisualStyleBackColor = false;
            font2Button.Click += FontButton_Click;
            // 
            // font1Button
            // 
            font1Button.AccessibleName = "";
            font1Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font1Button.BackColor = SystemColors.Info;
            font1Button.Cursor = Cursors.Hand;
            font1Button.FlatAppearance.BorderColor = Color.Black;
            font1Button.FlatStyle = FlatStyle.Flat;
            font1Button.Location = new Point(70, 81);
            font1Button.Name = "";
            font1Button.Size = new Size(160, 23);
            font1Button.TabIndex = 3;
            font1Button.Tag = "";
            font1Button.TextAlign = ContentAlignment.MiddleLeft;
            font1Button.UseVisualStyleBackColor = false;
            font1Button.Click += FontButton_Click;
            // 
            // font5Label
            // 
            font5Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font5Label.AutoSize = true;
            font5Label.Location = new Point(236, 202);
            font5Label.Name = "";
            font5Label.Size = new Size(83, 13);
            font5Label.TabIndex = 14;
            font5Label.Text = "";
            // 
            // font3Label
            // 
            font3Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font3Label.AutoSize = true;
            font3Label.Location = new Point(236, 144);
            font3Label.Name = "";
            font3Label.Size = new Size(65, 13);
            font3Label.TabIndex = 13;
            font3Label.Text = "";
            // 
            // font2Label
            // 
            font2Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font2Label.AutoSize = true;
            font2Label.Location = new Point(236, 115);
            font2Label.Name = "";
            font2Label.Size = new Size(61, 13);
            font2Label.TabIndex = 12;
            font2Label.Text = "";
            // 
            // font1Label
            // 
            font1Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            font1Label.AutoSize = true;
            font1Label.Location = new Point(236, 86);
            font1Label.Name = "";
            font1Label.Size = new Size(53, 13);
            font1Label.TabIndex = 11;
            font1Label.Text = "";
            // 
            // logoSizeTextBox
            // 
            logoSizeTextBox.AcceptNegative = false;
            logoSizeTextBox.AccessibleName = "";
            logoSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoSizeTextBox.Format = "";
            logoSizeTextBox.HasDecimal = false;
            logoSizeTextBox.Location = new Point(70, 54);
            logoSizeTextBox.MaxLength = 17;
            logoSizeTextBox.Name = "";
            logoSizeTextBox.RightToLeft = RightToLeft.No;
            logoSizeTextBox.Size = new Size(160, 21);
            logoSizeTextBox.TabIndex = 2;
            // 
            // saveButton
            // 
            saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            saveButton.Location = new Point(3, 460);
            saveButton.Name = "";
            saveButton.Size = new Size(120, 37);
            saveButton.TabIndex = 4;
            saveButton.Text = "";
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += SaveButton_Click;
            // 
            // previewGroupBox
            // 
            previewGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            previewGroupBox.Controls.Add(previewBrowser);
            previewGroupBox.Location = new Point(3, 9);
            previewGroupBox.Margin = new Padding(3, 10, 3, 3);
            previewGroupBox.Name = "";
            previewGroupBox.Size = new Size(490, 445);
            previewGroupBox.TabIndex = 1;
            previewGroupBox.TabStop = false;
            previewGroupBox.Text = "";
            // 
            // previewBrowser
            // 
            previewBrowser.Dock = DockStyle.Fill;
            previewBrowser.Location = new Point(3, 17);
            previewBrowser.MinimumSize = new Size(20, 20);
            previewBrowser.Name = "";
            previewBrowser.Size = new Size(484, 425);
            previewBrowser.TabIndex = 3;
            // 
            // fontDialog
            // 
            fontDialog.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            fontDialog.ShowEffects = false;
            // 
            // extraFontGroupBox
            // 
            extraFontGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            extraFontGroupBox.Controls.Add(extraFontButton);
            extraFontGroupBox.Controls.Add(extraFontLabel);
            extraFontGroupBox.Location = new Point(29, 250);
            extraFontGroupBox.Name = "";
            extraFontGroupBox.Size = new Size(360, 68);
            extraFontGroupBox.TabIndex = 9;
            extraFontGroupBox.TabStop = false;
            extraFontGroupBox.Text = "";
            extraFontGroupBox.Visible = false;
            // 
            // extraFontButton
            // 
            extraFontButton.AccessibleName = "";
            extraFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            extraFontButton.BackColor = SystemColors.Info;
            extraFontButton.Cursor = Cursors.Hand;
            extraFontButton.FlatAppearance.BorderColor = Color.Black;
            extraFontButton.FlatStyle = FlatStyle.Flat;
            extraFontButton.Location = new Point(70, 25);
            extraFontButton.Name = "";
            extraFontButton.Size = new Size(160, 23);
            extraFontButton.TabIndex = 1;
            extraFontButton.Tag = "";
            extraFontButton.TextAlign = ContentAlignment.MiddleLeft;
            extraFontButton.UseVisualStyleBackColor = false;
            extraFontButton.Click += ExtraFontButton_Click;
            // 
            // extraFontLabel
            // 
            extraFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            extraFontLabel.AutoSize = true;
            extraFontLabel.Location = new Point(236, 30);
            extraFontLabel.Name = "";
            extraFontLabel.Size = new Size(70, 13);
            extraFontLabel.TabIndex = 0;
            extraFontLabel.Text = "";
            // 
            // ThermalSettings
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer);
            Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(900, 500);
            VisibleChanged += ThermalSettings_VisibleChanged;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            fontsGroupBox.ResumeLayout(false);
            fontsGroupBox.PerformLayout();
            previewGroupBox.ResumeLayout(false);
            extraFontGroupBox.ResumeLayout(false);
            extraFontGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
