namespace TalveBex.Framework {
	partial class PersonGroupListForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonGroupListForm));
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.countCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.countLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.addButton = new System.Windows.Forms.ToolStripButton();
			this.editButton = new System.Windows.Forms.ToolStripButton();
			this.deleteButton = new System.Windows.Forms.ToolStripButton();
			this.groupListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.searchToolStrip = new System.Windows.Forms.ToolStrip();
			this.searchLabel = new System.Windows.Forms.ToolStripLabel();
			this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.refreshButton = new System.Windows.Forms.ToolStripButton();
			this.autoSizeButton = new System.Windows.Forms.ToolStripButton();
			this.toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
			this.statusStrip.SuspendLayout();
			this.mainToolStrip.SuspendLayout();
			this.searchToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			this.statusStrip.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826384696), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countCaptionLabel,
            this.countLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 289);
			this.statusStrip.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72175890);
			this.statusStrip.Size = new System.Drawing.Size(668, 22);
			this.statusStrip.TabIndex = 0;
			this.statusStrip.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807984730);
			// 
			// countCaptionLabel
			// 
			this.countCaptionLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448063731);
			this.countCaptionLabel.Size = new System.Drawing.Size(77, 17);
			this.countCaptionLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493283082);
			// 
			// countLabel
			// 
			this.countLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544869612);
			this.countLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877976774), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.editButton,
            this.deleteButton});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241754349);
			this.mainToolStrip.Size = new System.Drawing.Size(668, 69);
			this.mainToolStrip.TabIndex = 1;
			this.mainToolStrip.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777879031);
			// 
			// addButton
			// 
			this.addButton.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
			this.addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2018164072);
			this.addButton.Size = new System.Drawing.Size(52, 66);
			this.addButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948511968);
			this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.addButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383297516);
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// editButton
			// 
			this.editButton.Enabled = false;
			this.editButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089383980);
			this.editButton.Size = new System.Drawing.Size(52, 66);
			this.editButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898525166);
			this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.editButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610418986);
			this.editButton.Click += new System.EventHandler(this.editButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.Enabled = false;
			this.deleteButton.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
			this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deleteButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59486075);
			this.deleteButton.Size = new System.Drawing.Size(52, 66);
			this.deleteButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807653568);
			this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.deleteButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516466620);
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// groupListView
			// 
			this.groupListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.groupListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupListView.FullRowSelect = true;
			this.groupListView.GridLines = true;
			this.groupListView.HideSelection = false;
			this.groupListView.Location = new System.Drawing.Point(0, 94);
			this.groupListView.MultiSelect = false;
			this.groupListView.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269676589);
			this.groupListView.RightToLeftLayout = true;
			this.groupListView.Size = new System.Drawing.Size(668, 195);
			this.groupListView.TabIndex = 2;
			this.groupListView.UseCompatibleStateImageBehavior = false;
			this.groupListView.View = System.Windows.Forms.View.Details;
			this.groupListView.DoubleClick += new System.EventHandler(this.editButton_Click);
			this.groupListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.groupListView_ColumnClick);
			this.groupListView.SelectedIndexChanged += new System.EventHandler(this.groupListView_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812465929);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089168442);
			this.columnHeader2.Width = 200;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 949704046);
			this.columnHeader3.Width = 150;
			// 
			// searchToolStrip
			// 
			this.searchToolStrip.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050992582), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchLabel,
            this.searchTextBox,
            this.refreshButton,
            this.toggleToolbarButton,
            this.autoSizeButton});
			this.searchToolStrip.Location = new System.Drawing.Point(0, 69);
			this.searchToolStrip.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150466766);
			this.searchToolStrip.Size = new System.Drawing.Size(668, 25);
			this.searchToolStrip.TabIndex = 4;
			this.searchToolStrip.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927269577);
			// 
			// searchLabel
			// 
			this.searchLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994999185);
			this.searchLabel.Size = new System.Drawing.Size(49, 22);
			this.searchLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115009846);
			// 
			// searchTextBox
			// 
			this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.searchTextBox.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954349766), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777113971);
			this.searchTextBox.Size = new System.Drawing.Size(100, 25);
			this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
			// 
			// refreshButton
			// 
			this.refreshButton.Image = global::TalveBex.Properties.Resources.Refresh_16;
			this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.refreshButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793618041);
			this.refreshButton.Size = new System.Drawing.Size(91, 22);
			this.refreshButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2132850790);
			this.refreshButton.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591561828);
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// autoSizeButton
			// 
			this.autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.autoSizeButton.Image = global::TalveBex.Properties.Resources.Resize_16;
			this.autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.autoSizeButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096360224);
			this.autoSizeButton.Size = new System.Drawing.Size(23, 22);
			this.autoSizeButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483925430);
			this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
			// 
			// toggleToolbarButton
			// 
			this.toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toggleToolbarButton.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toggleToolbarButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179042085);
			this.toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
			this.toggleToolbarButton.Click += new System.EventHandler(this.toggleToolbarButton_Click);
			// 
			// PersonGroupListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 311);
			this.Controls.Add(this.groupListView);
			this.Controls.Add(this.searchToolStrip);
			this.Controls.Add(this.mainToolStrip);
			this.Controls.Add(this.statusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247962148))));
			this.KeyPreview = true;
			this.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632541082);
			this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058340418);
			this.Load += new System.EventHandler(this.PersonGroupListForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonGroupListForm_KeyDown);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.searchToolStrip.ResumeLayout(false);
			this.searchToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ToolStripButton addButton;
		private System.Windows.Forms.ToolStripButton editButton;
		private System.Windows.Forms.ToolStripButton deleteButton;
		private System.Windows.Forms.ListView groupListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ToolStripStatusLabel countCaptionLabel;
		private System.Windows.Forms.ToolStripStatusLabel countLabel;
		private System.Windows.Forms.ToolStrip searchToolStrip;
		private System.Windows.Forms.ToolStripLabel searchLabel;
		private System.Windows.Forms.ToolStripTextBox searchTextBox;
		private System.Windows.Forms.ToolStripButton refreshButton;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolStripButton toggleToolbarButton;
		private System.Windows.Forms.ToolStripButton autoSizeButton;
	}
}
