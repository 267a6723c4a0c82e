namespace TalveBex.Storehouse
{
    partial class RequestListForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip uiToolStrip;
        private System.Windows.Forms.ToolStripButton uiAddButton;
        private System.Windows.Forms.ToolStripButton uiEditButton;
        private System.Windows.Forms.ToolStripButton uiDeleteButton;
        private System.Windows.Forms.ToolStripButton uiPrintButton;
        private System.Windows.Forms.ToolStripButton uiPrintNarrowButton;
        private System.Windows.Forms.ListView uiListView;
        private System.Windows.Forms.ColumnHeader uiNumberColumn;
        private System.Windows.Forms.ColumnHeader uiDateColumn;
        private System.Windows.Forms.ColumnHeader uiDescColumn;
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
            this.uiAddButton = new System.Windows.Forms.ToolStripButton();
            this.uiEditButton = new System.Windows.Forms.ToolStripButton();
            this.uiDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.uiPrintButton = new System.Windows.Forms.ToolStripButton();
            this.uiPrintNarrowButton = new System.Windows.Forms.ToolStripButton();
            this.uiListView = new System.Windows.Forms.ListView();
            this.uiNumberColumn = new System.Windows.Forms.ColumnHeader();
            this.uiDateColumn = new System.Windows.Forms.ColumnHeader();
            this.uiDescColumn = new System.Windows.Forms.ColumnHeader();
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
            this.uiAddButton,
            this.uiEditButton,
            this.uiDeleteButton,
            this.uiPrintButton,
            this.uiPrintNarrowButton});
            this.uiToolStrip.Location = new System.Drawing.Point(0, 0);
            this.uiToolStrip.Name = "uiToolStrip";
            this.uiToolStrip.Size = new System.Drawing.Size(560, 25);
            this.uiToolStrip.TabIndex = 0;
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
            // uiPrintButton
            // 
            this.uiPrintButton.Enabled = false;
            this.uiPrintButton.Name = "uiPrintButton";
            this.uiPrintButton.Text = "چاپ";
            this.uiPrintButton.Click += new System.EventHandler(this.uiPrintButton_Click);
            // 
            // uiPrintNarrowButton
            // 
            this.uiPrintNarrowButton.Enabled = false;
            this.uiPrintNarrowButton.Name = "uiPrintNarrowButton";
            this.uiPrintNarrowButton.Text = "چاپ حرارتی";
            this.uiPrintNarrowButton.Click += new System.EventHandler(this.uiPrintNarrowButton_Click);
            // 
            // uiListView
            // 
            this.uiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.uiNumberColumn,
            this.uiDateColumn,
            this.uiDescColumn});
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
            // uiNumberColumn
            // 
            this.uiNumberColumn.Text = "شماره";
            this.uiNumberColumn.Width = 100;
            // 
            // uiDateColumn
            // 
            this.uiDateColumn.Text = "تاریخ";
            this.uiDateColumn.Width = 100;
            // 
            // uiDescColumn
            // 
            this.uiDescColumn.Text = "شرح";
            this.uiDescColumn.Width = 300;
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
            // RequestListForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.uiListView);
            this.Controls.Add(this.uiToolStrip);
            this.Controls.Add(this.uiStatusStrip);
            this.Name = "RequestListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "درخواست کالا";
            this.Load += new System.EventHandler(this.RequestListForm_Load);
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
