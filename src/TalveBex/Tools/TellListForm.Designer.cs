namespace TalveBex.Tools
{
	partial class TellListForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TellListForm));
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.tsslRecordCaption = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusRecord = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsMenu = new System.Windows.Forms.ToolStrip();
			this.tsbAdd = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbReport = new System.Windows.Forms.ToolStripButton();
			this.tsbExcel = new System.Windows.Forms.ToolStripButton();
			this.lvList = new System.Windows.Forms.ListView();
			this.chColumn1 = new System.Windows.Forms.ColumnHeader();
			this.chColumn2 = new System.Windows.Forms.ColumnHeader();
			this.chColumn3 = new System.Windows.Forms.ColumnHeader();
			this.chColumn4 = new System.Windows.Forms.ColumnHeader();
			this.chColumn5 = new System.Windows.Forms.ColumnHeader();
			this.chColumn6 = new System.Windows.Forms.ColumnHeader();
			this.tsSearch = new System.Windows.Forms.ToolStrip();
			this.tslSearch = new System.Windows.Forms.ToolStripLabel();
			this.ttbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.lbButtonSrc = new System.Windows.Forms.ToolStripButton();
			this.lbTextSrc = new System.Windows.Forms.ToolStripLabel();
			this.tslCompany = new System.Windows.Forms.ToolStripLabel();
			this.cbCompanies = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.tsbShowHide = new System.Windows.Forms.ToolStripButton();
			this.tsbSizeColumn = new System.Windows.Forms.ToolStripButton();
			this.statusStrip.SuspendLayout();
			this.tsMenu.SuspendLayout();
			this.tsSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsslRecordCaption,
									this.ToolStripStatusRecord});
			this.statusStrip.Location = new System.Drawing.Point(0, 357);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(780, 22);
			this.statusStrip.TabIndex = 0;
			this.statusStrip.Text = "statusStrip";
			// 
			// tsslRecordCaption
			// 
			this.tsslRecordCaption.Name = "tsslRecordCaption";
			this.tsslRecordCaption.Size = new System.Drawing.Size(77, 17);
			this.tsslRecordCaption.Text = "Records:";
			// 
			// ToolStripStatusRecord
			// 
			this.ToolStripStatusRecord.Name = "ToolStripStatusRecord";
			this.ToolStripStatusRecord.Size = new System.Drawing.Size(0, 17);
			// 
			// tsMenu
			// 
			this.tsMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsMenu.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsbAdd,
									this.tsbEdit,
									this.tsbDelete,
									this.tsSeparator1,
									this.tsbReport,
									this.tsbExcel});
			this.tsMenu.Location = new System.Drawing.Point(0, 0);
			this.tsMenu.Name = "tsMenu";
			this.tsMenu.Size = new System.Drawing.Size(780, 69);
			this.tsMenu.TabIndex = 1;
			this.tsMenu.Text = "tsMenu";
			// 
			// tsbAdd
			// 
			this.tsbAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
			this.tsbAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAdd.Name = "tsbAdd";
			this.tsbAdd.Size = new System.Drawing.Size(52, 66);
			this.tsbAdd.Text = "Add";
			this.tsbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbAdd.ToolTipText = "Add (Ctrl+N)";
			this.tsbAdd.Click += new System.EventHandler(this.Add);
			// 
			// tsbEdit
			// 
			this.tsbEdit.Enabled = false;
			this.tsbEdit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.tsbEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Size = new System.Drawing.Size(52, 66);
			this.tsbEdit.Text = "Edit";
			this.tsbEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbEdit.ToolTipText = "Edit (Ctrl+E)";
			this.tsbEdit.Click += new System.EventHandler(this.Edit);
			// 
			// tsbDelete
			// 
			this.tsbDelete.Enabled = false;
			this.tsbDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
			this.tsbDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Size = new System.Drawing.Size(52, 66);
			this.tsbDelete.Text = "Delete";
			this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbDelete.ToolTipText = "Delete (Ctrl+D)";
			this.tsbDelete.Click += new System.EventHandler(this.Delete);
			// 
			// tsSeparator1
			// 
			this.tsSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.tsSeparator1.Name = "tsSeparator1";
			this.tsSeparator1.Size = new System.Drawing.Size(6, 69);
			// 
			// tsbReport
			// 
			this.tsbReport.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
			this.tsbReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbReport.Name = "tsbReport";
			this.tsbReport.Size = new System.Drawing.Size(52, 66);
			this.tsbReport.Text = "Report";
			this.tsbReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbReport.ToolTipText = "Report (Ctrl+R)";
			this.tsbReport.Click += new System.EventHandler(this.Report);
			// 
			// tsbExcel
			// 
			this.tsbExcel.Image = global::TalveBex.Properties.Resources.FolderExcel_48;
			this.tsbExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExcel.Name = "tsbExcel";
			this.tsbExcel.Size = new System.Drawing.Size(77, 66);
			this.tsbExcel.Text = "Excel";
			this.tsbExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbExcel.ToolTipText = "Excel (Ctrl+X)";
			this.tsbExcel.Click += new System.EventHandler(this.ExportExcel);
			// 
			// lvList
			// 
			this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.chColumn1,
									this.chColumn2,
									this.chColumn3,
									this.chColumn4,
									this.chColumn5,
									this.chColumn6});
			this.lvList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvList.FullRowSelect = true;
			this.lvList.GridLines = true;
			this.lvList.HideSelection = false;
			this.lvList.Location = new System.Drawing.Point(0, 94);
			this.lvList.Name = "lvList";
			this.lvList.RightToLeftLayout = true;
			this.lvList.Size = new System.Drawing.Size(780, 263);
			this.lvList.TabIndex = 2;
			this.lvList.UseCompatibleStateImageBehavior = false;
			this.lvList.View = System.Windows.Forms.View.Details;
			this.lvList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvList_ColumnClick);
			this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvList_SelectedIndexChanged);
			this.lvList.DoubleClick += new System.EventHandler(this.Edit);
			// 
			// chColumn1
			// 
			this.chColumn1.Text = "Column 1";
			this.chColumn1.Width = 80;
			// 
			// chColumn2
			// 
			this.chColumn2.Text = "Column 2";
			this.chColumn2.Width = 131;
			// 
			// chColumn3
			// 
			this.chColumn3.Text = "Column 3";
			this.chColumn3.Width = 113;
			// 
			// chColumn4
			// 
			this.chColumn4.Text = "Column 4";
			this.chColumn4.Width = 109;
			// 
			// chColumn5
			// 
			this.chColumn5.Text = "Column 5";
			this.chColumn5.Width = 108;
			// 
			// chColumn6
			// 
			this.chColumn6.Text = "Column 6";
			this.chColumn6.Width = 112;
			// 
			// tsSearch
			// 
			this.tsSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tslSearch,
									this.ttbSearch,
									this.lbButtonSrc,
									this.lbTextSrc,
									this.tslCompany,
									this.cbCompanies,
									this.tsSeparator2,
									this.tsbRefresh,
									this.tsbShowHide,
									this.tsbSizeColumn});
			this.tsSearch.Location = new System.Drawing.Point(0, 69);
			this.tsSearch.Name = "tsSearch";
			this.tsSearch.Size = new System.Drawing.Size(780, 25);
			this.tsSearch.TabIndex = 4;
			this.tsSearch.Text = "tsSearch";
			// 
			// tslSearch
			// 
			this.tslSearch.Name = "tslSearch";
			this.tslSearch.Size = new System.Drawing.Size(49, 22);
			this.tslSearch.Text = "Search:";
			// 
			// ttbSearch
			// 
			this.ttbSearch.AccessibleName = "Search";
			this.ttbSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ttbSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ttbSearch.Name = "ttbSearch";
			this.ttbSearch.Size = new System.Drawing.Size(150, 25);
			this.ttbSearch.TextChanged += new System.EventHandler(this.tsBtnSearch_Click);
			// 
			// lbButtonSrc
			// 
			this.lbButtonSrc.Image = global::TalveBex.Properties.Resources.Search_16;
			this.lbButtonSrc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.lbButtonSrc.Name = "lbButtonSrc";
			this.lbButtonSrc.Size = new System.Drawing.Size(65, 22);
			this.lbButtonSrc.Text = "Search";
			this.lbButtonSrc.Visible = false;
			this.lbButtonSrc.Click += new System.EventHandler(this.BtnListSrc_Click);
			// 
			// lbTextSrc
			// 
			this.lbTextSrc.Name = "lbTextSrc";
			this.lbTextSrc.Size = new System.Drawing.Size(20, 22);
			this.lbTextSrc.Text = "|";
			this.lbTextSrc.Visible = false;
			// 
			// tslCompany
			// 
			this.tslCompany.Name = "tslCompany";
			this.tslCompany.Size = new System.Drawing.Size(71, 22);
			this.tslCompany.Text = "Company:";
			// 
			// cbCompanies
			// 
			this.cbCompanies.AccessibleName = "Companies";
			this.cbCompanies.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbCompanies.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCompanies.HighlightMatches = false;
			this.cbCompanies.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cbCompanies.Name = "cbCompanies";
			this.cbCompanies.Size = new System.Drawing.Size(150, 25);
			// 
			// tsSeparator2
			// 
			this.tsSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.tsSeparator2.Name = "tsSeparator2";
			this.tsSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbRefresh
			// 
			this.tsbRefresh.Image = global::TalveBex.Properties.Resources.Refresh_16;
			this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Size = new System.Drawing.Size(91, 22);
			this.tsbRefresh.Text = "Refresh";
			this.tsbRefresh.ToolTipText = "Refresh (F5)";
			this.tsbRefresh.Click += new System.EventHandler(this.SearchMenuReset);
			// 
			// tsbShowHide
			// 
			this.tsbShowHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbShowHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbShowHide.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.tsbShowHide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbShowHide.Name = "tsbShowHide";
			this.tsbShowHide.Size = new System.Drawing.Size(23, 22);
			this.tsbShowHide.Click += new System.EventHandler(this.tsbShowHide_Click);
			// 
			// tsbSizeColumn
			// 
			this.tsbSizeColumn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbSizeColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSizeColumn.Image = global::TalveBex.Properties.Resources.Resize_16;
			this.tsbSizeColumn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbSizeColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSizeColumn.Name = "tsbSizeColumn";
			this.tsbSizeColumn.Size = new System.Drawing.Size(23, 22);
			this.tsbSizeColumn.Text = "Size columns";
			this.tsbSizeColumn.Click += new System.EventHandler(this.tsbSizeColumn_Click);
			// 
			// TellListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(780, 379);
			this.Controls.Add(this.lvList);
			this.Controls.Add(this.tsSearch);
			this.Controls.Add(this.tsMenu);
			this.Controls.Add(this.statusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TellListForm";
			this.Text = "Tell List";
			this.Load += new System.EventHandler(this.Report_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Report_KeyDown);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.tsMenu.ResumeLayout(false);
			this.tsMenu.PerformLayout();
			this.tsSearch.ResumeLayout(false);
			this.tsSearch.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStrip tsMenu;
		private System.Windows.Forms.ToolStripButton tsbAdd;
		private System.Windows.Forms.ToolStripButton tsbEdit;
		private System.Windows.Forms.ToolStripButton tsbDelete;
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.ColumnHeader chColumn1;
		private System.Windows.Forms.ColumnHeader chColumn2;
		private System.Windows.Forms.ColumnHeader chColumn3;
		private System.Windows.Forms.ToolStripStatusLabel tsslRecordCaption;
		private System.Windows.Forms.ColumnHeader chColumn4;
		private System.Windows.Forms.ColumnHeader chColumn5;
		private System.Windows.Forms.ColumnHeader chColumn6;
		private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusRecord;
		private System.Windows.Forms.ToolStrip tsSearch;
		private System.Windows.Forms.ToolStripLabel tslSearch;
		private System.Windows.Forms.ToolStripTextBox ttbSearch;
		private System.Windows.Forms.ToolStripButton tsbRefresh;
		private System.Windows.Forms.ToolStripButton tsbReport;
		private System.Windows.Forms.ToolStripLabel tslCompany;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cbCompanies;
		private System.Windows.Forms.ToolStripButton tsbExcel;
		private System.Windows.Forms.ToolStripButton lbButtonSrc;
		private System.Windows.Forms.ToolStripLabel lbTextSrc;
		private System.Windows.Forms.ToolStripSeparator tsSeparator1;
		private System.Windows.Forms.ToolStripSeparator tsSeparator2;
		private System.Windows.Forms.ToolStripButton tsbSizeColumn;
		private System.Windows.Forms.ToolStripButton tsbShowHide;
	}
}
