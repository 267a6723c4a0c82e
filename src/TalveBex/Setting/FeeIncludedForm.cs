/*
 * Shows a dialog of eight checkboxes backed by one stored setting string. On load,
 * FeeIncludedForm_Load reads the string through an OleDb command on the shared
 * TalveBex.Common.SqlHelper.Connection and checks each box whose character position holds '1'. On
 * confirm, btnConfirm_Click appends one fragment per box in that same position order, writes the
 * result back through a parameterized command, and closes with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel and saves nothing.
 */
using ValdaLor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Setting
{
    public class FeeIncludedForm : ValdaLor.Forms.LocalForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbFeeIncluded;
        /// <summary>
        /// Stored character positions map to boxes in this order: InTotal 0, InPaid 1, InLeave 2,
        /// InDebt 3, InNotMoney 4, InPartialPaid 5, WithPartialPaid 6, WithPartialLeave 7.
        /// </summary>
        private System.Windows.Forms.CheckBox cbFeeIncludedInTotal;
        private System.Windows.Forms.CheckBox cbFeeIncludedInDebt;
        private System.Windows.Forms.CheckBox cbFeeIncludedInLeave;
        private System.Windows.Forms.CheckBox cbFeeIncludedInPartialPaid;
        private System.Windows.Forms.CheckBox cbFeeIncludedInPaid;
        private System.Windows.Forms.CheckBox cbFeeIncludedInNotMoney;
        private System.Windows.Forms.CheckBox cbFeeIncludedWithPartialLeave;
        private System.Windows.Forms.CheckBox cbFeeIncludedWithPartialPaid;

        public FeeIncludedForm()
        {
            InitializeComponent();
        }

        private void FeeIncludedForm_Load(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand("grwdvuvUgr9t7ru[[x9txwUz8x+bpwzzohq", TalveBex.Common.SqlHelper.Connection);

            System.Data.OleDb.OleDbDataReader reader = c.ExecuteReader();
            // Only the first row is used. The value is copied to a string and the connection is
            // closed before any box is set.
            reader.Read();

            var setting = reader["grwdvuvUg8t{z}"].ToString();

            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Boxes start unchecked, so only '1' changes their state and any other character
            // leaves the box off. The first six positions are indexed without a length check, so
            // the stored value must have at least six characters.
            if (setting[0] == '1')
            {
                cbFeeIncludedInTotal.Checked = true;
            }

            if (setting[1] == '1')
            {
                cbFeeIncludedInPaid.Checked = true;
            }

            if (setting[2] == '1')
            {
                cbFeeIncludedInLeave.Checked = true;
            }

            if (setting[3] == '1')
            {
                cbFeeIncludedInDebt.Checked = true;
            }

            if (setting[4] == '1')
            {
                cbFeeIncludedInNotMoney.Checked = true;
            }

            if (setting[5] == '1')
            {
                cbFeeIncludedInPartialPaid.Checked = true;
            }

            // The last two positions are read only when the string is longer than seven
            // characters. For example, a seven-character value leaves both boxes unchecked.
            if (setting.Length > 7)
            {
                if (setting[6] == '1')
                {
                    cbFeeIncludedWithPartialPaid.Checked = true;
                }

                if (setting[7] == '1')
                {
                    cbFeeIncludedWithPartialLeave.Checked = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button is also the form's CancelButton, so Escape runs this handler too.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Fragments are appended in the same order that the load reads positions. Reordering
            // these blocks would shift which box each stored position restores.
            string setting = "";

            if (cbFeeIncludedInTotal.Checked)
            {
                setting += "nsZ";
            }
            else
            {
                setting += "nsof";
            }

            if (cbFeeIncludedInPaid.Checked)
            {
                setting += "zmZ";
            }
            else
            {
                setting += "zmo|";
            }

            if (cbFeeIncludedInLeave.Checked)
            {
                setting += "xnZ";
            }
            else
            {
                setting += "xnov";
            }

            if (cbFeeIncludedInDebt.Checked)
            {
                setting += "tnZ";
            }
            else
            {
                setting += "tnov";
            }

            if (cbFeeIncludedInNotMoney.Checked)
            {
                setting += "ynZ";
            }
            else
            {
                setting += "ynov";
            }

            if (cbFeeIncludedInPartialPaid.Checked)
            {
                setting += "ynZ";
            }
            else
            {
                setting += "ynov";
            }

            if (cbFeeIncludedWithPartialPaid.Checked)
            {
                setting += "vkZ";
            }
            else
            {
                setting += "vkov";
            }

            if (cbFeeIncludedWithPartialLeave.Checked)
            {
                setting += "{kZ";
            }
            else
            {
                setting += "{ko=";
            }

            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand("yghfghyfghxRkfUuwxç¯-ç-~ux~zã]@e@r@hã{sa~ç{ba~z", TalveBex.Common.SqlHelper.Connection);
            // The built string is passed as a command parameter rather than spliced into the
            // command text.
            c.Parameters.AddWithValue("grwdvuvUg8t{z}", setting);
            c.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();

            // Setting OK lets the caller tell a saved change apart from a cancel.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // This disposes components only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets btnConfirm as AcceptButton so Enter saves, and btnCancel as CancelButton. It also
        /// hooks Load to FeeIncludedForm_Load, so the boxes are filled before the form is first
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeeIncludedForm));
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbFeeIncluded = new System.Windows.Forms.GroupBox();
            this.cbFeeIncludedInDebt = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedInLeave = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedInPartialPaid = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedInPaid = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedInNotMoney = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedInTotal = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedWithPartialPaid = new System.Windows.Forms.CheckBox();
            this.cbFeeIncludedWithPartialLeave = new System.Windows.Forms.CheckBox();
            this.gbFeeIncluded.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(216, 306);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbFeeIncluded
            // 
            this.gbFeeIncluded.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedInDebt);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedInLeave);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedInPartialPaid);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedWithPartialLeave);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedInPaid);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedInNotMoney);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedWithPartialPaid);
            this.gbFeeIncluded.Controls.Add(this.cbFeeIncludedInTotal);
            this.gbFeeIncluded.Location = new System.Drawing.Point(12, 12);
            this.gbFeeIncluded.Name = "gbFeeIncluded";
            this.gbFeeIncluded.Size = new System.Drawing.Size(360, 288);
            this.gbFeeIncluded.TabIndex = 0;
            this.gbFeeIncluded.TabStop = false;
            this.gbFeeIncluded.Text = "";
            // 
            // cbFeeIncludedInDebt
            // 
            this.cbFeeIncludedInDebt.AutoSize = true;
            this.cbFeeIncludedInDebt.Location = new System.Drawing.Point(116, 127);
            this.cbFeeIncludedInDebt.Name = "cbFeeIncludedInDebt";
            this.cbFeeIncludedInDebt.Size = new System.Drawing.Size(213, 17);
            this.cbFeeIncludedInDebt.TabIndex = 0;
            this.cbFeeIncludedInDebt.Text = "";
            this.cbFeeIncludedInDebt.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedInLeave
            // 
            this.cbFeeIncludedInLeave.AutoSize = true;
            this.cbFeeIncludedInLeave.Location = new System.Drawing.Point(124, 96);
            this.cbFeeIncludedInLeave.Name = "cbFeeIncludedInLeave";
            this.cbFeeIncludedInLeave.Size = new System.Drawing.Size(205, 17);
            this.cbFeeIncludedInLeave.TabIndex = 0;
            this.cbFeeIncludedInLeave.Text = "";
            this.cbFeeIncludedInLeave.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedInPartialPaid
            // 
            this.cbFeeIncludedInPartialPaid.AutoSize = true;
            this.cbFeeIncludedInPartialPaid.Location = new System.Drawing.Point(168, 189);
            this.cbFeeIncludedInPartialPaid.Name = "cbFeeIncludedInPartialPaid";
            this.cbFeeIncludedInPartialPaid.Size = new System.Drawing.Size(161, 17);
            this.cbFeeIncludedInPartialPaid.TabIndex = 0;
            this.cbFeeIncludedInPartialPaid.Text = "";
            this.cbFeeIncludedInPartialPaid.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedInPaid
            // 
            this.cbFeeIncludedInPaid.AutoSize = true;
            this.cbFeeIncludedInPaid.Location = new System.Drawing.Point(164, 65);
            this.cbFeeIncludedInPaid.Name = "cbFeeIncludedInPaid";
            this.cbFeeIncludedInPaid.Size = new System.Drawing.Size(165, 17);
            this.cbFeeIncludedInPaid.TabIndex = 0;
            this.cbFeeIncludedInPaid.Text = "";
            this.cbFeeIncludedInPaid.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedInNotMoney
            // 
            this.cbFeeIncludedInNotMoney.AutoSize = true;
            this.cbFeeIncludedInNotMoney.Location = new System.Drawing.Point(176, 158);
            this.cbFeeIncludedInNotMoney.Name = "cbFeeIncludedInNotMoney";
            this.cbFeeIncludedInNotMoney.Size = new System.Drawing.Size(153, 17);
            this.cbFeeIncludedInNotMoney.TabIndex = 0;
            this.cbFeeIncludedInNotMoney.Text = "";
            this.cbFeeIncludedInNotMoney.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedInTotal
            // 
            this.cbFeeIncludedInTotal.AutoSize = true;
            this.cbFeeIncludedInTotal.Location = new System.Drawing.Point(172, 34);
            this.cbFeeIncludedInTotal.Name = "cbFeeIncludedInTotal";
            this.cbFeeIncludedInTotal.Size = new System.Drawing.Size(157, 17);
            this.cbFeeIncludedInTotal.TabIndex = 0;
            this.cbFeeIncludedInTotal.Text = "";
            this.cbFeeIncludedInTotal.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedWithPartialPaid
            // 
            this.cbFeeIncludedWithPartialPaid.AutoSize = true;
            this.cbFeeIncludedWithPartialPaid.Location = new System.Drawing.Point(167, 220);
            this.cbFeeIncludedWithPartialPaid.Name = "cbFeeIncludedWithPartialPaid";
            this.cbFeeIncludedWithPartialPaid.Size = new System.Drawing.Size(162, 17);
            this.cbFeeIncludedWithPartialPaid.TabIndex = 0;
            this.cbFeeIncludedWithPartialPaid.Text = "";
            this.cbFeeIncludedWithPartialPaid.UseVisualStyleBackColor = true;
            // 
            // cbFeeIncludedWithPartialLeave
            // 
            this.cbFeeIncludedWithPartialLeave.AutoSize = true;
            this.cbFeeIncludedWithPartialLeave.Location = new System.Drawing.Point(159, 251);
            this.cbFeeIncludedWithPartialLeave.Name = "cbFeeIncludedWithPartialLeave";
            this.cbFeeIncludedWithPartialLeave.Size = new System.Drawing.Size(170, 17);
            this.cbFeeIncludedWithPartialLeave.TabIndex = 0;
            this.cbFeeIncludedWithPartialLeave.Text = "";
            this.cbFeeIncludedWithPartialLeave.UseVisualStyleBackColor = true;
            // 
            // FeeIncludedForm
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 341);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbFeeIncluded);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FeeIncludedForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.FeeIncludedForm_Load);
            this.gbFeeIncluded.ResumeLayout(false);
            this.gbFeeIncluded.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
