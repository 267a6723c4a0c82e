namespace TalveBex.Setting
{
    partial class IncListForm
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
            this.accCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.groupColumn = new System.Windows.Forms.ColumnHeader();
            this.priceColumn = new System.Windows.Forms.ColumnHeader();
            this.nonOrgPriceColumn = new System.Windows.Forms.ColumnHeader();
            this.hosbitalPriceColumn = new System.Windows.Forms.ColumnHeader();
            this.reOrderColumn = new System.Windows.Forms.ColumnHeader();
            this.minColumn = new System.Windows.Forms.ColumnHeader();
            this.maxColumn = new System.Windows.Forms.ColumnHeader();
            this.listView = new System.Windows.Forms.ListView();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.recordCountCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.recordCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.searchToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.searchToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // accCodeColumn
            // 
            this.accCodeColumn.Text = "کد حسابداری";
            this.accCodeColumn.Width = 110;
            // 
            // groupColumn
            // 
            this.groupColumn.Text = "گروه محصول";
            this.groupColumn.Width = 130;
            // 
            // priceColumn
            // 
            this.priceColumn.Text = "قیمت طرح";
            this.priceColumn.Width = 100;
            // 
            // nonOrgPriceColumn
            // 
            this.nonOrgPriceColumn.Text = "قیمت غیر همکار";
            this.nonOrgPriceColumn.Width = 100;
            // 
            // hosbitalPriceColumn
            // 
            this.hosbitalPriceColumn.Text = "قیمت بیمارستان";
            this.hosbitalPriceColumn.Width = 100;
            // 
            // reOrderColumn
            // 
            this.reOrderColumn.Text = "قیمت مصرف کننده";
            this.reOrderColumn.Width = 100;
            // 
            // minColumn
            // 
            this.minColumn.Text = "حداقل";
            this.minColumn.Width = 70;
            // 
            // maxColumn
            // 
            this.maxColumn.Text = "حداکثر";
            this.maxColumn.Width = 70;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.accCodeColumn,
            this.groupColumn,
            this.priceColumn,
            this.nonOrgPriceColumn,
            this.hosbitalPriceColumn,
            this.reOrderColumn,
            this.minColumn,
            this.maxColumn});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 94);
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(780, 222);
            this.listView.TabIndex = 7;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(this.editButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.editButton,
            this.deleteButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(780, 69);
            this.mainToolStrip.TabIndex = 6;
            // 
            // addButton
            // 
            this.addButton.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(52, 66);
            this.addButton.Text = "افزودن";
            this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addButton.ToolTipText = "افزودن";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // editButton
            // 
            this.editButton.Enabled = false;
            this.editButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(52, 66);
            this.editButton.Text = "ویرایش";
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = "ویرایش";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(52, 66);
            this.deleteButton.Text = "حذف";
            this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = "حذف";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordCountCaptionLabel,
            this.recordCountLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 316);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(780, 22);
            this.statusStrip.TabIndex = 5;
            // 
            // recordCountCaptionLabel
            // 
            this.recordCountCaptionLabel.Name = "recordCountCaptionLabel";
            this.recordCountCaptionLabel.Size = new System.Drawing.Size(77, 17);
            this.recordCountCaptionLabel.Text = "تعداد رکورد :";
            // 
            // recordCountLabel
            // 
            this.recordCountLabel.Name = "recordCountLabel";
            this.recordCountLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // searchToolStrip
            // 
            this.searchToolStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchLabel,
            this.searchTextBox,
            this.refreshButton});
            this.searchToolStrip.Location = new System.Drawing.Point(0, 69);
            this.searchToolStrip.Name = "searchToolStrip";
            this.searchToolStrip.Size = new System.Drawing.Size(780, 25);
            this.searchToolStrip.TabIndex = 8;
            // 
            // searchLabel
            // 
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = "جستجو : ";
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(91, 22);
            this.refreshButton.Text = "به روز رسانی";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // IncListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 338);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.searchToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "IncListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "لیست محصولات";
            this.Load += new System.EventHandler(this.IncListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IncListForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColumnHeader accCodeColumn;
        private System.Windows.Forms.ColumnHeader groupColumn;
        private System.Windows.Forms.ColumnHeader priceColumn;
        private System.Windows.Forms.ColumnHeader nonOrgPriceColumn;
        private System.Windows.Forms.ColumnHeader hosbitalPriceColumn;
        private System.Windows.Forms.ColumnHeader reOrderColumn;
        private System.Windows.Forms.ColumnHeader minColumn;
        private System.Windows.Forms.ColumnHeader maxColumn;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel recordCountCaptionLabel;
        private System.Windows.Forms.ToolStripStatusLabel recordCountLabel;
        private System.Windows.Forms.ToolStrip searchToolStrip;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripButton refreshButton;
    }
}
