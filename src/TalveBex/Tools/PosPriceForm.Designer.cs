using System;
namespace TalveBex.Tools
{
	partial class PosPriceForm : global::ValdaLor.Forms.LocalProForm
	{

		private System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Button btnCancel;

		private global::System.Windows.Forms.ComboBox cboPOS;

		private global::System.Windows.Forms.Label lblPOSDevice;

		private global::System.Windows.Forms.Button btnEftPOSGonder;

		private global::ValdaLor.Controls.NumericTextBox txtAmount;

		private global::System.Windows.Forms.Label lblAmount;

		private global::System.Windows.Forms.Label lblText;

		private global::System.Windows.Forms.TextBox txtStatus;

		private global::System.Windows.Forms.Label Label31;

		private global::System.Windows.Forms.TextBox txtText;

		private global::ValdaLor.Controls.ValidatorExtender Validator1;

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			btnCancel = new global::System.Windows.Forms.Button();
			cboPOS = new global::System.Windows.Forms.ComboBox();
			lblPOSDevice = new global::System.Windows.Forms.Label();
			btnEftPOSGonder = new global::System.Windows.Forms.Button();
			txtAmount = new global::ValdaLor.Controls.NumericTextBox();
			lblAmount = new global::System.Windows.Forms.Label();
			lblText = new global::System.Windows.Forms.Label();
			txtStatus = new global::System.Windows.Forms.TextBox();
			Label31 = new global::System.Windows.Forms.Label();
			txtText = new global::System.Windows.Forms.TextBox();
			Validator1 = new global::ValdaLor.Controls.ValidatorExtender(components);
			SuspendLayout();
			btnClose.FlatAppearance.BorderColor = global::System.Drawing.Color.White;
			btnClose.Location = new global::System.Drawing.Point(370, 0);
			lblFormName.BackColor = global::System.Drawing.SystemColors.Control;
			lblFormName.Size = new global::System.Drawing.Size(420, 50);
			lblSep.Size = new global::System.Drawing.Size(420, 1);
			btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			btnCancel.Location = new global::System.Drawing.Point(333, 271);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new global::System.Drawing.Size(75, 52);
			btnCancel.TabIndex = 5;
			btnCancel.Text = "Kapat";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new global::System.EventHandler(btnCancelClick);
			cboPOS.AccessibleName = "cboPOS";
			cboPOS.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboPOS.FormattingEnabled = true;
			cboPOS.Location = new global::System.Drawing.Point(91, 69);
			cboPOS.Name = "cboPOS";
			Validator1.SetRequired(cboPOS, true);
			cboPOS.Size = new global::System.Drawing.Size(165, 21);
			cboPOS.TabIndex = 0;
			lblPOSDevice.AutoSize = true;
			lblPOSDevice.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblPOSDevice.Location = new global::System.Drawing.Point(28, 72);
			lblPOSDevice.Name = "lblPOSDevice";
			lblPOSDevice.Size = new global::System.Drawing.Size(57, 13);
			lblPOSDevice.TabIndex = 28;
			lblPOSDevice.Text = "POS Cihazı";
			btnEftPOSGonder.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			btnEftPOSGonder.Location = new global::System.Drawing.Point(91, 271);
			btnEftPOSGonder.Name = "btnEftPOSGonder";
			btnEftPOSGonder.Size = new global::System.Drawing.Size(236, 52);
			btnEftPOSGonder.TabIndex = 4;
			btnEftPOSGonder.Text = "Ödemeyi POS a Gönder";
			btnEftPOSGonder.UseVisualStyleBackColor = true;
			btnEftPOSGonder.Click += new global::System.EventHandler(btnEftPOSGonderClick);
			txtAmount.AcceptNegative = false;
			txtAmount.AccessibleName = "txtAmount";
			txtAmount.Font = new global::System.Drawing.Font("Verdana", 27.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			txtAmount.Format = "c";
			txtAmount.HasDecimal = true;
			txtAmount.Location = new global::System.Drawing.Point(91, 96);
			txtAmount.MaxLength = 17;
			txtAmount.Name = "txtAmount";
			Validator1.SetRequired(txtAmount, true);
			txtAmount.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			txtAmount.Size = new global::System.Drawing.Size(317, 52);
			txtAmount.TabIndex = 1;
			txtAmount.Text = "0,00 TL";
			txtAmount.TextChanged += new global::System.EventHandler(txtAmountTextChanged);
			lblAmount.AutoSize = true;
			lblAmount.Location = new global::System.Drawing.Point(26, 96);
			lblAmount.Name = "lblAmount";
			lblAmount.Size = new global::System.Drawing.Size(59, 13);
			lblAmount.TabIndex = 59;
			lblAmount.Text = "T u t a r  :";
			lblText.AutoSize = true;
			lblText.Location = new global::System.Drawing.Point(12, 158);
			lblText.Name = "lblText";
			lblText.Size = new global::System.Drawing.Size(73, 13);
			lblText.TabIndex = 59;
			lblText.Text = "O k u n u l u ş  :";
			txtStatus.AccessibleName = "txtStatus";
			txtStatus.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
			txtStatus.Location = new global::System.Drawing.Point(91, 213);
			txtStatus.Multiline = true;
			txtStatus.Name = "txtStatus";
			txtStatus.ReadOnly = true;
			txtStatus.Size = new global::System.Drawing.Size(317, 52);
			txtStatus.TabIndex = 3;
			Label31.AutoSize = true;
			Label31.Location = new global::System.Drawing.Point(50, 216);
			Label31.Name = "Label31";
			Label31.Size = new global::System.Drawing.Size(35, 13);
			Label31.TabIndex = 75;
			Label31.Text = "POS  :";
			txtText.AccessibleName = "txtText";
			txtText.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
			txtText.Location = new global::System.Drawing.Point(91, 154);
			txtText.Multiline = true;
			txtText.Name = "txtText";
			txtText.ReadOnly = true;
			txtText.Size = new global::System.Drawing.Size(317, 52);
			txtText.TabIndex = 2;
			Validator1.ValidatePro += new global::System.EventHandler<global::ValdaLor.Controls.ValidateProEventArgs>(Validator1ValidatePro);
			AcceptButton = btnEftPOSGonder;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			base.ClientSize = new global::System.Drawing.Size(420, 340);
			Controls.Add(txtText);
			Controls.Add(txtStatus);
			Controls.Add(Label31);
			Controls.Add(txtAmount);
			Controls.Add(lblText);
			Controls.Add(lblAmount);
			Controls.Add(btnEftPOSGonder);
			Controls.Add(cboPOS);
			Controls.Add(lblPOSDevice);
			Controls.Add(btnCancel);
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "PosPriceForm";
			base.Text = "POS Ödemesi";
			Load += new global::System.EventHandler(frmPOSPrice_Load);
			base.Controls.SetChildIndex(btnCancel, 0);
			base.Controls.SetChildIndex(lblFormName, 0);
			base.Controls.SetChildIndex(btnClose, 0);
			base.Controls.SetChildIndex(lblSep, 0);
			base.Controls.SetChildIndex(lblPOSDevice, 0);
			base.Controls.SetChildIndex(cboPOS, 0);
			base.Controls.SetChildIndex(btnEftPOSGonder, 0);
			base.Controls.SetChildIndex(lblAmount, 0);
			base.Controls.SetChildIndex(lblText, 0);
			base.Controls.SetChildIndex(txtAmount, 0);
			base.Controls.SetChildIndex(Label31, 0);
			base.Controls.SetChildIndex(txtStatus, 0);
			base.Controls.SetChildIndex(txtText, 0);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
