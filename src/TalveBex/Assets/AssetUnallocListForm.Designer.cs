namespace TalveBex.Assets
{
	partial class AssetUnallocListForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip tsrToolbar;
		private System.Windows.Forms.ToolStripButton tsbRefresh;
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.ColumnHeader chDate;
		private System.Windows.Forms.ColumnHeader chQuantity;
		private System.Windows.Forms.ColumnHeader chDesc;
		private System.Windows.Forms.StatusStrip ssStatus;
		private System.Windows.Forms.ToolStripStatusLabel lblCountTitle;
		private System.Windows.Forms.ToolStripStatusLabel lblCount;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.tsrToolbar = new System.Windows.Forms.ToolStrip();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.lvList = new System.Windows.Forms.ListView();
			this.chDate = new System.Windows.Forms.ColumnHeader();
			this.chQuantity = new System.Windows.Forms.ColumnHeader();
			this.chDesc = new System.Windows.Forms.ColumnHeader();
			this.ssStatus = new System.Windows.Forms.StatusStrip();
			this.lblCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsrToolbar.SuspendLayout();
			this.ssStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsrToolbar
			// 
			this.tsrToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbRefresh});
			this.tsrToolbar.Location = new System.Drawing.Point(0, 0);
			this.tsrToolbar.Name = "tsrToolbar";
			this.tsrToolbar.Size = new System.Drawing.Size(600, 25);
			this.tsrToolbar.TabIndex = 0;
			// 
			// tsbRefresh
			// 
			this.tsbRefresh.Image = TalveBex.Properties.Resources.Refresh_16;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Text = "بازخوانی";
			this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
			// 
			// lvList
			// 
			this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chDate,
			this.chQuantity,
			this.chDesc});
			this.lvList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvList.FullRowSelect = true;
			this.lvList.GridLines = true;
			this.lvList.HideSelection = false;
			this.lvList.Name = "lvList";
			this.lvList.RightToLeftLayout = true;
			this.lvList.TabIndex = 1;
			this.lvList.UseCompatibleStateImageBehavior = false;
			this.lvList.View = System.Windows.Forms.View.Details;
			// 
			// chDate
			// 
			this.chDate.Text = "تاریخ";
			this.chDate.Width = 100;
			// 
			// chQuantity
			// 
			this.chQuantity.Text = "تعداد برگشتی";
			this.chQuantity.Width = 100;
			// 
			// chDesc
			// 
			this.chDesc.Text = "توضیحات";
			this.chDesc.Width = 300;
			// 
			// ssStatus
			// 
			this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lblCountTitle,
			this.lblCount});
			this.ssStatus.Name = "ssStatus";
			this.ssStatus.TabIndex = 2;
			// 
			// lblCountTitle
			// 
			this.lblCountTitle.Name = "lblCountTitle";
			this.lblCountTitle.Text = "تعداد :";
			// 
			// lblCount
			// 
			this.lblCount.Name = "lblCount";
			this.lblCount.Text = "0";
			// 
			// AssetUnallocListForm
			// 
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.lvList);
			this.Controls.Add(this.tsrToolbar);
			this.Controls.Add(this.ssStatus);
			this.Name = "AssetUnallocListForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.Text = "لیست برگشت از تخصیص";
			this.Load += new System.EventHandler(this.AssetUnallocListForm_Load);
			this.tsrToolbar.ResumeLayout(false);
			this.tsrToolbar.PerformLayout();
			this.ssStatus.ResumeLayout(false);
			this.ssStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
