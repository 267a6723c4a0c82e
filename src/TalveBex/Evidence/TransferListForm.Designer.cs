namespace TalveBex.Evidence
{
    partial class TransferListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferListForm));
            this.ListItems = new System.Windows.Forms.ListView();
            this.ColCode = new System.Windows.Forms.ColumnHeader();
            this.ColType = new System.Windows.Forms.ColumnHeader();
            this.ColTitle = new System.Windows.Forms.ColumnHeader();
            this.ColDate = new System.Windows.Forms.ColumnHeader();
            this.ColPrice = new System.Windows.Forms.ColumnHeader();
            this.ColText = new System.Windows.Forms.ColumnHeader();
            this.ColUser = new System.Windows.Forms.ColumnHeader();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.LblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.ObjectCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblPrice = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolbarSearch = new System.Windows.Forms.ToolStrip();
            this.ShowSettingSearch = new System.Windows.Forms.ToolStripButton();
            this.ListAutoSize = new System.Windows.Forms.ToolStripButton();
            this.LblSearch = new System.Windows.Forms.ToolStripLabel();
            this.TxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.SearchButton = new System.Windows.Forms.ToolStripButton();
            this.SearchLabel = new System.Windows.Forms.ToolStripLabel();
            this.LblFrom = new System.Windows.Forms.ToolStripLabel();
            this.StartDate = new ValdaLor.ToolStripEasyDateTime();
            this.LblTo = new System.Windows.Forms.ToolStripLabel();
            this.EndDate = new ValdaLor.ToolStripEasyDateTime();
            this.LblPeriod = new System.Windows.Forms.ToolStripLabel();
            this.Sort = new System.Windows.Forms.ToolStripComboBox();
            this.RefreshItem = new System.Windows.Forms.ToolStripButton();
            this.ToolbarTop = new System.Windows.Forms.ToolStrip();
            this.AddItem = new System.Windows.Forms.ToolStripButton();
            this.EditItem = new System.Windows.Forms.ToolStripButton();
            this.DeleteItem = new System.Windows.Forms.ToolStripButton();
            this.CopyItem = new System.Windows.Forms.ToolStripButton();
            this.PrintA5Item = new System.Windows.Forms.ToolStripButton();
            this.PrintThermalItem = new System.Windows.Forms.ToolStripButton();
            this.PrintSetup = new System.Windows.Forms.ToolStripButton();
            this.StatusBar.SuspendLayout();
            this.ToolbarSearch.SuspendLayout();
            this.ToolbarTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListItems
            // 
            this.ListItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColCode,
            this.ColType,
            this.ColTitle,
            this.ColDate,
            this.ColPrice,
            this.ColText,
            this.ColUser});
            this.ListItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListItems.FullRowSelect = true;
            this.ListItems.GridLines = true;
            this.ListItems.HideSelection = false;
            this.ListItems.Location = new System.Drawing.Point(0, 94);
            this.ListItems.Name = "ListItems";
            this.ListItems.RightToLeftLayout = true;
            this.ListItems.Size = new System.Drawing.Size(884, 267);
            this.ListItems.TabIndex = 7;
            this.ListItems.UseCompatibleStateImageBehavior = false;
            this.ListItems.View = System.Windows.Forms.View.Details;
            this.ListItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListItemsColumnClick);
            this.ListItems.SelectedIndexChanged += new System.EventHandler(this.ListItemsSelectedIndexChanged);
            this.ListItems.DoubleClick += new System.EventHandler(this.EditItemClick);
            // 
            // ColCode
            // 
            this.ColCode.Text = "Code";
            this.ColCode.Width = 68;
            // 
            // ColType
            // 
            this.ColType.Text = "Type";
            this.ColType.Width = 117;
            // 
            // ColTitle
            // 
            this.ColTitle.Text = "Title";
            this.ColTitle.Width = 124;
            // 
            // ColDate
            // 
            this.ColDate.Text = "Date";
            this.ColDate.Width = 92;
            // 
            // ColPrice
            // 
            this.ColPrice.Text = "Amount";
            this.ColPrice.Width = 142;
            // 
            // ColText
            // 
            this.ColText.Text = "Description";
            this.ColText.Width = 299;
            // 
            // ColUser
            // 
            this.ColUser.Text = "User";
            this.ColUser.Width = 100;
            // 
            // StatusBar
            // 
            this.StatusBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblCount,
            this.ObjectCount,
            this.LblSeparator,
            this.LblPrice});
            this.StatusBar.Location = new System.Drawing.Point(0, 361);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(884, 22);
            this.StatusBar.TabIndex = 5;
            this.StatusBar.Text = "statusStrip1";
            // 
            // LblCount
            // 
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new System.Drawing.Size(77, 17);
            this.LblCount.Text = "Count:";
            // 
            // ObjectCount
            // 
            this.ObjectCount.Name = "ObjectCount";
            this.ObjectCount.Size = new System.Drawing.Size(0, 17);
            // 
            // LblSeparator
            // 
            this.LblSeparator.Name = "LblSeparator";
            this.LblSeparator.Size = new System.Drawing.Size(12, 17);
            this.LblSeparator.Text = "|";
            // 
            // LblPrice
            // 
            this.LblPrice.Name = "LblPrice";
            this.LblPrice.Size = new System.Drawing.Size(52, 17);
            this.LblPrice.Text = "Total:";
            // 
            // ToolbarSearch
            // 
            this.ToolbarSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolbarSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowSettingSearch,
            this.ListAutoSize,
            this.LblSearch,
            this.TxtSearch,
            this.SearchButton,
            this.SearchLabel,
            this.LblFrom,
            this.StartDate,
            this.LblTo,
            this.EndDate,
            this.LblPeriod,
            this.Sort,
            this.RefreshItem});
            this.ToolbarSearch.Location = new System.Drawing.Point(0, 69);
            this.ToolbarSearch.Name = "ToolbarSearch";
            this.ToolbarSearch.Size = new System.Drawing.Size(884, 25);
            this.ToolbarSearch.TabIndex = 8;
            this.ToolbarSearch.Text = "toolStrip1";
            // 
            // ShowSettingSearch
            // 
            this.ShowSettingSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ShowSettingSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowSettingSearch.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.ShowSettingSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowSettingSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowSettingSearch.Name = "ShowSettingSearch";
            this.ShowSettingSearch.Size = new System.Drawing.Size(23, 22);
            this.ShowSettingSearch.Click += new System.EventHandler(this.ShowSettingSearchClick);
            // 
            // ListAutoSize
            // 
            this.ListAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ListAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ListAutoSize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.ListAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ListAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ListAutoSize.Name = "ListAutoSize";
            this.ListAutoSize.Size = new System.Drawing.Size(23, 22);
            this.ListAutoSize.Text = "Auto size columns";
            this.ListAutoSize.Click += new System.EventHandler(this.ListAutoSizeClick);
            // 
            // LblSearch
            // 
            this.LblSearch.Name = "LblSearch";
            this.LblSearch.Size = new System.Drawing.Size(49, 22);
            this.LblSearch.Text = "Search:";
            // 
            // TxtSearch
            // 
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(100, 25);
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearchChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Image = global::TalveBex.Properties.Resources.Search_16;
            this.SearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(65, 22);
            this.SearchButton.Text = "Search";
            this.SearchButton.Visible = false;
            this.SearchButton.Click += new System.EventHandler(this.SearchClick);
            // 
            // SearchLabel
            // 
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(20, 22);
            this.SearchLabel.Text = "*";
            this.SearchLabel.Visible = false;
            // 
            // LblFrom
            // 
            this.LblFrom.Name = "LblFrom";
            this.LblFrom.Size = new System.Drawing.Size(44, 22);
            this.LblFrom.Text = "From:";
            // 
            // StartDate
            // 
            this.StartDate.BackColor = System.Drawing.SystemColors.Window;
            this.StartDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.StartDate.Name = "StartDate";
            this.StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartDate.Size = new System.Drawing.Size(100, 22);
            this.StartDate.UsePersianFormat = true;
            // 
            // LblTo
            // 
            this.LblTo.Name = "LblTo";
            this.LblTo.Size = new System.Drawing.Size(44, 22);
            this.LblTo.Text = "To:";
            // 
            // EndDate
            // 
            this.EndDate.BackColor = System.Drawing.SystemColors.Window;
            this.EndDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EndDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EndDate.Name = "EndDate";
            this.EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EndDate.Size = new System.Drawing.Size(100, 22);
            this.EndDate.UsePersianFormat = true;
            // 
            // LblPeriod
            // 
            this.LblPeriod.Name = "LblPeriod";
            this.LblPeriod.Size = new System.Drawing.Size(61, 22);
            this.LblPeriod.Text = "Period:";
            // 
            // Sort
            // 
            this.Sort.AutoSize = false;
            this.Sort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sort.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Sort.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Sort.Items.AddRange(new object[] {
            "Select",
            "Today",
            "Yesterday",
            "This week",
            "Last week",
            "This month",
            "Last month",
            "This year"});
            this.Sort.Name = "Sort";
            this.Sort.Size = new System.Drawing.Size(80, 22);
            this.Sort.SelectedIndexChanged += new System.EventHandler(this.DateSelectItemClick);
            // 
            // RefreshItem
            // 
            this.RefreshItem.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.RefreshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshItem.Name = "RefreshItem";
            this.RefreshItem.Size = new System.Drawing.Size(91, 22);
            this.RefreshItem.Text = "Refresh";
            this.RefreshItem.ToolTipText = "Refresh (F5)";
            this.RefreshItem.Click += new System.EventHandler(this.RefreshItemClick);
            // 
            // ToolbarTop
            // 
            this.ToolbarTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolbarTop.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.ToolbarTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddItem,
            this.EditItem,
            this.DeleteItem,
            this.CopyItem,
            this.PrintA5Item,
            this.PrintThermalItem,
            this.PrintSetup});
            this.ToolbarTop.Location = new System.Drawing.Point(0, 0);
            this.ToolbarTop.Name = "ToolbarTop";
            this.ToolbarTop.Size = new System.Drawing.Size(884, 69);
            this.ToolbarTop.TabIndex = 6;
            this.ToolbarTop.Text = "toolStrip2";
            // 
            // AddItem
            // 
            this.AddItem.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.AddItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddItem.Name = "AddItem";
            this.AddItem.Size = new System.Drawing.Size(52, 66);
            this.AddItem.Text = "Add";
            this.AddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AddItem.ToolTipText = "Add (Ctrl+N)";
            this.AddItem.Click += new System.EventHandler(this.AddItemClick);
            // 
            // EditItem
            // 
            this.EditItem.Enabled = false;
            this.EditItem.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.EditItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EditItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditItem.Name = "EditItem";
            this.EditItem.Size = new System.Drawing.Size(52, 66);
            this.EditItem.Text = "Edit";
            this.EditItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EditItem.ToolTipText = "Edit (Ctrl+E)";
            this.EditItem.Click += new System.EventHandler(this.EditItemClick);
            // 
            // DeleteItem
            // 
            this.DeleteItem.Enabled = false;
            this.DeleteItem.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.DeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteItem.Name = "DeleteItem";
            this.DeleteItem.Size = new System.Drawing.Size(52, 66);
            this.DeleteItem.Text = "Delete";
            this.DeleteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteItem.ToolTipText = "Delete (Ctrl+D)";
            this.DeleteItem.Click += new System.EventHandler(this.DeleteItemClick);
            // 
            // CopyItem
            // 
            this.CopyItem.Enabled = false;
            this.CopyItem.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
            this.CopyItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CopyItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopyItem.Name = "CopyItem";
            this.CopyItem.Size = new System.Drawing.Size(62, 66);
            this.CopyItem.Text = "Copy";
            this.CopyItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyItem.ToolTipText = "Copy (Ctrl+C)";
            this.CopyItem.Click += new System.EventHandler(this.CopyItemClick);
            // 
            // PrintA5Item
            // 
            this.PrintA5Item.Enabled = false;
            this.PrintA5Item.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
            this.PrintA5Item.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PrintA5Item.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintA5Item.Name = "PrintA5Item";
            this.PrintA5Item.Size = new System.Drawing.Size(52, 66);
            this.PrintA5Item.Text = "Print";
            this.PrintA5Item.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintA5Item.ToolTipText = "Print (Ctrl+P)";
            this.PrintA5Item.Click += new System.EventHandler(this.PrintA5ItemClick);
            // 
            // PrintThermalItem
            // 
            this.PrintThermalItem.Enabled = false;
            this.PrintThermalItem.Image = global::TalveBex.Properties.Resources.FolderFishPrint_48;
            this.PrintThermalItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PrintThermalItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintThermalItem.Name = "PrintThermalItem";
            this.PrintThermalItem.Size = new System.Drawing.Size(72, 66);
            this.PrintThermalItem.Text = "Receipt";
            this.PrintThermalItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintThermalItem.ToolTipText = "Receipt (Ctrl+Q)";
            this.PrintThermalItem.Click += new System.EventHandler(this.PrintThermalItemClick);
            // 
            // PrintSetup
            // 
            this.PrintSetup.Enabled = false;
            this.PrintSetup.Image = global::TalveBex.Properties.Resources.FolderPrintGreen_48;
            this.PrintSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintSetup.Name = "PrintSetup";
            this.PrintSetup.Size = new System.Drawing.Size(60, 66);
            this.PrintSetup.Text = "Document";
            this.PrintSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintSetup.ToolTipText = "Document (Ctrl+R)";
            this.PrintSetup.Click += new System.EventHandler(this.PrintDocClick);
            // 
            // TransferListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 383);
            this.Controls.Add(this.ListItems);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.ToolbarSearch);
            this.Controls.Add(this.ToolbarTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TransferListForm";
            this.Text = "Transfers";
            this.Load += new System.EventHandler(this.FormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListItemsKeyDown);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ToolbarSearch.ResumeLayout(false);
            this.ToolbarSearch.PerformLayout();
            this.ToolbarTop.ResumeLayout(false);
            this.ToolbarTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView ListItems;
        private System.Windows.Forms.ColumnHeader ColCode;
        private System.Windows.Forms.ColumnHeader ColType;
        private System.Windows.Forms.ColumnHeader ColTitle;
        private System.Windows.Forms.ColumnHeader ColDate;
        private System.Windows.Forms.ColumnHeader ColPrice;
        private System.Windows.Forms.ColumnHeader ColText;
        private System.Windows.Forms.ColumnHeader ColUser;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel LblCount;
        private System.Windows.Forms.ToolStripStatusLabel ObjectCount;
        private System.Windows.Forms.ToolStripStatusLabel LblSeparator;
        private System.Windows.Forms.ToolStripStatusLabel LblPrice;
        private System.Windows.Forms.ToolStrip ToolbarSearch;
        private System.Windows.Forms.ToolStripButton ShowSettingSearch;
        private System.Windows.Forms.ToolStripButton ListAutoSize;
        private System.Windows.Forms.ToolStripLabel LblSearch;
        private System.Windows.Forms.ToolStripTextBox TxtSearch;
        private System.Windows.Forms.ToolStripButton SearchButton;
        private System.Windows.Forms.ToolStripLabel SearchLabel;
        private System.Windows.Forms.ToolStripLabel LblFrom;
        private ValdaLor.ToolStripEasyDateTime StartDate;
        private System.Windows.Forms.ToolStripLabel LblTo;
        private ValdaLor.ToolStripEasyDateTime EndDate;
        private System.Windows.Forms.ToolStripLabel LblPeriod;
        private System.Windows.Forms.ToolStripComboBox Sort;
        private System.Windows.Forms.ToolStripButton RefreshItem;
        private System.Windows.Forms.ToolStrip ToolbarTop;
        private System.Windows.Forms.ToolStripButton AddItem;
        private System.Windows.Forms.ToolStripButton EditItem;
        private System.Windows.Forms.ToolStripButton DeleteItem;
        private System.Windows.Forms.ToolStripButton CopyItem;
        private System.Windows.Forms.ToolStripButton PrintA5Item;
        private System.Windows.Forms.ToolStripButton PrintThermalItem;
        private System.Windows.Forms.ToolStripButton PrintSetup;
    }
}
