namespace TalveBex.Storehouse
{
	partial class TransitListForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransitListForm));
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInfoItemCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtSearh = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.WarningDividerButton = new System.Windows.Forms.ToolStripButton();
            this.lblSearchMessage = new System.Windows.Forms.ToolStripLabel();
            this.cBoxSearchRange = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblDateBefore = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.lblDateAfter = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cBoxViewCount = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.ToolbarDividerButton = new System.Windows.Forms.ToolStripButton();
            this.ListAutoSizeToolbarButton = new System.Windows.Forms.ToolStripButton();
            this.FlexAtShowToolbarButton = new System.Windows.Forms.ToolStripButton();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.btnAddThis = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnLayout = new System.Windows.Forms.ToolStripButton();
            this.btnSetting = new System.Windows.Forms.ToolStripButton();
            this.InfoListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.LayoutListView = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "کد انتقال";
            this.columnHeader6.Width = 115;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblInfoItemCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 361);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "وضعیت";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel1.Text = "تعداد سطر :";
            // 
            // lblInfoItemCount
            // 
            this.lblInfoItemCount.Name = "lblInfoItemCount";
            this.lblInfoItemCount.Size = new System.Drawing.Size(0, 17);
            // 
            // txtSearh
            // 
            this.txtSearh.AccessibleName = "جستجو";
            this.txtSearh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearh.Name = "txtSearh";
            this.txtSearh.Size = new System.Drawing.Size(100, 25);
            this.txtSearh.TextChanged += new System.EventHandler(this.SearhTextBox_TextChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.txtSearh,
            this.WarningDividerButton,
            this.lblSearchMessage,
            this.cBoxSearchRange,
            this.toolStripLabel1,
            this.lblDateBefore,
            this.toolStripLabel4,
            this.lblDateAfter,
            this.toolStripLabel2,
            this.cBoxViewCount,
            this.btnRefresh,
            this.ToolbarDividerButton,
            this.ListAutoSizeToolbarButton,
            this.FlexAtShowToolbarButton});
            this.toolStrip2.Location = new System.Drawing.Point(0, 69);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(984, 25);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "ToolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel3.Text = "جستجو :";
            // 
            // WarningDividerButton
            // 
            this.WarningDividerButton.Image = global::TalveBex.Properties.Resources.Search_16;
            this.WarningDividerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WarningDividerButton.Name = "WarningDividerButton";
            this.WarningDividerButton.Size = new System.Drawing.Size(65, 22);
            this.WarningDividerButton.Text = "نمایش";
            this.WarningDividerButton.Visible = false;
            this.WarningDividerButton.Click += new System.EventHandler(this.WarningDividerButton_Click);
            // 
            // lblSearchMessage
            // 
            this.lblSearchMessage.Name = "lblSearchMessage";
            this.lblSearchMessage.Size = new System.Drawing.Size(20, 22);
            this.lblSearchMessage.Text = "**";
            this.lblSearchMessage.Visible = false;
            // 
            // cBoxSearchRange
            // 
            this.cBoxSearchRange.AutoSize = false;
            this.cBoxSearchRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSearchRange.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxSearchRange.Font = new System.Drawing.Font("B Yekan", 9F);
            this.cBoxSearchRange.Items.AddRange(new object[] {
            "همه انتقال ها",
            "انتقال های رسیده",
            "انتقال های نرسیده"});
            this.cBoxSearchRange.Name = "cBoxSearchRange";
            this.cBoxSearchRange.Size = new System.Drawing.Size(80, 22);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "از تاریخ";
            // 
            // lblDateBefore
            // 
            this.lblDateBefore.AccessibleName = "از تاریخ";
            this.lblDateBefore.BackColor = System.Drawing.SystemColors.Window;
            this.lblDateBefore.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDateBefore.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblDateBefore.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateBefore.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDateBefore.Name = "lblDateBefore";
            this.lblDateBefore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDateBefore.Size = new System.Drawing.Size(100, 22);
            this.lblDateBefore.UsePersianFormat = true;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel4.Text = "تا تاریخ";
            // 
            // lblDateAfter
            // 
            this.lblDateAfter.AccessibleName = "تا تاریخ";
            this.lblDateAfter.BackColor = System.Drawing.SystemColors.Window;
            this.lblDateAfter.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDateAfter.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblDateAfter.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateAfter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDateAfter.Name = "lblDateAfter";
            this.lblDateAfter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDateAfter.Size = new System.Drawing.Size(100, 22);
            this.lblDateAfter.UsePersianFormat = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel2.Text = "نمایش :";
            // 
            // cBoxViewCount
            // 
            this.cBoxViewCount.AccessibleName = "نمایش";
            this.cBoxViewCount.AutoSize = false;
            this.cBoxViewCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxViewCount.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cBoxViewCount.Font = new System.Drawing.Font("B Yekan", 9F);
            this.cBoxViewCount.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "تا تاریخ",
            ""});
            this.cBoxViewCount.Name = "cBoxViewCount";
            this.cBoxViewCount.Size = new System.Drawing.Size(80, 22);
            this.cBoxViewCount.SelectedIndexChanged += new System.EventHandler(this.cBoxViewCount_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 22);
            this.btnRefresh.Text = "بازخوانی<F5>";
            this.btnRefresh.ToolTipText = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ToolbarDividerButton
            // 
            this.ToolbarDividerButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolbarDividerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolbarDividerButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.ToolbarDividerButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolbarDividerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolbarDividerButton.Name = "ToolbarDividerButton";
            this.ToolbarDividerButton.Size = new System.Drawing.Size(23, 22);
            this.ToolbarDividerButton.Click += new System.EventHandler(this.ToolbarDividerButton_Click);
            // 
            // ListAutoSizeToolbarButton
            // 
            this.ListAutoSizeToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ListAutoSizeToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ListAutoSizeToolbarButton.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.ListAutoSizeToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ListAutoSizeToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ListAutoSizeToolbarButton.Name = "ListAutoSizeToolbarButton";
            this.ListAutoSizeToolbarButton.Size = new System.Drawing.Size(23, 22);
            this.ListAutoSizeToolbarButton.Text = "اندازه";
            this.ListAutoSizeToolbarButton.Click += new System.EventHandler(this.cASz_Click);
            // 
            // FlexAtShowToolbarButton
            // 
            this.FlexAtShowToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FlexAtShowToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FlexAtShowToolbarButton.Enabled = false;
            this.FlexAtShowToolbarButton.Image = global::TalveBex.Properties.Resources.Star_16;
            this.FlexAtShowToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FlexAtShowToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FlexAtShowToolbarButton.Name = "FlexAtShowToolbarButton";
            this.FlexAtShowToolbarButton.Size = new System.Drawing.Size(23, 22);
            this.FlexAtShowToolbarButton.Text = "برجسته";
            this.FlexAtShowToolbarButton.Click += new System.EventHandler(this.cBoxAarrived_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "/ بدهکار";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "بستانکار";
            this.columnHeader2.Width = 68;
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDel,
            this.btnPrint,
            this.btnLayout,
            this.btnAddThis,
            this.btnSetting});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(984, 69);
            this.toolStrip.TabIndex = 6;
            this.toolStrip.Text = "ToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.btnDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(52, 66);
            this.btnDel.Text = "حذف";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDel.ToolTipText = "حذف";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAddThis
            // 
            this.btnAddThis.Enabled = false;
            this.btnAddThis.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
            this.btnAddThis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddThis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddThis.Name = "btnAddThis";
            this.btnAddThis.Size = new System.Drawing.Size(62, 66);
            this.btnAddThis.Text = "یک کپی";
            this.btnAddThis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddThis.ToolTipText = "یک کپی جدید از این";
            this.btnAddThis.Click += new System.EventHandler(this.btnAddThis_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 66);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.ToolTipText = "چاپ<C+P>";
            this.btnPrint.Click += new System.EventHandler(this.RpPrint_Click);
            // 
            // btnLayout
            // 
            this.btnLayout.Enabled = false;
            this.btnLayout.Image = global::TalveBex.Properties.Resources.FolderFishPrint_48;
            this.btnLayout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(72, 66);
            this.btnLayout.Text = "نمای چاپ";
            this.btnLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLayout.ToolTipText = "نمایش چاپ<C+Q>";
            this.btnLayout.Click += new System.EventHandler(this.RpPrintLayout_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Image = global::TalveBex.Properties.Resources.FolderSettings_48;
            this.btnSetting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(77, 66);
            this.btnSetting.Text = "تنظیمات چاپ";
            this.btnSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSetting.ToolTipText = "تنظیمات چاپ<C+S>";
            this.btnSetting.Click += new System.EventHandler(this.RpSetting_Click);
            // 
            // InfoListView
            // 
            this.InfoListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.InfoListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoListView.FullRowSelect = true;
            this.InfoListView.GridLines = true;
            this.InfoListView.HideSelection = false;
            this.InfoListView.Location = new System.Drawing.Point(0, 94);
            this.InfoListView.Name = "InfoListView";
            this.InfoListView.RightToLeftLayout = true;
            this.InfoListView.Size = new System.Drawing.Size(984, 267);
            this.InfoListView.SmallImageList = this.LayoutListView;
            this.InfoListView.TabIndex = 7;
            this.InfoListView.UseCompatibleStateImageBehavior = false;
            this.InfoListView.View = System.Windows.Forms.View.Details;
            this.InfoListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.InfoListView_ColumnClick);
            this.InfoListView.SelectedIndexChanged += new System.EventHandler(this.InfoListView_SelectedIndexChanged);
            this.InfoListView.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 24;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "تاریخ انتقال / وارد کنند.";
            this.columnHeader4.Width = 89;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "حسابداری انجام شده به تاریخ";
            this.columnHeader5.Width = 111;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "فاکتور";
            this.columnHeader7.Width = 363;
            // 
            // LayoutListView
            // 
            this.LayoutListView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.LayoutListView.ImageSize = new System.Drawing.Size(16, 16);
            this.LayoutListView.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // TransitListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 383);
            this.Controls.Add(this.InfoListView);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TransitListForm";
            this.Text = "فهرست انتقال ها";
            this.Load += new System.EventHandler(this.TransitListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TransitListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnDel;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private System.Windows.Forms.ToolStripButton btnLayout;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel lblInfoItemCount;
		private System.Windows.Forms.ToolStripTextBox txtSearh;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripButton ToolbarDividerButton;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ToolStripButton btnAddThis;
		private System.Windows.Forms.ListView InfoListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolStripButton ListAutoSizeToolbarButton;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox cBoxSearchRange;
		private ValdaLor.ToolStripEasyDateTime lblDateBefore;
		private ValdaLor.ToolStripEasyDateTime lblDateAfter;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel4;
		private System.Windows.Forms.ToolStripButton WarningDividerButton;
		private System.Windows.Forms.ToolStripComboBox cBoxViewCount;
		private System.Windows.Forms.ToolStripButton FlexAtShowToolbarButton;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripLabel lblSearchMessage;
		private System.Windows.Forms.ToolStripButton btnSetting;
		private System.Windows.Forms.ImageList LayoutListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader6;
	}
}
