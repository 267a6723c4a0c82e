namespace TalveBex.Framework
{
    partial class BankListForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankListForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.countTitle_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.count_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.separator_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.sum_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolToolStrip = new System.Windows.Forms.ToolStrip();
            this.add_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.edit_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.del_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.show_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.default_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.print_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tBanksPOSListView = new System.Windows.Forms.ListView();
            this.icon_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.title_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.amount_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.price_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.bank_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.date_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.time_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.des_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.find_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.find_ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.find_ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.refresh_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolstrip_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.autosize_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bankHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.toolToolStrip.SuspendLayout();
            this.find_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countTitle_ToolStripStatusLabel,
            this.count_ToolStripStatusLabel,
            this.separator_ToolStripStatusLabel,
            this.sum_ToolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(4, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1098, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            // 
            // countTitle_ToolStripStatusLabel
            // 
            this.countTitle_ToolStripStatusLabel.Name = "countTitle_ToolStripStatusLabel";
            this.countTitle_ToolStripStatusLabel.Size = new System.Drawing.Size(77, 17);
            this.countTitle_ToolStripStatusLabel.Text = "تعداد حسابها:";
            // 
            // count_ToolStripStatusLabel
            // 
            this.count_ToolStripStatusLabel.Name = "count_ToolStripStatusLabel";
            this.count_ToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // separator_ToolStripStatusLabel
            // 
            this.separator_ToolStripStatusLabel.Name = "separator_ToolStripStatusLabel";
            this.separator_ToolStripStatusLabel.Size = new System.Drawing.Size(12, 17);
            this.separator_ToolStripStatusLabel.Text = "|";
            // 
            // sum_ToolStripStatusLabel
            // 
            this.sum_ToolStripStatusLabel.Name = "sum_ToolStripStatusLabel";
            this.sum_ToolStripStatusLabel.Size = new System.Drawing.Size(52, 17);
            this.sum_ToolStripStatusLabel.Text = "جمع کل:";
            // 
            // toolToolStrip
            // 
            this.toolToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add_ToolStripButton,
            this.edit_ToolStripButton,
            this.del_ToolStripButton,
            this.show_ToolStripButton,
            this.default_ToolStripButton,
            this.print_ToolStripButton});
            this.toolToolStrip.Location = new System.Drawing.Point(4, 0);
            this.toolToolStrip.Name = "toolToolStrip";
            this.toolToolStrip.Size = new System.Drawing.Size(1098, 69);
            this.toolToolStrip.TabIndex = 1;
            this.toolToolStrip.Text = "toolToolStrip";
            // 
            // add_ToolStripButton
            // 
            this.add_ToolStripButton.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.add_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.add_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.add_ToolStripButton.Name = "add_ToolStripButton";
            this.add_ToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.add_ToolStripButton.Text = "افزودن";
            this.add_ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.add_ToolStripButton.ToolTipText = "افزودن (Ctrl+N)";
            this.add_ToolStripButton.Click += new System.EventHandler(this.Add_Click);
            // 
            // edit_ToolStripButton
            // 
            this.edit_ToolStripButton.Enabled = false;
            this.edit_ToolStripButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.edit_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.edit_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edit_ToolStripButton.Name = "edit_ToolStripButton";
            this.edit_ToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.edit_ToolStripButton.Text = "ویرایش";
            this.edit_ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.edit_ToolStripButton.ToolTipText = "ویرایش (Ctrl+E)";
            this.edit_ToolStripButton.Click += new System.EventHandler(this.Edit_Click);
            // 
            // del_ToolStripButton
            // 
            this.del_ToolStripButton.Enabled = false;
            this.del_ToolStripButton.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.del_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.del_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.del_ToolStripButton.Name = "del_ToolStripButton";
            this.del_ToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.del_ToolStripButton.Text = "حذف";
            this.del_ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.del_ToolStripButton.ToolTipText = "حذف (Ctrl+D)";
            this.del_ToolStripButton.Click += new System.EventHandler(this.Del_Click);
            // 
            // show_ToolStripButton
            // 
            this.show_ToolStripButton.Enabled = false;
            this.show_ToolStripButton.Image = global::TalveBex.Properties.Resources.FolderCancel_48;
            this.show_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.show_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.show_ToolStripButton.Name = "show_ToolStripButton";
            this.show_ToolStripButton.Size = new System.Drawing.Size(82, 66);
            this.show_ToolStripButton.Text = "حذف توضیحات";
            this.show_ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.show_ToolStripButton.ToolTipText = "حذف توضیحات (Ctrl+Y)";
            this.show_ToolStripButton.Click += new System.EventHandler(this.Show_Click);
            // 
            // default_ToolStripButton
            // 
            this.default_ToolStripButton.Enabled = false;
            this.default_ToolStripButton.Image = global::TalveBex.Properties.Resources.FolderStar_48;
            this.default_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.default_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.default_ToolStripButton.Name = "default_ToolStripButton";
            this.default_ToolStripButton.Size = new System.Drawing.Size(101, 66);
            this.default_ToolStripButton.Text = "پیش فرض";
            this.default_ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.default_ToolStripButton.ToolTipText = "پیش فرض (Ctrl+M)";
            this.default_ToolStripButton.Click += new System.EventHandler(this.Print_Click);
            // 
            // print_ToolStripButton
            // 
            this.print_ToolStripButton.Enabled = false;
            this.print_ToolStripButton.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
            this.print_ToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.print_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.print_ToolStripButton.Name = "print_ToolStripButton";
            this.print_ToolStripButton.Size = new System.Drawing.Size(60, 66);
            this.print_ToolStripButton.Text = "دفتر کل";
            this.print_ToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.print_ToolStripButton.ToolTipText = "دفتر کل (Ctrl+R)";
            this.print_ToolStripButton.Click += new System.EventHandler(this.Print_Receipt_Click);
            // 
            // tBanksPOSListView
            // 
            this.tBanksPOSListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.icon_ColumnHeader,
            this.title_ColumnHeader,
            this.amount_ColumnHeader,
            this.price_ColumnHeader,
            this.bank_ColumnHeader,
            this.date_ColumnHeader,
            this.time_ColumnHeader,
            this.des_ColumnHeader});
            this.tBanksPOSListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBanksPOSListView.FullRowSelect = true;
            this.tBanksPOSListView.GridLines = true;
            this.tBanksPOSListView.HideSelection = false;
            this.tBanksPOSListView.Location = new System.Drawing.Point(4, 94);
            this.tBanksPOSListView.MultiSelect = false;
            this.tBanksPOSListView.Name = "tBanksPOSListView";
            this.tBanksPOSListView.RightToLeftLayout = true;
            this.tBanksPOSListView.Size = new System.Drawing.Size(1098, 263);
            this.tBanksPOSListView.SmallImageList = this.imageList;
            this.tBanksPOSListView.TabIndex = 2;
            this.tBanksPOSListView.UseCompatibleStateImageBehavior = false;
            this.tBanksPOSListView.View = System.Windows.Forms.View.Details;
            this.tBanksPOSListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.List_ColumnClick);
            this.tBanksPOSListView.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
            this.tBanksPOSListView.DoubleClick += new System.EventHandler(this.Edit_Click);
            // 
            // icon_ColumnHeader
            // 
            this.icon_ColumnHeader.Text = "";
            this.icon_ColumnHeader.Width = 24;
            // 
            // title_ColumnHeader
            // 
            this.title_ColumnHeader.Text = "عنوان حساب";
            this.title_ColumnHeader.Width = 135;
            // 
            // amount_ColumnHeader
            // 
            this.amount_ColumnHeader.Text = "مبلغ";
            this.amount_ColumnHeader.Width = 141;
            // 
            // price_ColumnHeader
            // 
            this.price_ColumnHeader.Text = "مبلغ اولیه";
            this.price_ColumnHeader.Width = 153;
            // 
            // bank_ColumnHeader
            // 
            this.bank_ColumnHeader.Text = "بانک";
            this.bank_ColumnHeader.Width = 144;
            // 
            // date_ColumnHeader
            // 
            this.date_ColumnHeader.Text = "تاریخ";
            this.date_ColumnHeader.Width = 140;
            // 
            // time_ColumnHeader
            // 
            this.time_ColumnHeader.Text = "ساعت";
            this.time_ColumnHeader.Width = 167;
            // 
            // des_ColumnHeader
            // 
            this.des_ColumnHeader.Text = "توضیحات";
            this.des_ColumnHeader.Width = 181;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // find_ToolStrip
            // 
            this.find_ToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.find_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.find_ToolStripLabel,
            this.find_ToolStripTextBox,
            this.refresh_ToolStripButton,
            this.toolstrip_toolStripButton,
            this.autosize_toolStripButton,
            this.bankHelpToolStripButton});
            this.find_ToolStrip.Location = new System.Drawing.Point(4, 69);
            this.find_ToolStrip.Name = "find_ToolStrip";
            this.find_ToolStrip.Size = new System.Drawing.Size(1098, 25);
            this.find_ToolStrip.TabIndex = 4;
            this.find_ToolStrip.Text = "find_ToolStrip";
            // 
            // find_ToolStripLabel
            // 
            this.find_ToolStripLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.find_ToolStripLabel.Name = "find_ToolStripLabel";
            this.find_ToolStripLabel.Size = new System.Drawing.Size(49, 22);
            this.find_ToolStripLabel.Text = "جستجو:";
            // 
            // find_ToolStripTextBox
            // 
            this.find_ToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.find_ToolStripTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.find_ToolStripTextBox.Name = "find_ToolStripTextBox";
            this.find_ToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.find_ToolStripTextBox.TextChanged += new System.EventHandler(this.Search_Click);
            // 
            // refresh_ToolStripButton
            // 
            this.refresh_ToolStripButton.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.refresh_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refresh_ToolStripButton.Name = "refresh_ToolStripButton";
            this.refresh_ToolStripButton.Size = new System.Drawing.Size(91, 22);
            this.refresh_ToolStripButton.Text = "نمایش همه";
            this.refresh_ToolStripButton.ToolTipText = "نمایش همه (F5)";
            this.refresh_ToolStripButton.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolstrip_toolStripButton
            // 
            this.toolstrip_toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolstrip_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolstrip_toolStripButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toolstrip_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolstrip_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolstrip_toolStripButton.Name = "toolstrip_toolStripButton";
            this.toolstrip_toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.toolstrip_toolStripButton.Click += new System.EventHandler(this.Tools_Show_Click);
            // 
            // autosize_toolStripButton
            // 
            this.autosize_toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.autosize_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autosize_toolStripButton.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.autosize_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.autosize_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autosize_toolStripButton.Name = "autosize_toolStripButton";
            this.autosize_toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.autosize_toolStripButton.Text = "تنظیم اندازه ستون ها";
            this.autosize_toolStripButton.Click += new System.EventHandler(this.autosize_toolStripButton_Click);
            // 
            // bankHelpToolStripButton
            // 
            this.bankHelpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bankHelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bankHelpToolStripButton.Image = global::TalveBex.Properties.Resources.info_16;
            this.bankHelpToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bankHelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bankHelpToolStripButton.Name = "bankHelpToolStripButton";
            this.bankHelpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.bankHelpToolStripButton.Text = "راهنما";
            this.bankHelpToolStripButton.Click += new System.EventHandler(this.Help_Click);
            // 
            // BankListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 379);
            this.Controls.Add(this.tBanksPOSListView);
            this.Controls.Add(this.find_ToolStrip);
            this.Controls.Add(this.toolToolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BankListForm";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Text = "لیست حسابهای بانکی";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolToolStrip.ResumeLayout(false);
            this.toolToolStrip.PerformLayout();
            this.find_ToolStrip.ResumeLayout(false);
            this.find_ToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolToolStrip;
        private System.Windows.Forms.ToolStripButton add_ToolStripButton;
        private System.Windows.Forms.ToolStripButton edit_ToolStripButton;
        private System.Windows.Forms.ToolStripButton del_ToolStripButton;
        private System.Windows.Forms.ListView tBanksPOSListView;
        private System.Windows.Forms.ColumnHeader title_ColumnHeader;
        private System.Windows.Forms.ToolStripStatusLabel countTitle_ToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel count_ToolStripStatusLabel;
        private System.Windows.Forms.ToolStrip find_ToolStrip;
        private System.Windows.Forms.ToolStripLabel find_ToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox find_ToolStripTextBox;
        private System.Windows.Forms.ToolStripButton refresh_ToolStripButton;
        private System.Windows.Forms.ColumnHeader amount_ColumnHeader;
        private System.Windows.Forms.ColumnHeader bank_ColumnHeader;
        private System.Windows.Forms.ColumnHeader date_ColumnHeader;
        private System.Windows.Forms.ColumnHeader price_ColumnHeader;
        private System.Windows.Forms.ColumnHeader time_ColumnHeader;
        private System.Windows.Forms.ColumnHeader des_ColumnHeader;
        private System.Windows.Forms.ToolStripStatusLabel separator_ToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel sum_ToolStripStatusLabel;
        private System.Windows.Forms.ToolStripButton bankHelpToolStripButton;
        private System.Windows.Forms.ToolStripButton default_ToolStripButton;
        private System.Windows.Forms.ColumnHeader icon_ColumnHeader;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton show_ToolStripButton;
        private System.Windows.Forms.ToolStripButton autosize_toolStripButton;
        private System.Windows.Forms.ToolStripButton toolstrip_toolStripButton;
        private System.Windows.Forms.ToolStripButton print_ToolStripButton;
    }
}
