using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.EasyLock
{
    partial class ActivationAgentForm
    {
        #pragma warning disable 1591

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            badee = new System.Windows.Forms.Button();
            btnCalcel = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            numericTextBox1 = new ValdaLor.Controls.NumericTextBox();
            label7 = new System.Windows.Forms.Label();
            validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(components);
            groupBox1.SuspendLayout();
            SuspendLayout();
            //
            //badee
            //
            badee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            badee.Location = new System.Drawing.Point(172, 115);
            badee.Name = "badee";
            badee.Size = new System.Drawing.Size(75, 23);
            badee.TabIndex = 6;
            badee.Text = "تأیید";
            badee.UseVisualStyleBackColor = true;
            badee.Click += new System.EventHandler(badee_Click);
            //
            //btnCalcel
            //
            btnCalcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnCalcel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCalcel.Location = new System.Drawing.Point(253, 115);
            btnCalcel.Name = "btnCalcel";
            btnCalcel.Size = new System.Drawing.Size(75, 23);
            btnCalcel.TabIndex = 7;
            btnCalcel.Text = "انصراف";
            btnCalcel.UseVisualStyleBackColor = true;
            btnCalcel.Click += new System.EventHandler(btnCalcel_Click);
            //
            //groupBox1
            //
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(numericTextBox1);
            groupBox1.Controls.Add(label7);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(316, 97);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "کنترل نماینده فروش";
            //
            //numericTextBox1
            //
            numericTextBox1.AcceptNegative = false;
            numericTextBox1.Format = "#";
            numericTextBox1.HasDecimal = false;
            numericTextBox1.Location = new System.Drawing.Point(28, 43);
            numericTextBox1.Name = "numericTextBox1";
            validatorExtender1.SetRequired(numericTextBox1, true);
            numericTextBox1.Size = new System.Drawing.Size(190, 21);
            numericTextBox1.TabIndex = 5;
            //
            //label7
            //
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(224, 46);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(70, 13);
            label7.TabIndex = 3;
            label7.Text = "کد فعالسازی :";
            //
            //validatorExtender1
            //
            validatorExtender1.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(validatorExtender1_ValidatePro);
            //
            //ActivationAgentForm
            //
            AcceptButton = badee;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCalcel;
            ClientSize = new System.Drawing.Size(340, 150);
            Controls.Add(badee);
            Controls.Add(btnCalcel);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ActivationAgentForm";
            ShowInTaskbar = true;
            Text = "کنترل نماینده فروش";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #pragma warning restore 1591

        private IContainer components;
        private Button badee;
        private Button btnCalcel;
        private GroupBox groupBox1;
        private ValdaLor.Controls.NumericTextBox numericTextBox1;
        private Label label7;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
    }
}
