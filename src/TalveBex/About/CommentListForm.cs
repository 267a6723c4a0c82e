// Stand-in: comments are sent to the maker's web service, which is not rebuilt here; the form only says so.
namespace TalveBex.About
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using ValdaLor.Forms;

	/// <summary>
	/// Shows only a label, docked to fill the 400 by 120 client area, saying that comments cannot
	/// be sent to the maker's service; it has no handlers.
	/// </summary>
	public class CommentListForm : LocalForm
	{
		private IContainer components;

		private Label lblComment;

		public CommentListForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// components stays null because InitializeComponent never creates it, so only the base
			// form disposes.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblComment = new Label();
			base.SuspendLayout();
			this.lblComment.Dock = DockStyle.Fill;
			this.lblComment.Name = "lblComment";
			this.lblComment.Text = "ارسال نظرات به سرویس سازنده در این نسخه از برنامه ممکن نیست";
			this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(400, 120);
			base.Controls.Add(this.lblComment);
			base.Name = "CommentListForm";
			this.Text = "نظرات";
			base.ResumeLayout(false);
		}
	}
}
