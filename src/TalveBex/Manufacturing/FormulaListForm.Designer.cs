namespace TalveBex.Manufacturing
{
    partial class FormulaListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaListForm));
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addToolButton = new System.Windows.Forms.ToolStripButton();
            this.editToolButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolButton = new System.Windows.Forms.ToolStripButton();
            this.cancelDeleteToolButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBoxTex = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButtonCancelSearch = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonShowHideToolbar = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonRefreshAutoSizeColumns = new System.Windows.Forms.ToolStripButton();
            this.StatusStrip1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Font = new System.Drawing.Font(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070040720), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.ToolStripStatusLabelCount});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 357);
            this.StatusStrip1.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079170619);
            this.StatusStrip1.Size = new System.Drawing.Size(742, 22);
            this.StatusStrip1.TabIndex = 0;
            this.StatusStrip1.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150446562);
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070013076);
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
            this.ToolStripStatusLabel1.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963772694);
            // 
            // ToolStripStatusLabelCount
            // 
            this.ToolStripStatusLabelCount.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303819143);
            this.ToolStripStatusLabelCount.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Font = new System.Drawing.Font(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494061548), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolButton,
            this.editToolButton,
            this.deleteToolButton,
            this.cancelDeleteToolButton,
            this.copyToolButton});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26272740);
            this.ToolStrip1.Size = new System.Drawing.Size(742, 69);
            this.ToolStrip1.TabIndex = 1;
            this.ToolStrip1.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826412700);
            // 
            // addToolButton
            // 
            this.addToolButton.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.addToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addToolButton.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877647334);
            this.addToolButton.Size = new System.Drawing.Size(52, 66);
            this.addToolButton.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59563409);
            this.addToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addToolButton.ToolTipText = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793441075);
            this.addToolButton.Click += new System.EventHandler(this.addToolButton_Click);
            // 
            // editToolButton
            // 
            this.editToolButton.Enabled = false;
            this.editToolButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.editToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editToolButton.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057962068);
            this.editToolButton.Size = new System.Drawing.Size(52, 66);
            this.editToolButton.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269634337);
            this.editToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editToolButton.ToolTipText = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254694449);
            this.editToolButton.Click += new System.EventHandler(this.editToolButton_Click);
            // 
            // deleteToolButton
            // 
            this.deleteToolButton.Enabled = false;
            this.deleteToolButton.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.deleteToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolButton.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099265153);
            this.deleteToolButton.Size = new System.Drawing.Size(52, 66);
            this.deleteToolButton.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013066264);
            this.deleteToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteToolButton.ToolTipText = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961259702);
            this.deleteToolButton.Click += new System.EventHandler(this.deleteToolButton_Click);
            // 
            // cancelDeleteToolButton
            // 
            this.cancelDeleteToolButton.Enabled = false;
            this.cancelDeleteToolButton.Image = global::TalveBex.Properties.Resources.FolderCancel_48;
            this.cancelDeleteToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cancelDeleteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelDeleteToolButton.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549562172);
            this.cancelDeleteToolButton.Size = new System.Drawing.Size(82, 66);
            this.cancelDeleteToolButton.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345017917);
            this.cancelDeleteToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cancelDeleteToolButton.ToolTipText = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825595162);
            this.cancelDeleteToolButton.Click += new System.EventHandler(this.cancelDeleteToolButton_Click);
            // 
            // copyToolButton
            // 
            this.copyToolButton.Enabled = false;
            this.copyToolButton.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
            this.copyToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolButton.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029568766);
            this.copyToolButton.Size = new System.Drawing.Size(62, 66);
            this.copyToolButton.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447291065);
            this.copyToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.copyToolButton.ToolTipText = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135718209);
            this.copyToolButton.Click += new System.EventHandler(this.copyToolButton_Click);
            // 
            // ListView1
            // 
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2,
            this.ColumnHeader3,
            this.ColumnHeader4});
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new System.Drawing.Point(0, 94);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42628259);
            this.ListView1.RightToLeftLayout = true;
            this.ListView1.Size = new System.Drawing.Size(742, 263);
            this.ListView1.TabIndex = 2;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView1_ColumnClick);
            this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            this.ListView1.DoubleClick += new System.EventHandler(this.editToolButton_Click);
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 949340520);
            this.ColumnHeader1.Width = 80;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436133587);
            this.ColumnHeader2.Width = 200;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078277453);
            this.ColumnHeader3.Width = 100;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72223368);
            this.ColumnHeader4.Width = 300;
            // 
            // ToolStrip2
            // 
            this.ToolStrip2.Font = new System.Drawing.Font(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450206693), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel1,
            this.ToolStripTextBoxTex,
            this.ToolStripButtonCancelSearch,
            this.ToolStripButtonShowHideToolbar,
            this.ToolStripButtonRefreshAutoSizeColumns});
            this.ToolStrip2.Location = new System.Drawing.Point(0, 69);
            this.ToolStrip2.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898114612);
            this.ToolStrip2.Size = new System.Drawing.Size(742, 25);
            this.ToolStrip2.TabIndex = 4;
            this.ToolStrip2.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307402457);
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Font = new System.Drawing.Font(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948475344), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripLabel1.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961261120);
            this.ToolStripLabel1.Size = new System.Drawing.Size(49, 22);
            this.ToolStripLabel1.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346457644);
            // 
            // ToolStripTextBoxTex
            // 
            this.ToolStripTextBoxTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolStripTextBoxTex.Font = new System.Drawing.Font(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079162465), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripTextBoxTex.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248194076);
            this.ToolStripTextBoxTex.Size = new System.Drawing.Size(100, 25);
            this.ToolStripTextBoxTex.TextChanged += new System.EventHandler(this.ToolStripTextBoxTex_TextChanged_1);
            // 
            // ToolStripButtonCancelSearch
            // 
            this.ToolStripButtonCancelSearch.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.ToolStripButtonCancelSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonCancelSearch.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876895306);
            this.ToolStripButtonCancelSearch.Size = new System.Drawing.Size(91, 22);
            this.ToolStripButtonCancelSearch.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926456167);
            this.ToolStripButtonCancelSearch.ToolTipText = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219163922);
            this.ToolStripButtonCancelSearch.Click += new System.EventHandler(this.ToolStripButtonCancelSearch_Click);
            // 
            // ToolStripButtonShowHideToolbar
            // 
            this.ToolStripButtonShowHideToolbar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButtonShowHideToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonShowHideToolbar.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.ToolStripButtonShowHideToolbar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonShowHideToolbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonShowHideToolbar.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066314542);
            this.ToolStripButtonShowHideToolbar.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButtonShowHideToolbar.Click += new System.EventHandler(this.ToolStripButtonShowHideToolbar_Click);
            // 
            // ToolStripButtonRefreshAutoSizeColumns
            // 
            this.ToolStripButtonRefreshAutoSizeColumns.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButtonRefreshAutoSizeColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonRefreshAutoSizeColumns.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.ToolStripButtonRefreshAutoSizeColumns.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonRefreshAutoSizeColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonRefreshAutoSizeColumns.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346592182);
            this.ToolStripButtonRefreshAutoSizeColumns.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButtonRefreshAutoSizeColumns.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871504815);
            this.ToolStripButtonRefreshAutoSizeColumns.Click += new System.EventHandler(this.ToolStripButtonRefreshAutoSizeColumns_Click);
            // 
            // FormulaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 379);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.ToolStrip2);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.StatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312374570))));
            this.KeyPreview = true;
            this.Name = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967854956);
            this.Text = global::TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290714874);
            this.Load += new System.EventHandler(this.FormulaListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToolStripTextBoxTex_KeyDown);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip StatusStrip1;
        private System.Windows.Forms.ToolStrip ToolStrip1;
        private System.Windows.Forms.ToolStripButton addToolButton;
        private System.Windows.Forms.ToolStripButton editToolButton;
        private System.Windows.Forms.ToolStripButton deleteToolButton;
        private System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.ColumnHeader ColumnHeader1;
        private System.Windows.Forms.ColumnHeader ColumnHeader2;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelCount;
        private System.Windows.Forms.ToolStrip ToolStrip2;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox ToolStripTextBoxTex;
        private System.Windows.Forms.ToolStripButton ToolStripButtonCancelSearch;
        private System.Windows.Forms.ColumnHeader ColumnHeader3;
        private System.Windows.Forms.ColumnHeader ColumnHeader4;
        private System.Windows.Forms.ToolStripButton cancelDeleteToolButton;
        private System.Windows.Forms.ToolStripButton copyToolButton;
        private System.Windows.Forms.ToolStripButton ToolStripButtonRefreshAutoSizeColumns;
        private System.Windows.Forms.ToolStripButton ToolStripButtonShowHideToolbar;
    }
}
