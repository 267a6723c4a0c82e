namespace TalveBex.Framework
{
    partial class ItemListForm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.departmentTree1 = new System.Windows.Forms.TreeView();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolExpand = new System.Windows.Forms.ToolStripButton();
            this.toolCollapse = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.massInput1 = new System.Windows.Forms.ToolStripTextBox();
            this.tool3 = new System.Windows.Forms.ToolStripButton();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.entryList1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.massInput2 = new System.Windows.Forms.ToolStripTextBox();
            this.tool4 = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.tool5 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolEditDep = new System.Windows.Forms.ToolStripButton();
            this.toolDelDep = new System.Windows.Forms.ToolStripButton();
            this.toolDelAllDep = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.count1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.departmentTree1);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip2);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.entryList1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip5);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip4);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(884, 373);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // departmentTree1
            // 
            this.departmentTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.departmentTree1.HideSelection = false;
            this.departmentTree1.Location = new System.Drawing.Point(0, 25);
            this.departmentTree1.Name = "departmentTree1";
            treeNode1.Name = "Node2456";
            treeNode1.Text = "";
            this.departmentTree1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.departmentTree1.RightToLeftLayout = true;
            this.departmentTree1.Size = new System.Drawing.Size(250, 326);
            this.departmentTree1.TabIndex = 0;
            this.departmentTree1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DepartmentTree1AfterSelect);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolExpand,
            this.toolCollapse});
            this.statusStrip2.Location = new System.Drawing.Point(0, 351);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.ShowItemToolTips = true;
            this.statusStrip2.Size = new System.Drawing.Size(250, 22);
            this.statusStrip2.TabIndex = 32;
            this.statusStrip2.Text = "\r\n";
            // 
            // toolExpand
            // 
            this.toolExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolExpand.Image = global::TalveBex.Properties.Resources.up_2_16;
            this.toolExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExpand.Name = "toolExpand";
            this.toolExpand.Size = new System.Drawing.Size(23, 20);
            this.toolExpand.ToolTipText = "گسترش همه گروه های کالا";
            this.toolExpand.Click += new System.EventHandler(this.ToolCollapseClick);
            // 
            // toolCollapse
            // 
            this.toolCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCollapse.Image = global::TalveBex.Properties.Resources.down_2_16;
            this.toolCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCollapse.Name = "toolCollapse";
            this.toolCollapse.Size = new System.Drawing.Size(23, 20);
            this.toolCollapse.ToolTipText = "جمع کردن همه گروه های کالا";
            this.toolCollapse.Click += new System.EventHandler(this.ToolExpandClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.massInput1,
            this.tool3,
            this.btnFind});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(250, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // massInput1
            // 
            this.massInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.massInput1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.massInput1.Name = "massInput1";
            this.massInput1.Size = new System.Drawing.Size(150, 25);
            // 
            // tool3
            // 
            this.tool3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool3.Image = global::TalveBex.Properties.Resources.Search_16;
            this.tool3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool3.Name = "tool3";
            this.tool3.Size = new System.Drawing.Size(23, 22);
            this.tool3.Text = "تازه سازی";
            this.tool3.Click += new System.EventHandler(this.ToolFindClick);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(23, 22);
            this.btnFind.ToolTipText = "تا زه سازی لیست کالاها";
            this.btnFind.Click += new System.EventHandler(this.BtnFindClick);
            // 
            // entryList1
            // 
            this.entryList1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.entryList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.entryList1.FullRowSelect = true;
            this.entryList1.GridLines = true;
            this.entryList1.HideSelection = false;
            this.entryList1.Location = new System.Drawing.Point(0, 94);
            this.entryList1.MultiSelect = false;
            this.entryList1.Name = "entryList1";
            this.entryList1.RightToLeftLayout = true;
            this.entryList1.Size = new System.Drawing.Size(630, 257);
            this.entryList1.TabIndex = 5;
            this.entryList1.UseCompatibleStateImageBehavior = false;
            this.entryList1.View = System.Windows.Forms.View.Details;
            this.entryList1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.EntryList1ColumnClick);
            this.entryList1.SelectedIndexChanged += new System.EventHandler(this.EntryList1SelectedIndexChanged);
            this.entryList1.DoubleClick += new System.EventHandler(this.ToolBtnEditClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "نام کالا";
            this.columnHeader1.Width = 157;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "قیمت";
            this.columnHeader2.Width = 165;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.massInput2,
            this.tool4,
            this.toolShow,
            this.tool5});
            this.toolStrip5.Location = new System.Drawing.Point(0, 69);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(630, 25);
            this.toolStrip5.TabIndex = 10;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel3.Text = "جستجو";
            // 
            // massInput2
            // 
            this.massInput2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.massInput2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.massInput2.Name = "massInput2";
            this.massInput2.Size = new System.Drawing.Size(100, 25);
            this.massInput2.TextChanged += new System.EventHandler(this.MassInput2TextChanged);
            // 
            // tool4
            // 
            this.tool4.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.tool4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool4.Name = "tool4";
            this.tool4.Size = new System.Drawing.Size(91, 22);
            this.tool4.Text = "تازه سازی لیست";
            this.tool4.ToolTipText = "تازه سازی لیست کالاها";
            this.tool4.Click += new System.EventHandler(this.Tool4Click);
            // 
            // toolShow
            // 
            this.toolShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolShow.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toolShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new System.Drawing.Size(23, 22);
            this.toolShow.Click += new System.EventHandler(this.ToolShowClick);
            // 
            // tool5
            // 
            this.tool5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool5.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.tool5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool5.Name = "tool5";
            this.tool5.Size = new System.Drawing.Size(23, 22);
            this.tool5.Text = "تنظیم اندازه ستون ها";
            this.tool5.Click += new System.EventHandler(this.Tool5Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolEditDep,
            this.toolDelDep,
            this.toolDelAllDep});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(630, 69);
            this.toolStrip4.TabIndex = 4;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolEditDep
            // 
            this.toolEditDep.Enabled = false;
            this.toolEditDep.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.toolEditDep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEditDep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditDep.Name = "toolEditDep";
            this.toolEditDep.Size = new System.Drawing.Size(52, 66);
            this.toolEditDep.Text = "ویرایش کالا";
            this.toolEditDep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEditDep.ToolTipText = "ویرایش مشخصات کالای انتخاب شده";
            this.toolEditDep.Click += new System.EventHandler(this.ToolBtnEditClick);
            // 
            // toolDelDep
            // 
            this.toolDelDep.Enabled = false;
            this.toolDelDep.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.toolDelDep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDelDep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelDep.Name = "toolDelDep";
            this.toolDelDep.Size = new System.Drawing.Size(136, 66);
            this.toolDelDep.Text = "حذف کالای انتخاب شده";
            this.toolDelDep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDelDep.ToolTipText = "حذف مشخصات کالای انتخاب شده";
            this.toolDelDep.Click += new System.EventHandler(this.ToolDelDepClick);
            // 
            // toolDelAllDep
            // 
            this.toolDelAllDep.Enabled = false;
            this.toolDelAllDep.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.toolDelAllDep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDelAllDep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelAllDep.Name = "toolDelAllDep";
            this.toolDelAllDep.Size = new System.Drawing.Size(105, 66);
            this.toolDelAllDep.Text = "حذف لیست کالاها";
            this.toolDelAllDep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDelAllDep.ToolTipText = "حذف همه مشخصات کالاها";
            this.toolDelAllDep.Click += new System.EventHandler(this.ToolDelAllDepClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl1,
            this.count1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 351);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(630, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl1
            // 
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(77, 17);
            this.lbl1.Text = "تعداد کالاها :";
            // 
            // count1
            // 
            this.count1.Name = "count1";
            this.count1.Size = new System.Drawing.Size(0, 17);
            // 
            // ItemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 373);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ItemListForm";
            this.Text = "کالاها";
            this.Load += new System.EventHandler(this.DepartmentListFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemListFormKeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView departmentTree1;
        private System.Windows.Forms.ListView entryList1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolEditDep;
        private System.Windows.Forms.ToolStripButton toolDelDep;
        private System.Windows.Forms.ToolStripButton toolDelAllDep;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
        private System.Windows.Forms.ToolStripStatusLabel count1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox massInput1;
        private System.Windows.Forms.ToolStripButton tool3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripTextBox massInput2;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripButton tool4;
        private System.Windows.Forms.ToolStripButton toolShow;
        private System.Windows.Forms.ToolStripButton tool5;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripButton toolExpand;
        private System.Windows.Forms.ToolStripButton toolCollapse;

    }
}
