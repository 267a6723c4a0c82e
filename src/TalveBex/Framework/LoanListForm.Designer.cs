using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;

namespace TalveBex.Framework
{
    partial class LoanListForm
    {
        private IContainer components;
        private StatusStrip status_main;
        private ToolStrip tool_main;
        private ToolStripButton tool_List_Add;
        private ToolStripButton tool_List_Edit;
        private ToolStripButton tool_List_Delete;
        private ListView list_main;
        private ColumnHeader col_Name;
        private ColumnHeader col_Amount;
        private ColumnHeader col_InstallmentAmount;
        private ToolStripStatusLabel lbl_CountTitle;
        private ToolStripStatusLabel lbl_Count;
        private ToolStrip tool_Search;
        private ToolStripLabel lbl_Search;
        private ToolStripTextBox txt_Search;
        private ToolStripButton tool_Refresh;
        private ColumnHeader col_InstallmentCount;
        private ColumnHeader col_ConfiscateAmount;
        private ColumnHeader col_PaidAmount;
        private ColumnHeader col_RemainAmount;
        private ColumnHeader col_PaidInstallment;
        private ToolStripButton tool_List_Confirmation;
        private ColumnHeader col_InsertDate;
        private ToolStripButton tool_List_Report;
        private ToolStripButton tool_HideShowToolbar;
        private ToolStripButton tool_AutoSizeColumn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(LoanListForm));
            this.status_main = new StatusStrip();
            this.lbl_CountTitle = new ToolStripStatusLabel();
            this.lbl_Count = new ToolStripStatusLabel();
            this.tool_main = new ToolStrip();
            this.tool_List_Add = new ToolStripButton();
            this.tool_List_Edit = new ToolStripButton();
            this.tool_List_Delete = new ToolStripButton();
            this.tool_List_Confirmation = new ToolStripButton();
            this.tool_List_Report = new ToolStripButton();
            this.list_main = new ListView();
            this.col_Name = new ColumnHeader();
            this.col_Amount = new ColumnHeader();
            this.col_InstallmentCount = new ColumnHeader();
            this.col_InstallmentAmount = new ColumnHeader();
            this.col_ConfiscateAmount = new ColumnHeader();
            this.col_PaidAmount = new ColumnHeader();
            this.col_RemainAmount = new ColumnHeader();
            this.col_PaidInstallment = new ColumnHeader();
            this.col_InsertDate = new ColumnHeader();
            this.tool_Search = new ToolStrip();
            this.tool_HideShowToolbar = new ToolStripButton();
            this.tool_AutoSizeColumn = new ToolStripButton();
            this.lbl_Search = new ToolStripLabel();
            this.txt_Search = new ToolStripTextBox();
            this.tool_Refresh = new ToolStripButton();
            this.status_main.SuspendLayout();
            this.tool_main.SuspendLayout();
            this.tool_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // status_main
            // 
            this.status_main.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.status_main.Items.AddRange(new ToolStripItem[] {
            this.lbl_CountTitle,
            this.lbl_Count});
            this.status_main.Location = new Point(0, 354);
            this.status_main.Name = "status_main";
            this.status_main.Size = new Size(1053, 22);
            this.status_main.TabIndex = 0;
            this.status_main.Text = "status_main";
            // 
            // lbl_CountTitle
            // 
            this.lbl_CountTitle.Name = "lbl_CountTitle";
            this.lbl_CountTitle.Size = new Size(77, 17);
            this.lbl_CountTitle.Text = "Count:";
            // 
            // lbl_Count
            // 
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new Size(0, 17);
            // 
            // tool_main
            // 
            this.tool_main.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tool_main.ImageScalingSize = new Size(48, 48);
            this.tool_main.Items.AddRange(new ToolStripItem[] {
            this.tool_List_Add,
            this.tool_List_Edit,
            this.tool_List_Delete,
            this.tool_List_Confirmation,
            this.tool_List_Report});
            this.tool_main.Location = new Point(0, 0);
            this.tool_main.Name = "tool_main";
            this.tool_main.Size = new Size(1053, 69);
            this.tool_main.TabIndex = 1;
            this.tool_main.Text = "tool_main";
            // 
            // tool_List_Add
            // 
            this.tool_List_Add.Image = Resources.FolderAdd_48;
            this.tool_List_Add.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_List_Add.ImageTransparentColor = Color.Magenta;
            this.tool_List_Add.Name = "tool_List_Add";
            this.tool_List_Add.Size = new Size(52, 66);
            this.tool_List_Add.Text = "Add";
            this.tool_List_Add.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tool_List_Add.ToolTipText = "Add (Ctrl+N)";
            this.tool_List_Add.Click += new System.EventHandler(this.tool_List_Add_Click);
            // 
            // tool_List_Edit
            // 
            this.tool_List_Edit.Enabled = false;
            this.tool_List_Edit.Image = Resources.FolderEdit_48;
            this.tool_List_Edit.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_List_Edit.ImageTransparentColor = Color.Magenta;
            this.tool_List_Edit.Name = "tool_List_Edit";
            this.tool_List_Edit.Size = new Size(52, 66);
            this.tool_List_Edit.Text = "Edit";
            this.tool_List_Edit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tool_List_Edit.ToolTipText = "Edit (Ctrl+E)";
            this.tool_List_Edit.Click += new System.EventHandler(this.tool_List_Edit_Click);
            // 
            // tool_List_Delete
            // 
            this.tool_List_Delete.Enabled = false;
            this.tool_List_Delete.Image = Resources.FolderDelete_48;
            this.tool_List_Delete.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_List_Delete.ImageTransparentColor = Color.Magenta;
            this.tool_List_Delete.Name = "tool_List_Delete";
            this.tool_List_Delete.Size = new Size(52, 66);
            this.tool_List_Delete.Text = "Delete";
            this.tool_List_Delete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tool_List_Delete.ToolTipText = "Delete (Ctrl+D)";
            this.tool_List_Delete.Click += new System.EventHandler(this.tool_List_Delete_Click);
            // 
            // tool_List_Confirmation
            // 
            this.tool_List_Confirmation.Enabled = false;
            this.tool_List_Confirmation.Image = Resources.FolderCancel_48;
            this.tool_List_Confirmation.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_List_Confirmation.ImageTransparentColor = Color.Magenta;
            this.tool_List_Confirmation.Name = "tool_List_Confirmation";
            this.tool_List_Confirmation.Size = new Size(82, 66);
            this.tool_List_Confirmation.Text = "Active/Inactive";
            this.tool_List_Confirmation.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tool_List_Confirmation.ToolTipText = "Active/Inactive (Ctrl+Y)";
            this.tool_List_Confirmation.Click += new System.EventHandler(this.tool_List_Confirmation_Click);
            // 
            // tool_List_Report
            // 
            this.tool_List_Report.Image = Resources.FolderPrint_48;
            this.tool_List_Report.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_List_Report.ImageTransparentColor = Color.Magenta;
            this.tool_List_Report.Name = "tool_List_Report";
            this.tool_List_Report.Size = new Size(52, 66);
            this.tool_List_Report.Text = "Report";
            this.tool_List_Report.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tool_List_Report.ToolTipText = "Report (Ctrl+R)";
            this.tool_List_Report.Click += new System.EventHandler(this.tool_List_Report_Click);
            // 
            // list_main
            // 
            this.list_main.Columns.AddRange(new ColumnHeader[] {
            this.col_Name,
            this.col_Amount,
            this.col_InstallmentCount,
            this.col_InstallmentAmount,
            this.col_ConfiscateAmount,
            this.col_PaidAmount,
            this.col_RemainAmount,
            this.col_PaidInstallment,
            this.col_InsertDate});
            this.list_main.Dock = DockStyle.Fill;
            this.list_main.FullRowSelect = true;
            this.list_main.GridLines = true;
            this.list_main.HideSelection = false;
            this.list_main.Location = new Point(0, 94);
            this.list_main.MultiSelect = false;
            this.list_main.Name = "list_main";
            this.list_main.RightToLeftLayout = true;
            this.list_main.Size = new Size(1053, 260);
            this.list_main.TabIndex = 2;
            this.list_main.UseCompatibleStateImageBehavior = false;
            this.list_main.View = View.Details;
            this.list_main.ColumnClick += new ColumnClickEventHandler(this.list_main_ColumnClick);
            this.list_main.SelectedIndexChanged += new System.EventHandler(this.list_main_SelectedIndexChanged);
            this.list_main.DoubleClick += new System.EventHandler(this.tool_List_Edit_Click);
            // 
            // col_Name
            // 
            this.col_Name.Text = "Name";
            this.col_Name.Width = 130;
            // 
            // col_Amount
            // 
            this.col_Amount.Text = "Amount";
            this.col_Amount.Width = 129;
            // 
            // col_InstallmentCount
            // 
            this.col_InstallmentCount.Text = "Installments";
            this.col_InstallmentCount.Width = 67;
            // 
            // col_InstallmentAmount
            // 
            this.col_InstallmentAmount.Text = "Installment amount";
            this.col_InstallmentAmount.Width = 94;
            // 
            // col_ConfiscateAmount
            // 
            this.col_ConfiscateAmount.Text = "Confiscated amount";
            this.col_ConfiscateAmount.Width = 127;
            // 
            // col_PaidAmount
            // 
            this.col_PaidAmount.Text = "Paid amount";
            this.col_PaidAmount.Width = 131;
            // 
            // col_RemainAmount
            // 
            this.col_RemainAmount.Text = "Remaining amount";
            this.col_RemainAmount.Width = 130;
            // 
            // col_PaidInstallment
            // 
            this.col_PaidInstallment.Text = "Paid installments";
            this.col_PaidInstallment.Width = 129;
            // 
            // col_InsertDate
            // 
            this.col_InsertDate.Text = "Date";
            this.col_InsertDate.Width = 150;
            // 
            // tool_Search
            // 
            this.tool_Search.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tool_Search.Items.AddRange(new ToolStripItem[] {
            this.tool_HideShowToolbar,
            this.tool_AutoSizeColumn,
            this.lbl_Search,
            this.txt_Search,
            this.tool_Refresh});
            this.tool_Search.Location = new Point(0, 69);
            this.tool_Search.Name = "tool_Search";
            this.tool_Search.Size = new Size(1053, 25);
            this.tool_Search.TabIndex = 4;
            this.tool_Search.Text = "tool_Search";
            // 
            // tool_HideShowToolbar
            // 
            this.tool_HideShowToolbar.Alignment = ToolStripItemAlignment.Right;
            this.tool_HideShowToolbar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tool_HideShowToolbar.Image = Resources.up_1_16;
            this.tool_HideShowToolbar.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_HideShowToolbar.ImageTransparentColor = Color.Magenta;
            this.tool_HideShowToolbar.Name = "tool_HideShowToolbar";
            this.tool_HideShowToolbar.Size = new Size(23, 22);
            this.tool_HideShowToolbar.Click += new System.EventHandler(this.tool_HideShowToolbar_Click);
            // 
            // tool_AutoSizeColumn
            // 
            this.tool_AutoSizeColumn.Alignment = ToolStripItemAlignment.Right;
            this.tool_AutoSizeColumn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tool_AutoSizeColumn.Image = Resources.Resize_16;
            this.tool_AutoSizeColumn.ImageScaling = ToolStripItemImageScaling.None;
            this.tool_AutoSizeColumn.ImageTransparentColor = Color.Magenta;
            this.tool_AutoSizeColumn.Name = "tool_AutoSizeColumn";
            this.tool_AutoSizeColumn.Size = new Size(23, 22);
            this.tool_AutoSizeColumn.Text = "Auto size columns";
            this.tool_AutoSizeColumn.Click += new System.EventHandler(this.tool_AutoSizeColumn_Click);
            // 
            // lbl_Search
            // 
            this.lbl_Search.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Search.Name = "lbl_Search";
            this.lbl_Search.Size = new Size(49, 22);
            this.lbl_Search.Text = "Search:";
            // 
            // txt_Search
            // 
            this.txt_Search.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Search.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new Size(100, 25);
            this.txt_Search.TextChanged += new System.EventHandler(this.txt_Search_TextChanged);
            // 
            // tool_Refresh
            // 
            this.tool_Refresh.Image = Resources.Refresh_16;
            this.tool_Refresh.ImageTransparentColor = Color.Magenta;
            this.tool_Refresh.Name = "tool_Refresh";
            this.tool_Refresh.Size = new Size(91, 22);
            this.tool_Refresh.Text = "Refresh";
            this.tool_Refresh.ToolTipText = "Refresh (F5)";
            this.tool_Refresh.Click += new System.EventHandler(this.tool_Refresh_Click);
            // 
            // LoanListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1053, 376);
            this.Controls.Add(this.list_main);
            this.Controls.Add(this.tool_Search);
            this.Controls.Add(this.tool_main);
            this.Controls.Add(this.status_main);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "LoanListForm";
            this.Text = "Loans";
            this.Load += new System.EventHandler(this.LoanListForm_Load);
            this.KeyDown += new KeyEventHandler(this.LoanListForm_KeyDown);
            this.status_main.ResumeLayout(false);
            this.status_main.PerformLayout();
            this.tool_main.ResumeLayout(false);
            this.tool_main.PerformLayout();
            this.tool_Search.ResumeLayout(false);
            this.tool_Search.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
