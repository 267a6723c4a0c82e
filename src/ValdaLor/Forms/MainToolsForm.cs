/*
 * Hosts a set of tool user controls in a right-to-left tab control with five pages for date,
 * number, number-to-letters, Shaba account and unit conversions. The constructor builds and places
 * every control through InitializeComponent, and the Load event later calls Init on four of them.
 */
namespace ValdaLor.Forms
{
    using System;
    using MdiTabStrip;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class MainToolsForm : Forms.LocalForm
    {
        private IContainer components;
        private TabControl tControl;
        /// <summary>
        /// A second ZamanTools instance, placed on the unit page beside unitTools and separate from
        /// zamanTools on the date page.
        /// </summary>
        private ToolsUC.ZamanTools zamanToolsExtra;
        private TabPage tabDate;
        private ToolsUC.ZamanTools zamanTools;
        private ToolsUC.DateTools dateTools;
        private TabPage tabNumber;
        private ToolsUC.NumberTools numberTools;
        private TabPage tabShaba;
        private ToolsUC.ShabaTools shabaTools;
        private ToolsUC.ShabaValidateTools shabaValidateTools;
        private TabPage tabLetters;
        private ToolsUC.ArabicTools arabicTools;
        private ToolsUC.LetterToNumberTools letterToNumberTools;
        private TabPage tabUnit;
        private ToolsUC.UnitTools unitTools;

        public MainToolsForm()
        {
            InitializeComponent();
        }

        private void MainToolsForm_Load(object sender, EventArgs e)
        {
            // Init runs on Load rather than in the constructor, once InitializeComponent has
            // created and placed every control.
            zamanToolsExtra.Init();
            dateTools.Init();
            shabaTools.Init();
            unitTools.Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainToolsForm));
            tControl = new TabControl();
            tabDate = new TabPage();
            dateTools = new ToolsUC.DateTools();
            zamanTools = new ToolsUC.ZamanTools();
            tabNumber = new TabPage();
            numberTools = new ToolsUC.NumberTools();
            tabLetters = new TabPage();
            letterToNumberTools = new ToolsUC.LetterToNumberTools();
            arabicTools = new ToolsUC.ArabicTools();
            tabShaba = new TabPage();
            shabaValidateTools = new ToolsUC.ShabaValidateTools();
            shabaTools = new ToolsUC.ShabaTools();
            tabUnit = new TabPage();
            zamanToolsExtra = new ToolsUC.ZamanTools();
            unitTools = new ToolsUC.UnitTools();
            tControl.SuspendLayout();
            tabDate.SuspendLayout();
            tabNumber.SuspendLayout();
            tabLetters.SuspendLayout();
            tabShaba.SuspendLayout();
            tabUnit.SuspendLayout();
            SuspendLayout();
            tControl.Controls.Add(tabDate);
            tControl.Controls.Add(tabNumber);
            tControl.Controls.Add(tabLetters);
            tControl.Controls.Add(tabShaba);
            tControl.Controls.Add(tabUnit);
            tControl.Dock = DockStyle.Fill;
            tControl.Location = new System.Drawing.Point(0, 0);
            tControl.Name = "tControl";
            tControl.RightToLeftLayout = true;
            tControl.SelectedIndex = 0;
            tControl.Size = new System.Drawing.Size(1042, 540);
            tControl.TabIndex = 0;
            tabDate.Controls.Add(dateTools);
            tabDate.Controls.Add(zamanTools);
            tabDate.Location = new System.Drawing.Point(4, 22);
            tabDate.Name = "tabZC";
            tabDate.Padding = new Padding(3);
            tabDate.Size = new System.Drawing.Size(1034, 514);
            tabDate.TabIndex = 1;
            tabDate.Text = "تبدیل تاریخ";
            tabDate.UseVisualStyleBackColor = true;
            dateTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            dateTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateTools.Location = new System.Drawing.Point(126, 6);
            dateTools.Name = "ztGM";
            dateTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dateTools.Size = new System.Drawing.Size(447, 210);
            dateTools.TabIndex = 1;
            zamanTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            zamanTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zamanTools.Location = new System.Drawing.Point(579, 6);
            zamanTools.Name = "ztGS";
            zamanTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            zamanTools.Size = new System.Drawing.Size(447, 210);
            zamanTools.TabIndex = 0;
            tabNumber.Controls.Add(numberTools);
            tabNumber.Location = new System.Drawing.Point(4, 22);
            tabNumber.Name = "tabNV";
            tabNumber.Padding = new Padding(3);
            tabNumber.Size = new System.Drawing.Size(1034, 514);
            tabNumber.TabIndex = 2;
            tabNumber.Text = "تبدیل عدد";
            tabNumber.UseVisualStyleBackColor = true;
            numberTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            numberTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numberTools.Location = new System.Drawing.Point(393, 3);
            numberTools.Name = "NtGN";
            numberTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            numberTools.Size = new System.Drawing.Size(633, 483);
            numberTools.TabIndex = 0;
            tabLetters.Controls.Add(letterToNumberTools);
            tabLetters.Controls.Add(arabicTools);
            tabLetters.Location = new System.Drawing.Point(4, 22);
            tabLetters.Name = "tabAN";
            tabLetters.Padding = new Padding(3);
            tabLetters.Size = new System.Drawing.Size(1034, 514);
            tabLetters.TabIndex = 4;
            tabLetters.Text = "ربط عدد به حروف";
            tabLetters.UseVisualStyleBackColor = true;
            letterToNumberTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            letterToNumberTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            letterToNumberTools.Location = new System.Drawing.Point(11, 11);
            letterToNumberTools.Name = "NtGE";
            letterToNumberTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            letterToNumberTools.Size = new System.Drawing.Size(378, 197);
            letterToNumberTools.TabIndex = 1;
            arabicTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            arabicTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            arabicTools.Location = new System.Drawing.Point(395, 5);
            arabicTools.Name = "NtGA";
            arabicTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            arabicTools.Size = new System.Drawing.Size(633, 246);
            arabicTools.TabIndex = 0;
            tabShaba.Controls.Add(shabaValidateTools);
            tabShaba.Controls.Add(shabaTools);
            tabShaba.Location = new System.Drawing.Point(4, 22);
            tabShaba.Name = "tabSH";
            tabShaba.Padding = new Padding(3);
            tabShaba.Size = new System.Drawing.Size(1034, 514);
            tabShaba.TabIndex = 3;
            tabShaba.Text = "کنترل شماره حساب شبا";
            tabShaba.UseVisualStyleBackColor = true;
            shabaValidateTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            shabaValidateTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            shabaValidateTools.Location = new System.Drawing.Point(259, 10);
            shabaValidateTools.Name = "NtGS";
            shabaValidateTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            shabaValidateTools.Size = new System.Drawing.Size(378, 197);
            shabaValidateTools.TabIndex = 1;
            shabaTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            shabaTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            shabaTools.Location = new System.Drawing.Point(647, 10);
            shabaTools.Name = "NtGA";
            shabaTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            shabaTools.Size = new System.Drawing.Size(374, 197);
            shabaTools.TabIndex = 0;
            tabUnit.Controls.Add(zamanToolsExtra);
            tabUnit.Controls.Add(unitTools);
            tabUnit.Location = new System.Drawing.Point(4, 22);
            tabUnit.Name = "tabT";
            tabUnit.Padding = new Padding(3);
            tabUnit.Size = new System.Drawing.Size(1034, 514);
            tabUnit.TabIndex = 5;
            tabUnit.Text = "تبدیل واحد";
            tabUnit.UseVisualStyleBackColor = true;
            zamanToolsExtra.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            zamanToolsExtra.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zamanToolsExtra.Location = new System.Drawing.Point(169, 6);
            zamanToolsExtra.Name = "RtGM";
            zamanToolsExtra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            zamanToolsExtra.Size = new System.Drawing.Size(447, 210);
            zamanToolsExtra.TabIndex = 0;
            unitTools.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            unitTools.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            unitTools.Location = new System.Drawing.Point(622, 7);
            unitTools.Name = "RtGA";
            unitTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            unitTools.Size = new System.Drawing.Size(400, 260);
            unitTools.TabIndex = 0;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1042, 540);
            Controls.Add(tControl);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "MainToolsForm";
            Text = "Contoso - Tools";
            Load += new System.EventHandler(MainToolsForm_Load);
            tControl.ResumeLayout(false);
            tabDate.ResumeLayout(false);
            tabNumber.ResumeLayout(false);
            tabLetters.ResumeLayout(false);
            tabShaba.ResumeLayout(false);
            tabUnit.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
