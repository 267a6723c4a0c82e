namespace TalveBex.Salary
{
    partial class SalaryDetailListForm
    {
        //------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;

        //------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryDetailListForm));
            this.colSum = new System.Windows.Forms.ColumnHeader();
            this.colIsCash = new System.Windows.Forms.ColumnHeader();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colPeriod = new System.Windows.Forms.ColumnHeader();
            this.colMonth = new System.Windows.Forms.ColumnHeader();
            this.colYear = new System.Windows.Forms.ColumnHeader();
            this.colNationalCode = new System.Windows.Forms.ColumnHeader();
            this.listResults = new System.Windows.Forms.ListView();
            this.colPersonnelName = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripNewInfo = new System.Windows.Forms.ToolStrip();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSumCash = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSearch = new System.Windows.Forms.ToolStrip();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnRefreshSearch = new System.Windows.Forms.ToolStripButton();
            this.lblRunStyle = new System.Windows.Forms.ToolStripLabel();
            this.lbPeriod = new System.Windows.Forms.ToolStripLabel();
            this.cmbPeriod = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lbPersonnel = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonnel = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lbYear = new System.Windows.Forms.ToolStripLabel();
            this.cmbYear = new System.Windows.Forms.ToolStripComboBox();
            this.lbMonth = new System.Windows.Forms.ToolStripLabel();
            this.cmbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox = new System.Windows.Forms.ToolStripButton();
            this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripNewInfo.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // colSum
            // 
            this.colSum.Text = "مبلغ";
            this.colSum.Width = 150;
            // 
            // colIsCash
            // 
            this.colIsCash.Text = "نوع";
            this.colIsCash.Width = 130;
            // 
            // colTitle
            // 
            this.colTitle.Text = "عنوان";
            this.colTitle.Width = 80;
            // 
            // colPeriod
            // 
            this.colPeriod.Text = "دوره";
            this.colPeriod.Width = 80;
            // 
            // colMonth
            // 
            this.colMonth.Text = "ماه";
            this.colMonth.Width = 80;
            // 
            // colYear
            // 
            this.colYear.Text = "سال";
            this.colYear.Width = 80;
            // 
            // colNationalCode
            // 
            this.colNationalCode.Text = "کد ملی";
            this.colNationalCode.Width = 80;
            // 
            // listResults
            // 
            this.listResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPersonnelName,
            this.colNationalCode,
            this.colYear,
            this.colMonth,
            this.colPeriod,
            this.colTitle,
            this.colIsCash,
            this.colDescription,
            this.colSum});
            this.listResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listResults.FullRowSelect = true;
            this.listResults.GridLines = true;
            this.listResults.HideSelection = false;
            this.listResults.Location = new System.Drawing.Point(0, 94);
            this.listResults.Name = "listResults";
            this.listResults.RightToLeftLayout = true;
            this.listResults.Size = new System.Drawing.Size(1144, 277);
            this.listResults.TabIndex = 5;
            this.listResults.UseCompatibleStateImageBehavior = false;
            this.listResults.View = System.Windows.Forms.View.Details;
            this.listResults.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listResults_ColumnClick);
            this.listResults.SelectedIndexChanged += new System.EventHandler(this.listResults_SelectedIndexChanged);
            this.listResults.DoubleClick += new System.EventHandler(this.listResults_ItemActivate);
            // 
            // colPersonnelName
            // 
            this.colPersonnelName.Text = "نام پرسنل";
            this.colPersonnelName.Width = 74;
            // 
            // colDescription
            // 
            this.colDescription.Text = "توضیحات";
            this.colDescription.Width = 150;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف (Ctrl+D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.btnEdit.ToolTipText = "ویرایش (Ctrl+E)";
            this.btnEdit.Click += new System.EventHandler(this.listResults_ItemActivate);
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
            this.btnAdd.ToolTipText = "جدید (Ctrl+N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripNewInfo
            // 
            this.toolStripNewInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripNewInfo.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStripNewInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
            this.toolStripNewInfo.Location = new System.Drawing.Point(0, 0);
            this.toolStripNewInfo.Name = "toolStripNewInfo";
            this.toolStripNewInfo.Size = new System.Drawing.Size(1144, 69);
            this.toolStripNewInfo.TabIndex = 4;
            this.toolStripNewInfo.Text = "toolStrip1";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 17);
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(77, 17);
            this.lblCountTitle.Text = "تعداد رکوردها:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCountTitle,
            this.lblCount,
            this.lblSeparator,
            this.lblSumCash});
            this.statusStrip1.Location = new System.Drawing.Point(0, 371);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1144, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblSeparator
            // 
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(12, 17);
            this.lblSeparator.Text = "|";
            // 
            // lblSumCash
            // 
            this.lblSumCash.Name = "lblSumCash";
            this.lblSumCash.Size = new System.Drawing.Size(52, 17);
            this.lblSumCash.Text = "مجموع";
            // 
            // toolStripSearch
            // 
            this.toolStripSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearch,
            this.txtSearch,
            this.btnRefreshSearch,
            this.lblRunStyle,
            this.lbPeriod,
            this.cmbPeriod,
            this.lbPersonnel,
            this.cmbPersonnel,
            this.lbYear,
            this.cmbYear,
            this.lbMonth,
            this.cmbMonth,
            this.btnRefresh,
            this.btnToolBox,
            this.btnAutoSize});
            this.toolStripSearch.Location = new System.Drawing.Point(0, 69);
            this.toolStripSearch.Name = "toolStripSearch";
            this.toolStripSearch.Size = new System.Drawing.Size(1144, 25);
            this.toolStripSearch.TabIndex = 7;
            this.toolStripSearch.Text = "toolStrip2";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnRefreshSearch
            // 
            this.btnRefreshSearch.Image = global::TalveBex.Properties.Resources.Search_16;
            this.btnRefreshSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshSearch.Name = "btnRefreshSearch";
            this.btnRefreshSearch.Size = new System.Drawing.Size(65, 22);
            this.btnRefreshSearch.Text = "جستجو";
            this.btnRefreshSearch.Visible = false;
            this.btnRefreshSearch.Click += new System.EventHandler(this.btnRefreshSearch_Click);
            // 
            // lblRunStyle
            // 
            this.lblRunStyle.Name = "lblRunStyle";
            this.lblRunStyle.Size = new System.Drawing.Size(20, 22);
            this.lblRunStyle.Text = "*";
            this.lblRunStyle.Visible = false;
            // 
            // lbPeriod
            // 
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(33, 22);
            this.lbPeriod.Text = "دوره:";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbPeriod.HighlightMatches = false;
            this.cmbPeriod.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(150, 25);
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
            // 
            // lbPersonnel
            // 
            this.lbPersonnel.Name = "lbPersonnel";
            this.lbPersonnel.Size = new System.Drawing.Size(45, 22);
            this.lbPersonnel.Text = "پرسنل:";
            // 
            // cmbPersonnel
            // 
            this.cmbPersonnel.DropDownHeight = 300;
            this.cmbPersonnel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPersonnel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbPersonnel.HighlightMatches = false;
            this.cmbPersonnel.IntegralHeight = false;
            this.cmbPersonnel.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbPersonnel.Name = "cmbPersonnel";
            this.cmbPersonnel.Size = new System.Drawing.Size(200, 25);
            // 
            // lbYear
            // 
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(35, 22);
            this.lbYear.Text = "سال:";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownHeight = 200;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbYear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbYear.IntegralHeight = false;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(90, 25);
            // 
            // lbMonth
            // 
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Size = new System.Drawing.Size(27, 22);
            this.lbMonth.Text = "ماه:";
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMonth.Items.AddRange(new object[] {
            "همه",
            "۰۱",
            "۰۲",
            "۰۳",
            "۰۴",
            "۰۵",
            "۰۶",
            "۰۷",
            "۰۸",
            "۰۹",
            "۱۰",
            "۱۱",
            "۱۲"});
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(90, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 22);
            this.btnRefresh.Text = "بروزرسانی";
            this.btnRefresh.ToolTipText = "بروزرسانی (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnToolBox
            // 
            this.btnToolBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToolBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnToolBox.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToolBox.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox.Name = "btnToolBox";
            this.btnToolBox.Size = new System.Drawing.Size(23, 22);
            this.btnToolBox.Click += new System.EventHandler(this.btnToolBox_Click);
            // 
            // btnAutoSize
            // 
            this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoSize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.btnAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoSize.Name = "btnAutoSize";
            this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
            this.btnAutoSize.Text = "تنظیم عرض ستون ها";
            this.btnAutoSize.Click += new System.EventHandler(this.btnAutoSize_Click);
            // 
            // SalaryDetailListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 393);
            this.Controls.Add(this.listResults);
            this.Controls.Add(this.toolStripSearch);
            this.Controls.Add(this.toolStripNewInfo);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SalaryDetailListForm";
            this.Text = "لیست حقوق";
            this.Load += new System.EventHandler(this.SalaryDetailListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalaryDetailListForm_KeyDown);
            this.toolStripNewInfo.ResumeLayout(false);
            this.toolStripNewInfo.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripSearch.ResumeLayout(false);
            this.toolStripSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //------------------------------------------------------------------
        private System.Windows.Forms.ColumnHeader colSum;
        private System.Windows.Forms.ColumnHeader colIsCash;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colPeriod;
        private System.Windows.Forms.ColumnHeader colMonth;
        private System.Windows.Forms.ColumnHeader colYear;
        private System.Windows.Forms.ColumnHeader colNationalCode;
        private System.Windows.Forms.ListView listResults;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStrip toolStripNewInfo;
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.ToolStripStatusLabel lblCountTitle;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStripSearch;
        private System.Windows.Forms.ToolStripLabel lbYear;
        private System.Windows.Forms.ToolStripLabel lbMonth;
        private System.Windows.Forms.ToolStripLabel lbPersonnel;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbPersonnel;
        private System.Windows.Forms.ToolStripComboBox cmbMonth;
        private System.Windows.Forms.ToolStripComboBox cmbYear;
        private System.Windows.Forms.ToolStripLabel lbPeriod;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbPeriod;
        private System.Windows.Forms.ColumnHeader colPersonnelName;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripStatusLabel lblSeparator;
        private System.Windows.Forms.ToolStripStatusLabel lblSumCash;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.ToolStripButton btnToolBox;
        private System.Windows.Forms.ToolStripButton btnAutoSize;
        private System.Windows.Forms.ToolStripButton btnRefreshSearch;
        private System.Windows.Forms.ToolStripLabel lblRunStyle;
    }
}
