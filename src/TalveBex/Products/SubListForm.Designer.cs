namespace TalveBex.Products
{
    partial class SubListForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("همه گروه ها");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubListForm));
            this.SCMain = new System.Windows.Forms.SplitContainer();
            this.TVMain = new System.Windows.Forms.TreeView();
            this.SSAcc = new System.Windows.Forms.StatusStrip();
            this.TSBTNAccCollapseAll = new System.Windows.Forms.ToolStripButton();
            this.TSBTNAccExpandAll = new System.Windows.Forms.ToolStripButton();
            this.TSAcc = new System.Windows.Forms.ToolStrip();
            this.TSTXTAccSearch = new System.Windows.Forms.ToolStripTextBox();
            this.TSBTNAccSearch = new System.Windows.Forms.ToolStripButton();
            this.TSBTNGetAll = new System.Windows.Forms.ToolStripButton();
            this.LVMain = new System.Windows.Forms.ListView();
            this.CHCode = new System.Windows.Forms.ColumnHeader();
            this.CHRefCode = new System.Windows.Forms.ColumnHeader();
            this.CHName = new System.Windows.Forms.ColumnHeader();
            this.TSSearch = new System.Windows.Forms.ToolStrip();
            this.TSBTNShowHide = new System.Windows.Forms.ToolStripButton();
            this.TSLBLSearch = new System.Windows.Forms.ToolStripLabel();
            this.TSTXTSearch = new System.Windows.Forms.ToolStripTextBox();
            this.TSBTNRmvSearch = new System.Windows.Forms.ToolStripButton();
            this.TSBTNItSelected = new System.Windows.Forms.ToolStripButton();
            this.TSBTNResizeSub = new System.Windows.Forms.ToolStripButton();
            this.TSMain = new System.Windows.Forms.ToolStrip();
            this.TSBTNAdd = new System.Windows.Forms.ToolStripButton();
            this.TSBTNEdit = new System.Windows.Forms.ToolStripButton();
            this.TSBTNDelete = new System.Windows.Forms.ToolStripButton();
            this.SSMain = new System.Windows.Forms.StatusStrip();
            this.TSSLCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSTXTAmoniSearch = new System.Windows.Forms.ToolStripStatusLabel();
            this.SCMain.Panel1.SuspendLayout();
            this.SCMain.Panel2.SuspendLayout();
            this.SCMain.SuspendLayout();
            this.SSAcc.SuspendLayout();
            this.TSAcc.SuspendLayout();
            this.TSSearch.SuspendLayout();
            this.TSMain.SuspendLayout();
            this.SSMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // SCMain
            // 
            this.SCMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SCMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SCMain.Location = new System.Drawing.Point(0, 0);
            this.SCMain.Name = "SCMain";
            // 
            // SCMain.Panel1
            // 
            this.SCMain.Panel1.Controls.Add(this.TVMain);
            this.SCMain.Panel1.Controls.Add(this.SSAcc);
            this.SCMain.Panel1.Controls.Add(this.TSAcc);
            this.SCMain.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // SCMain.Panel2
            // 
            this.SCMain.Panel2.Controls.Add(this.LVMain);
            this.SCMain.Panel2.Controls.Add(this.TSSearch);
            this.SCMain.Panel2.Controls.Add(this.TSMain);
            this.SCMain.Panel2.Controls.Add(this.SSMain);
            this.SCMain.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SCMain.Size = new System.Drawing.Size(815, 363);
            this.SCMain.SplitterDistance = 230;
            this.SCMain.TabIndex = 0;
            // 
            // TVMain
            // 
            this.TVMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVMain.HideSelection = false;
            this.TVMain.Location = new System.Drawing.Point(0, 25);
            this.TVMain.Name = "TVMain";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "همه گروه ها";
            this.TVMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.TVMain.RightToLeftLayout = true;
            this.TVMain.Size = new System.Drawing.Size(230, 316);
            this.TVMain.TabIndex = 0;
            this.TVMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVMain_AfterSelect);
            // 
            // SSAcc
            // 
            this.SSAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBTNAccCollapseAll,
            this.TSBTNAccExpandAll});
            this.SSAcc.Location = new System.Drawing.Point(0, 341);
            this.SSAcc.Name = "SSAcc";
            this.SSAcc.ShowItemToolTips = true;
            this.SSAcc.Size = new System.Drawing.Size(230, 22);
            this.SSAcc.TabIndex = 33;
            this.SSAcc.Text = "statusStrip1";
            // 
            // TSBTNAccCollapseAll
            // 
            this.TSBTNAccCollapseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTNAccCollapseAll.Image = global::TalveBex.Properties.Resources.up_2_16;
            this.TSBTNAccCollapseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNAccCollapseAll.Name = "TSBTNAccCollapseAll";
            this.TSBTNAccCollapseAll.Size = new System.Drawing.Size(23, 20);
            this.TSBTNAccCollapseAll.ToolTipText = "بستن همه";
            this.TSBTNAccCollapseAll.Click += new System.EventHandler(this.TSBTNAccCollapseAll_Click);
            // 
            // TSBTNAccExpandAll
            // 
            this.TSBTNAccExpandAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTNAccExpandAll.Image = global::TalveBex.Properties.Resources.down_2_16;
            this.TSBTNAccExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNAccExpandAll.Name = "TSBTNAccExpandAll";
            this.TSBTNAccExpandAll.Size = new System.Drawing.Size(23, 20);
            this.TSBTNAccExpandAll.ToolTipText = "باز کردن همه";
            this.TSBTNAccExpandAll.Click += new System.EventHandler(this.TSBTNAccExpandAll_Click);
            // 
            // TSAcc
            // 
            this.TSAcc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSTXTAccSearch,
            this.TSBTNAccSearch,
            this.TSBTNGetAll});
            this.TSAcc.Location = new System.Drawing.Point(0, 0);
            this.TSAcc.Name = "TSAcc";
            this.TSAcc.Size = new System.Drawing.Size(230, 25);
            this.TSAcc.TabIndex = 12;
            this.TSAcc.Text = "toolStrip2";
            // 
            // TSTXTAccSearch
            // 
            this.TSTXTAccSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TSTXTAccSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSTXTAccSearch.Name = "TSTXTAccSearch";
            this.TSTXTAccSearch.Size = new System.Drawing.Size(150, 25);
            // 
            // TSBTNAccSearch
            // 
            this.TSBTNAccSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTNAccSearch.Image = global::TalveBex.Properties.Resources.Search_16;
            this.TSBTNAccSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNAccSearch.Name = "TSBTNAccSearch";
            this.TSBTNAccSearch.Size = new System.Drawing.Size(23, 22);
            this.TSBTNAccSearch.Text = "جستجو";
            this.TSBTNAccSearch.Click += new System.EventHandler(this.TSBTNAccSearch_Click);
            // 
            // TSBTNGetAll
            // 
            this.TSBTNGetAll.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.TSBTNGetAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNGetAll.Name = "TSBTNGetAll";
            this.TSBTNGetAll.Size = new System.Drawing.Size(23, 22);
            this.TSBTNGetAll.ToolTipText = "نمایش همه";
            this.TSBTNGetAll.Click += new System.EventHandler(this.TSBTNGetAll_Click);
            // 
            // LVMain
            // 
            this.LVMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CHCode,
            this.CHRefCode,
            this.CHName});
            this.LVMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LVMain.FullRowSelect = true;
            this.LVMain.GridLines = true;
            this.LVMain.HideSelection = false;
            this.LVMain.Location = new System.Drawing.Point(0, 94);
            this.LVMain.MultiSelect = false;
            this.LVMain.Name = "LVMain";
            this.LVMain.RightToLeftLayout = true;
            this.LVMain.Size = new System.Drawing.Size(581, 247);
            this.LVMain.TabIndex = 5;
            this.LVMain.UseCompatibleStateImageBehavior = false;
            this.LVMain.View = System.Windows.Forms.View.Details;
            this.LVMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LVMain_ColumnClick);
            this.LVMain.SelectedIndexChanged += new System.EventHandler(this.LVMain_SelectedIndexChanged);
            this.LVMain.DoubleClick += new System.EventHandler(this.TSBTNEdit_Click);
            // 
            // CHCode
            // 
            this.CHCode.Text = "کد";
            this.CHCode.Width = 73;
            // 
            // CHRefCode
            // 
            this.CHRefCode.Text = "کد مرجع";
            this.CHRefCode.Width = 91;
            // 
            // CHName
            // 
            this.CHName.Text = "نام";
            this.CHName.Width = 258;
            // 
            // TSSearch
            // 
            this.TSSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBTNShowHide,
            this.TSLBLSearch,
            this.TSTXTSearch,
            this.TSBTNRmvSearch,
            this.TSBTNItSelected,
            this.TSBTNResizeSub});
            this.TSSearch.Location = new System.Drawing.Point(0, 69);
            this.TSSearch.Name = "TSSearch";
            this.TSSearch.Size = new System.Drawing.Size(581, 25);
            this.TSSearch.TabIndex = 6;
            this.TSSearch.Text = "toolStrip1";
            // 
            // TSBTNShowHide
            // 
            this.TSBTNShowHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTNShowHide.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.TSBTNShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNShowHide.Name = "TSBTNShowHide";
            this.TSBTNShowHide.Size = new System.Drawing.Size(23, 22);
            this.TSBTNShowHide.Click += new System.EventHandler(this.TSBTNShowHide_Click);
            // 
            // TSLBLSearch
            // 
            this.TSLBLSearch.Name = "TSLBLSearch";
            this.TSLBLSearch.Size = new System.Drawing.Size(49, 22);
            this.TSLBLSearch.Text = "جستجو :";
            // 
            // TSTXTSearch
            // 
            this.TSTXTSearch.AccessibleName = "جستجو";
            this.TSTXTSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TSTXTSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSTXTSearch.Name = "TSTXTSearch";
            this.TSTXTSearch.Size = new System.Drawing.Size(100, 25);
            this.TSTXTSearch.TextChanged += new System.EventHandler(this.TSTXTSearch_TextChanged);
            // 
            // TSBTNRmvSearch
            // 
            this.TSBTNRmvSearch.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.TSBTNRmvSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNRmvSearch.Name = "TSBTNRmvSearch";
            this.TSBTNRmvSearch.Size = new System.Drawing.Size(91, 22);
            this.TSBTNRmvSearch.Text = "نمایش همه";
            this.TSBTNRmvSearch.ToolTipText = "نمایش همه (F5)";
            this.TSBTNRmvSearch.Click += new System.EventHandler(this.TSBTNRmvSearch_Click);
            // 
            // TSBTNItSelected
            // 
            this.TSBTNItSelected.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSBTNItSelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTNItSelected.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.TSBTNItSelected.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTNItSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNItSelected.Name = "TSBTNItSelected";
            this.TSBTNItSelected.Size = new System.Drawing.Size(23, 22);
            this.TSBTNItSelected.Click += new System.EventHandler(this.TSBTNItSelected_Click);
            // 
            // TSBTNResizeSub
            // 
            this.TSBTNResizeSub.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSBTNResizeSub.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTNResizeSub.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.TSBTNResizeSub.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTNResizeSub.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNResizeSub.Name = "TSBTNResizeSub";
            this.TSBTNResizeSub.Size = new System.Drawing.Size(23, 22);
            this.TSBTNResizeSub.Text = "تنظیم عرض ستون ها";
            this.TSBTNResizeSub.Click += new System.EventHandler(this.TSBTNResizeSub_Click);
            // 
            // TSMain
            // 
            this.TSMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.TSMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBTNAdd,
            this.TSBTNEdit,
            this.TSBTNDelete});
            this.TSMain.Location = new System.Drawing.Point(0, 0);
            this.TSMain.Name = "TSMain";
            this.TSMain.Size = new System.Drawing.Size(581, 69);
            this.TSMain.TabIndex = 4;
            this.TSMain.Text = "toolStrip3";
            // 
            // TSBTNAdd
            // 
            this.TSBTNAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.TSBTNAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTNAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNAdd.Name = "TSBTNAdd";
            this.TSBTNAdd.Size = new System.Drawing.Size(52, 66);
            this.TSBTNAdd.Text = "جدید";
            this.TSBTNAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBTNAdd.ToolTipText = "جدید (Ctrl+N)";
            this.TSBTNAdd.Click += new System.EventHandler(this.TSBTNAdd_Click);
            // 
            // TSBTNEdit
            // 
            this.TSBTNEdit.Enabled = false;
            this.TSBTNEdit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.TSBTNEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTNEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNEdit.Name = "TSBTNEdit";
            this.TSBTNEdit.Size = new System.Drawing.Size(52, 66);
            this.TSBTNEdit.Text = "ویرایش";
            this.TSBTNEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBTNEdit.ToolTipText = "ویرایش (Ctrl+E)";
            this.TSBTNEdit.Click += new System.EventHandler(this.TSBTNEdit_Click);
            // 
            // TSBTNDelete
            // 
            this.TSBTNDelete.Enabled = false;
            this.TSBTNDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.TSBTNDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTNDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTNDelete.Name = "TSBTNDelete";
            this.TSBTNDelete.Size = new System.Drawing.Size(52, 66);
            this.TSBTNDelete.Text = "حذف";
            this.TSBTNDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSBTNDelete.ToolTipText = "حذف (Ctrl+D)";
            this.TSBTNDelete.Click += new System.EventHandler(this.TSBTNDelete_Click);
            // 
            // SSMain
            // 
            this.SSMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SSMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSLCount,
            this.TSTXTAmoniSearch});
            this.SSMain.Location = new System.Drawing.Point(0, 341);
            this.SSMain.Name = "SSMain";
            this.SSMain.Size = new System.Drawing.Size(581, 22);
            this.SSMain.TabIndex = 3;
            this.SSMain.Text = "statusStrip2";
            // 
            // TSSLCount
            // 
            this.TSSLCount.Name = "TSSLCount";
            this.TSSLCount.Size = new System.Drawing.Size(77, 17);
            this.TSSLCount.Text = "تعداد رکوردها :";
            // 
            // TSTXTAmoniSearch
            // 
            this.TSTXTAmoniSearch.Name = "TSTXTAmoniSearch";
            this.TSTXTAmoniSearch.Size = new System.Drawing.Size(0, 17);
            // 
            // SubListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 363);
            this.Controls.Add(this.SCMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SubListForm";
            this.Text = "زیرگروه های محصولات خدماتی";
            this.Load += new System.EventHandler(this.SubListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubListForm_KeyDown);
            this.SCMain.Panel1.ResumeLayout(false);
            this.SCMain.Panel1.PerformLayout();
            this.SCMain.Panel2.ResumeLayout(false);
            this.SCMain.Panel2.PerformLayout();
            this.SCMain.ResumeLayout(false);
            this.SSAcc.ResumeLayout(false);
            this.SSAcc.PerformLayout();
            this.TSAcc.ResumeLayout(false);
            this.TSAcc.PerformLayout();
            this.TSSearch.ResumeLayout(false);
            this.TSSearch.PerformLayout();
            this.TSMain.ResumeLayout(false);
            this.TSMain.PerformLayout();
            this.SSMain.ResumeLayout(false);
            this.SSMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer SCMain;
        private System.Windows.Forms.TreeView TVMain;
        private System.Windows.Forms.ListView LVMain;
        private System.Windows.Forms.ColumnHeader CHCode;
        private System.Windows.Forms.ColumnHeader CHName;
        private System.Windows.Forms.ToolStrip TSMain;
        private System.Windows.Forms.ToolStripButton TSBTNDelete;
        private System.Windows.Forms.StatusStrip SSMain;
        private System.Windows.Forms.ToolStripStatusLabel TSSLCount;
        private System.Windows.Forms.ToolStripStatusLabel TSTXTAmoniSearch;
        private System.Windows.Forms.ToolStripButton TSBTNAdd;
        private System.Windows.Forms.ToolStripButton TSBTNEdit;
        private System.Windows.Forms.ToolStrip TSSearch;
        private System.Windows.Forms.ToolStripLabel TSLBLSearch;
        private System.Windows.Forms.ToolStripTextBox TSTXTSearch;
        private System.Windows.Forms.ToolStripButton TSBTNRmvSearch;
        private System.Windows.Forms.ColumnHeader CHRefCode;
        private System.Windows.Forms.ToolStripButton TSBTNShowHide;
        private System.Windows.Forms.ToolStripButton TSBTNResizeSub;
        private System.Windows.Forms.ToolStripButton TSBTNItSelected;
        private System.Windows.Forms.ToolStrip TSAcc;
        private System.Windows.Forms.ToolStripTextBox TSTXTAccSearch;
        private System.Windows.Forms.ToolStripButton TSBTNAccSearch;
        private System.Windows.Forms.ToolStripButton TSBTNGetAll;
        private System.Windows.Forms.StatusStrip SSAcc;
        private System.Windows.Forms.ToolStripButton TSBTNAccCollapseAll;
        private System.Windows.Forms.ToolStripButton TSBTNAccExpandAll;
    }
}
