/*
 * Dialog with a grouped optimise button and a close button: pressing optimise shows an information
 * message captioned with the main window's title, and closing returns Cancel to the code that
 * showed the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalveBex;
namespace TalveBex.Backup
{
	public class DatabaseOptimiseForm : ValdaLor.Forms.LocalForm
	{
		private IContainer components = null;
		private GroupBox optimiseGroupBox;
		private Button closeButton;
		private Button optimiseButton;
		public DatabaseOptimiseForm()
		{
			this.InitializeComponent();
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			// Escape gives the same Cancel result, because InitializeComponent makes this button
			// the form's CancelButton.
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}
		private void OptimiseButton_Click(object sender, EventArgs e)
		{
			ValdaLor.Controls.MessageBoxFa.Show(KrP97TqOQ4wqm3DR1lX.Program.MainWindow.Text, EncodedStrings.Get(35124), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DatabaseOptimiseForm));
			this.closeButton = new System.Windows.Forms.Button();
			this.optimiseGroupBox = new System.Windows.Forms.GroupBox();
			this.optimiseButton = new System.Windows.Forms.Button();
			this.optimiseGroupBox.SuspendLayout();
			base.SuspendLayout();
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(291, 134);
			this.closeButton.Name = EncodedStrings.Get(52590);
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 9;
			this.closeButton.Text = EncodedStrings.Get(52612);
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
			this.optimiseGroupBox.Controls.Add(this.optimiseButton);
			this.optimiseGroupBox.Location = new System.Drawing.Point(12, 12);
			this.optimiseGroupBox.Name = EncodedStrings.Get(842);
			this.optimiseGroupBox.Size = new System.Drawing.Size(354, 116);
			this.optimiseGroupBox.TabIndex = 0;
			this.optimiseGroupBox.TabStop = false;
			this.optimiseGroupBox.Text = EncodedStrings.Get(658432);
			this.optimiseButton.Location = new System.Drawing.Point(77, 41);
			this.optimiseButton.Name = EncodedStrings.Get(9880);
			this.optimiseButton.Size = new System.Drawing.Size(200, 35);
			this.optimiseButton.TabIndex = 0;
			this.optimiseButton.Text = EncodedStrings.Get(1967570);
			this.optimiseButton.UseVisualStyleBackColor = true;
			this.optimiseButton.Click += new System.EventHandler(this.OptimiseButton_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.closeButton;
			base.ClientSize = new System.Drawing.Size(377, 164);
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.optimiseGroupBox);
			base.Icon = (Icon)componentResourceManager.GetObject(EncodedStrings.Get(41630));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(393, 202);
			base.Name = EncodedStrings.Get(1967628);
			this.Text = EncodedStrings.Get(1967672);
			this.optimiseGroupBox.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
