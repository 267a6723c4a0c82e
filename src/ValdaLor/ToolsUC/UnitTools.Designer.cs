using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.ToolsUC
{
	partial class UnitTools
	{

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			btnConvert = new System.Windows.Forms.Button();
			gbConvert = new System.Windows.Forms.GroupBox();
			txtResult = new System.Windows.Forms.TextBox();
			txtInputNo = new ValdaLor.Controls.NumericTextBox();
			cmbDesUnit = new System.Windows.Forms.ComboBox();
			cmbSourceUnit = new System.Windows.Forms.ComboBox();
			lblRelative = new System.Windows.Forms.Label();
			cmbUnitGroup = new System.Windows.Forms.ComboBox();
			lblResult = new System.Windows.Forms.Label();
			lblDesUnit = new System.Windows.Forms.Label();
			lblInput = new System.Windows.Forms.Label();
			lblSourceUnit = new System.Windows.Forms.Label();
			valToolsUC = new ValdaLor.Controls.ValidatorExtender(components);
			gbConvert.SuspendLayout();
			base.SuspendLayout();
			btnConvert.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnConvert.Location = new System.Drawing.Point(47, 150);
			btnConvert.Name = "btnConvert";
			btnConvert.Size = new System.Drawing.Size(250, 45);
			btnConvert.TabIndex = 4;
			btnConvert.Text = "تبدیل";
			btnConvert.UseVisualStyleBackColor = true;
			btnConvert.Click += new System.EventHandler(btnConvert_Click);
			gbConvert.Controls.Add(txtResult);
			gbConvert.Controls.Add(txtInputNo);
			gbConvert.Controls.Add(cmbDesUnit);
			gbConvert.Controls.Add(cmbSourceUnit);
			gbConvert.Controls.Add(lblRelative);
			gbConvert.Controls.Add(cmbUnitGroup);
			gbConvert.Controls.Add(lblResult);
			gbConvert.Controls.Add(lblDesUnit);
			gbConvert.Controls.Add(lblInput);
			gbConvert.Controls.Add(lblSourceUnit);
			gbConvert.Controls.Add(btnConvert);
			gbConvert.Dock = System.Windows.Forms.DockStyle.Fill;
			gbConvert.Location = new System.Drawing.Point(0, 0);
			gbConvert.Name = "gbConvert";
			gbConvert.Size = new System.Drawing.Size(400, 260);
			gbConvert.TabIndex = 5;
			gbConvert.TabStop = false;
			gbConvert.Text = "تبدیل واحدهای مختلف";
			txtResult.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			txtResult.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtResult.Location = new System.Drawing.Point(47, 201);
			txtResult.Name = "txtResult";
			txtResult.ReadOnly = true;
			txtResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
			txtResult.Size = new System.Drawing.Size(250, 33);
			txtResult.TabIndex = 5;
			txtInputNo.AcceptNegative = true;
			txtInputNo.AccessibleName = "ورودی";
			txtInputNo.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtInputNo.Format = "0.00";
			txtInputNo.HasDecimal = true;
			txtInputNo.Location = new System.Drawing.Point(47, 111);
			txtInputNo.MaxLength = 17;
			txtInputNo.Name = "txtInputNo";
			valToolsUC.SetRequired(txtInputNo, true);
			txtInputNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			txtInputNo.Size = new System.Drawing.Size(250, 33);
			txtInputNo.TabIndex = 3;
			txtInputNo.Text = "0";
			cmbDesUnit.AccessibleName = "واحد مقصد";
			cmbDesUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbDesUnit.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cmbDesUnit.FormattingEnabled = true;
			cmbDesUnit.Location = new System.Drawing.Point(47, 83);
			cmbDesUnit.Name = "cmbDesUnit";
			cmbDesUnit.Size = new System.Drawing.Size(250, 22);
			cmbDesUnit.TabIndex = 2;
			cmbSourceUnit.AccessibleName = "واحد مبدا";
			cmbSourceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbSourceUnit.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cmbSourceUnit.FormattingEnabled = true;
			cmbSourceUnit.Location = new System.Drawing.Point(47, 55);
			cmbSourceUnit.Name = "cmbSourceUnit";
			cmbSourceUnit.Size = new System.Drawing.Size(250, 22);
			cmbSourceUnit.TabIndex = 1;
			lblRelative.AutoSize = true;
			lblRelative.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblRelative.Location = new System.Drawing.Point(303, 86);
			lblRelative.Name = "lblRelative";
			lblRelative.Size = new System.Drawing.Size(51, 14);
			lblRelative.TabIndex = 7;
			lblRelative.Text = "واحد مقصد";
			cmbUnitGroup.AccessibleName = "گروه";
			cmbUnitGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbUnitGroup.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cmbUnitGroup.FormattingEnabled = true;
			cmbUnitGroup.Location = new System.Drawing.Point(47, 27);
			cmbUnitGroup.Name = "cmbUnitGroup";
			cmbUnitGroup.Size = new System.Drawing.Size(250, 22);
			cmbUnitGroup.TabIndex = 0;
			cmbUnitGroup.SelectedIndexChanged += new System.EventHandler(cmbUnitGroup_SelectedIndexChanged);
			lblResult.AutoSize = true;
			lblResult.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblResult.Location = new System.Drawing.Point(303, 58);
			lblResult.Name = "lblResult";
			lblResult.Size = new System.Drawing.Size(48, 14);
			lblResult.TabIndex = 7;
			lblResult.Text = "واحد مبدا";
			lblDesUnit.AutoSize = true;
			lblDesUnit.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblDesUnit.Location = new System.Drawing.Point(303, 204);
			lblDesUnit.Name = "lblDesUnit";
			lblDesUnit.Size = new System.Drawing.Size(37, 14);
			lblDesUnit.TabIndex = 7;
			lblDesUnit.Text = "خروجی";
			lblInput.AutoSize = true;
			lblInput.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblInput.Location = new System.Drawing.Point(303, 30);
			lblInput.Name = "lblInput";
			lblInput.Size = new System.Drawing.Size(39, 14);
			lblInput.TabIndex = 7;
			lblInput.Text = "گروه";
			lblSourceUnit.AutoSize = true;
			lblSourceUnit.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblSourceUnit.Location = new System.Drawing.Point(303, 114);
			lblSourceUnit.Name = "lblSourceUnit";
			lblSourceUnit.Size = new System.Drawing.Size(37, 14);
			lblSourceUnit.TabIndex = 7;
			lblSourceUnit.Text = "ورودی";
			valToolsUC.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(valToolsUC_ValidatePro);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(gbConvert);
			Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Name = "UnitTools";
			RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			base.Size = new System.Drawing.Size(400, 260);
			gbConvert.ResumeLayout(false);
			gbConvert.PerformLayout();
			base.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button btnConvert;

		private System.Windows.Forms.GroupBox gbConvert;

		private System.Windows.Forms.Label lblRelative;

		private System.Windows.Forms.ComboBox cmbDesUnit;

		private System.Windows.Forms.ComboBox cmbSourceUnit;

		private System.Windows.Forms.Label lblDesUnit;

		private System.Windows.Forms.Label lblInput;

		private System.Windows.Forms.Label lblSourceUnit;

		private System.Windows.Forms.Label lblResult;

		private ValdaLor.Controls.ValidatorExtender valToolsUC;

		private System.Windows.Forms.ComboBox cmbUnitGroup;

		private TextBox txtResult;

		private Controls.NumericTextBox txtInputNo;
	}
}
