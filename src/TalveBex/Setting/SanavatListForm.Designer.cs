namespace TalveBex.Setting
{
    partial class SanavatListForm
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
            this.codeColumn = new System.Windows.Forms.ColumnHeader();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.monthColumn = new System.Windows.Forms.ColumnHeader();
            this.yearColumn = new System.Windows.Forms.ColumnHeader();
            this.totalColumn = new System.Windows.Forms.ColumnHeader();
            this.listView = new System.Windows.Forms.ListView();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.loadButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.includedButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.recordCountCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.recordCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.searchToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.yearLabel = new System.Windows.Forms.ToolStripLabel();
            this.yearComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.monthLabel = new System.Windows.Forms.ToolStripLabel();
            this.monthComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.searchToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // codeColumn
            // 
            this.codeColumn.Text = "کد پرسنلی";
            this.codeColumn.Width = 90;
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "نام و نام خانوادگی";
            this.nameColumn.Width = 170;
            // 
            // monthColumn
            // 
            this.monthColumn.Text = "ماه";
            this.monthColumn.Width = 60;
            // 
            // yearColumn
            // 
            this.yearColumn.Text = "سال";
            this.yearColumn.Width = 60;
            // 
            // totalColumn
            // 
            this.totalColumn.Text = "مبلغ";
            this.totalColumn.Width = 110;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.codeColumn,
            this.nameColumn,
            this.monthColumn,
            this.yearColumn,
            this.totalColumn});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 94);
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(640, 222);
            this.listView.TabIndex = 7;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadButton,
            this.deleteButton,
            this.includedButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(640, 69);
            this.mainToolStrip.TabIndex = 6;
            // 
            // loadButton
            // 
            this.loadButton.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.loadButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.loadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(60, 66);
            this.loadButton.Text = "بارگذاری";
            this.loadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.loadButton.ToolTipText = "بارگذاری";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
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
            // includedButton
            // 
            this.includedButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.includedButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.includedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.includedButton.Name = "includedButton";
            this.includedButton.Size = new System.Drawing.Size(70, 66);
            this.includedButton.Text = "اقلام سنوات";
            this.includedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.includedButton.ToolTipText = "اقلام سنوات";
            this.includedButton.Click += new System.EventHandler(this.includedButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordCountCaptionLabel,
            this.recordCountLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 316);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(640, 22);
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
            this.yearLabel,
            this.yearComboBox,
            this.monthLabel,
            this.monthComboBox,
            this.refreshButton});
            this.searchToolStrip.Location = new System.Drawing.Point(0, 69);
            this.searchToolStrip.Name = "searchToolStrip";
            this.searchToolStrip.Size = new System.Drawing.Size(640, 25);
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
            // yearLabel
            // 
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(35, 22);
            this.yearLabel.Text = "سال  : ";
            // 
            // yearComboBox
            // 
            this.yearComboBox.DropDownHeight = 300;
            this.yearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearComboBox.IntegralHeight = false;
            this.yearComboBox.Name = "yearComboBox";
            this.yearComboBox.Size = new System.Drawing.Size(80, 25);
            this.yearComboBox.SelectedIndexChanged += new System.EventHandler(this.filter_SelectedIndexChanged);
            // 
            // monthLabel
            // 
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(35, 22);
            this.monthLabel.Text = "ماه  : ";
            // 
            // monthComboBox
            // 
            this.monthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthComboBox.Items.AddRange(new object[] {
            "همه",
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.monthComboBox.Name = "monthComboBox";
            this.monthComboBox.Size = new System.Drawing.Size(80, 25);
            this.monthComboBox.SelectedIndexChanged += new System.EventHandler(this.filter_SelectedIndexChanged);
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
            // SanavatListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 338);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.searchToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "SanavatListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "لیست سنوات";
            this.Load += new System.EventHandler(this.SanavatListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SanavatListForm_KeyDown);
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

        private System.Windows.Forms.ColumnHeader codeColumn;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader monthColumn;
        private System.Windows.Forms.ColumnHeader yearColumn;
        private System.Windows.Forms.ColumnHeader totalColumn;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton loadButton;
        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.ToolStripButton includedButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel recordCountCaptionLabel;
        private System.Windows.Forms.ToolStripStatusLabel recordCountLabel;
        private System.Windows.Forms.ToolStrip searchToolStrip;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripLabel yearLabel;
        private System.Windows.Forms.ToolStripComboBox yearComboBox;
        private System.Windows.Forms.ToolStripLabel monthLabel;
        private System.Windows.Forms.ToolStripComboBox monthComboBox;
        private System.Windows.Forms.ToolStripButton refreshButton;
    }
}
