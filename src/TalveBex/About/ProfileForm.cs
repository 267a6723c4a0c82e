/*
 * Shows the company name and the license text in read-only boxes of a small right-to-left dialog.
 * The agent label and box start hidden and are public fields, so code outside the form can fill
 * and show them. Escape closes the form.
 */
namespace TalveBex.About
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ValdaLor.Code;
	using ValdaLor.Forms;

	/// <summary>
	/// پروفایل: مشخصات شرکت و اطلاعات مجوز برنامه. نماینده فروش وقتی معلوم شود با
	/// ThreadSafeUI.CrossThread.ShowAgent نمایش داده می شود و فرم بلندتر می شود.
	/// </summary>
	public class ProfileForm : LocalProForm
	{
		private IContainer components;

		private Label lblName;

		private TextBox txtName;

		private Label lblLicense;

		private TextBox txtLicense;

		public Label lblAgent;

		public TextBox txtAgent;

		public ProfileForm()
		{
			this.InitializeComponent();
			this.Init();
		}

		private void ProfileForm_Load(object sender, EventArgs e)
		{
			// The company name stays empty when Utils.DisplayData is null. The license box joins
			// the two license strings with one space, so two empty strings give a single space.
			if (Utils.DisplayData != null)
			{
				this.txtName.Text = Utils.DisplayData.NameText;
			}
			this.txtLicense.Text = AppConstants.LicenseInfo + " " + AppConstants.LicenseInfo2;
		}

		private void ProfileForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so the form sees Escape even while a
			// read-only text box has focus.
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblName = new Label();
			this.txtName = new TextBox();
			this.lblLicense = new Label();
			this.txtLicense = new TextBox();
			this.lblAgent = new Label();
			this.txtAgent = new TextBox();
			base.SuspendLayout();
			this.btnClose.Location = new Point(300, 0);
			this.lblFormName.Size = new Size(350, 50);
			this.lblSep.Size = new Size(350, 1);
			this.lblName.Location = new Point(250, 70);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(90, 21);
			this.lblName.Text = "نام شرکت";
			this.txtName.Location = new Point(15, 70);
			this.txtName.Name = "txtName";
			this.txtName.ReadOnly = true;
			this.txtName.Size = new Size(230, 21);
			this.txtName.TabIndex = 1;
			this.lblLicense.Location = new Point(250, 105);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new Size(90, 21);
			this.lblLicense.Text = "مجوز";
			this.txtLicense.Location = new Point(15, 105);
			this.txtLicense.Name = "txtLicense";
			this.txtLicense.ReadOnly = true;
			this.txtLicense.Size = new Size(230, 21);
			this.txtLicense.TabIndex = 2;
			this.lblAgent.Location = new Point(250, 140);
			this.lblAgent.Name = "lblAgent";
			this.lblAgent.Size = new Size(90, 21);
			this.lblAgent.Text = "نماینده";
			this.lblAgent.Visible = false;
			this.txtAgent.Location = new Point(15, 140);
			this.txtAgent.Name = "txtAgent";
			this.txtAgent.ReadOnly = true;
			this.txtAgent.Size = new Size(230, 21);
			this.txtAgent.TabIndex = 3;
			this.txtAgent.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(350, 180);
			base.Controls.Add(this.txtAgent);
			base.Controls.Add(this.lblAgent);
			base.Controls.Add(this.txtLicense);
			base.Controls.Add(this.lblLicense);
			base.Controls.Add(this.txtName);
			base.Controls.Add(this.lblName);
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ProfileForm";
			base.RightToLeft = RightToLeft.Yes;
			this.Text = "پروفایل";
			base.Load += new EventHandler(this.ProfileForm_Load);
			base.KeyDown += new KeyEventHandler(this.ProfileForm_KeyDown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
