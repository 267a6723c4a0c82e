/*
 * Shows the company's tax-system connection details without letting them be changed. Init copies
 * three values from Utils.DisplayData into text boxes, and does nothing when DisplayData is null,
 * so the boxes then keep their earlier text. Every box is ReadOnly.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// اطلاعات اتصال به سامانه مودیان، همانطور که در مشخصات شرکت ثبت شده است.
    /// </summary>
    public class MovadianSettings : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpMovadian;
        private System.Windows.Forms.Label lblYektaTax;
        private System.Windows.Forms.TextBox txtYektaTax;
        private System.Windows.Forms.Label lblEconomicalCode;
        private System.Windows.Forms.TextBox txtEconomicalCode;
        private System.Windows.Forms.Label lblPrivateKey;
        private System.Windows.Forms.TextBox txtPrivateKey;

        public MovadianSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Called after construction; each call reloads the boxes from the current DisplayData.
        /// </summary>
        public void Init()
        {
            // The values are edited and saved on the company profile page; this page shows them.
            if (Utils.DisplayData == null)
                return;
            this.txtYektaTax.Text = Utils.DisplayData.YektaTax;
            this.txtEconomicalCode.Text = Utils.DisplayData.EconomicalCodeText;
            this.txtPrivateKey.Text = Utils.DisplayData.PrivateKey;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The private-key box is multiline, 145 pixels high and has a vertical scroll bar; the
        /// other two boxes are single-line.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMovadian = new System.Windows.Forms.GroupBox();
            this.lblYektaTax = new System.Windows.Forms.Label();
            this.txtYektaTax = new System.Windows.Forms.TextBox();
            this.lblEconomicalCode = new System.Windows.Forms.Label();
            this.txtEconomicalCode = new System.Windows.Forms.TextBox();
            this.lblPrivateKey = new System.Windows.Forms.Label();
            this.txtPrivateKey = new System.Windows.Forms.TextBox();
            this.grpMovadian.SuspendLayout();
            this.SuspendLayout();
            //
            // grpMovadian
            //
            this.grpMovadian.Controls.Add(this.txtPrivateKey);
            this.grpMovadian.Controls.Add(this.lblPrivateKey);
            this.grpMovadian.Controls.Add(this.txtEconomicalCode);
            this.grpMovadian.Controls.Add(this.lblEconomicalCode);
            this.grpMovadian.Controls.Add(this.txtYektaTax);
            this.grpMovadian.Controls.Add(this.lblYektaTax);
            this.grpMovadian.Location = new System.Drawing.Point(12, 12);
            this.grpMovadian.Name = "grpMovadian";
            this.grpMovadian.Size = new System.Drawing.Size(600, 260);
            this.grpMovadian.TabIndex = 0;
            this.grpMovadian.TabStop = false;
            this.grpMovadian.Text = "سامانه مودیان";
            //
            // lblYektaTax
            //
            this.lblYektaTax.Location = new System.Drawing.Point(420, 30);
            this.lblYektaTax.Name = "lblYektaTax";
            this.lblYektaTax.Size = new System.Drawing.Size(170, 23);
            this.lblYektaTax.Text = "شناسه یکتای حافظه مالیاتی";
            //
            // txtYektaTax
            //
            this.txtYektaTax.Location = new System.Drawing.Point(15, 30);
            this.txtYektaTax.Name = "txtYektaTax";
            this.txtYektaTax.ReadOnly = true;
            this.txtYektaTax.Size = new System.Drawing.Size(395, 21);
            this.txtYektaTax.TabIndex = 1;
            //
            // lblEconomicalCode
            //
            this.lblEconomicalCode.Location = new System.Drawing.Point(420, 65);
            this.lblEconomicalCode.Name = "lblEconomicalCode";
            this.lblEconomicalCode.Size = new System.Drawing.Size(170, 23);
            this.lblEconomicalCode.Text = "کد اقتصادی";
            //
            // txtEconomicalCode
            //
            this.txtEconomicalCode.Location = new System.Drawing.Point(15, 65);
            this.txtEconomicalCode.Name = "txtEconomicalCode";
            this.txtEconomicalCode.ReadOnly = true;
            this.txtEconomicalCode.Size = new System.Drawing.Size(395, 21);
            this.txtEconomicalCode.TabIndex = 2;
            //
            // lblPrivateKey
            //
            this.lblPrivateKey.Location = new System.Drawing.Point(420, 100);
            this.lblPrivateKey.Name = "lblPrivateKey";
            this.lblPrivateKey.Size = new System.Drawing.Size(170, 23);
            this.lblPrivateKey.Text = "کلید خصوصی";
            //
            // txtPrivateKey
            //
            this.txtPrivateKey.Location = new System.Drawing.Point(15, 100);
            this.txtPrivateKey.Multiline = true;
            this.txtPrivateKey.Name = "txtPrivateKey";
            this.txtPrivateKey.ReadOnly = true;
            this.txtPrivateKey.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPrivateKey.Size = new System.Drawing.Size(395, 145);
            this.txtPrivateKey.TabIndex = 3;
            //
            // MovadianSettings
            //
            this.Controls.Add(this.grpMovadian);
            this.Name = "MovadianSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.grpMovadian.ResumeLayout(false);
            this.grpMovadian.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
