/*
 * Shows a fixed help dialog of six labels about banks and card readers, then on load tailors it to
 * the running product edition read from AppConstants.Software. Each edition branch hides the
 * labels that do not apply, and two branches also move a remaining label up into the freed row;
 * editions that match no branch see every label. The close button and the Escape key both end the
 * dialog with Cancel.
 */
using ValdaLor.Classes;
using ValdaLor.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Help
{
    public class BankHelpForm : LocalSoftForm
    {
        private IContainer components;
        private Button btnClose;
        private GroupBox gbMonthlyCalendar;
        private Label lblTemp1;
        private Label lblTemp2;
        private Label lblTemp3;
        private Label lblTemp4;
        private Label lblTemp5;
        private Label lblTemp6;

        public BankHelpForm()
        {
            InitializeComponent();
        }

        #region Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BankHelpForm_Load(object sender, EventArgs e)
        {
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance)
            {
                lblTemp4.Visible = lblTemp1.Visible = false;
            }
            else if (TalveBex.AppConstants.Software == Constants.Softwares.Check)
            {
                // For the Check edition the top row's text is replaced, and lblTemp4 moves from Y
                // 120 up to lblTemp6's Y of 64, filling the hidden row.
                lblTemp5.Text = "BankHelpFormlblTemp6Check";
                lblTemp6.Visible = lblTemp1.Visible = false;
                lblTemp4.Location = new System.Drawing.Point(lblTemp4.Location.X, lblTemp6.Location.Y);
            }
            else if (TalveBex.AppConstants.Software == Constants.Softwares.Loan)
            {
                lblTemp4.Visible = false;
                // Hiding lblTemp4 does not change its location, so lblTemp1 moves from Y 148 up to
                // 120.
                lblTemp1.Location = new System.Drawing.Point(lblTemp1.Location.X, lblTemp4.Location.Y);
            }
            else if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus)
            {
                lblTemp1.Visible = false;
            }
        }
        #endregion

        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankHelpForm));
            btnClose = new System.Windows.Forms.Button();
            gbMonthlyCalendar = new System.Windows.Forms.GroupBox();
            lblTemp2 = new System.Windows.Forms.Label();
            lblTemp1 = new System.Windows.Forms.Label();
            lblTemp4 = new System.Windows.Forms.Label();
            lblTemp3 = new System.Windows.Forms.Label();
            lblTemp5 = new System.Windows.Forms.Label();
            lblTemp6 = new System.Windows.Forms.Label();
            gbMonthlyCalendar.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(480, 206);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 12;
            btnClose.Text = "close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbMonthlyCalendar
            // 
            gbMonthlyCalendar.Controls.Add(lblTemp2);
            gbMonthlyCalendar.Controls.Add(lblTemp1);
            gbMonthlyCalendar.Controls.Add(lblTemp4);
            gbMonthlyCalendar.Controls.Add(lblTemp3);
            gbMonthlyCalendar.Controls.Add(lblTemp5);
            gbMonthlyCalendar.Controls.Add(lblTemp6);
            gbMonthlyCalendar.Location = new System.Drawing.Point(12, 12);
            gbMonthlyCalendar.Name = "gbMonthlyCalendar";
            gbMonthlyCalendar.Size = new System.Drawing.Size(543, 188);
            gbMonthlyCalendar.TabIndex = 10;
            gbMonthlyCalendar.TabStop = false;
            gbMonthlyCalendar.Text = "newBank";
            // 
            // lblTemp2
            // 
            lblTemp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblTemp2.AutoSize = true;
            lblTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTemp2.Location = new System.Drawing.Point(399, 36);
            lblTemp2.Name = "lblTemp2";
            lblTemp2.Size = new System.Drawing.Size(89, 13);
            lblTemp2.TabIndex = 11;
            lblTemp2.Text = "newPersoneBank";
            // 
            // lblTemp1
            // 
            lblTemp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblTemp1.AutoSize = true;
            lblTemp1.Location = new System.Drawing.Point(171, 148);
            lblTemp1.Name = "lblTemp1";
            lblTemp1.Size = new System.Drawing.Size(222, 13);
            lblTemp1.TabIndex = 11;
            lblTemp1.Text = "BanksWithPOSAndPcPOSAvailableInSoftware";
            // 
            // lblTemp4
            // 
            lblTemp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblTemp4.AutoSize = true;
            lblTemp4.Location = new System.Drawing.Point(62, 120);
            lblTemp4.Name = "lblTemp4";
            lblTemp4.Size = new System.Drawing.Size(331, 13);
            lblTemp4.TabIndex = 11;
            lblTemp4.Text = "BanksWithPOSAndPcPOSAvailableInSoftwareAndNewBankFillInformationSadad";
            // 
            // lblTemp3
            // 
            lblTemp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblTemp3.AutoSize = true;
            lblTemp3.Location = new System.Drawing.Point(177, 92);
            lblTemp3.Name = "lblTemp3";
            lblTemp3.Size = new System.Drawing.Size(216, 13);
            lblTemp3.TabIndex = 11;
            lblTemp3.Text = "BanksWithPOSAvailableInSoftwareNotFillInformation";
            // 
            // lblTemp5
            // 
            lblTemp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblTemp5.Location = new System.Drawing.Point(152, 36);
            lblTemp5.Name = "lblTemp5";
            lblTemp5.Size = new System.Drawing.Size(241, 13);
            lblTemp5.TabIndex = 11;
            lblTemp5.Text = "BanksWithPOSAvailableInSoftwareFillInformation";
            // 
            // lblTemp6
            // 
            lblTemp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblTemp6.AutoSize = true;
            lblTemp6.Location = new System.Drawing.Point(72, 64);
            lblTemp6.Name = "lblTemp6";
            lblTemp6.Size = new System.Drawing.Size(321, 13);
            lblTemp6.TabIndex = 11;
            lblTemp6.Text = "BanksWithPOSAndPcPOSAvailableInSoftwareNotFillInformationSadad";
            // 
            // BankHelpForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(567, 241);
            Controls.Add(btnClose);
            Controls.Add(gbMonthlyCalendar);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(583, 279);
            Name = "BankHelpForm";
            Text = "banks";
            Load += new System.EventHandler(this.BankHelpForm_Load);
            gbMonthlyCalendar.ResumeLayout(false);
            gbMonthlyCalendar.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

    }
}
