namespace TalveBex.Framework
{
    partial class StoreListForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip uiToolStrip;
        private System.Windows.Forms.ToolStripLabel uiTitleLabel;
        private System.Windows.Forms.ToolStripTextBox uiTitleTextBox;
        private System.Windows.Forms.ToolStripButton uiAddButton;
        private System.Windows.Forms.ToolStripButton uiEditButton;
        private System.Windows.Forms.ToolStripButton uiDeleteButton;
        private System.Windows.Forms.ListView uiListView;
        private System.Windows.Forms.ColumnHeader uiIDColumn;
        private System.Windows.Forms.ColumnHeader uiTitleColumn;
        private System.Windows.Forms.StatusStrip uiStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel uiCountTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel uiCountLabel;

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
            this.uiToolStrip = new System.Windows.Forms.ToolStrip();
            this.uiTitleLabel = new System.Windows.Forms.ToolStripLabel();
            this.uiTitleTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.uiAddButton = new System.Windows.Forms.ToolStripButton();
            this.uiEditButton = new System.Windows.Forms.ToolStripButton();
            this.uiDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.uiListView = new System.Windows.Forms.ListView();
            this.uiIDColumn = new System.Windows.Forms.ColumnHeader();
            this.uiTitleColumn = new System.Windows.Forms.ColumnHeader();
            this.uiStatusStrip = new System.Windows.Forms.StatusStrip();
            this.uiCountTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.uiCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.uiToolStrip.SuspendLayout();
            this.uiStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiToolStrip
            // 
            this.uiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiTitleLabel,
            this.uiTitleTextBox,
            this.uiAddButton,
            this.uiEditButton,
            this.uiDeleteButton});
            this.uiToolStrip.Location = new System.Drawing.Point(0, 0);
            this.uiToolStrip.Name = "uiToolStrip";
            this.uiToolStrip.Size = new System.Drawing.Size(480, 25);
            this.uiToolStrip.TabIndex = 0;
            // 
            // uiTitleLabel
            // 
            this.uiTitleLabel.Name = "uiTitleLabel";
            this.uiTitleLabel.Text = "نام انبار :";
            // 
            // uiTitleTextBox
            // 
            this.uiTitleTextBox.Name = "uiTitleTextBox";
            this.uiTitleTextBox.Size = new System.Drawing.Size(180, 25);
            // 
            // uiAddButton
            // 
            this.uiAddButton.Image = TalveBex.Properties.Resources.Add_16;
            this.uiAddButton.Name = "uiAddButton";
            this.uiAddButton.Text = "جدید";
            this.uiAddButton.Click += new System.EventHandler(this.uiAddButton_Click);
            // 
            // uiEditButton
            // 
            this.uiEditButton.Enabled = false;
            this.uiEditButton.Name = "uiEditButton";
            this.uiEditButton.Text = "ویرایش";
            this.uiEditButton.Click += new System.EventHandler(this.uiEditButton_Click);
            // 
            // uiDeleteButton
            // 
            this.uiDeleteButton.Enabled = false;
            this.uiDeleteButton.Name = "uiDeleteButton";
            this.uiDeleteButton.Text = "حذف";
            this.uiDeleteButton.Click += new System.EventHandler(this.uiDeleteButton_Click);
            // 
            // uiListView
            // 
            this.uiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.uiIDColumn,
            this.uiTitleColumn});
            this.uiListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiListView.FullRowSelect = true;
            this.uiListView.GridLines = true;
            this.uiListView.HideSelection = false;
            this.uiListView.MultiSelect = false;
            this.uiListView.Name = "uiListView";
            this.uiListView.RightToLeftLayout = true;
            this.uiListView.TabIndex = 1;
            this.uiListView.UseCompatibleStateImageBehavior = false;
            this.uiListView.View = System.Windows.Forms.View.Details;
            this.uiListView.SelectedIndexChanged += new System.EventHandler(this.uiListView_SelectedIndexChanged);
            // 
            // uiIDColumn
            // 
            this.uiIDColumn.Text = "کد";
            this.uiIDColumn.Width = 80;
            // 
            // uiTitleColumn
            // 
            this.uiTitleColumn.Text = "نام انبار";
            this.uiTitleColumn.Width = 300;
            // 
            // uiStatusStrip
            // 
            this.uiStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiCountTitleLabel,
            this.uiCountLabel});
            this.uiStatusStrip.Name = "uiStatusStrip";
            this.uiStatusStrip.TabIndex = 2;
            // 
            // uiCountTitleLabel
            // 
            this.uiCountTitleLabel.Name = "uiCountTitleLabel";
            this.uiCountTitleLabel.Text = "تعداد :";
            // 
            // uiCountLabel
            // 
            this.uiCountLabel.Name = "uiCountLabel";
            this.uiCountLabel.Text = "0";
            // 
            // StoreListForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.uiListView);
            this.Controls.Add(this.uiToolStrip);
            this.Controls.Add(this.uiStatusStrip);
            this.Name = "StoreListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "انبارها";
            this.Load += new System.EventHandler(this.StoreListForm_Load);
            this.uiToolStrip.ResumeLayout(false);
            this.uiToolStrip.PerformLayout();
            this.uiStatusStrip.ResumeLayout(false);
            this.uiStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
