namespace TalveBex.Tools
{
    partial class AllBankListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ListView lvBanks;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colBankTitle;
        private System.Windows.Forms.ColumnHeader colBank;
        private System.Windows.Forms.ColumnHeader colProject;
        private System.Windows.Forms.ColumnHeader colPrice;
        private System.Windows.Forms.ColumnHeader colDesc;
        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.ToolStripStatusLabel lblCountTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.ToolStripStatusLabel lblSumTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblSum;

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
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.lvBanks = new System.Windows.Forms.ListView();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colBankTitle = new System.Windows.Forms.ColumnHeader();
            this.colBank = new System.Windows.Forms.ColumnHeader();
            this.colProject = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.lblCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSumTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.lblSearch,
            this.txtSearch});
            this.toolMain.Name = "toolMain";
            this.toolMain.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "جستجو:";
            // 
            // txtSearch
            // 
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lvBanks
            // 
            this.lvBanks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle,
            this.colBankTitle,
            this.colBank,
            this.colProject,
            this.colPrice,
            this.colDesc});
            this.lvBanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBanks.FullRowSelect = true;
            this.lvBanks.GridLines = true;
            this.lvBanks.HideSelection = false;
            this.lvBanks.Name = "lvBanks";
            this.lvBanks.RightToLeftLayout = true;
            this.lvBanks.TabIndex = 1;
            this.lvBanks.UseCompatibleStateImageBehavior = false;
            this.lvBanks.View = System.Windows.Forms.View.Details;
            // 
            // colTitle
            // 
            this.colTitle.Text = "عنوان حساب";
            this.colTitle.Width = 120;
            // 
            // colBankTitle
            // 
            this.colBankTitle.Text = "نام بانک";
            this.colBankTitle.Width = 100;
            // 
            // colBank
            // 
            this.colBank.Text = "شعبه";
            this.colBank.Width = 100;
            // 
            // colProject
            // 
            this.colProject.Text = "بخش";
            this.colProject.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.Text = "موجودی اولیه";
            this.colPrice.Width = 100;
            // 
            // colDesc
            // 
            this.colDesc.Text = "توضیحات";
            this.colDesc.Width = 200;
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCountTitle,
            this.lblCount,
            this.lblSumTitle,
            this.lblSum});
            this.statusMain.Name = "statusMain";
            this.statusMain.TabIndex = 2;
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Text = "تعداد:";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "0";
            // 
            // lblSumTitle
            // 
            this.lblSumTitle.Name = "lblSumTitle";
            this.lblSumTitle.Text = "جمع:";
            // 
            // lblSum
            // 
            this.lblSum.Name = "lblSum";
            this.lblSum.Text = "0";
            // 
            // AllBankListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.lvBanks);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.toolMain);
            this.Name = "AllBankListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "لیست همه حسابهای بانکی";
            this.Load += new System.EventHandler(this.AllBankListForm_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
